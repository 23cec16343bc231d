/*
 * Records stock movements for sales (Saida) and product losses (Perda) in two tables:
 * ProdutoHistorico rows that log each movement with its type, description, quantity and value, and
 * ProdutoEstoque rows whose Saldo holds the balance of one product in one stock. The Lancar
 * methods apply a sale or loss and the Cancelar methods write the opposite movement; they come in
 * pairs of a history method and a balance method. The Producao methods act only on products listed
 * as composites in ProdutoComposicao, recording the composite and then each component scaled by
 * its composition quantity. Every method opens its own context through Banco.Conexao() and, for
 * sales, walks the sale's SaidaItem rows not marked Cancelado; history methods catch, log with
 * Serilog and return false, while balance methods let exceptions reach the caller.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Serilog;
using System;
using System.Linq;

namespace Belvabex.Lite.Help
{
    /// <summary>
    /// The class holds no state of its own; the database is what calls share, so the Saldo a
    /// product ends with depends on which of these methods a caller runs for a sale or loss, and in
    /// what order.
    /// </summary>
    public static class Estoque
    {
        // Adicionado método para cancelar Históricos
        public static bool CancelarHistorico(Saida saida, int estoqueId = 0)
        {
            // A stock id of 0 means "not given", and the sale's own EstoqueId is used instead; if
            // the sale has none either, estoqueId stays 0 and every record below is written
            // against stock 0.
            if (estoqueId == 0)
            {
                if (saida.EstoqueId.HasValue)
                {
                    estoqueId = saida.EstoqueId.Value;
                }
            }

            // The context lives only for this call, so anything added but not yet saved is dropped
            // when it is disposed at the end of the using block.
            using (var banco = Banco.Conexao())
            {
                try
                {
                    // Cancelled items are skipped; ToList runs the query once, before any history
                    // row is added to the same context.
                    foreach (var item in banco.SaidaItem.Where(x => x.SaidaId == saida.Id && x.Cancelado == false).ToList())
                    {
                        decimal qtde = item.Quantidade;
                        // For a normal (positive) item the reversal is an Entrada, the opposite of
                        // the Saida that LancarHistorico writes for the same item.
                        DescricaoMovimento descricao = DescricaoMovimento.SaidaPorNotaFiscalCupaNaoFiscal;
                        TipoMovimento tipo = TipoMovimento.Entrada;

                        // Caso seja uma devolução de nota fiscal
                        if (item.Quantidade < 0)
                        {
                            // A negative quantity marks a returned item: it is stored as a
                            // positive amount and the type flips to Saida, mirroring the Entrada
                            // LancarHistorico wrote for it. Example: Quantidade −2 gives qtde 2
                            // with type Saida.
                            qtde *= -1;
                            descricao = DescricaoMovimento.EntradaPorNotaFiscal;
                            tipo = TipoMovimento.Saida;
                        }

                        // Criar o objeto de estoque e quantidade
                        ProdutoHistorico hist = new ProdutoHistorico
                        {
                            Guid = Guid.NewGuid(),
                            SaidaItemId = item.Id,
                            Codigo = item.Codigo,
                            Quantidade = qtde,
                            Valor = item.ValorTotal / qtde,
                            Data = DateTime.Now, // Atenção a esta data
                            DataMovimento = DateTime.Now,
                            TipoMovimento = tipo,
                            DescricaoMovimento = descricao,
                            ProdutoId = item.ProdutoId,
                            EmpresaId = (int)saida.EmpresaId,
                            EstoqueId = estoqueId,
                            UsuarioId = Dados.Usuario.Id

                        };

                        // The record's Valor is a unit price, ValorTotal / qtde: 30.00 over 3
                        // gives 10.00. A zero quantity makes that decimal division throw, which
                        // the catch turns into false before anything is saved.
                        banco.ProdutoHistorico.Add(hist);
                    }

                    // All items' records go out in one SaveChanges, so a failure on any item
                    // leaves none stored; a sale with no open items tracks nothing and returns
                    // true without saving.
                    if (banco.ChangeTracker.HasChanges())
                    {
                        // SaveChanges returns the number of rows written; zero is reported as
                        // failure.
                        if (banco.SaveChanges() == 0)
                        {
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception is logged with its message and turned into false, so the
                    // caller has to check the result rather than catch.
                    Log.Error(ex, ex.Message);
                    return false;
                }
            }
            return true;
        }

        // Adicionado método para cancelar históricos
        public static bool CancelarHistoricoProducao(Saida saida, int estoqueId = 0)
        {
            // Same fallback as CancelarHistorico: 0 takes the sale's EstoqueId when it has one.
            if (estoqueId == 0)
            {
                if (saida.EstoqueId.HasValue)
                {
                    estoqueId = saida.EstoqueId.Value;
                }
            }

            using (var banco = Banco.Conexao())
            {
                try
                {
                    // Items whose Codigo is not the CodigoComposto of a non-deleted composition
                    // row are skipped entirely; only composites get records here.
                    foreach (var item in banco.SaidaItem.Where(x => x.SaidaId == saida.Id && x.Cancelado == false).ToList())
                    {
                        // Verificar se o item é composto
                        if (banco.ProdutoComposicao.Any(x => x.Excluido == false && x.CodigoComposto == item.Codigo))
                        {
                            decimal qtde = item.Quantidade;
                            // A normal composite item is reversed as a Saida, the opposite of the
                            // Entrada LancarHistoricoProducao writes for it.
                            DescricaoMovimento descricao = DescricaoMovimento.SaidaPorNotaFiscalProducao;
                            TipoMovimento tipo = TipoMovimento.Saida;

                            // Caso seja uma devolução de nota fiscal
                            if (item.Quantidade < 0)
                            {
                                // A returned composite (negative quantity) is stored as a positive
                                // amount and recorded as an Entrada.
                                qtde *= -1;
                                descricao = DescricaoMovimento.SaidaCupaNaoFiscalProducao;
                                tipo = TipoMovimento.Entrada;
                            }

                            // Criar o objeto de estoque e quantidade
                            ProdutoHistorico hist = new ProdutoHistorico
                            {
                                Guid = Guid.NewGuid(),
                                SaidaItemId = item.Id,
                                Codigo = item.Codigo,
                                Quantidade = qtde,
                                Valor = item.ValorTotal / qtde,
                                Data = DateTime.Now, // Atenção a esta data
                                DataMovimento = DateTime.Now,
                                TipoMovimento = tipo,
                                DescricaoMovimento = descricao,
                                ProdutoId = item.ProdutoId,
                                EmpresaId = (int)saida.EmpresaId,
                                EstoqueId = estoqueId,
                                UsuarioId = Dados.Usuario.Id
                            };

                            banco.ProdutoHistorico.Add(hist);
                            // The composite's record is saved before its components, so a failure
                            // while handling a component leaves this row already stored.
                            if (banco.ChangeTracker.HasChanges())
                            {
                                if (banco.SaveChanges() == 0)
                                {
                                    return false;
                                }
                            }

                            // Realizar a saída de itens de acordo com a composição
                            foreach (var itemComposicao in banco.ProdutoComposicao.Where(x => x.Excluido == false && x.CodigoComposto == item.Codigo).ToList())
                            {
                                // The component product is found by its code, taking the first
                                // match; when no product has that code, produtoComp is null,
                                // reading its Codigo below throws, and the catch returns false
                                // with earlier rows kept.
                                Produto produtoComp = banco.Produto.Where(x => x.Codigo == itemComposicao.Codigo).FirstOrDefault();

                                // Component quantity is the sold quantity times the composition
                                // quantity: 2 composites using 3 each give 6; for a return, −2 × 3
                                // = −6, made positive below.
                                var quantidade = item.Quantidade * itemComposicao.Quantidade;
                                // A normal item's component is put back as an Entrada, undoing the
                                // component Saida that LancarHistoricoProducao records.
                                var descricaoComp = DescricaoMovimento.SaidaPorNotaFiscalCupaNaoFiscal;
                                var tipoComp = TipoMovimento.Entrada;
                                // Caso seja uma devolução de nota fiscal
                                if (item.Quantidade < 0)
                                {
                                    // For a returned item the component quantity turns positive
                                    // and the movement becomes a Saida.
                                    quantidade *= -1;
                                    descricaoComp = DescricaoMovimento.SaidaCupaNaoFiscalProducao;
                                    tipoComp = TipoMovimento.Saida;
                                }

                                // Criar o objeto de estoque e quantidade
                                ProdutoHistorico histComp = new ProdutoHistorico
                                {
                                    Guid = Guid.NewGuid(),
                                    SaidaItemId = item.Id,
                                    Codigo = produtoComp.Codigo,
                                    Quantidade = quantidade,
                                    Valor = produtoComp.Custo,
                                    Data = DateTime.Now, // Atenção a esta data
                                    DataMovimento = DateTime.Now,
                                    TipoMovimento = tipoComp,
                                    DescricaoMovimento = descricaoComp,
                                    ProdutoId = produtoComp.Id,
                                    EmpresaId = (int)saida.EmpresaId,
                                    EstoqueId = estoqueId,
                                    UsuarioId = Dados.Usuario.Id
                                };

                                // Components are valued at their product's Custo, not at the sale
                                // price, and each is saved on its own, so rows for earlier
                                // components stay even if a later one fails.
                                banco.ProdutoHistorico.Add(histComp);
                                if (banco.ChangeTracker.HasChanges())
                                {
                                    if (banco.SaveChanges() == 0)
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Logged and reported as false; rows saved before the exception are not rolled
                    // back.
                    Log.Error(ex, ex.Message);
                    return false;
                }
            }
            return true;
        }

        // Adicionado método para cancelar estoque
        public static bool CancelarEstoque(Saida saida, int estoqueId = 0)
        {
            // Lógica para verificar o ID do estoque da transferência
            if (estoqueId == 0)
            {
                // 0 falls back to the sale's EstoqueId when present, otherwise stays 0.
                if (saida.EstoqueId.HasValue)
                {
                    estoqueId = saida.EstoqueId.Value;
                }
            }

            // No try block here: a lookup or save that throws propagates to the caller, and
            // balances saved for earlier items remain.
            using (var banco = Banco.Conexao())
            {
                // Each open item of the sale moves the balance of its own product in the chosen
                // stock.
                foreach (var item in banco.SaidaItem.Where(x => x.SaidaId == saida.Id && x.Cancelado == false).ToList())
                {
                    // Verificar se há estoque de saída dos itens
                    var addProdEst = false;
                    // The balance row is keyed by product and stock; if several match, the first
                    // returned is the one changed.
                    ProdutoEstoque prodEstoque = banco.ProdutoEstoque.Where(x => x.ProdutoId == item.ProdutoId && x.EstoqueId == estoqueId).FirstOrDefault();
                    if (prodEstoque == null)
                    {
                        // A missing balance row is built here and only added to the context after
                        // its Saldo has been adjusted.
                        addProdEst = true;

                        prodEstoque = new ProdutoEstoque
                        {
                            Guid = Guid.NewGuid(),
                            Data = DateTime.Now,
                            Codigo = item.Codigo,
                            ProdutoId = item.ProdutoId,
                            EmpresaId = saida.EmpresaId,
                            EstoqueId = estoqueId,
                        };
                    }

                    // Lógica para alteração de estoque
                    prodEstoque.Saldo -= (item.Quantidade * -1);

                    // The update above subtracts Quantidade × −1, which adds the quantity back:
                    // Saldo 7 with Quantidade 3 becomes 10, undoing LancarEstoque; a returned item
                    // of −2 takes 2 away again.
                    if (addProdEst)
                    {
                        banco.ProdutoEstoque.Add(prodEstoque);
                    }

                    if (banco.ChangeTracker.HasChanges())
                    {
                        // Saving per item lets the next item's lookup, which queries the database,
                        // find a row created in this pass, so two items of the same product share
                        // one balance row. The count returned is not checked.
                        banco.SaveChanges();
                    }
                }

                // Each item was already saved in the loop, so this block only acts when changes
                // are still tracked; it is the only path that returns false.
                if (banco.ChangeTracker.HasChanges())
                {
                    if (banco.SaveChanges() == 0)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        // Adicionado método para cancelar histórico de estoque de Saída de Produção de Composição
        public static bool CancelarEstoqueProducao(Saida saida, int estoqueId = 0)
        {
            // Lógica para verificar o ID do estoque da transferência
            if (estoqueId == 0)
            {
                // 0 falls back to the sale's EstoqueId when present.
                if (saida.EstoqueId.HasValue)
                {
                    estoqueId = saida.EstoqueId.Value;
                }
            }

            // No try block: exceptions from lookups or saves reach the caller after whatever was
            // saved so far.
            using (var banco = Banco.Conexao())
            {
                // Only items that are composites in a non-deleted ProdutoComposicao row are
                // handled; the rest are left to CancelarEstoque.
                foreach (var item in banco.SaidaItem.Where(x => x.SaidaId == saida.Id && x.Cancelado == false).ToList())
                {
                    // Verificar se o item é composto
                    if (banco.ProdutoComposicao.Any(x => x.Excluido == false && x.CodigoComposto == item.Codigo))
                    {
                        // Verificar se há estoque de saída dos itens compostos
                        var addProdEst = false;
                        // The composite's own balance row in the chosen stock, created below if
                        // none exists.
                        ProdutoEstoque prodEstoque = banco.ProdutoEstoque.Where(x => x.ProdutoId == item.ProdutoId && x.EstoqueId == estoqueId).FirstOrDefault();
                        if (prodEstoque == null)
                        {
                            addProdEst = true;

                            prodEstoque = new ProdutoEstoque
                            {
                                Guid = Guid.NewGuid(),
                                Data = DateTime.Now,
                                Codigo = item.Codigo,
                                ProdutoId = item.ProdutoId,
                                EmpresaId = saida.EmpresaId,
                                EstoqueId = estoqueId,
                            };
                        }

                        // Lógica para alteração de estoque
                        prodEstoque.Saldo += (item.Quantidade * -1);

                        // The update above adds Quantidade × −1, taking the composite back out:
                        // Quantidade 2 lowers Saldo by 2, undoing the +2 that
                        // LancarEstoqueProducao applied.
                        if (addProdEst)
                        {
                            banco.ProdutoEstoque.Add(prodEstoque);
                        }

                        // The composite's balance is saved before its components are touched, so a
                        // later failure leaves it already changed.
                        if (banco.ChangeTracker.HasChanges())
                        {
                            banco.SaveChanges();
                        }

                        // Realizar a saída de itens de acordo com a composição
                        foreach (var itemComposicao in banco.ProdutoComposicao.Where(x => x.Excluido == false && x.CodigoComposto == item.Codigo).ToList())
                        {
                            // First product with the component's code; if none exists produtoComp
                            // is null and the next lookup throws to the caller.
                            Produto produtoComp = banco.Produto.Where(x => x.Codigo == itemComposicao.Codigo).FirstOrDefault();

                            // Verificar se há estoque de saída dos itens
                            var addProdEstComp = false;
                            // Balance row of the component in the same stock as the composite.
                            ProdutoEstoque prodEstoqueComp = banco.ProdutoEstoque.Where(x => x.ProdutoId == produtoComp.Id && x.EstoqueId == estoqueId).FirstOrDefault();
                            if (prodEstoqueComp == null)
                            {
                                addProdEstComp = true;

                                prodEstoqueComp = new ProdutoEstoque
                                {
                                    Guid = Guid.NewGuid(),
                                    Data = DateTime.Now,
                                    Codigo = produtoComp.Codigo,
                                    ProdutoId = produtoComp.Id,
                                    EmpresaId = saida.EmpresaId,
                                    EstoqueId = estoqueId,
                                };
                            }

                            // Lógica para alteração de estoque
                            prodEstoqueComp.Saldo -= (itemComposicao.Quantidade * item.Quantidade * -1);

                            // The update above subtracts composition quantity × item quantity ×
                            // −1, giving the components back: 3 per unit with 2 sold returns 6 to
                            // the component's Saldo.
                            if (addProdEstComp)
                            {
                                banco.ProdutoEstoque.Add(prodEstoqueComp);
                            }

                            if (banco.ChangeTracker.HasChanges())
                            {
                                // Per-component save, so a second composition row for the same
                                // component finds the row created by the first.
                                banco.SaveChanges();
                            }
                        }
                    }
                }
            }

            return true;
        }

        // Atualizar históricos e estoque cancelados de NFC-e
        public static bool CancelarHistoricoNFCe(Saida saida)
        {
            // No stock id is taken: each reversal uses the stock recorded on the history row it
            // mirrors.
            using (var banco = Banco.Conexao())
            {
                try
                {
                    // Open items only; history rows of items already marked Cancelado are not
                    // reversed.
                    foreach (var item in banco.SaidaItem.Where(x => x.SaidaId == saida.Id && x.Cancelado == false).ToList())
                    {
                        // Every history row of the item is read whatever its description,
                        // including rows an earlier run of this method added; ToList runs before
                        // any new row is added, and new rows are saved only after the loops, so
                        // this call never re-reads its own rows.
                        foreach (var hist in banco.ProdutoHistorico.Where(x => x.SaidaItemId == item.Id).ToList())
                        {
                            // The quantity is copied as stored, with no sign change.
                            decimal qtde = hist.Quantidade;
                            // Default reversal: Entrada described as
                            // SaidaPorNotaFiscalCupaNaoFiscal.
                            DescricaoMovimento descricao = DescricaoMovimento.SaidaPorNotaFiscalCupaNaoFiscal;
                            TipoMovimento tipo = TipoMovimento.Entrada;

                            // Modificar a descrição de acordo com o que foi encontrado no Histórico
                            if (hist.DescricaoMovimento == DescricaoMovimento.SaidaCupaNaoFiscalProducao)
                            {
                                // A production history row is reversed with the production
                                // description instead.
                                descricao = DescricaoMovimento.SaidaPorNotaFiscalProducao;
                            }

                            // Modificar o tipo de acordo com o que foi encontrado no Histórico
                            if (hist.TipoMovimento == TipoMovimento.Entrada)
                            {
                                // The type is inverted: an Entrada row gets a Saida reversal, any
                                // other type gets an Entrada. Example: a Saida of 4 produces an
                                // Entrada of 4.
                                tipo = TipoMovimento.Saida;
                            }

                            // Criar o objeto de estoque e quantidade
                            ProdutoHistorico histCancel = new ProdutoHistorico
                            {
                                Guid = Guid.NewGuid(),
                                SaidaItemId = item.Id,
                                Codigo = hist.Codigo,
                                Quantidade = qtde,
                                Valor = hist.Valor,
                                Data = DateTime.Now, // Atenção a esta data
                                DataMovimento = DateTime.Now,
                                TipoMovimento = tipo,
                                DescricaoMovimento = descricao,
                                ProdutoId = hist.ProdutoId,
                                EmpresaId = (int)saida.EmpresaId,
                                EstoqueId = hist.EstoqueId,
                                UsuarioId = Dados.Usuario.Id

                            };

                            // Reversals keep the original row's Valor, product and stock, and are
                            // added without saving.
                            banco.ProdutoHistorico.Add(histCancel);
                        }
                    }

                    // All reversals are written in a single SaveChanges, so if any row throws
                    // earlier none of them is stored.
                    if (banco.ChangeTracker.HasChanges())
                    {
                        if (banco.SaveChanges() == 0)
                        {
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Logged and reported as false.
                    Log.Error(ex, ex.Message);
                    return false;
                }
            }

            return true;
        }

        // Atualizar históricos e estoque cancelados de NFC-e
        public static bool CancelarEstoqueNFCe(Saida saida)
        {
            // No try block: exceptions reach the caller, with rows saved for earlier history
            // entries kept.
            using (var banco = Banco.Conexao())
            {
                foreach (var item in banco.SaidaItem.Where(x => x.SaidaId == saida.Id && x.Cancelado == false).ToList())
                {
                    // The filter leaves out SaidaPorNotaFiscalCupaNaoFiscal and
                    // SaidaPorNotaFiscalProducao, the only two descriptions CancelarHistoricoNFCe
                    // writes, so its reversal rows never move the balance again whichever of the
                    // two methods runs first.
                    foreach (var hist in banco.ProdutoHistorico.Where(x => x.SaidaItemId == item.Id && x.DescricaoMovimento != DescricaoMovimento.SaidaPorNotaFiscalCupaNaoFiscal && x.DescricaoMovimento != DescricaoMovimento.SaidaPorNotaFiscalProducao).ToList())
                    {
                        // Verificar se há estoque de saída dos itens
                        var addProdEst = false;
                        // Balance row for the product and stock of the history row, not of the
                        // sale.
                        ProdutoEstoque prodEstoque = banco.ProdutoEstoque.Where(x => x.ProdutoId == hist.ProdutoId && x.EstoqueId == hist.EstoqueId).FirstOrDefault();
                        if (prodEstoque == null)
                        {
                            addProdEst = true;

                            // A missing balance row takes its company, product and stock from the
                            // history row.
                            prodEstoque = new ProdutoEstoque
                            {
                                Guid = Guid.NewGuid(),
                                Data = DateTime.Now,
                                Codigo = hist.Codigo,
                                ProdutoId = hist.ProdutoId,
                                EmpresaId = hist.EmpresaId,
                                EstoqueId = hist.EstoqueId,
                            };
                        }

                        // Lógica para alteração de estoque
                        if (hist.TipoMovimento == TipoMovimento.Saida)
                        {
                            // For a Saida, subtracting Quantidade × −1 adds the quantity back: a
                            // Saida of 4 raises Saldo by 4.
                            prodEstoque.Saldo -= (hist.Quantidade * -1);
                        }
                        else
                        {
                            // For any other type, adding Quantidade × −1 removes the quantity: an
                            // Entrada of 4 lowers Saldo by 4.
                            prodEstoque.Saldo += (hist.Quantidade * -1);
                        }

                        if (addProdEst)
                        {
                            banco.ProdutoEstoque.Add(prodEstoque);
                        }

                        // Saved after every history row, so the next row for the same product and
                        // stock finds the balance row just created; the count returned is not
                        // checked.
                        banco.SaveChanges();
                    }
                }

                // Usually nothing remains tracked after the per-row saves, so this block seldom
                // runs.
                if (banco.ChangeTracker.HasChanges())
                {
                    if (banco.SaveChanges() == 0)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        // Adicionado método para atualizar estoque
        public static bool LancarEstoque(Saida saida, int estoqueId = 0)
        {
            // Lógica para verificar o ID do estoque da transferência
            if (estoqueId == 0)
            {
                // 0 falls back to the sale's EstoqueId when present, otherwise the balance of
                // stock 0 is moved.
                if (saida.EstoqueId.HasValue)
                {
                    estoqueId = saida.EstoqueId.Value;
                }
            }

            // No try block: exceptions reach the caller after earlier items were saved.
            using (var banco = Banco.Conexao())
            {
                foreach (var item in banco.SaidaItem.Where(x => x.SaidaId == saida.Id && x.Cancelado == false).ToList())
                {
                    // Verificar se há estoque de saída dos itens
                    var addProdEst = false;
                    // First balance row of this product in the chosen stock; a new one is built
                    // when none exists.
                    ProdutoEstoque prodEstoque = banco.ProdutoEstoque.Where(x => x.ProdutoId == item.ProdutoId && x.EstoqueId == estoqueId).FirstOrDefault();
                    if (prodEstoque == null)
                    {
                        addProdEst = true;

                        prodEstoque = new ProdutoEstoque
                        {
                            Guid = Guid.NewGuid(),
                            Data = DateTime.Now,
                            Codigo = item.Codigo,
                            ProdutoId = item.ProdutoId,
                            EmpresaId = saida.EmpresaId,
                            EstoqueId = estoqueId,
                        };
                    }

                    // Lógica para alteração de estoque
                    prodEstoque.Saldo += (item.Quantidade * -1);

                    // The update above adds Quantidade × −1, so a sale lowers the balance: Saldo
                    // 10 with 3 sold becomes 7, and a returned item of −2 raises it to 12.
                    if (addProdEst)
                    {
                        banco.ProdutoEstoque.Add(prodEstoque);
                    }

                    if (banco.ChangeTracker.HasChanges())
                    {
                        // Saving per item lets a later item of the same product find the row
                        // created for an earlier one instead of building a second.
                        banco.SaveChanges();
                    }
                }
            }

            // Returns true whenever no exception was thrown; SaveChanges counts are never checked
            // here.
            return true;
        }

        // Adicionado método para alterar estoque a partir de uma Saída de Produção de Composição
        public static bool LancarEstoqueProducao(Saida saida, int estoqueId = 0)
        {
            // Lógica para verificar o ID do estoque da transferência
            if (estoqueId == 0)
            {
                // 0 falls back to the sale's EstoqueId when present.
                if (saida.EstoqueId.HasValue)
                {
                    estoqueId = saida.EstoqueId.Value;
                }
            }

            using (var banco = Banco.Conexao())
            {
                // Only composite items are processed; plain products are left to LancarEstoque.
                foreach (var item in banco.SaidaItem.Where(x => x.SaidaId == saida.Id && x.Cancelado == false).ToList())
                {
                    // Verificar se o item é composto
                    if (banco.ProdutoComposicao.Any(x => x.Excluido == false && x.CodigoComposto == item.Codigo))
                    {
                        // Verificar se há estoque de saída dos itens compostos
                        var addProdEst = false;
                        // The composite's own balance row in the chosen stock.
                        ProdutoEstoque prodEstoque = banco.ProdutoEstoque.Where(x => x.ProdutoId == item.ProdutoId && x.EstoqueId == estoqueId).FirstOrDefault();
                        if (prodEstoque == null)
                        {
                            addProdEst = true;

                            prodEstoque = new ProdutoEstoque
                            {
                                Guid = Guid.NewGuid(),
                                Data = DateTime.Now,
                                Codigo = item.Codigo,
                                ProdutoId = item.ProdutoId,
                                EmpresaId = saida.EmpresaId,
                                EstoqueId = estoqueId,
                            };
                        }

                        // Lógica para alteração de estoque
                        prodEstoque.Saldo -= (item.Quantidade * -1);

                        // The update above subtracts Quantidade × −1, adding the sold quantity
                        // back: 2 sold raises the composite's Saldo by 2, which cancels the −2
                        // LancarEstoque applies to the same product and stock when both run.
                        if (addProdEst)
                        {
                            banco.ProdutoEstoque.Add(prodEstoque);
                        }

                        if (banco.ChangeTracker.HasChanges())
                        {
                            // The composite is saved before its components, so a failure in a
                            // component leaves this change stored.
                            banco.SaveChanges();
                        }

                        // Realizar a saída de itens de acordo com a composição
                        foreach (var itemComposicao in banco.ProdutoComposicao.Where(x => x.Excluido == false && x.CodigoComposto == item.Codigo).ToList())
                        {
                            // First product with the component's code; a missing product leaves
                            // produtoComp null and the next lookup throws to the caller.
                            Produto produtoComp = banco.Produto.Where(x => x.Codigo == itemComposicao.Codigo).FirstOrDefault();

                            // Verificar se há estoque de saída dos itens
                            var addProdEstComp = false;
                            // Component balance in the same stock as the sale.
                            ProdutoEstoque prodEstoqueComp = banco.ProdutoEstoque.Where(x => x.ProdutoId == produtoComp.Id && x.EstoqueId == estoqueId).FirstOrDefault();
                            if (prodEstoqueComp == null)
                            {
                                addProdEstComp = true;

                                prodEstoqueComp = new ProdutoEstoque
                                {
                                    Guid = Guid.NewGuid(),
                                    Data = DateTime.Now,
                                    Codigo = produtoComp.Codigo,
                                    ProdutoId = produtoComp.Id,
                                    EmpresaId = saida.EmpresaId,
                                    EstoqueId = estoqueId,
                                };
                            }

                            // Lógica para alteração de estoque
                            prodEstoqueComp.Saldo += (itemComposicao.Quantidade * item.Quantidade * -1);

                            // The update above adds composition quantity × item quantity × −1,
                            // taking components out: 3 per unit with 2 sold lowers the component's
                            // Saldo by 6; a returned −2 raises it by 6.
                            if (addProdEstComp)
                            {
                                banco.ProdutoEstoque.Add(prodEstoqueComp);
                            }

                            if (banco.ChangeTracker.HasChanges())
                            {
                                // Per-component save, so a component listed twice finds the row
                                // created the first time.
                                banco.SaveChanges();
                            }
                        }
                    }
                }
            }

            return true;
        }

        // Adicionado método para atualizar históricos
        public static bool LancarHistorico(Saida saida, int estoqueId = 0)
        {
            // 0 falls back to the sale's EstoqueId when present, otherwise records go to stock 0.
            if (estoqueId == 0)
            {
                if (saida.EstoqueId.HasValue)
                {
                    estoqueId = saida.EstoqueId.Value;
                }
            }

            using (var banco = Banco.Conexao())
            {
                try
                {
                    // Open items only; ToList runs before any history row is added.
                    foreach (var item in banco.SaidaItem.Where(x => x.SaidaId == saida.Id && x.Cancelado == false).ToList())
                    {
                        decimal qtde = item.Quantidade;
                        // A normal item is logged as a Saida described as SaidaCupaNaoFiscal.
                        DescricaoMovimento descricao = DescricaoMovimento.SaidaCupaNaoFiscal;
                        TipoMovimento tipo = TipoMovimento.Saida;

                        // Caso seja uma devolução de nota fiscal
                        if (item.Quantidade < 0)
                        {
                            // A returned item (negative quantity) is logged as a positive Entrada:
                            // Quantidade −2 gives qtde 2.
                            qtde *= -1;
                            descricao = DescricaoMovimento.EntradaPorNota;
                            tipo = TipoMovimento.Entrada;
                        }

                        // Criar o objeto de estoque e quantidade
                        ProdutoHistorico hist = new ProdutoHistorico
                        {
                            Guid = Guid.NewGuid(),
                            SaidaItemId = item.Id,
                            Codigo = item.Codigo,
                            Quantidade = qtde,
                            Valor = item.ValorTotal / qtde,
                            Data = DateTime.Now, // Atenção a esta data
                            DataMovimento = DateTime.Now,
                            TipoMovimento = tipo,
                            DescricaoMovimento = descricao,
                            ProdutoId = item.ProdutoId,
                            EmpresaId = (int)saida.EmpresaId,
                            EstoqueId = estoqueId,
                            UsuarioId = Dados.Usuario.Id

                        };

                        // Valor is the unit price ValorTotal / qtde, e.g. 30.00 over 3 gives
                        // 10.00; a zero quantity throws there and the catch returns false with
                        // nothing saved.
                        banco.ProdutoHistorico.Add(hist);
                    }

                    // One save for all items, so either every record is stored or, on an
                    // exception, none is.
                    if (banco.ChangeTracker.HasChanges())
                    {
                        if (banco.SaveChanges() == 0)
                        {
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception is logged and turned into false.
                    Log.Error(ex, ex.Message);
                    return false;
                }
            }
            return true;
        }

        // Adicionado método para atualizar Históricos
        public static bool LancarHistoricoProducao(Saida saida, int estoqueId = 0)
        {
            // 0 falls back to the sale's EstoqueId when present.
            if (estoqueId == 0)
            {
                if (saida.EstoqueId.HasValue)
                {
                    estoqueId = saida.EstoqueId.Value;
                }
            }

            using (var banco = Banco.Conexao())
            {
                try
                {
                    // Open items only, and of those only composites are logged here.
                    foreach (var item in banco.SaidaItem.Where(x => x.SaidaId == saida.Id && x.Cancelado == false).ToList())
                    {
                        // Verificar se o item é composto
                        if (banco.ProdutoComposicao.Any(x => x.Excluido == false && x.CodigoComposto == item.Codigo))
                        {
                            decimal qtde = item.Quantidade;
                            // A sold composite is logged as an Entrada, matching the +Quantidade
                            // LancarEstoqueProducao applies to the composite's balance.
                            DescricaoMovimento descricao = DescricaoMovimento.SaidaCupaNaoFiscalProducao;
                            TipoMovimento tipo = TipoMovimento.Entrada;

                            // Caso seja uma devolução de nota fiscal
                            if (item.Quantidade < 0)
                            {
                                // A returned composite is stored as a positive amount and logged
                                // as a Saida.
                                qtde *= -1;
                                descricao = DescricaoMovimento.SaidaPorNotaFiscalProducao;
                                tipo = TipoMovimento.Saida;
                            }

                            // Criar o objeto de estoque e quantidade
                            ProdutoHistorico hist = new ProdutoHistorico
                            {
                                Guid = Guid.NewGuid(),
                                SaidaItemId = item.Id,
                                Codigo = item.Codigo,
                                Quantidade = qtde,
                                Valor = item.ValorTotal / qtde,
                                Data = DateTime.Now, // Atenção a esta data
                                DataMovimento = DateTime.Now,
                                TipoMovimento = tipo,
                                DescricaoMovimento = descricao,
                                ProdutoId = item.ProdutoId,
                                EmpresaId = (int)saida.EmpresaId,
                                EstoqueId = estoqueId,
                                UsuarioId = Dados.Usuario.Id
                            };

                            banco.ProdutoHistorico.Add(hist);

                            // The composite's record is saved before its components, so it stays
                            // stored if a component later fails.
                            if (banco.ChangeTracker.HasChanges())
                            {
                                if (banco.SaveChanges() == 0)
                                {
                                    return false;
                                }
                            }

                            // Realizar a saída de itens de acordo com a composição
                            foreach (var itemComposicao in banco.ProdutoComposicao.Where(x => x.Excluido == false && x.CodigoComposto == item.Codigo).ToList())
                            {
                                // First product with the component's code; a null result makes
                                // reading its Codigo throw, caught below.
                                Produto produtoComp = banco.Produto.Where(x => x.Codigo == itemComposicao.Codigo).FirstOrDefault();

                                // Component quantity is item quantity × composition quantity: 2 ×
                                // 3 = 6, or −2 × 3 = −6 for a return, made positive below.
                                var quantidade = item.Quantidade * itemComposicao.Quantidade;
                                var descricaoComp = DescricaoMovimento.SaidaCupaNaoFiscalProducao;
                                // A sold composite takes its components out as Saida rows.
                                var tipoComp = TipoMovimento.Saida;
                                // Caso seja uma devolução de nota fiscal
                                if (item.Quantidade < 0)
                                {
                                    // For a return, the component quantity turns positive and is
                                    // logged as an Entrada.
                                    quantidade *= -1;
                                    descricaoComp = DescricaoMovimento.SaidaPorNotaFiscalProducao;
                                    tipoComp = TipoMovimento.Entrada;
                                }

                                // Criar o objeto de estoque e quantidade
                                ProdutoHistorico histComp = new ProdutoHistorico
                                {
                                    Guid = Guid.NewGuid(),
                                    SaidaItemId = item.Id,
                                    Codigo = produtoComp.Codigo,
                                    Quantidade = quantidade,
                                    Valor = produtoComp.Custo,
                                    Data = DateTime.Now, // Atenção a esta data
                                    DataMovimento = DateTime.Now,
                                    TipoMovimento = tipoComp,
                                    DescricaoMovimento = descricaoComp,
                                    ProdutoId = produtoComp.Id,
                                    EmpresaId = (int)saida.EmpresaId,
                                    EstoqueId = estoqueId,
                                    UsuarioId = Dados.Usuario.Id
                                };

                                // Components are valued at their product's Custo and saved one at
                                // a time, so earlier components stay stored if a later one fails.
                                banco.ProdutoHistorico.Add(histComp);
                                if (banco.ChangeTracker.HasChanges())
                                {
                                    if (banco.SaveChanges() == 0)
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Logged and reported as false without undoing rows already saved.
                    Log.Error(ex, ex.Message);
                    return false;
                }
            }
            return true;
        }

        // Método para lançar estoque de Perda de Produto
        public static bool LancarEstoquePerda(Perda perda, bool cancelamento = false)
        {
            // Handles a single product and stock taken from the loss itself; there is no item
            // loop.
            using (var banco = Banco.Conexao())
            {
                // Verificar se há estoque de saída dos itens
                var addProdEst = false;
                // First balance row of the lost product in the loss's stock; built below when
                // missing.
                ProdutoEstoque prodEstoque = banco.ProdutoEstoque.Where(x => x.ProdutoId == perda.ProdutoId && x.EstoqueId == perda.EstoqueId).FirstOrDefault();
                if (prodEstoque == null)
                {
                    addProdEst = true;

                    prodEstoque = new ProdutoEstoque
                    {
                        Guid = Guid.NewGuid(),
                        Data = DateTime.Now,
                        Codigo = perda.Codigo,
                        ProdutoId = perda.ProdutoId,
                        EmpresaId = perda.EmpresaId,
                        EstoqueId = perda.EstoqueId,
                    };
                }

                // Lógica para alteração de estoque
                if (cancelamento)
                {
                    // Cancelling a loss puts the quantity back.
                    prodEstoque.Saldo += perda.Quantidade;
                }
                else
                {
                    // A loss lowers the balance: Saldo 10 with a loss of 3 becomes 7.
                    prodEstoque.Saldo -= perda.Quantidade;
                }

                if (addProdEst)
                {
                    banco.ProdutoEstoque.Add(prodEstoque);
                }

                if (banco.ChangeTracker.HasChanges())
                {
                    // The save result is not checked; the method returns true unless something
                    // throws, and it has no try block.
                    banco.SaveChanges();
                }
            }

            return true;
        }

        // Método para lançar histórico de uma Perda de Produto
        public static bool LancarHistoricoPerda(Perda perda, bool cancelamento = false)
        {
            using (var banco = Banco.Conexao())
            {
                try
                {
                    // The loss quantity is logged as given, with no sign handling.
                    decimal qtde = perda.Quantidade;
                    // A loss is logged as a Saida described as SaidaPerda.
                    DescricaoMovimento descricao = DescricaoMovimento.SaidaPerda;
                    TipoMovimento tipo = TipoMovimento.Saida;

                    // Caso seja um cancelamento de perda
                    if (cancelamento)
                    {
                        // Cancelling a loss logs an Entrada described as EntradaPerda.
                        descricao = DescricaoMovimento.EntradaPerda;
                        tipo = TipoMovimento.Entrada;
                    }

                    // Criar o objeto de estoque e quantidade
                    ProdutoHistorico hist = new ProdutoHistorico
                    {
                        Guid = Guid.NewGuid(),
                        Codigo = perda.Codigo,
                        Quantidade = qtde,
                        Data = DateTime.Now,
                        DataMovimento = DateTime.Now,
                        TipoMovimento = tipo,
                        DescricaoMovimento = descricao,
                        ProdutoId = perda.ProdutoId,
                        EmpresaId = (int)perda.EmpresaId,
                        EstoqueId = (int)perda.EstoqueId,
                        UsuarioId = Dados.Usuario.Id,
                        PerdaId = perda.Id
                    };

                    // The row links to the loss through PerdaId rather than SaidaItemId, and no
                    // Valor is set.
                    banco.ProdutoHistorico.Add(hist);

                    // A save that writes zero rows is reported as false.
                    if (banco.ChangeTracker.HasChanges())
                    {
                        if (banco.SaveChanges() == 0)
                        {
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception is logged and turned into false.
                    Log.Error(ex, ex.Message);
                    return false;
                }
            }

            return true;
        }

        // Atualizar Estoque de Produtos de Composição para Perdas 
        public static bool LancarEstoquePerdaProducao(Perda perda, bool cancelamento = false)
        {
            // No try block: exceptions reach the caller after whatever was saved so far.
            using (var banco = Banco.Conexao())
            {
                // Verificar se o item é composto
                if (banco.ProdutoComposicao.Any(x => x.Excluido == false && x.CodigoComposto == perda.Codigo))
                {
                    // Verificar se há estoque de saída dos itens compostos
                    var addProdEst = false;
                    // Reached only when the lost product is a composite; its own balance row is
                    // looked up in the loss's stock.
                    ProdutoEstoque prodEstoque = banco.ProdutoEstoque.Where(x => x.ProdutoId == perda.ProdutoId && x.EstoqueId == perda.EstoqueId).FirstOrDefault();
                    if (prodEstoque == null)
                    {
                        addProdEst = true;

                        prodEstoque = new ProdutoEstoque
                        {
                            Guid = Guid.NewGuid(),
                            Data = DateTime.Now,
                            Codigo = perda.Codigo,
                            ProdutoId = perda.ProdutoId,
                            EmpresaId = perda.EmpresaId,
                            EstoqueId = perda.EstoqueId,
                        };
                    }

                    // Lógica para alteração de estoque
                    if (cancelamento)
                    {
                        // Cancelling takes the composite back out, undoing the +Quantidade applied
                        // when the loss was launched.
                        prodEstoque.Saldo -= perda.Quantidade;
                    }
                    else
                    {
                        // Launching a loss raises the composite by the lost quantity, which
                        // cancels the −Quantidade LancarEstoquePerda applies when both run, so
                        // only the components end up lower.
                        prodEstoque.Saldo += perda.Quantidade;
                    }

                    if (addProdEst)
                    {
                        banco.ProdutoEstoque.Add(prodEstoque);
                    }

                    if (banco.ChangeTracker.HasChanges())
                    {
                        // The composite is saved before its components.
                        banco.SaveChanges();
                    }

                    // Realizar a saída de itens de acordo com a composição
                    foreach (var itemComposicao in banco.ProdutoComposicao.Where(x => x.Excluido == false && x.CodigoComposto == perda.Codigo).ToList())
                    {
                        // First product with the component's code; if none exists produtoComp is
                        // null and the next lookup throws to the caller.
                        Produto produtoComp = banco.Produto.Where(x => x.Codigo == itemComposicao.Codigo).FirstOrDefault();

                        // Verificar se há estoque de saída dos itens
                        var addProdEstComp = false;
                        // Component balance in the loss's stock.
                        ProdutoEstoque prodEstoqueComp = banco.ProdutoEstoque.Where(x => x.ProdutoId == produtoComp.Id && x.EstoqueId == perda.EstoqueId).FirstOrDefault();
                        if (prodEstoqueComp == null)
                        {
                            addProdEstComp = true;

                            prodEstoqueComp = new ProdutoEstoque
                            {
                                Guid = Guid.NewGuid(),
                                Data = DateTime.Now,
                                Codigo = produtoComp.Codigo,
                                ProdutoId = produtoComp.Id,
                                EmpresaId = perda.EmpresaId,
                                EstoqueId = perda.EstoqueId,
                            };
                        }

                        // Lógica para alteração de estoque
                        if (cancelamento)
                        {
                            // Cancelling gives components back: 3 per unit with a loss of 2 adds
                            // 6.
                            prodEstoqueComp.Saldo += (itemComposicao.Quantidade * perda.Quantidade);
                        }
                        else
                        {
                            // A loss takes components out: 3 per unit with a loss of 2 lowers the
                            // component's Saldo by 6.
                            prodEstoqueComp.Saldo -= (itemComposicao.Quantidade * perda.Quantidade);
                        }

                        if (addProdEstComp)
                        {
                            banco.ProdutoEstoque.Add(prodEstoqueComp);
                        }

                        if (banco.ChangeTracker.HasChanges())
                        {
                            // Per-component save, so a component listed twice finds the row
                            // created the first time.
                            banco.SaveChanges();
                        }
                    }
                }
            }

            return true;
        }

        // Método para Lançar histórico de uma Perda de Produtos de Composição
        public static bool LancarHistoricoPerdaProducao(Perda perda, bool cancelamento = false)
        {
            // Writes history only when the lost product is a composite; otherwise nothing is saved
            // and the method returns true.
            using (var banco = Banco.Conexao())
            {
                try
                {
                    // Verificar se o item é composto
                    if (banco.ProdutoComposicao.Any(x => x.Excluido == false && x.CodigoComposto == perda.Codigo))
                    {
                        // The composite's own quantity keeps the loss's sign as given.
                        decimal qtde = perda.Quantidade;
                        DescricaoMovimento descricao = DescricaoMovimento.SaidaCupaNaoFiscalProducao;
                        // A launched loss logs the composite as an Entrada, matching the
                        // +Quantidade LancarEstoquePerdaProducao applies to it.
                        TipoMovimento tipo = TipoMovimento.Entrada;

                        // Caso seja um cancelamento de perda
                        if (cancelamento)
                        {
                            // Cancelling logs the composite as a Saida instead.
                            descricao = DescricaoMovimento.SaidaPorNotaFiscalProducao;
                            tipo = TipoMovimento.Saida;
                        }

                        // Criar o objeto de estoque e quantidade
                        ProdutoHistorico hist = new ProdutoHistorico
                        {
                            Guid = Guid.NewGuid(),
                            Codigo = perda.Codigo,
                            Quantidade = qtde,
                            Data = DateTime.Now, // Atenção a esta data
                            DataMovimento = DateTime.Now,
                            TipoMovimento = tipo,
                            DescricaoMovimento = descricao,
                            ProdutoId = perda.ProdutoId,
                            EmpresaId = (int)perda.EmpresaId,
                            EstoqueId = (int)perda.EstoqueId,
                            UsuarioId = Dados.Usuario.Id,
                            PerdaId = perda.Id
                        };

                        banco.ProdutoHistorico.Add(hist);
                        // The composite's row, without a Valor, is saved before its components and
                        // stays stored if a component later fails.
                        if (banco.ChangeTracker.HasChanges())
                        {
                            if (banco.SaveChanges() == 0)
                            {
                                return false;
                            }
                        }

                        // Realizar a saída de itens de acordo com a composição
                        foreach (var itemComposicao in banco.ProdutoComposicao.Where(x => x.Excluido == false && x.CodigoComposto == perda.Codigo).ToList())
                        {
                            // First product with the component's code; a null result throws when
                            // its Codigo is read and the catch returns false.
                            Produto produtoComp = banco.Produto.Where(x => x.Codigo == itemComposicao.Codigo).FirstOrDefault();

                            // Component quantity is loss quantity × composition quantity: 2 × 3 =
                            // 6.
                            var quantidade = perda.Quantidade * itemComposicao.Quantidade;
                            var descricaoComp = DescricaoMovimento.SaidaCupaNaoFiscalProducao;
                            var tipoComp = TipoMovimento.Saida;
                            // A negative loss quantity is flipped to positive here: −2 × 3 = −6
                            // becomes 6.
                            if (perda.Quantidade < 0)
                            {
                                quantidade *= -1;
                            }

                            // Cancelling logs components as an Entrada, giving back what the
                            // launched loss took out as a Saida.
                            if (cancelamento)
                            {
                                descricaoComp = DescricaoMovimento.SaidaPorNotaFiscalProducao;
                                tipoComp = TipoMovimento.Entrada;
                            }

                            // Criar o objeto de estoque e quantidade
                            ProdutoHistorico histComp = new ProdutoHistorico
                            {
                                Guid = Guid.NewGuid(),
                                PerdaId = perda.Id,
                                Codigo = produtoComp.Codigo,
                                Quantidade = quantidade,
                                Valor = produtoComp.Custo,
                                Data = DateTime.Now, // Atenção a esta data
                                DataMovimento = DateTime.Now,
                                TipoMovimento = tipoComp,
                                DescricaoMovimento = descricaoComp,
                                ProdutoId = produtoComp.Id,
                                EmpresaId = (int)perda.EmpresaId,
                                EstoqueId = (int)perda.EstoqueId,
                                UsuarioId = Dados.Usuario.Id
                            };

                            // Components link through PerdaId, are valued at their Custo, and are
                            // saved one by one.
                            banco.ProdutoHistorico.Add(histComp);
                            if (banco.ChangeTracker.HasChanges())
                            {
                                if (banco.SaveChanges() == 0)
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Logged and reported as false; rows saved before the exception remain.
                    Log.Error(ex, ex.Message);
                    return false;
                }
            }

            // Also reached when the product is not a composite, with nothing written.
            return true;
        }
    }
}
