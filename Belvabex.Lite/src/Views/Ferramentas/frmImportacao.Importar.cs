/*
 * Imports one kind of record (products, clients, suppliers, receivables, payables or stock
 * balances) into the main database. The records come either from lists already loaded from the
 * local database or from rows of the CSV table in ListaDadosCsv. bgwPrincipal_DoWork runs on the
 * BackgroundWorker, branches on BancoLocal and then on TipoMigracao, builds each entity and
 * reports one progress step per source item. The Importados and Falhas fields add up the outcome
 * for the rest of the form to read. In slow mode DescartarPendentes clears the tracker after a
 * failed record, so that record does not poison the next save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Belvabex.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Storage;
using Serilog;

namespace Belvabex.Lite.Views.Ferramentas;

public partial class frmImportacao
{
    /// <summary>
    /// Runs on the BackgroundWorker thread and imports one table, chosen by TipoMigracao.
    /// BancoLocal reads from the lists already loaded from the local database. Otherwise each row
    /// of ListaDadosCsv is read through the column mappings typed into the txtOrigem boxes. With
    /// rdbLento each record is saved as soon as it is built. With rdbRapido records are only added
    /// to the context during the loop and are saved in a single transaction afterwards.
    /// </summary>
    private void bgwPrincipal_DoWork(object? sender, DoWorkEventArgs e)
    {
        // Read later to report elapsed time, so it is taken before any database work starts.
        TempoInicial = DateTime.Now;
        // BancoLocal selects the source. When it is true, the typed lists such as lstProdutos
        // supply the records and the target is a new MyContext. Otherwise the CSV rows are mapped
        // through the txtOrigem boxes and written through the IDbContext from Banco.Conexao. Each
        // context is disposed when its block ends, so nothing tracked outlives the method.
        if (BancoLocal)
        {
            using SQLiteContext contextSQLite = new();
            using MyContext context = new();
            // Counts every source item visited, including cancelled, skipped and failed ones, so
            // the value passed to ReportProgress always reaches the size of the source list.
            int passos = 0;
            // Only one branch runs per call. A TipoMigracao with no matching branch returns with
            // no counters changed and no progress reported. The DoWorkEventArgs is never used, so
            // e.Cancel stays false and e.Result stays null. The outcome reaches the form only
            // through Importados, Falhas and TempoInicial.
            if (TipoMigracao == Tabela.Produtos)
            {
                // lstProdutos is only read. Each source product is copied into a new entity rather
                // than attached, so no key or navigation object from the other context is ever
                // tracked by this context.
                foreach (Data.Models.Produto prod in lstProdutos)
                {
                    // The try covers both building and saving the entity. An exception from a
                    // lookup helper, or from a null navigation such as prod.Unidade or
                    // prod.Tributacao, is caught below and counted as one failure for that item.
                    try
                    {
                        // When cancellation is requested the loop keeps running to the end without
                        // adding anything, so progress still reaches the full count.
                        if (!bgwPrincipal.CancellationPending)
                        {
                            // Products get a fresh Guid. Unit, brand, group, subgroup and tax are
                            // resolved by description or ICMS CST through the Importacao helpers
                            // rather than by copying the source ids.
                            Data.Models.Produto produto = new()
                            {
                                Guid = Guid.NewGuid(),
                                Codigo = prod.Codigo,
                                Descricao = prod.Descricao,
                                UnidadeId = Lite.Help.Importacao.Unidade(prod.Unidade.Descricao),
                                MarcaId = Lite.Help.Importacao.Marca(prod.Marca.Descricao),
                                GrupoId = Lite.Help.Importacao.Grupo(prod.Grupo.Descricao),
                                SubgrupoId = Lite.Help.Importacao.Subgrupo(prod.Subgrupo.Descricao),
                                Preco1 = prod.Preco1,
                                Preco2 = prod.Preco2,
                                Preco3 = prod.Preco3,
                                Preco4 = prod.Preco4,
                                Preco5 = prod.Preco5,
                                Preco6 = prod.Preco6,
                                Preco2Quantidade = prod.Preco2Quantidade,
                                Preco3Quantidade = prod.Preco3Quantidade,
                                Preco4Quantidade = prod.Preco4Quantidade,
                                Preco5Quantidade = prod.Preco5Quantidade,
                                Preco6Quantidade = prod.Preco6Quantidade,
                                Barras = prod.Barras,
                                Referencia = prod.Referencia,
                                CodigoBalanca = prod.CodigoBalanca,
                                Obs = prod.Obs,
                                DiasValidade = prod.DiasValidade,
                                EstoqueMinimo = prod.EstoqueMinimo,
                                EstoqueMaximo = prod.EstoqueMaximo,
                                Fracionado = prod.Fracionado,
                                Balanca = prod.Balanca,
                                Custo = prod.Custo,
                                NCM = prod.NCM,
                                CEST = prod.CEST,
                                MVA = prod.MVA,
                                TributacaoId = Lite.Help.Importacao.Tributacao(prod.Tributacao.IcmsCst),
                                Data = DateTime.Now,
                                Ativo = prod.Ativo,
                                Excluido = prod.Excluido,
                                PrecoLivre = prod.PrecoLivre,
                                DescricaoLivre = prod.DescricaoLivre,
                                UsoConsumo = prod.UsoConsumo
                            };
                            // Add only tracks the entity. In fast mode nothing reaches the
                            // database until the single SaveChanges after the loop.
                            context.Produto.Add(produto);
                            // The mode is tested only after Add. With rdbRapido the entity simply
                            // stays in the Added state until the transaction after the loop.
                            if (rdbLento.Checked)
                            {
                                // SaveChanges returns the number of rows written. Any positive
                                // number counts as one imported record, and zero counts as a
                                // failure.
                                if (context.SaveChanges() > 0)
                                {
                                    // A successful slow save counts exactly one record, whatever
                                    // positive row count SaveChanges returns.
                                    Importados++;
                                }
                                else
                                {
                                    Falhas++;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failing record is logged and counted, and the loop moves on to the
                        // next item instead of stopping the import.
                        Log.Error(ex, ex.Message);
                        // The exception skips both the success and the zero-row counters above, so
                        // this is the only counter raised for the item.
                        Falhas++;
                        if (rdbLento.Checked)
                        {
                            // Only slow mode detaches, because there the failed entity is the one
                            // left pending. In fast mode nothing is detached, so an entity added
                            // before the exception stays queued for the final save.
                            DescartarPendentes(context.ChangeTracker);
                        }
                    }
                    // Progress is reported per source item whatever the outcome, including items
                    // skipped after cancellation.
                    passos++;
                    // passos is passed as the percentage argument, so a list of 500 items sends
                    // values 1 to 500 to ProgressChanged rather than 0 to 100. ReportProgress
                    // throws InvalidOperationException unless WorkerReportsProgress is enabled on
                    // bgwPrincipal.
                    bgwPrincipal.ReportProgress(passos);
                }
                // Fast mode writes everything in one transaction. It is skipped when the run was
                // cancelled, so nothing added in the loop is written.
                if (!bgwPrincipal.CancellationPending && rdbRapido.Checked)
                {
                    using IDbContextTransaction transacao = context.Database.BeginTransaction();
                    // Only DbUpdateException is caught here. Any other exception from SaveChanges
                    // leaves through the using, which disposes the uncommitted transaction, and
                    // the BackgroundWorker hands it to the completion handler as its Error.
                    try
                    {
                        // Importados grows by the number of rows written, which can be larger than
                        // the number of records when a record also writes related rows.
                        int qtde = context.SaveChanges();
                        // The units differ between modes. Fifty products saved slowly add 50 to
                        // Importados, while the same fifty saved fast add the rows SaveChanges
                        // reports.
                        Importados += qtde;
                    }
                    catch (DbUpdateException ex)
                    {
                        Log.Error(ex, ex.Message);
                        // A failed batch counts a single failure however many records it held. For
                        // example, 300 queued products that fail together add 1 to Falhas and
                        // nothing to Importados.
                        Falhas++;
                    }
                    transacao.Commit();
                }
            }
            else if (TipoMigracao == Tabela.Clientes)
            {
                // Client, supplier and financial records keep the source Guid, unlike products.
                // This keeps ClienteGuid and FornecedorGuid on imported receivables and payables
                // pointing at the same people.
                foreach (Data.Models.Cliente cli in lstCliente)
                {
                    // Same per-item pattern as products. A failure while building or saving one
                    // client is logged and counted, and the loop goes on with the next client.
                    try
                    {
                        // Cancellation is tested per item, so a cancel requested mid-loop lets the
                        // current client finish and leaves the remaining iterations doing nothing
                        // but report progress.
                        if (!bgwPrincipal.CancellationPending)
                        {
                            // Contato and Endereco are rebuilt as new objects from the source
                            // values rather than reusing the source instances.
                            Data.Models.Cliente cliente = new()
                            {
                                Guid = cli.Guid,
                                Codigo = cli.Codigo,
                                DataCadastro = cli.DataCadastro,
                                Ativo = cli.Ativo,
                                Excluido = cli.Excluido,
                                ApelidoFantasia = cli.ApelidoFantasia,
                                NomeRazao = cli.NomeRazao,
                                CpfCnpj = cli.CpfCnpj,
                                RgIe = cli.RgIe,
                                Nacionalidade = cli.Nacionalidade,
                                Genero = cli.Genero,
                                Nascimento = cli.Nascimento,
                                Obs = cli.Obs,
                                Contato = new()
                                {
                                    Phone1 = cli.Contato.Phone1,
                                    Phone2 = cli.Contato.Phone2,
                                    Phone3 = cli.Contato.Phone3,
                                    Phone4 = cli.Contato.Phone4,
                                    Email = cli.Contato.Email,
                                    Instagram = cli.Contato.Instagram
                                },
                                Endereco = new()
                                {
                                    UF = cli.Endereco.UF,
                                    Cidade = cli.Endereco.Cidade,
                                    Bairro = cli.Endereco.Bairro,
                                    Logradouro = cli.Endereco.Logradouro,
                                    Pais = cli.Endereco.Pais,
                                    Complemento = cli.Endereco.Complemento,
                                    IBGE = cli.Endereco.IBGE,
                                    Numero = cli.Endereco.Numero,
                                    CEP = cli.Endereco.CEP,
                                },
                                CreditoLimite = cli.CreditoLimite,
                                Fisica = cli.Fisica
                            };
                            // Add walks the object graph, so the new Contato and Endereco objects
                            // reachable from the client are queued for insertion together with it.
                            context.Cliente.Add(cliente);
                            if (rdbLento.Checked)
                            {
                                // Counting matches the product branch: one success adds 1 whatever
                                // positive count SaveChanges returns for the client and its
                                // related objects.
                                if (context.SaveChanges() > 0)
                                {
                                    Importados++;
                                }
                                else
                                {
                                    Falhas++;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, ex.Message);
                        Falhas++;
                        if (rdbLento.Checked)
                        {
                            DescartarPendentes(context.ChangeTracker);
                        }
                    }
                    passos++;
                    // passos started at 0 in this block, so once the loop ends it equals the
                    // number of clients in lstCliente, whatever happened to each of them.
                    bgwPrincipal.ReportProgress(passos);
                }
                // Unlike the product branch, this save does not check CancellationPending.
                if (rdbRapido.Checked)
                {
                    using IDbContextTransaction transacao = context.Database.BeginTransaction();
                    // With cancellation requested, the clients added before the cancel are still
                    // written by this save, because the block only tests rdbRapido.
                    try
                    {
                        int qtde = context.SaveChanges();
                        Importados += qtde;
                    }
                    catch (DbUpdateException ex)
                    {
                        Log.Error(ex, ex.Message);
                        Falhas++;
                    }
                    transacao.Commit();
                }
            }
            else if (TipoMigracao == Tabela.Fornecedores)
            {
                // Suppliers are copied the same way as clients, with Contato and Endereco rebuilt
                // as new objects. There is no credit limit to copy.
                foreach (Data.Models.Fornecedor forn in lstFornecedor)
                {
                    try
                    {
                        if (!bgwPrincipal.CancellationPending)
                        {
                            Data.Models.Fornecedor fornecedor = new()
                            {
                                Guid = forn.Guid,
                                Codigo = forn.Codigo,
                                DataCadastro = forn.DataCadastro,
                                Ativo = forn.Ativo,
                                Excluido = forn.Excluido,
                                Fantasia = forn.Fantasia,
                                Razao = forn.Razao,
                                CNPJ = forn.CNPJ,
                                IE = forn.IE,
                                Obs = forn.Obs,
                                Contato = new()
                                {
                                    Phone1 = forn.Contato.Phone1,
                                    Phone2 = forn.Contato.Phone2,
                                    Phone3 = forn.Contato.Phone3,
                                    Phone4 = forn.Contato.Phone4,
                                    Email = forn.Contato.Email,
                                    Instagram = forn.Contato.Instagram
                                },
                                Endereco = new()
                                {
                                    UF = forn.Endereco.UF,
                                    Cidade = forn.Endereco.Cidade,
                                    Bairro = forn.Endereco.Bairro,
                                    Logradouro = forn.Endereco.Logradouro,
                                    Pais = forn.Endereco.Pais,
                                    Complemento = forn.Endereco.Complemento,
                                    IBGE = forn.Endereco.IBGE,
                                    Numero = forn.Endereco.Numero,
                                    CEP = forn.Endereco.CEP,
                                },
                                Fisica = forn.Fisica
                            };
                            // One Add queues the supplier with its new Contato and Endereco.
                            context.Fornecedor.Add(fornecedor);
                            if (rdbLento.Checked)
                            {
                                if (context.SaveChanges() > 0)
                                {
                                    Importados++;
                                }
                                else
                                {
                                    Falhas++;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, ex.Message);
                        Falhas++;
                        if (rdbLento.Checked)
                        {
                            DescartarPendentes(context.ChangeTracker);
                        }
                    }
                    passos++;
                    bgwPrincipal.ReportProgress(passos);
                }
                // As in the client branch, this fast save runs without a CancellationPending test,
                // so suppliers added before a cancel are written.
                if (rdbRapido.Checked)
                {
                    using IDbContextTransaction transacao = context.Database.BeginTransaction();
                    try
                    {
                        int qtde = context.SaveChanges();
                        Importados += qtde;
                    }
                    catch (DbUpdateException ex)
                    {
                        Log.Error(ex, ex.Message);
                        Falhas++;
                    }
                    transacao.Commit();
                }
            }
            else if (TipoMigracao == Tabela.Recebimentos)
            {
                // Tipo is fixed to Receber here whatever the source record holds.
                foreach (Data.Models.Financeiro receber in lstRecebimentos)
                {
                    try
                    {
                        // Skipped items after a cancel still fall through to the progress report
                        // below the try.
                        if (!bgwPrincipal.CancellationPending)
                        {
                            // Data is stamped with the import time for receivables, while payables
                            // keep the source Data.
                            Data.Models.Financeiro financeiro = new()
                            {
                                Guid = receber.Guid,
                                ClienteCodigo = receber.ClienteCodigo,
                                ClienteGuid = receber.ClienteGuid,
                                Tipo = Data.Enuns.TipoFinanceiro.Receber,
                                Data = DateTime.Now,
                                UsuarioId = Lite.Help.Dados.Usuario.Id,
                                Numero = receber.Numero,
                                DataEmissao = receber.DataEmissao,
                                DataVencimento = receber.DataVencimento,
                                DataPagamento = receber.DataPagamento,
                                Valor = receber.Valor,
                                ValorAtualizado = receber.ValorAtualizado,
                                ValorPagamento = receber.ValorPagamento,
                                Baixado = receber.Baixado,
                                Parcial = receber.Parcial,
                                Cancelado = receber.Cancelado,
                                Excluido = receber.Excluido
                            };
                            // The cancellation date comes from the source, but the cancelling user
                            // is always the user running the import.
                            if (financeiro.Cancelado)
                            {
                                financeiro.CanceladoData = receber.CanceladoData;
                                financeiro.CanceladoUsuarioId = Lite.Help.Dados.Usuario.Id;
                            }

                            // The deletion date follows the same rule: it comes from the source,
                            // while the user is always the current one.
                            if (financeiro.Excluido)
                            {
                                financeiro.ExcluidoData = receber.ExcluidoData;
                                financeiro.ExcluidoUsuarioId = Lite.Help.Dados.Usuario.Id;
                            }
                            // These fields are copied after the status fields. Nothing reads them
                            // before Add, so their order within the block does not matter.
                            financeiro.Descricao = receber.Descricao;
                            financeiro.Obs = receber.Obs;
                            financeiro.Parcela = receber.Parcela;
                            financeiro.Parcelas = receber.Parcelas;
                            // The payment type is matched by its description through the helper,
                            // so the ids do not have to agree between databases.
                            financeiro.TipoPagamentoId = Lite.Help.Importacao.TipoDocumento(receber.TipoPagamento.Descricao);

                            // Reached only if the payment-type lookup succeeded. A source record
                            // whose TipoPagamento is null throws before Add and is counted by the
                            // catch.
                            context.Financeiro.Add(financeiro);

                            if (rdbLento.Checked)
                            {
                                if (context.SaveChanges() > 0)
                                {
                                    Importados++;
                                }
                                else
                                {
                                    Falhas++;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, ex.Message);
                        Falhas++;
                        if (rdbLento.Checked)
                        {
                            DescartarPendentes(context.ChangeTracker);
                        }
                    }
                    passos++;
                    bgwPrincipal.ReportProgress(passos);
                }
                // Receivables test CancellationPending before the fast save, like products and
                // payables.
                if (!bgwPrincipal.CancellationPending && rdbRapido.Checked)
                {
                    using IDbContextTransaction transacao = context.Database.BeginTransaction();
                    try
                    {
                        int qtde = context.SaveChanges();
                        Importados += qtde;
                    }
                    catch (DbUpdateException ex)
                    {
                        Log.Error(ex, ex.Message);
                        Falhas++;
                    }
                    transacao.Commit();
                }
            }
            else if (TipoMigracao == Tabela.Pagamentos)
            {
                // Tipo is fixed to Pagar. This branch links to the supplier by FornecedorCodigo
                // and FornecedorGuid instead of the client fields.
                foreach (Data.Models.Financeiro pagar in lstPagamentos)
                {
                    try
                    {
                        // Payables copy the same set of amounts and flags as receivables, with the
                        // supplier fields in place of the client fields.
                        if (!bgwPrincipal.CancellationPending)
                        {
                            // Data is copied from the source here, unlike the receivables branch.
                            Data.Models.Financeiro financeiro = new()
                            {
                                Guid = pagar.Guid,
                                FornecedorCodigo = pagar.FornecedorCodigo,
                                FornecedorGuid = pagar.FornecedorGuid,
                                Tipo = Data.Enuns.TipoFinanceiro.Pagar,
                                Data = pagar.Data,
                                UsuarioId = Lite.Help.Dados.Usuario.Id,
                                Numero = pagar.Numero,
                                DataEmissao = pagar.DataEmissao,
                                DataVencimento = pagar.DataVencimento,
                                DataPagamento = pagar.DataPagamento,
                                Valor = pagar.Valor,
                                ValorAtualizado = pagar.ValorAtualizado,
                                ValorPagamento = pagar.ValorPagamento,
                                Excluido = pagar.Excluido,
                                Cancelado = pagar.Cancelado,
                                Baixado = pagar.Baixado,
                                Parcial = pagar.Parcial
                            };
                            // Cancelled and deleted payables follow the receivables rule: dates
                            // come from the source, while the user is the one from the session.
                            if (financeiro.Cancelado)
                            {
                                financeiro.CanceladoData = pagar.CanceladoData;
                                financeiro.CanceladoUsuarioId = Lite.Help.Dados.Usuario.Id;
                            }
                            if (financeiro.Excluido)
                            {
                                financeiro.ExcluidoData = pagar.ExcluidoData;
                                financeiro.ExcluidoUsuarioId = Lite.Help.Dados.Usuario.Id;
                            }
                            financeiro.Descricao = pagar.Descricao;
                            financeiro.Obs = pagar.Obs;
                            financeiro.Parcela = pagar.Parcela;
                            financeiro.Parcelas = pagar.Parcelas;
                            // The local branch has no default document type. The id always comes
                            // from the source description through the helper.
                            financeiro.TipoPagamentoId = Lite.Help.Importacao.TipoDocumento(pagar.TipoPagamento.Descricao);

                            context.Financeiro.Add(financeiro);

                            if (rdbLento.Checked)
                            {
                                if (context.SaveChanges() > 0)
                                {
                                    Importados++;
                                }
                                else
                                {
                                    Falhas++;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, ex.Message);
                        Falhas++;
                        if (rdbLento.Checked)
                        {
                            DescartarPendentes(context.ChangeTracker);
                        }
                    }
                    passos++;
                    bgwPrincipal.ReportProgress(passos);
                }

                // The fast save is skipped after a cancel, so payables queued before it are not
                // written.
                if (!bgwPrincipal.CancellationPending && rdbRapido.Checked)
                {
                    using IDbContextTransaction transacao = context.Database.BeginTransaction();
                    try
                    {
                        int qtde = context.SaveChanges();
                        Importados += qtde;
                    }
                    catch (DbUpdateException ex)
                    {
                        Log.Error(ex, ex.Message);
                        Falhas++;
                    }
                    transacao.Commit();
                }
            }
            else if (TipoMigracao == Tabela.Estoque)
            {
                // Stock import only runs when there are product balances and at least one
                // destination stock. Otherwise it returns with nothing imported.
                if (lstEstoqueProduto.Count > 0)
                {
                    // When the destination list is empty, the fast save below still runs because
                    // there are product balances. It finds nothing pending and writes zero rows.
                    if (EstoquesDestino.Count > 0)
                    {
                        // Each destination stock gets its own Balanco, and the whole product list
                        // is replayed for each one. For example, 100 products and 2 stocks give
                        // 200 progress steps.
                        foreach (Data.Models.Estoque estoque in EstoquesDestino)
                        {
                            // Company and user come from the logged-in session held in
                            // Lite.Help.Dados.
                            Data.Models.Balanco balanco = new()
                            {
                                Guid = Guid.NewGuid(),
                                Data = DateTime.Now,
                                UsuarioId = Lite.Help.Dados.Usuario.Id,
                                EmpresaId = Lite.Help.Dados.Empresa.Id,
                                EstoqueId = estoque.Id
                            };
                            // The header is created before any item is checked, so a stock gets a
                            // Balanco row even when every product code later fails.
                            context.Balanco.Add(balanco);
                            // The Balanco is saved at once, even in fast mode, because its
                            // generated Id is needed for BalancoItem.BalancoId. If this save
                            // writes nothing, the items for that stock are not processed.
                            if (context.SaveChanges() > 0)
                            {
                                // Sequence numbering restarts at 1 for each Balanco. It also
                                // advances for skipped or failed items, so gaps in Sequencia mark
                                // the rows that were not imported.
                                int seq = 1;
                                // The inner loop goes over the whole lstEstoqueProduto for every
                                // destination stock, and passos keeps growing across stocks.
                                foreach (Data.Models.ProdutoEstoque produtoEstoque in lstEstoqueProduto)
                                {
                                    try
                                    {
                                        // After a cancel, the remaining items of this stock and of
                                        // every later stock are skipped. A new Balanco header is
                                        // still created and saved for each later stock, because
                                        // that step sits outside this test.
                                        if (!bgwPrincipal.CancellationPending)
                                        {
                                            // BalancoId is read from balanco.Id after the header's
                                            // save, so it holds the key the database produced. The
                                            // Balanco navigation itself is not set.
                                            Data.Models.BalancoItem balancoItem = new()
                                            {
                                                Guid = Guid.NewGuid(),
                                                Data = DateTime.Now,
                                                UsuarioId = Lite.Help.Dados.Usuario.Id,
                                                Sequencia = seq,
                                                BalancoId = balanco.Id,
                                                Codigo = produtoEstoque.Codigo
                                            };
                                            // A code of zero or less cannot match a product, so
                                            // the row is counted as a failure without querying the
                                            // database.
                                            if (balancoItem.Codigo > 0)
                                            {
                                                // The lookup runs once per item against the
                                                // database. Unit is included because its description
                                                // is copied onto the item.
                                                Data.Models.Produto produto = context.Produto.Include(x => x.Unidade).FirstOrDefault(x => x.Codigo == balancoItem.Codigo);
                                                if (produto is not null)
                                                {
                                                    balancoItem.Descricao = produto.Descricao;
                                                    // Unidade comes from the Include above. A product
                                                    // whose Unidade is null throws here, and the catch
                                                    // counts it instead of the not-found branch.
                                                    balancoItem.Unidade = produto.Unidade.Descricao;
                                                    balancoItem.Barras = produto.Barras;
                                                    // The local source carries no cost, so both the unit
                                                    // and total cost are zero. For example, 0 × 15 = 0.
                                                    balancoItem.CustoUnitario = 0;
                                                    // Saldo is copied as it stands. Zero or negative
                                                    // balances are not filtered.
                                                    balancoItem.Saldo = produtoEstoque.Saldo;
                                                    balancoItem.CustoTotal = balancoItem.CustoUnitario * balancoItem.Saldo;
                                                    balancoItem.ProdutoId = produto.Id;
                                                    // The item is queued in both modes. In fast mode it
                                                    // waits for the transaction that runs after all
                                                    // stocks are processed.
                                                    context.BalancoItem.Add(balancoItem);
                                                    if (rdbLento.Checked)
                                                    {
                                                        if (context.SaveChanges() > 0)
                                                        {
                                                            // The counter only rises when posting the stock
                                                            // movement also succeeds. A false result adds
                                                            // neither an import nor a failure.
                                                            if (LancarEstoque(balancoItem, balanco))
                                                            {
                                                                // LancarEstoque is called only in slow mode and only
                                                                // after the item's own save, so the movement always
                                                                // refers to a saved BalancoItem. When it returns
                                                                // false, the item row stays saved.
                                                                Importados++;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            Falhas++;
                                                            // The log uses the product description, because the
                                                            // item has already been filled from the product
                                                            // record.
                                                            Log.Information("Importação Estoque - Falha ao salvar o produto: " + balancoItem.Descricao);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    Falhas++;
                                                    // Descricao is still empty at this point because no
                                                    // product was found, so only the message identifies
                                                    // the case.
                                                    Log.Information("Importação Estoque - Produto não localizado no cadastro: " + balancoItem.Descricao);
                                                }
                                            }
                                            else
                                            {
                                                Falhas++;
                                                Log.Information("Importação Estoque - Produto sem código: " + balancoItem.Descricao);
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Log.Error(ex, ex.Message);
                                        Falhas++;
                                        if (rdbLento.Checked)
                                        {
                                            DescartarPendentes(context.ChangeTracker);
                                        }
                                    }
                                    passos++;
                                    // seq and passos rise together for every row, so within one
                                    // Balanco the item with Sequencia 5 always came from the fifth
                                    // entry of lstEstoqueProduto.
                                    seq++;
                                    bgwPrincipal.ReportProgress(passos);
                                }
                            }
                        }
                    }
                    // The Balanco headers are already saved at this point. This transaction only
                    // covers the BalancoItem rows still pending in the context.
                    if (!bgwPrincipal.CancellationPending && rdbRapido.Checked)
                    {
                        using IDbContextTransaction transacao = context.Database.BeginTransaction();
                        try
                        {
                            int qtde = context.SaveChanges();
                            Importados += qtde;
                        }
                        catch (DbUpdateException ex)
                        {
                            Log.Error(ex, ex.Message);
                            Falhas++;
                        }

                        transacao.Commit();
                    }
                }
            }
        }
        else
        {
            using IDbContext context = Banco.Conexao();
            // In CSV mode each txtOrigemN box holds the column mapping for one target field, read
            // through the TratarCampo helpers for the current row.
            int passos = 0;
            // CSV products either update existing rows (Atualizar) or insert new ones. The two
            // paths share no code and treat an empty mapping differently.
            if (TipoMigracao == Tabela.Produtos)
            {
                // Atualizar changes existing products matched by code. A box left empty leaves
                // that field untouched instead of clearing it.
                if (Atualizar)
                {
                    // Declared outside the loop. If the code column is not mapped it stays 0, so
                    // every row is counted as a failure.
                    int codigoProduto = 0;
                    // Declared once and reassigned on each row with a positive code. In slow mode
                    // a product found here stays tracked until the catch detaches it or the
                    // context is disposed.
                    Data.Models.Produto? produto;
                    foreach (DataRow row in ListaDadosCsv.Rows)
                    {
                        try
                        {
                            if (!bgwPrincipal.CancellationPending)
                            {
                                // The code mapping is trimmed before the length check, while the
                                // other mappings are checked untrimmed.
                                if (txtOrigem1.Text.Trim().Length > 0)
                                {
                                    // With the code box filled, the value is reassigned on every
                                    // row, so it never carries over from the previous row. A row
                                    // that yields zero or less fails through the else below.
                                    codigoProduto = Lite.Help.Importacao.TratarCampoInt(txtOrigem1.Text, row);
                                }
                                if (codigoProduto > 0)
                                {
                                    // Codes are looked up one row at a time against the database.
                                    // Duplicate codes in the file update the same product more
                                    // than once.
                                    produto = context.Produto.Where(x => x.Codigo == codigoProduto).FirstOrDefault();
                                    // The query is a tracking one, so every assignment below is
                                    // recorded by the change tracker. A code repeated in the file
                                    // returns the instance already tracked, so in fast mode the
                                    // later row's values replace the earlier ones before the
                                    // single save.
                                    if (produto is not null)
                                    {
                                        if (txtOrigem2.Text.Length > 0)
                                        {
                                            // An empty box skips the field. A mapped column whose
                                            // cell is empty still goes through TratarCampo and
                                            // stores whatever the helper returns.
                                            produto.Descricao = Lite.Help.Importacao.TratarCampo(txtOrigem2.Text, row);
                                        }
                                        if (txtOrigem3.Text.Length > 0)
                                        {
                                            // Unit, brand, group and subgroup are resolved from
                                            // the file's text through the Importacao helpers, so
                                            // the file holds descriptions rather than ids.
                                            produto.UnidadeId = Lite.Help.Importacao.Unidade(Lite.Help.Importacao.TratarCampo(txtOrigem3.Text, row));
                                        }
                                        if (txtOrigem4.Text.Length > 0)
                                        {
                                            produto.MarcaId = Lite.Help.Importacao.Marca(Lite.Help.Importacao.TratarCampo(txtOrigem4.Text, row));
                                        }
                                        if (txtOrigem5.Text.Length > 0)
                                        {
                                            produto.GrupoId = Lite.Help.Importacao.Grupo(Lite.Help.Importacao.TratarCampo(txtOrigem5.Text, row));
                                        }
                                        if (txtOrigem6.Text.Length > 0)
                                        {
                                            produto.SubgrupoId = Lite.Help.Importacao.Subgrupo(Lite.Help.Importacao.TratarCampo(txtOrigem6.Text, row));
                                        }
                                        if (txtOrigem7.Text.Length > 0)
                                        {
                                            // Only Preco1 and Preco2 can be updated from the file.
                                            // The other price tiers and their quantities are never
                                            // touched by this path.
                                            produto.Preco1 = Lite.Help.Importacao.TratarCampoDecimal(txtOrigem7.Text, row);
                                        }
                                        if (txtOrigem8.Text.Length > 0)
                                        {
                                            produto.Preco2 = Lite.Help.Importacao.TratarCampoDecimal(txtOrigem8.Text, row);
                                        }
                                        if (txtOrigem9.Text.Length > 0)
                                        {
                                            produto.Barras = Lite.Help.Importacao.TratarCampo(txtOrigem9.Text, row);
                                        }
                                        if (txtOrigem10.Text.Length > 0)
                                        {
                                            produto.Referencia = Lite.Help.Importacao.TratarCampo(txtOrigem10.Text, row);
                                        }
                                        if (txtOrigem11.Text.Length > 0)
                                        {
                                            produto.CodigoBalanca = Lite.Help.Importacao.TratarCampo(txtOrigem11.Text, row);
                                        }
                                        if (txtOrigem12.Text.Length > 0)
                                        {
                                            produto.Obs = Lite.Help.Importacao.TratarCampo(txtOrigem12.Text, row);
                                        }
                                        if (txtOrigem13.Text.Length > 0)
                                        {
                                            // Shelf life goes through the integer helper, while
                                            // stock limits, cost and MVA go through the decimal
                                            // one.
                                            produto.DiasValidade = Lite.Help.Importacao.TratarCampoInt(txtOrigem13.Text, row);
                                        }
                                        if (txtOrigem14.Text.Length > 0)
                                        {
                                            produto.EstoqueMinimo = Lite.Help.Importacao.TratarCampoDecimal(txtOrigem14.Text, row);
                                        }
                                        if (txtOrigem15.Text.Length > 0)
                                        {
                                            produto.EstoqueMaximo = Lite.Help.Importacao.TratarCampoDecimal(txtOrigem15.Text, row);
                                        }
                                        if (txtOrigem16.Text.Length > 0)
                                        {
                                            // Both flags are read through TratarCampoBool, so the
                                            // column text must be in a form that helper turns into
                                            // true.
                                            produto.Fracionado = Lite.Help.Importacao.TratarCampoBool(txtOrigem16.Text, row);
                                        }
                                        if (txtOrigem17.Text.Length > 0)
                                        {
                                            produto.Balanca = Lite.Help.Importacao.TratarCampoBool(txtOrigem17.Text, row);
                                        }
                                        if (txtOrigem18.Text.Length > 0)
                                        {
                                            produto.Custo = Lite.Help.Importacao.TratarCampoDecimal(txtOrigem18.Text, row);
                                        }
                                        // A scale product is always made fractional. This is
                                        // applied after the Fracionado mapping so it wins over
                                        // column 16, and only when the Balanca column is mapped.
                                        if (txtOrigem17.Text.Length > 0 && produto.Balanca)
                                        {
                                            produto.Fracionado = true;
                                        }
                                        // Box 19 has no product field, so the mapping jumps from
                                        // 18 to 20.
                                        if (txtOrigem20.Text.Length > 0)
                                        {
                                            // Punctuation is removed from NCM and CEST on update.
                                            // Compare this with the insert branch.
                                            produto.NCM = Belvabex.Util.Util.LimparMascara(Lite.Help.Importacao.TratarCampo(txtOrigem20.Text, row));
                                        }
                                        if (txtOrigem21.Text.Length > 0)
                                        {
                                            produto.CEST = Belvabex.Util.Util.LimparMascara(Lite.Help.Importacao.TratarCampo(txtOrigem21.Text, row));
                                        }
                                        if (txtOrigem22.Text.Length > 0)
                                        {
                                            produto.MVA = Lite.Help.Importacao.TratarCampoDecimal(txtOrigem22.Text, row);
                                        }
                                        if (txtOrigem23.Text.Length > 0)
                                        {
                                            // Tax is resolved from the column text through the
                                            // Tributacao helper, the same helper the local branch
                                            // feeds with an ICMS CST.
                                            produto.TributacaoId = Lite.Help.Importacao.Tributacao(Lite.Help.Importacao.TratarCampo(txtOrigem23.Text, row));
                                        }
                                        // Every matched product is stamped with the import time
                                        // and reactivated, even when no mapped column changed.
                                        produto.Data = DateTime.Now;
                                        // Ativo is forced to true, so a product that is inactive
                                        // in the database becomes active when its code appears in
                                        // the file.
                                        produto.Ativo = true;
                                        if (rdbLento.Checked)
                                        {
                                            // atualizar starts true, so a row with nothing to save
                                            // still counts. It turns false only when a save was
                                            // tried and wrote no rows.
                                            bool atualizar = true;
                                            // Save only when the tracker holds changes. A row that
                                            // changes nothing still counts as imported.
                                            if (context.ChangeTracker.HasChanges())
                                            {
                                                if (context.SaveChanges() == 0)
                                                {
                                                    atualizar = false;
                                                    Falhas++;
                                                }
                                            }
                                            if (atualizar)
                                            {
                                                Importados++;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // An unknown code and a missing code are both counted as
                                        // failures, without a log entry.
                                        Falhas++;
                                    }
                                }
                                else
                                {
                                    Falhas++;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.Error(ex, ex.Message);
                            Falhas++;
                            if (rdbLento.Checked)
                            {
                                DescartarPendentes(context.ChangeTracker);
                            }
                        }
                        passos++;
                        bgwPrincipal.ReportProgress(passos);
                    }
                    if (!bgwPrincipal.CancellationPending && rdbRapido.Checked)
                    {
                        using IDbContextTransaction transacao = context.Database.BeginTransaction();
                        try
                        {
                            int qtde = context.SaveChanges();
                            // Update mode counts the rows actually written. A code matched twice
                            // in the file is one tracked entity, so it counts as one row.
                            Importados += qtde;
                        }
                        catch (DbUpdateException ex)
                        {
                            Log.Error(ex, ex.Message);
                            Falhas++;
                        }
                        transacao.Commit();
                    }
                }
                else
                {
                    int codigoProduto = 0;
                    // The whole product table is loaded once. It provides the highest code for
                    // auto numbering and the set used for duplicate checks.
                    List<Data.Models.Produto> lstProduto = context.Produto.ToList();
                    // The table is loaded with tracking, so every existing product stays in the
                    // change tracker and each SaveChanges call runs change detection over all of
                    // them.
                    if (lstProduto.Count() > 0)
                    {
                        // With no products the count starts from 0, so the first generated code is
                        // 1. With a highest code of 120, rows without a code column get 121, 122
                        // and so on.
                        codigoProduto = lstProduto.Max(x => x.Codigo);
                    }
                    foreach (DataRow row in ListaDadosCsv.Rows)
                    {
                        try
                        {
                            if (!bgwPrincipal.CancellationPending)
                            {
                                if (txtOrigem1.Text.Trim().Length > 0)
                                {
                                    // With a mapped code column, each row takes its own code and
                                    // the running counter is not used. A row whose code is zero or
                                    // less fails below.
                                    codigoProduto = Lite.Help.Importacao.TratarCampoInt(txtOrigem1.Text, row);
                                }
                                else
                                {
                                    // When no code column is mapped, codes continue from the
                                    // previous value in file order.
                                    codigoProduto++;
                                }
                                // Without a code column, the counter has already moved for this
                                // row, so a row that fails later still uses up its number. For
                                // example, after a highest code of 120, rows 1 to 3 take 121, 122
                                // and 123 even if row 2 is never saved.
                                if (codigoProduto > 0)
                                {
                                    // The duplicate check uses the in-memory list, which includes
                                    // products added earlier in this run. A code repeated in the
                                    // file therefore fails on the second row.
                                    if (!lstProduto.Any(x => x.Codigo == codigoProduto))
                                    {
                                        // Unmapped boxes still go through the helpers here, so
                                        // every field is assigned, unlike the update branch that
                                        // skips empty mappings.
                                        Data.Models.Produto produto = new()
                                        {
                                            Guid = Guid.NewGuid(),
                                            Codigo = codigoProduto,
                                            Descricao = Lite.Help.Importacao.TratarCampo(txtOrigem2.Text, row),
                                            UnidadeId = Lite.Help.Importacao.Unidade(Lite.Help.Importacao.TratarCampo(txtOrigem3.Text, row)),
                                            MarcaId = Lite.Help.Importacao.Marca(Lite.Help.Importacao.TratarCampo(txtOrigem4.Text, row)),
                                            GrupoId = Lite.Help.Importacao.Grupo(Lite.Help.Importacao.TratarCampo(txtOrigem5.Text, row)),
                                            SubgrupoId = Lite.Help.Importacao.Subgrupo(Lite.Help.Importacao.TratarCampo(txtOrigem6.Text, row)),
                                            Preco1 = Lite.Help.Importacao.TratarCampoDecimal(txtOrigem7.Text, row),
                                            Preco2 = Lite.Help.Importacao.TratarCampoDecimal(txtOrigem8.Text, row),
                                            Barras = Lite.Help.Importacao.TratarCampo(txtOrigem9.Text, row),
                                            Referencia = Lite.Help.Importacao.TratarCampo(txtOrigem10.Text, row),
                                            CodigoBalanca = Lite.Help.Importacao.TratarCampo(txtOrigem11.Text, row),
                                            Obs = Lite.Help.Importacao.TratarCampo(txtOrigem12.Text, row),
                                            DiasValidade = Lite.Help.Importacao.TratarCampoInt(txtOrigem13.Text, row),
                                            EstoqueMinimo = Lite.Help.Importacao.TratarCampoDecimal(txtOrigem14.Text, row),
                                            EstoqueMaximo = Lite.Help.Importacao.TratarCampoDecimal(txtOrigem15.Text, row),
                                            Fracionado = Lite.Help.Importacao.TratarCampoBool(txtOrigem16.Text, row),
                                            Balanca = Lite.Help.Importacao.TratarCampoBool(txtOrigem17.Text, row),
                                            Custo = Lite.Help.Importacao.TratarCampoDecimal(txtOrigem18.Text, row),
                                            NCM = Lite.Help.Importacao.TratarCampo(txtOrigem20.Text, row),
                                            CEST = Lite.Help.Importacao.TratarCampo(txtOrigem21.Text, row),
                                            MVA = Lite.Help.Importacao.TratarCampoDecimal(txtOrigem22.Text, row),
                                            TributacaoId = Lite.Help.Importacao.Tributacao(Lite.Help.Importacao.TratarCampo(txtOrigem23.Text, row)),
                                            Data = DateTime.Now,
                                            Ativo = true
                                        };
                                        // A scale product is always fractional, whatever column 16
                                        // says.
                                        if (produto.Balanca)
                                        {
                                            produto.Fracionado = true;
                                        }
                                        // In fast mode the product is only queued here. It still
                                        // joins lstProduto below, so a later duplicate code in the
                                        // same file is rejected before anything is written.
                                        context.Produto.Add(produto);
                                        if (rdbLento.Checked)
                                        {
                                            if (context.SaveChanges() > 0)
                                            {
                                                Importados++;
                                            }
                                            else
                                            {
                                                Falhas++;
                                            }
                                        }
                                        // Added to the list after the save attempt, so later rows
                                        // see this code as taken even if its save failed.
                                        lstProduto.Add(produto);
                                    }
                                    else
                                    {
                                        // A code already in the database, or earlier in the file,
                                        // lands here and counts as a failure without a log entry.
                                        Falhas++;
                                    }
                                }
                                else
                                {
                                    // A code of zero or less, whether read from the file or
                                    // produced by the counter, also counts as a failure.
                                    Falhas++;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.Error(ex, ex.Message);
                            Falhas++;
                            if (rdbLento.Checked)
                            {
                                DescartarPendentes(context.ChangeTracker);
                            }
                        }
                        passos++;
                        bgwPrincipal.ReportProgress(passos);
                    }
                    if (!bgwPrincipal.CancellationPending && rdbRapido.Checked)
                    {
                        using IDbContextTransaction transacao = context.Database.BeginTransaction();
                        try
                        {
                            int qtde = context.SaveChanges();
                            // Insert mode's fast save adds the number of product rows written. For
                            // example, 200 new products saved together raise Importados by 200.
                            Importados += qtde;
                        }
                        catch (DbUpdateException ex)
                        {
                            Log.Error(ex, ex.Message);
                            Falhas++;
                        }
                        transacao.Commit();
                    }
                }
            }
            else if (TipoMigracao == Tabela.Clientes)
            {
                // Clients are numbered the same way as products, from the highest existing code.
                // There is no duplicate check on codes here.
                int codigoCliente = 0;
                // This local list shadows the lstCliente field used in the local-database branch.
                // Here it holds the main database's clients and is used only to find the highest
                // code.
                List<Data.Models.Cliente> lstCliente = context.Cliente.ToList();
                if (lstCliente.Count() > 0)
                {
                    // For example, existing clients up to code 57 make the first row without a
                    // mapped code 58, the next 59, and so on.
                    codigoCliente = lstCliente.Max(x => x.Codigo);
                }
                foreach (DataRow row in ListaDadosCsv.Rows)
                {
                    try
                    {
                        if (!bgwPrincipal.CancellationPending)
                        {
                            // Each CSV client gets a new Guid, unlike the local branch, which
                            // keeps the source Guid.
                            Data.Models.Cliente cliente = new()
                            {
                                Guid = Guid.NewGuid()
                            };
                            // When the code column is mapped, each row uses its own code.
                            // Otherwise the counter continues from the highest existing code.
                            if (txtOrigem1.Text.Trim().Length > 0)
                            {
                                // A mapped code is used as read. There is no duplicate or zero
                                // check for clients, unlike the product insert path.
                                codigoCliente = Lite.Help.Importacao.TratarCampoInt(txtOrigem1.Text, row);
                            }
                            else
                            {
                                codigoCliente++;
                            }
                            cliente.Codigo = codigoCliente;
                            cliente.DataCadastro = DateTime.Now;
                            cliente.Ativo = true;
                            // Nickname and name are stored as plain text. Unlike documents, phones
                            // and CEP, they are not passed through LimparMascara.
                            cliente.ApelidoFantasia = Lite.Help.Importacao.TratarCampo(txtOrigem2.Text, row);
                            cliente.NomeRazao = Lite.Help.Importacao.TratarCampo(txtOrigem3.Text, row);
                            // Masks are stripped from documents, phones and CEP so that only the
                            // raw characters are stored.
                            cliente.CpfCnpj = Lite.Help.Util.LimparMascara(Lite.Help.Importacao.TratarCampo(txtOrigem4.Text, row));
                            cliente.RgIe = Lite.Help.Util.LimparMascara(Lite.Help.Importacao.TratarCampo(txtOrigem5.Text, row));
                            cliente.Nacionalidade = Lite.Help.Importacao.TratarCampo(txtOrigem6.Text, row);
                            cliente.Genero = Lite.Help.Importacao.TratarCampo(txtOrigem7.Text, row);
                            cliente.Nascimento = Lite.Help.Importacao.TratarCampoDateTime(txtOrigem8.Text, row);
                            cliente.Obs = Lite.Help.Importacao.TratarCampo(txtOrigem9.Text, row);
                            // Contato and Endereco are built as new objects and queued with the
                            // client by the single Add below.
                            cliente.Contato = new()
                            {
                                Phone1 = Lite.Help.Util.LimparMascara(Lite.Help.Importacao.TratarCampo(txtOrigem10.Text, row)),
                                Phone2 = Lite.Help.Util.LimparMascara(Lite.Help.Importacao.TratarCampo(txtOrigem11.Text, row)),
                                Phone3 = Lite.Help.Util.LimparMascara(Lite.Help.Importacao.TratarCampo(txtOrigem12.Text, row)),
                                Phone4 = Lite.Help.Util.LimparMascara(Lite.Help.Importacao.TratarCampo(txtOrigem13.Text, row)),
                                Email = Lite.Help.Importacao.TratarCampo(txtOrigem14.Text, row),
                                Instagram = Lite.Help.Importacao.TratarCampo(txtOrigem15.Text, row)
                            };
                            // The address columns run from box 16 to box 24 in a fixed order. Only
                            // CEP has its mask stripped, while UF, city and the rest are stored as
                            // read.
                            cliente.Endereco = new()
                            {
                                UF = Lite.Help.Importacao.TratarCampo(txtOrigem16.Text, row),
                                Cidade = Lite.Help.Importacao.TratarCampo(txtOrigem17.Text, row),
                                Bairro = Lite.Help.Importacao.TratarCampo(txtOrigem18.Text, row),
                                Logradouro = Lite.Help.Importacao.TratarCampo(txtOrigem19.Text, row),
                                Pais = Lite.Help.Importacao.TratarCampo(txtOrigem20.Text, row),
                                Complemento = Lite.Help.Importacao.TratarCampo(txtOrigem21.Text, row),
                                IBGE = Lite.Help.Importacao.TratarCampo(txtOrigem22.Text, row),
                                Numero = Lite.Help.Importacao.TratarCampo(txtOrigem23.Text, row),
                                CEP = Lite.Help.Util.LimparMascara(Lite.Help.Importacao.TratarCampo(txtOrigem24.Text, row)),
                            };
                            // Imported clients are always active, with the registration date set
                            // to the import time.
                            cliente.CreditoLimite = Lite.Help.Importacao.TratarCampoDecimal(txtOrigem25.Text, row);
                            cliente.Fisica = true;
                            // More than 11 characters after the mask is stripped is taken as a
                            // CNPJ, so the client is a legal entity. For example, a 14-digit CNPJ
                            // gives Fisica false, while an 11-digit CPF or an empty field keeps it
                            // true.
                            if (!string.IsNullOrWhiteSpace(cliente.CpfCnpj) && cliente.CpfCnpj.Length > 11)
                            {
                                cliente.Fisica = false;
                            }
                            context.Cliente.Add(cliente);
                            if (rdbLento.Checked)
                            {
                                if (context.SaveChanges() > 0)
                                {
                                    Importados++;
                                }
                                else
                                {
                                    Falhas++;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, ex.Message);
                        Falhas++;
                        if (rdbLento.Checked)
                        {
                            DescartarPendentes(context.ChangeTracker);
                        }
                    }
                    passos++;
                    bgwPrincipal.ReportProgress(passos);
                }
                // Unlike most fast-mode blocks, this save does not check CancellationPending.
                if (rdbRapido.Checked)
                {
                    using IDbContextTransaction transacao = context.Database.BeginTransaction();
                    try
                    {
                        int qtde = context.SaveChanges();
                        Importados += qtde;
                    }
                    catch (DbUpdateException ex)
                    {
                        Log.Error(ex, ex.Message);
                        Falhas++;
                    }
                    transacao.Commit();
                }
            }
            else if (TipoMigracao == Tabela.Fornecedores)
            {
                // Suppliers follow the client numbering rule: a mapped code per row, or else the
                // highest existing code plus one per row.
                int codigoFornecedor = 0;
                // This local list shadows the lstFornecedor field and is used only to find the
                // highest supplier code.
                List<Data.Models.Fornecedor> lstFornecedor = context.Fornecedor.ToList();
                if (lstFornecedor.Count() > 0)
                {
                    codigoFornecedor = lstFornecedor.Max(x => x.Codigo);
                }
                foreach (DataRow row in ListaDadosCsv.Rows)
                {
                    try
                    {
                        if (!bgwPrincipal.CancellationPending)
                        {
                            // CSV suppliers get a new Guid, so payables imported later link to
                            // them by looking up the code, not through a source Guid.
                            Data.Models.Fornecedor fornecedor = new()
                            {
                                Guid = Guid.NewGuid()
                            };
                            if (txtOrigem1.Text.Trim().Length > 0)
                            {
                                codigoFornecedor = Lite.Help.Importacao.TratarCampoInt(txtOrigem1.Text, row);
                            }
                            else
                            {
                                codigoFornecedor++;
                            }
                            fornecedor.Codigo = codigoFornecedor;
                            fornecedor.DataCadastro = DateTime.Now;
                            fornecedor.Ativo = true;
                            // Suppliers are imported as legal entities. CNPJ is still unset at
                            // this point, so the check below sees no value.
                            fornecedor.Fisica = false;
                            if (!string.IsNullOrWhiteSpace(fornecedor.CNPJ) && fornecedor.CNPJ.Length <= 11)
                            {
                                fornecedor.Fisica = false;
                            }
                            // Fantasia and Razao use boxes 2 and 3, the same positions as the
                            // client's nickname and name.
                            fornecedor.Fantasia = Lite.Help.Importacao.TratarCampo(txtOrigem2.Text, row);
                            fornecedor.Razao = Lite.Help.Importacao.TratarCampo(txtOrigem3.Text, row);
                            fornecedor.CNPJ = Lite.Help.Util.LimparMascara(Lite.Help.Importacao.TratarCampo(txtOrigem4.Text, row));
                            // IE is stored as read, while the client's RgIe, mapped from the same
                            // box 5, has its mask stripped.
                            fornecedor.IE = Lite.Help.Importacao.TratarCampo(txtOrigem5.Text, row);
                            // Boxes 6 to 8 are not read for suppliers. Obs comes from box 9 to
                            // keep the same column layout as clients.
                            fornecedor.Obs = Lite.Help.Importacao.TratarCampo(txtOrigem9.Text, row);
                            fornecedor.Contato = new()
                            {
                                Phone1 = Lite.Help.Util.LimparMascara(Lite.Help.Importacao.TratarCampo(txtOrigem10.Text, row)),
                                Phone2 = Lite.Help.Util.LimparMascara(Lite.Help.Importacao.TratarCampo(txtOrigem11.Text, row)),
                                Phone3 = Lite.Help.Util.LimparMascara(Lite.Help.Importacao.TratarCampo(txtOrigem12.Text, row)),
                                Phone4 = Lite.Help.Util.LimparMascara(Lite.Help.Importacao.TratarCampo(txtOrigem13.Text, row)),
                                Email = Lite.Help.Importacao.TratarCampo(txtOrigem14.Text, row),
                                Instagram = Lite.Help.Importacao.TratarCampo(txtOrigem15.Text, row)
                            };
                            fornecedor.Endereco = new()
                            {
                                UF = Lite.Help.Importacao.TratarCampo(txtOrigem16.Text, row),
                                Cidade = Lite.Help.Importacao.TratarCampo(txtOrigem17.Text, row),
                                Bairro = Lite.Help.Importacao.TratarCampo(txtOrigem18.Text, row),
                                Logradouro = Lite.Help.Importacao.TratarCampo(txtOrigem19.Text, row),
                                Pais = Lite.Help.Importacao.TratarCampo(txtOrigem20.Text, row),
                                Complemento = Lite.Help.Importacao.TratarCampo(txtOrigem21.Text, row),
                                IBGE = Lite.Help.Importacao.TratarCampo(txtOrigem22.Text, row),
                                Numero = Lite.Help.Importacao.TratarCampo(txtOrigem23.Text, row),
                                CEP = Lite.Help.Util.LimparMascara(Lite.Help.Importacao.TratarCampo(txtOrigem24.Text, row)),
                            };
                            context.Fornecedor.Add(fornecedor);
                            if (rdbLento.Checked)
                            {
                                if (context.SaveChanges() > 0)
                                {
                                    Importados++;
                                }
                                else
                                {
                                    Falhas++;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, ex.Message);
                        Falhas++;
                        if (rdbLento.Checked)
                        {
                            DescartarPendentes(context.ChangeTracker);
                        }
                    }
                    passos++;
                    bgwPrincipal.ReportProgress(passos);
                }
                if (!bgwPrincipal.CancellationPending && rdbRapido.Checked)
                {
                    using IDbContextTransaction transacao = context.Database.BeginTransaction();
                    try
                    {
                        int qtde = context.SaveChanges();
                        Importados += qtde;
                    }
                    catch (DbUpdateException ex)
                    {
                        Log.Error(ex, ex.Message);
                        Falhas++;
                    }
                    transacao.Commit();
                }
            }
            else if (TipoMigracao == Tabela.Recebimentos)
            {
                // CSV receivables have no highest-code step. Each row becomes one record, plus an
                // optional open companion for a partial payment.
                foreach (DataRow row in ListaDadosCsv.Rows)
                {
                    try
                    {
                        if (!bgwPrincipal.CancellationPending)
                        {
                            Data.Models.Financeiro financeiro = new()
                            {
                                Guid = Guid.NewGuid()
                            };
                            // Column 1 holds the client code. The Guid is only filled when a
                            // client with that code already exists in the main database, so
                            // clients must be imported first.
                            financeiro.ClienteCodigo = Lite.Help.Importacao.TratarCampoInt(txtOrigem1.Text, row);
                            if (financeiro.ClienteCodigo > 0)
                            {
                                // One lookup query runs per row with a positive code. A code that
                                // matches no client leaves ClienteGuid unassigned, while
                                // ClienteCodigo keeps the number from the file.
                                Data.Models.Cliente? clie = context.Cliente.FirstOrDefault(x => x.Codigo == financeiro.ClienteCodigo);
                                if (clie is not null)
                                {
                                    financeiro.ClienteGuid = clie.Guid;
                                }
                            }
                            financeiro.Tipo = Data.Enuns.TipoFinanceiro.Receber;
                            // Data is the import time for every CSV row. The file's own dates go
                            // to DataEmissao, DataVencimento and DataPagamento.
                            financeiro.Data = DateTime.Now;
                            financeiro.UsuarioId = Lite.Help.Dados.Usuario.Id;
                            financeiro.Numero = Lite.Help.Importacao.TratarCampo(txtOrigem2.Text, row);
                            financeiro.DataEmissao = Lite.Help.Importacao.TratarCampoDateTime(txtOrigem3.Text, row);
                            financeiro.DataVencimento = Lite.Help.Importacao.TratarCampoDateTime(txtOrigem4.Text, row);
                            // Payment date may come back null. The date-based settlement rule
                            // below depends on that.
                            financeiro.DataPagamento = Lite.Help.Importacao.TratarCampoDateTimeNotNull(txtOrigem5.Text, row);
                            financeiro.Valor = Lite.Help.Importacao.TratarCampoDecimal(txtOrigem6.Text, row);
                            // Updated value starts equal to the original value.
                            financeiro.ValorAtualizado = financeiro.Valor;
                            // Column 7 is read and discarded.
                            _ = Lite.Help.Importacao.TratarCampoDecimal(txtOrigem7.Text, row);
                            // ValorPagamento drives both the amount-based settlement rule and the
                            // paid-less-than rule below, so it is read before them.
                            financeiro.ValorPagamento = Lite.Help.Importacao.TratarCampoDecimal(txtOrigem8.Text, row);
                            // The status text is kept only for the settlement and partial rules,
                            // which compare it with the text boxes.
                            string situacao = Lite.Help.Importacao.TratarCampo(txtOrigem9.Text, row);
                            financeiro.Cancelado = Lite.Help.Importacao.TratarCampoBool(txtOrigem10.Text, row);
                            if (financeiro.Cancelado)
                            {
                                // Cancellations from the file are stamped with the import time and
                                // user, not with a date from the file.
                                financeiro.CanceladoData = DateTime.Now;
                                financeiro.CanceladoUsuarioId = Lite.Help.Dados.Usuario.Id;
                            }
                            financeiro.Obs = Lite.Help.Importacao.TratarCampo(txtOrigem11.Text, row);
                            financeiro.Parcela = Lite.Help.Importacao.TratarCampoInt(txtOrigem12.Text, row);
                            financeiro.Parcelas = Lite.Help.Importacao.TratarCampoInt(txtOrigem13.Text, row);
                            // A default document type chosen on the form wins over column 14. The
                            // column is only used when there is no default.
                            if (TipoDocumentoPadraoId > 0)
                            {
                                // For example, with TipoDocumentoPadraoId 3 every row gets 3 and
                                // column 14 is never resolved. With 0, the description in column
                                // 14 is looked up through the helper.
                                financeiro.TipoPagamentoId = TipoDocumentoPadraoId;
                            }
                            if (financeiro.TipoPagamentoId == 0)
                            {
                                financeiro.TipoPagamentoId = Lite.Help.Importacao.TipoDocumento(Lite.Help.Importacao.TratarCampo(txtOrigem14.Text, row));
                            }
                            // Excluido is read from the file, but unlike Cancelado no deletion
                            // date or user is stamped.
                            financeiro.Excluido = Lite.Help.Importacao.TratarCampoBool(txtOrigem15.Text, row);

                            // Only one settlement rule applies: by payment date, by paid amount or
                            // by status text. With none checked, Baixado stays false.
                            if (rdbBaixaData.Checked)
                            {
                                // With settlement by date, any parsed payment date settles the
                                // record, even when ValorPagamento is 0.
                                if (financeiro.DataPagamento is not null)
                                {
                                    financeiro.Baixado = true;
                                }
                            }
                            else if (rdbBaixaValor.Checked)
                            {
                                // With settlement by amount, any positive paid amount settles the
                                // record, so 40 paid against 100 is settled and can also be marked
                                // partial.
                                if (financeiro.ValorPagamento > 0)
                                {
                                    financeiro.Baixado = true;
                                }
                            }
                            else if (rdbBaixaSituacao.Checked)
                            {
                                // The status comparison is exact and case-sensitive against the
                                // text typed on the form.
                                if (situacao == txtSituacaoBaixa.Text)
                                {
                                    financeiro.Baixado = true;
                                }
                            }
                            if (rdbParcialPagoMenor.Checked)
                            {
                                // Paid-less-than-value marks a partial payment. For example, Valor
                                // 100 and ValorPagamento 40 give Parcial true, while 0 or 100 do
                                // not.
                                if (financeiro.ValorPagamento > 0 && financeiro.ValorPagamento < financeiro.Valor)
                                {
                                    financeiro.Parcial = true;
                                }
                            }
                            else if (rdbParcialSituacao.Checked)
                            {
                                // The partial status is compared with the same exact match as the
                                // settlement status, so one status text can satisfy both rules.
                                if (situacao == txtParcialSituacao.Text)
                                {
                                    financeiro.Parcial = true;
                                }
                            }

                            // The original record is queued before the companion is built. Both go
                            // out in the same save, in slow or fast mode.
                            context.Financeiro.Add(financeiro);
                            // With ckbParcialDiferenca, each partial record also gets an open
                            // companion record. It copies the amounts, and its number has a "p"
                            // suffix, so "123" becomes "123p". The companion is never settled or
                            // partial.
                            if (ckbParcialDiferenca.Checked)
                            {
                                // The status rule can set Parcial with a full payment, and this
                                // second test keeps such a record from getting a companion. For
                                // example, Valor 100 with ValorPagamento 100 and a matching status
                                // gives no companion.
                                if (financeiro.Parcial == true && financeiro.ValorPagamento < financeiro.Valor)
                                {
                                    // The companion keeps the original's client link, dates and
                                    // amounts. Excluido is not copied, so it is left unassigned on
                                    // the companion.
                                    Data.Models.Financeiro financeiroParc = new()
                                    {
                                        Guid = Guid.NewGuid(),
                                        ClienteGuid = financeiro.ClienteGuid,
                                        Tipo = financeiro.Tipo,
                                        ClienteCodigo = financeiro.ClienteCodigo,
                                        Data = financeiro.Data,
                                        Numero = financeiro.Numero + "p",
                                        DataEmissao = financeiro.DataEmissao,
                                        DataVencimento = financeiro.DataVencimento,
                                        DataPagamento = financeiro.DataPagamento,
                                        Valor = financeiro.Valor,
                                        ValorAtualizado = financeiro.ValorAtualizado,
                                        ValorPagamento = financeiro.ValorPagamento,
                                        Cancelado = financeiro.Cancelado
                                    };
                                    if (financeiroParc.Cancelado)
                                    {
                                        financeiroParc.CanceladoData = financeiro.CanceladoData;
                                        financeiroParc.CanceladoUsuarioId = financeiro.CanceladoUsuarioId;
                                    }
                                    financeiroParc.Obs = financeiro.Obs;
                                    financeiroParc.Parcela = financeiro.Parcela;
                                    financeiroParc.Parcelas = financeiro.Parcelas;
                                    // A Parcelas of zero is replaced by Parcela on the original
                                    // record after the companion has already copied the zero.
                                    if (financeiro.Parcelas == 0)
                                    {
                                        financeiro.Parcelas = financeiro.Parcela;
                                    }
                                    financeiroParc.TipoPagamentoId = financeiro.TipoPagamentoId;
                                    financeiroParc.UsuarioId = financeiro.UsuarioId;
                                    // Both flags are set explicitly, so the companion stays open
                                    // whatever rules marked the original.
                                    financeiroParc.Baixado = false;
                                    financeiroParc.Parcial = false;
                                    context.Financeiro.Add(financeiroParc);
                                }
                            }
                            // The companion is saved in the same SaveChanges call, yet the pair
                            // still counts as one import.
                            if (rdbLento.Checked)
                            {
                                if (context.SaveChanges() > 0)
                                {
                                    Importados++;
                                }
                                else
                                {
                                    Falhas++;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, ex.Message);
                        Falhas++;
                        if (rdbLento.Checked)
                        {
                            DescartarPendentes(context.ChangeTracker);
                        }
                    }
                    passos++;
                    bgwPrincipal.ReportProgress(passos);
                }
                // In fast mode a partial pair is two inserted rows. For example, 10 rows of which
                // 3 get companions raise Importados by 13 when all are saved.
                if (!bgwPrincipal.CancellationPending && rdbRapido.Checked)
                {
                    using IDbContextTransaction transacao = context.Database.BeginTransaction();
                    try
                    {
                        int qtde = context.SaveChanges();
                        Importados += qtde;
                    }
                    catch (DbUpdateException ex)
                    {
                        Log.Error(ex, ex.Message);
                        Falhas++;
                    }
                    transacao.Commit();
                }
            }
            else if (TipoMigracao == Tabela.Pagamentos)
            {
                // Payables follow the receivables path step by step, but they link through the
                // supplier code and set Tipo to Pagar.
                foreach (DataRow row in ListaDadosCsv.Rows)
                {
                    try
                    {
                        if (!bgwPrincipal.CancellationPending)
                        {
                            Data.Models.Financeiro financeiro = new()
                            {
                                Guid = Guid.NewGuid()
                            };
                            // Payables mirror receivables, linking by supplier code. Suppliers
                            // must already exist for FornecedorGuid to be filled.
                            financeiro.FornecedorCodigo = Lite.Help.Importacao.TratarCampoInt(txtOrigem1.Text, row);
                            if (financeiro.FornecedorCodigo > 0)
                            {
                                // Same per-row lookup, against suppliers. An unknown code leaves
                                // FornecedorGuid unassigned while FornecedorCodigo keeps the
                                // file's number.
                                Data.Models.Fornecedor? forn = context.Fornecedor.FirstOrDefault(x => x.Codigo == financeiro.FornecedorCodigo);
                                if (forn is not null)
                                {
                                    financeiro.FornecedorGuid = forn.Guid;
                                }
                            }
                            financeiro.Tipo = Data.Enuns.TipoFinanceiro.Pagar;
                            // Data is the import time here, while the local-database payables
                            // branch copies the source Data.
                            financeiro.Data = DateTime.Now;
                            financeiro.UsuarioId = Lite.Help.Dados.Usuario.Id;
                            financeiro.Numero = Lite.Help.Importacao.TratarCampo(txtOrigem2.Text, row);
                            financeiro.DataEmissao = Lite.Help.Importacao.TratarCampoDateTime(txtOrigem3.Text, row);
                            financeiro.DataVencimento = Lite.Help.Importacao.TratarCampoDateTime(txtOrigem4.Text, row);
                            financeiro.DataPagamento = Lite.Help.Importacao.TratarCampoDateTimeNotNull(txtOrigem5.Text, row);
                            financeiro.Valor = Lite.Help.Importacao.TratarCampoDecimal(txtOrigem6.Text, row);
                            financeiro.ValorAtualizado = financeiro.Valor;
                            _ = Lite.Help.Importacao.TratarCampoDecimal(txtOrigem7.Text, row);
                            financeiro.ValorPagamento = Lite.Help.Importacao.TratarCampoDecimal(txtOrigem8.Text, row);
                            string situacao = Lite.Help.Importacao.TratarCampo(txtOrigem9.Text, row);
                            financeiro.Cancelado = Lite.Help.Importacao.TratarCampoBool(txtOrigem10.Text, row);
                            if (financeiro.Cancelado)
                            {
                                // A cancelled payable from the file is stamped with the import
                                // time and the current user, as receivables are.
                                financeiro.CanceladoData = DateTime.Now;
                                financeiro.CanceladoUsuarioId = Lite.Help.Dados.Usuario.Id;
                            }
                            financeiro.Obs = Lite.Help.Importacao.TratarCampo(txtOrigem11.Text, row);
                            financeiro.Parcela = Lite.Help.Importacao.TratarCampoInt(txtOrigem12.Text, row);
                            financeiro.Parcelas = Lite.Help.Importacao.TratarCampoInt(txtOrigem13.Text, row);
                            // The default document type on the form takes precedence over column
                            // 14, as in receivables.
                            if (TipoDocumentoPadraoId > 0)
                            {
                                financeiro.TipoPagamentoId = TipoDocumentoPadraoId;
                            }
                            if (financeiro.TipoPagamentoId == 0)
                            {
                                financeiro.TipoPagamentoId = Lite.Help.Importacao.TipoDocumento(Lite.Help.Importacao.TratarCampo(txtOrigem14.Text, row));
                            }
                            financeiro.Excluido = Lite.Help.Importacao.TratarCampoBool(txtOrigem15.Text, row);

                            // Only the first checked option in the order date, amount, status is
                            // applied, because the options form an else-if chain.
                            if (rdbBaixaData.Checked)
                            {
                                if (financeiro.DataPagamento is not null)
                                {
                                    financeiro.Baixado = true;
                                }
                            }
                            else if (rdbBaixaValor.Checked)
                            {
                                if (financeiro.ValorPagamento > 0)
                                {
                                    financeiro.Baixado = true;
                                }
                            }
                            else if (rdbBaixaSituacao.Checked)
                            {
                                // Exact, case-sensitive comparison with txtSituacaoBaixa, as in
                                // receivables.
                                if (situacao == txtSituacaoBaixa.Text)
                                {
                                    financeiro.Baixado = true;
                                }
                            }
                            // Same partial rule as receivables. For example, 40 paid against 100
                            // is partial.
                            if (rdbParcialPagoMenor.Checked)
                            {
                                if (financeiro.ValorPagamento > 0 && financeiro.ValorPagamento < financeiro.Valor)
                                {
                                    financeiro.Parcial = true;
                                }
                            }
                            else if (rdbParcialSituacao.Checked)
                            {
                                if (situacao == txtParcialSituacao.Text)
                                {
                                    financeiro.Parcial = true;
                                }
                            }

                            context.Financeiro.Add(financeiro);
                            // The open companion with the "p" suffix follows the same rules as in
                            // receivables.
                            if (ckbParcialDiferenca.Checked)
                            {
                                // A companion is added only when the record is partial and the
                                // paid amount is below Valor, for example 40 paid of 100.
                                if (financeiro.Parcial == true && financeiro.ValorPagamento < financeiro.Valor)
                                {
                                    // The companion links to the same supplier through both
                                    // FornecedorGuid and FornecedorCodigo.
                                    Data.Models.Financeiro financeiroParc = new()
                                    {
                                        Guid = Guid.NewGuid(),
                                        FornecedorGuid = financeiro.FornecedorGuid,
                                        Tipo = financeiro.Tipo,
                                        FornecedorCodigo = financeiro.FornecedorCodigo,
                                        Data = financeiro.Data,
                                        Numero = financeiro.Numero + "p",
                                        DataEmissao = financeiro.DataEmissao,
                                        DataVencimento = financeiro.DataVencimento,
                                        DataPagamento = financeiro.DataPagamento,
                                        Valor = financeiro.Valor,
                                        ValorAtualizado = financeiro.ValorAtualizado,
                                        ValorPagamento = financeiro.ValorPagamento,
                                        Cancelado = financeiro.Cancelado
                                    };
                                    if (financeiroParc.Cancelado)
                                    {
                                        financeiroParc.CanceladoData = financeiro.CanceladoData;
                                        financeiroParc.CanceladoUsuarioId = financeiro.CanceladoUsuarioId;
                                    }
                                    financeiroParc.Obs = financeiro.Obs;
                                    financeiroParc.Parcela = financeiro.Parcela;
                                    financeiroParc.Parcelas = financeiro.Parcelas;
                                    // The original's Parcelas is changed after the companion has
                                    // copied it. With Parcela 2 and Parcelas 0, the original ends
                                    // with 2 and the companion keeps 0.
                                    if (financeiro.Parcelas == 0)
                                    {
                                        financeiro.Parcelas = financeiro.Parcela;
                                    }
                                    financeiroParc.TipoPagamentoId = financeiro.TipoPagamentoId;
                                    financeiroParc.UsuarioId = financeiro.UsuarioId;
                                    financeiroParc.Baixado = false;
                                    financeiroParc.Parcial = false;
                                    context.Financeiro.Add(financeiroParc);
                                }
                            }
                            // The pair is saved in one call, and one success counts one import
                            // here as well.
                            if (rdbLento.Checked)
                            {
                                if (context.SaveChanges() > 0)
                                {
                                    Importados++;
                                }
                                else
                                {
                                    Falhas++;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, ex.Message);
                        Falhas++;
                        if (rdbLento.Checked)
                        {
                            DescartarPendentes(context.ChangeTracker);
                        }
                    }
                    passos++;
                    bgwPrincipal.ReportProgress(passos);
                }
                if (!bgwPrincipal.CancellationPending && rdbRapido.Checked)
                {
                    using IDbContextTransaction transacao = context.Database.BeginTransaction();
                    try
                    {
                        int qtde = context.SaveChanges();
                        Importados += qtde;
                    }
                    catch (DbUpdateException ex)
                    {
                        Log.Error(ex, ex.Message);
                        Falhas++;
                    }
                    transacao.Commit();
                }
            }
            else if (TipoMigracao == Tabela.Estoque)
            {
                // CSV stock import: column 1 is the product code, 2 the barcode, 3 the unit cost
                // and 4 the balance. Each destination stock replays every row.
                if (ListaDadosCsv.Rows.Count > 0)
                {
                    // As in the local branch, no stock is touched unless the file has rows and at
                    // least one destination stock was chosen.
                    if (EstoquesDestino.Count > 0)
                    {
                        // Each destination stock replays the whole CSV table. For example, 50 rows
                        // and 3 stocks report 150 progress steps and write up to 150 items.
                        foreach (Data.Models.Estoque estoque in EstoquesDestino)
                        {
                            Data.Models.Balanco balanco = new()
                            {
                                Guid = Guid.NewGuid(),
                                Data = DateTime.Now,
                                UsuarioId = Lite.Help.Dados.Usuario.Id,
                                EmpresaId = Lite.Help.Dados.Empresa.Id,
                                EstoqueId = estoque.Id
                            };
                            context.Balanco.Add(balanco);
                            // Saved immediately to obtain the Balanco Id, even in fast mode.
                            if (context.SaveChanges() > 0)
                            {
                                // Sequencia restarts for each Balanco and advances on every row,
                                // so it follows the row order of the file, gaps included.
                                int seq = 1;
                                foreach (DataRow row in ListaDadosCsv.Rows)
                                {
                                    try
                                    {
                                        if (!bgwPrincipal.CancellationPending)
                                        {
                                            Data.Models.BalancoItem balancoItem = new()
                                            {
                                                Guid = Guid.NewGuid(),
                                                Data = DateTime.Now,
                                                UsuarioId = Lite.Help.Dados.Usuario.Id,
                                                Sequencia = seq,
                                                BalancoId = balanco.Id,
                                                Codigo = Lite.Help.Importacao.TratarCampoInt(txtOrigem1.Text, row),
                                            };
                                            // Rows whose code column yields zero or less are
                                            // counted as failures, and no product query is made
                                            // for them.
                                            if (balancoItem.Codigo > 0)
                                            {
                                                // One product query runs per row for each stock,
                                                // with Unit included because its description is
                                                // copied onto the item.
                                                Data.Models.Produto produto = context.Produto.Include(x => x.Unidade).FirstOrDefault(x => x.Codigo == balancoItem.Codigo);
                                                if (produto is not null)
                                                {
                                                    balancoItem.Descricao = produto.Descricao;
                                                    balancoItem.Unidade = produto.Unidade.Descricao;
                                                    // Barcode and cost come from the file here, while
                                                    // description and unit come from the product record.
                                                    balancoItem.Barras = Lite.Help.Importacao.TratarCampo(txtOrigem2.Text, row);
                                                    // Unit cost and balance come straight from columns 3
                                                    // and 4 of the file, not from the product's stored
                                                    // Custo.
                                                    balancoItem.CustoUnitario = Lite.Help.Importacao.TratarCampoDecimal(txtOrigem3.Text, row);
                                                    balancoItem.Saldo = Lite.Help.Importacao.TratarCampoDecimal(txtOrigem4.Text, row);
                                                    // Total cost is unit cost times balance. For
                                                    // example, 2.50 × 10 = 25.00.
                                                    balancoItem.CustoTotal = balancoItem.CustoUnitario * balancoItem.Saldo;
                                                    balancoItem.ProdutoId = produto.Id;
                                                    context.BalancoItem.Add(balancoItem);
                                                    if (rdbLento.Checked)
                                                    {
                                                        if (context.SaveChanges() > 0)
                                                        {
                                                            // As in the local branch, the movement is posted
                                                            // only in slow mode and only after the item saved. A
                                                            // false result leaves both counters unchanged.
                                                            if (LancarEstoque(balancoItem, balanco))
                                                            {
                                                                Importados++;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            Falhas++;
                                                            Log.Information("Importação Estoque - Falha ao salvar o produto: " + balancoItem.Descricao);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    Falhas++;
                                                    Log.Information("Importação Estoque - Produto não localizado no cadastro: " + balancoItem.Descricao);
                                                }
                                            }
                                            else
                                            {
                                                Falhas++;
                                                Log.Information("Importação Estoque - Produto sem código: " + balancoItem.Descricao);
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Log.Error(ex, ex.Message);
                                        Falhas++;
                                        if (rdbLento.Checked)
                                        {
                                            DescartarPendentes(context.ChangeTracker);
                                        }
                                    }
                                    passos++;
                                    seq++;
                                    bgwPrincipal.ReportProgress(passos);
                                }
                            }
                        }
                    }
                    // Only the pending BalancoItem rows are written by this transaction, since the
                    // Balanco rows were saved earlier.
                    if (!bgwPrincipal.CancellationPending && rdbRapido.Checked)
                    {
                        using IDbContextTransaction transacao = context.Database.BeginTransaction();
                        try
                        {
                            int qtde = context.SaveChanges();
                            Importados += qtde;
                        }
                        catch (DbUpdateException ex)
                        {
                            Log.Error(ex, ex.Message);
                            Falhas++;
                        }
                        transacao.Commit();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Stops tracking what a failed save left in the context's tracker, so the next record's SaveChanges does
    /// not try it again.
    /// </summary>
    private static void DescartarPendentes(ChangeTracker rastreador)
    {
        // ToList takes a snapshot first, because setting State to Detached removes entries from
        // the tracker, which would otherwise change while it is enumerated. Every entry is
        // detached, not only the failed one. Entities loaded earlier, such as a product found in
        // update mode or the list loaded for code checks, are no longer tracked afterwards.
        foreach (var entrada in rastreador.Entries().ToList()) entrada.State = EntityState.Detached;
    }
}
