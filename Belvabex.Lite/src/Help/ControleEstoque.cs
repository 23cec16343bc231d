/*
 * Keeps per-stock product balances (ProdutoEstoque) together with movement records
 * (ProdutoHistorico). The public LancarEstoque sets a product's balance in one stock to an
 * absolute quantity and records the difference as a movement first. The Saida overloads post a
 * movement for each non-cancelled sale item and subtract its quantity from the balance. Each
 * method opens its own context through Banco.Conexao(), so a history row is saved in a separate
 * SaveChanges from the balance it describes.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;

namespace Belvabex.Lite.Help
{
    public static class ControleEstoque
    {
        /// <summary>
        /// Always writes an ESTOQUE_INICIAL movement with value 0 and server-side dates. It returns
        /// false only when SaveChanges reports no rows written.
        /// </summary>
        static bool LancarHistorico(Produto item, Data.Models.Estoque estoque, decimal quantidade, bool saida)
        {
            using (IDbContext db = Banco.Conexao())
            {
                DescricaoMovimento descricaoMovimento = DescricaoMovimento.ESTOQUE_INICIAL;
                TipoMovimento tipoMovimento = TipoMovimento.Entrada;
                if (saida)
                {
                    tipoMovimento = TipoMovimento.Saida;
                }

                ProdutoHistorico produtoHistorico = new ProdutoHistorico();
                produtoHistorico.Guid = Guid.NewGuid();
                produtoHistorico.Codigo = item.Codigo;
                produtoHistorico.Quantidade = quantidade;
                produtoHistorico.Valor = 0;
                produtoHistorico.Data = Datas.DataServidor();
                produtoHistorico.DataMovimento = Datas.DataServidor();
                produtoHistorico.TipoMovimento = tipoMovimento;
                produtoHistorico.DescricaoMovimento = descricaoMovimento;
                produtoHistorico.ProdutoId = item.Id;
                produtoHistorico.EmpresaId = estoque.EmpresaId;
                produtoHistorico.EstoqueId = estoque.Id;
                produtoHistorico.UsuarioId = Dados.Usuario.Id;
                db.ProdutoHistorico.Add(produtoHistorico);
                if (db.ChangeTracker.HasChanges())
                    if (db.SaveChanges() == 0)
                        return false;
            }
            return true;
        }

        /// <summary>
        /// The history is written before the balance row is saved, using the balance as it was
        /// before the change.
        /// </summary>
        public static bool LancarEstoque(Produto item, Data.Models.Estoque estoque, decimal quantidade)
        {
            using (IDbContext db = Banco.Conexao())
            {
                bool isNew = false;
                var produtoEstoque = db.ProdutoEstoque.FirstOrDefault(x => x.ProdutoId == item.Id && x.EstoqueId == estoque.Id);
                if (produtoEstoque == null)
                {
                    isNew = true;
                    produtoEstoque = new ProdutoEstoque();
                    produtoEstoque.Guid = Guid.NewGuid();
                    produtoEstoque.Data = DateTime.Now;
                    produtoEstoque.Codigo = item.Codigo;
                    produtoEstoque.ProdutoId = item.Id;
                    produtoEstoque.EmpresaId = estoque.EmpresaId;
                    produtoEstoque.EstoqueId = estoque.Id;
                    // A product with no balance row yet records the whole quantity as an entry.
                    LancarHistorico(item, estoque, quantidade, false);
                }
                else
                {
                    // Example: a balance of 10 set to 15 records an entry of 5, and set to 4
                    // records an exit of 6. An equal quantity records an exit of 0.
                    if (quantidade > produtoEstoque.Saldo)
                    {
                        LancarHistorico(item, estoque, quantidade - produtoEstoque.Saldo, false);
                    }
                    else
                    {
                        LancarHistorico(item, estoque, produtoEstoque.Saldo - quantidade, true);
                    }
                }
                // The balance is replaced, not added to; an existing row is tracked, so changing
                // it is enough for SaveChanges.
                produtoEstoque.Saldo = quantidade;
                if (isNew)
                {
                    db.ProdutoEstoque.Add(produtoEstoque);
                }
                if (db.ChangeTracker.HasChanges())
                    if (db.SaveChanges() == 0)
                        return false;
            }
            return true;
        }

        /// <summary>
        /// Uses the sale's non-cancelled items. Negative quantities are returns: the quantity is
        /// made positive and recorded as a DEVOLUCAO entry. Positive quantities are recorded as
        /// VENDA exits.
        /// </summary>
        static bool LancarHistorico(Saida saida)
        {
            using (IDbContext db = Banco.Conexao())
            {

                var itens = db.SaidaItem.Where(x => x.SaidaId == saida.Id && x.Cancelado == false).ToList();
                foreach (var item in itens)
                {
                    decimal qtd = item.Quantidade;
                    DescricaoMovimento descricaoMovimento = DescricaoMovimento.VENDA;
                    TipoMovimento tipoMovimento = TipoMovimento.Saida;
                    if (item.Quantidade < 0)
                    {
                        qtd *= decimal.MinusOne;
                        descricaoMovimento = DescricaoMovimento.DEVOLUCAO;
                        tipoMovimento = TipoMovimento.Entrada;
                    }
                    ProdutoHistorico produtoHistorico = new ProdutoHistorico();
                    produtoHistorico.Guid = Guid.NewGuid();
                    produtoHistorico.Codigo = item.Codigo;
                    produtoHistorico.Quantidade = qtd;
                    // Unit value from the total, for example 30 / 3 = 10. An item with quantity 0
                    // makes this division throw.
                    produtoHistorico.Valor = item.ValorTotal / qtd;
                    produtoHistorico.Data = DateTime.Now;
                    produtoHistorico.DataMovimento = DateTime.Now;
                    produtoHistorico.TipoMovimento = tipoMovimento;
                    produtoHistorico.DescricaoMovimento = descricaoMovimento;
                    produtoHistorico.ProdutoId = item.ProdutoId;
                    produtoHistorico.EmpresaId = saida.EmpresaId;
                    // Needs saida.EstoqueId; .Value throws when it is null.
                    produtoHistorico.EstoqueId = saida.EstoqueId.Value;
                    produtoHistorico.UsuarioId = Dados.Usuario.Id;
                    db.ProdutoHistorico.Add(produtoHistorico);
                }
                if (db.ChangeTracker.HasChanges())
                    if (db.SaveChanges() == 0)
                        return false;
            }
            return true;
        }

        /// <summary>
        /// Subtracts each item's quantity from its balance. A sale of 3 lowers the balance by 3,
        /// and a return of -2 raises it by 2.
        /// </summary>
        static bool LancarEstoque(Saida saida)
        {
            using (IDbContext db = Banco.Conexao())
            {
                var itens = db.SaidaItem.Where(x => x.SaidaId == saida.Id && x.Cancelado == false).ToList();
                var novos = new List<ProdutoEstoque>();
                foreach (var item in itens)
                {
                    bool isNew = false;
                    // The query does not see rows added but not yet saved, so novos lets several
                    // items of the same product share one new balance row. Rows that already exist
                    // come back as the same tracked instance, so += builds on them.
                    var produtoEstoque = novos.FirstOrDefault(x => x.ProdutoId == item.ProdutoId && x.EstoqueId == saida.EstoqueId)
                        ?? db.ProdutoEstoque.FirstOrDefault(x => x.ProdutoId == item.ProdutoId && x.EstoqueId == saida.EstoqueId);
                    if (produtoEstoque == null)
                    {
                        isNew = true;
                        produtoEstoque = new ProdutoEstoque();
                        produtoEstoque.Guid = Guid.NewGuid();
                        produtoEstoque.Data = DateTime.Now;
                        produtoEstoque.Codigo = item.Codigo;
                        produtoEstoque.ProdutoId = item.ProdutoId;
                        produtoEstoque.EmpresaId = saida.EmpresaId;
                        produtoEstoque.EstoqueId = saida.EstoqueId.Value;
                    }
                    produtoEstoque.Saldo += item.Quantidade * decimal.MinusOne;
                    if (isNew)
                    {
                        db.ProdutoEstoque.Add(produtoEstoque);
                        novos.Add(produtoEstoque);
                    }
                }
                if (db.ChangeTracker.HasChanges())
                    if (db.SaveChanges() == 0)
                        return false;
            }
            return true;
        }
    }
}
