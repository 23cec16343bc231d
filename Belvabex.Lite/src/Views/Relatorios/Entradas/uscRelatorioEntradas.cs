/*
 * Builds the entries report. The user sets filters and picks one of five models, and the report
 * viewer renders an embedded RDLC from an in-memory list. A search click calls CarregarRelatorio,
 * which picks the RDLC and its header parameters from cmbModelo.Text and then asks Tabela for the
 * rows. Tabela builds one query over finished, non-deleted entries that have an arrival date,
 * narrows it with each filled filter, then shapes the rows with the private Modelo classes. The
 * Processado flag is cleared whenever Tabela runs and set on RenderingComplete, so printing waits
 * for the latest render.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Microsoft.EntityFrameworkCore;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Relatorios.Entradas
{
    public partial class uscRelatorioEntradas : UserControl
    {
        #region Atributos, Propriedades e Lista
        /// <summary>
        /// Print gate: false from each Tabela call until the viewer raises RenderingComplete, and
        /// checked by btnImprimir_Click before printing.
        /// </summary>
        bool Processado = false;
        public frmPrincipal? frmP { get; set; } = null;
        #endregion

        #region Construtor e Load
        public uscRelatorioEntradas()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sets the defaults: Situação "Todas" (index 0, no cancellation filter) and Modelo
        /// "Produtos". It hands the emission pickers to Datas.DefinirData, then fills the stock
        /// list.
        /// </summary>
        private void uscRelatorioEntradas_Load(object sender, EventArgs e)
        {
            cmbSituacao.SelectedIndex = 0;
            cmbModelo.SelectedIndex = 0;
            Datas.DefinirData(dtpEmissaoInicial, dtpEmissaoFinal, false);
            // Filling the stock combo here gives cmbEstoque.SelectedValue a stock Id before the
            // first search, and Tabela uses it as a filter.
            CarregarEstoque();
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Looks up one supplier by code and copies its code and name into the two supplier filter
        /// boxes; when no supplier matches, both boxes keep their previous text.
        /// </summary>
        private void CarregarFornecedor(int codigo)
        {
            using var context = Banco.Conexao();
            var fornecedor = context.Fornecedor.Where(x => x.Codigo == codigo).FirstOrDefault();
            if (fornecedor != null)
            {
                txtCodigo.Text = fornecedor.Codigo.ToString();
                txtFornecedor.Text = fornecedor.Razao;
            }
        }
        /// <summary>
        /// Binds only active stocks, in their Ordem order, showing Nome and using Id as the value.
        /// </summary>
        public void CarregarEstoque()
        {
            using var context = Banco.Conexao();
            var lista = context.Estoque.Where(x => x.Ativo).OrderBy(x => x.Ordem).ToList();
            // DisplayMember and ValueMember are set before DataSource so the binding uses them
            // from the start, which makes SelectedValue the stock Id.
            cmbEstoque.DisplayMember = "Nome";
            cmbEstoque.ValueMember = "Id";
            cmbEstoque.DataSource = lista;
            // The first stock is selected only when there is at least one active stock.
            if (lista.Count > 0)
                cmbEstoque.SelectedIndex = 0;
        }
        /// <summary>
        /// Dispatches on the visible text of cmbModelo. Each of the five branches clears old data
        /// sources, selects an embedded RDLC, sets its header parameters, adds the single data
        /// source from Tabela and refreshes. Text that matches no branch leaves the viewer
        /// unchanged.
        /// </summary>
        private void CarregarRelatorio()
        {
            if (cmbModelo.Text == "Produtos")
            {
                // Clearing first stops a new search from stacking a second data source onto the
                // previous one.
                rpvPrincipal.LocalReport.DataSources.Clear();
                // The resource is chosen before SetParameters because each parameter is matched
                // against the chosen report definition, which must declare it.
                rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Entradas.rltEntradasProdutos.rdlc";
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Dados.Empresa.Fantasia));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Dados.Empresa.Razao));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Dados.Empresa.Contato.Email));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Dados.Endereco));
                // prmPeriodo describes only the emission range; the arrival range is filtered in
                // Tabela but reaches the report only in the Produtos por dia branch.
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmPeriodo", Datas.Periodo(dtpEmissaoInicial, dtpEmissaoFinal)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmSituacao", cmbSituacao.Text));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Dados.Rodape));
                // Tabela returns one data source for the current model, so index 0 is its only
                // entry; the call also clears Processado before RefreshReport starts a new render.
                rpvPrincipal.LocalReport.DataSources.Add(Tabela()[0]);
                rpvPrincipal.RefreshReport();

                return;
            }

            // Uses the same rows as Produtos; only the RDLC and the extra arrival-period parameter
            // differ.
            if (cmbModelo.Text == "Produtos por dia")
            {
                rpvPrincipal.LocalReport.DataSources.Clear();
                rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Entradas.rltEntradasProdutosDia.rdlc";
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Dados.Empresa.Fantasia));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Dados.Empresa.Razao));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Dados.Empresa.Contato.Email));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Dados.Endereco));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmPeriodo", Datas.Periodo(dtpEmissaoInicial, dtpEmissaoFinal)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmPeriodoChegada", Datas.Periodo(dtpChegadaInicial, dtpChegadaFinal)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmSituacao", cmbSituacao.Text));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Dados.Rodape));
                rpvPrincipal.LocalReport.DataSources.Add(Tabela()[0]);
                rpvPrincipal.RefreshReport();

                return;
            }

            // Conferência compares entered quantities with stock balances and sends the note
            // number (prmNota) instead of the situation.
            if (cmbModelo.Text == "Conferência")
            {
                rpvPrincipal.LocalReport.DataSources.Clear();
                rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Entradas.rltEntradasSaldo.rdlc";
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Dados.Empresa.Fantasia));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Dados.Empresa.Razao));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Dados.Empresa.Contato.Email));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Dados.Endereco));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmPeriodo", Datas.Periodo(dtpEmissaoInicial, dtpEmissaoFinal)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmNota", txtNota.Text));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Dados.Rodape));
                rpvPrincipal.LocalReport.DataSources.Add(Tabela()[0]);
                rpvPrincipal.RefreshReport();

                return;
            }

            // Comparativo also sends prmNota rather than prmSituacao, since its rows are per
            // product and not per situation.
            if (cmbModelo.Text == "Comparativo")
            {
                rpvPrincipal.LocalReport.DataSources.Clear();
                rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Entradas.rltEntradasComparativo.rdlc";
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Dados.Empresa.Fantasia));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Dados.Empresa.Razao));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Dados.Empresa.Contato.Email));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Dados.Endereco));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmPeriodo", Datas.Periodo(dtpEmissaoInicial, dtpEmissaoFinal)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmNota", txtNota.Text));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Dados.Rodape));
                rpvPrincipal.LocalReport.DataSources.Add(Tabela()[0]);
                rpvPrincipal.RefreshReport();

                return;
            }

            // Notas binds a data source with a different name, TabelaNotas, which rltEntradasNotas
            // must declare.
            if (cmbModelo.Text == "Notas")
            {
                rpvPrincipal.LocalReport.DataSources.Clear();
                rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Entradas.rltEntradasNotas.rdlc";
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Dados.Empresa.Fantasia));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Dados.Empresa.Razao));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Dados.Empresa.Contato.Email));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Dados.Endereco));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmPeriodo", Datas.Periodo(dtpEmissaoInicial, dtpEmissaoFinal)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmSituacao", cmbSituacao.Text));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Dados.Rodape));
                rpvPrincipal.LocalReport.DataSources.Add(Tabela()[0]);
                rpvPrincipal.RefreshReport();
            }
        }
        /// <summary>
        /// Starts from an IQueryable, so every filter below joins one database query that runs only
        /// at notas.ToList(). It then shapes rows for the chosen model and returns a list with one
        /// ReportDataSource, or an empty list if cmbModelo.Text matches no model.
        /// </summary>
        private List<ReportDataSource> Tabela()
        {
            var lista = new List<ReportDataSource>();
            // Resetting here means a print request between a new search and the end of its render
            // is ignored.
            Processado = false;


            using var context = Banco.Conexao();
            // estoqueId is declared outside the stock filter so the Conferência and Comparativo
            // branches reuse the selected stock; when TryParse fails it holds 0.
            int estoqueId = 0;
            // Base set: entries that are not deleted, are finalized and have an arrival date;
            // cancelled entries stay in and are handled by the Situação filter.
            var dgv = context.Entrada.Where(x => x.Excluido == false && x.DataChegada != null && x.Finalizado == true);
            // Each row carries the entry (x.x), its supplier looked up by code, a situation label
            // and the model; because this is still a query, the supplier name filter below can use
            // it.
            var notas = dgv.Select(x => new
            {
                x,
                Fornecedor = context.Fornecedor.Where(y => y.Codigo == x.FornecedorCodigo).FirstOrDefault(),
                Situacao = x.Cancelado ? "Cancelada" : "Autorizada",
                Modelo = x.Modelo,
                Pagamentos = context.Pagamento.Where(y => y.SaidaId == x.Id).ToList(),
            }
            );

            // Only a positive stock Id narrows the rows; when no active stock exists,
            // SelectedValue is null and all stocks are included.
            if (cmbEstoque.SelectedValue != null && int.TryParse(cmbEstoque.SelectedValue.ToString(), out estoqueId) && estoqueId > 0)
            {
                notas = notas.Where(x => x.x.EstoqueId == estoqueId);
            }

            // Date filters apply only when the picker's checkbox is ticked, compare only the date
            // part and include both ends. Example: Inicial 01/03 and Final 31/03 keep an entry
            // emitted on 31/03 at 18:00, because its Date equals the final date.
            if (dtpEmissaoInicial.Checked)
            {
                notas = notas.Where(x => x.x.DataEmissao.Date >= dtpEmissaoInicial.Value.Date);
            }

            if (dtpEmissaoFinal.Checked)
            {
                notas = notas.Where(x => x.x.DataEmissao.Date <= dtpEmissaoFinal.Value.Date);
            }

            // Arrival filters work the same way on DataChegada; they start unchecked in the
            // designer and Load does not change them.
            if (dtpChegadaInicial.Checked)
            {
                notas = notas.Where(x => x.x.DataChegada.Date >= dtpChegadaInicial.Value.Date);
            }

            if (dtpChegadaFinal.Checked)
            {
                notas = notas.Where(x => x.x.DataChegada.Date <= dtpChegadaFinal.Value.Date);
            }

            // Index 0 ("Todas") adds no filter, index 1 keeps non-cancelled entries and index 2
            // keeps only cancelled ones, following the designer's item order.
            if (cmbSituacao.SelectedIndex == 1)
            {
                notas = notas.Where(x => x.x.Cancelado == false);
            }
            else if (cmbSituacao.SelectedIndex == 2)
            {
                notas = notas.Where(x => x.x.Cancelado);
            }

            // Case-insensitive substring match on the supplier's Razao, done by lowering both
            // sides; whitespace-only text adds no filter.
            if (!string.IsNullOrEmpty(txtFornecedor.Text.Trim()))
            {
                var forb = txtFornecedor.Text.ToLower();
                notas = notas.Where(x => x.Fornecedor.Razao.ToLower().Contains(forb));
            }

            // The supplier code and note number filters match exactly and are skipped when the
            // text is not an integer, so "12a" adds no filter.
            if (!string.IsNullOrEmpty(txtCodigo.Text.Trim()) && int.TryParse(txtCodigo.Text.Trim(), out int codigo))
            {
                notas = notas.Where(x => x.x.FornecedorCodigo == codigo);
            }

            if (!string.IsNullOrEmpty(txtNota.Text.Trim()) && int.TryParse(txtNota.Text.Trim(), out int numero))
            {
                notas = notas.Where(x => x.x.Numero == numero);
            }


            // Runs the filtered query once; the Produtos, Conferência and Comparativo branches all
            // work from this list.
            var notas2 = notas.ToList();

            var notas3 = notas2.Select(x => new
            {
                x.x.Id,
                x.x.Numero,
                x.Modelo,
                x.x.Serie,
                Fornecedor = x.Fornecedor?.Razao,
                x.x.DataEmissao,
                x.x.DataChegada,
                x.x.vSubtotal,
                x.x.vDesconto,
                x.x.vAcrescimo,
                x.x.vTotal,
                x.Situacao

            }).ToList();


            // Flattens the non-cancelled items of every selected entry, with one item query per
            // entry, and then groups them by product code.
            if (cmbModelo.Text == "Produtos" || cmbModelo.Text == "Produtos por dia")
            {
                var merge = notas2.Select(x => new
                {
                    Notas = x,
                    Produtos = context.EntradaItem.Where(y => y.EntradaId == x.x.Id && y.Cancelado == false),
                });


                var produtos = new List<ModeloProdutos>();

                foreach (var entrada in merge.ToList())
                {
                    foreach (var item in entrada.Produtos.ToList())
                    {
                        produtos.Add(new ModeloProdutos
                        {
                            Codigo = item.Codigo,
                            Descricao = item.Descricao,
                            Unidade = item.Unidade,
                            Quantidade = item.Quantidade,
                            DataChegada = entrada.Notas.x.DataChegada.Date,
                            CustoTotal = item.vTotal,
                        });
                    }
                }


                var grupo1 = new List<ModeloProdutos>();
                // One row per code: quantity and total cost are summed, while description, unit
                // and arrival date come from the first item met. Example: items of 10 units for
                // 50.00 and 5 units for 40.00 give Quantidade 15 and CustoTotal 90.00.
                foreach (var item in produtos.GroupBy(x => x.Codigo))
                {
                    grupo1.Add(new ModeloProdutos
                    {
                        Codigo = item.Key,
                        Descricao = item.First().Descricao,
                        Unidade = item.First().Unidade,
                        Quantidade = item.Sum(x => x.Quantidade),
                        DataChegada = item.First().DataChegada,
                        CustoTotal = item.Sum(x => x.CustoTotal),
                    });
                }


                // A second pass derives the average unit cost from the sums: 90.00 / 15 = 6.00 in
                // the example above.
                var grupo2 = new List<ModeloProdutos>();
                foreach (var item in grupo1)
                {
                    grupo2.Add(new ModeloProdutos
                    {
                        Codigo = item.Codigo,
                        Descricao = item.Descricao,
                        Unidade = item.Unidade,
                        Quantidade = item.Quantidade,
                        DataChegada = item.DataChegada,
                        CustoTotal = item.CustoTotal,
                        CustoMedio = item.CustoTotal / item.Quantidade,
                    });
                }


                // Rows are sorted by description; the name TabelaProdutos must match the dataset
                // name in the RDLC for the viewer to bind it.
                var lt = grupo2.OrderBy(x => x.Descricao).ToList();
                lista.Add(new ReportDataSource("TabelaProdutos", lt));
            }
            else if (cmbModelo.Text == "Conferência")
            {
                // Conferência flattens the items the same way but keeps only the quantity, as
                // SaldoLancado.
                var merge = notas2.Select(x => new
                {
                    Notas = x,
                    Produtos = context.EntradaItem.Where(y => y.EntradaId == x.x.Id && y.Cancelado == false),
                });

                var produtos = new List<ModeloSaldo>();
                foreach (var entrada in merge.ToList())
                {
                    foreach (var item in entrada.Produtos.ToList())
                    {
                        produtos.Add(new ModeloSaldo
                        {
                            Codigo = item.Codigo,
                            Descricao = item.Descricao,
                            Unidade = item.Unidade,
                            SaldoLancado = item.Quantidade,
                        });
                    }
                }

                // Current balances for the selected stock are read into memory once and matched by
                // code in the loop below.
                var todos = context.ProdutoEstoque.Where(x => x.EstoqueId == estoqueId).ToList();

                var grupo1 = new List<ModeloSaldo>();
                foreach (var item in produtos.GroupBy(x => x.Codigo))
                {
                    // A product with no balance row in this stock gets SaldoAtual 0.
                    var saldo = todos.Where(x => x.Codigo == item.Key).FirstOrDefault();
                    grupo1.Add(new ModeloSaldo
                    {
                        Codigo = item.Key,
                        Descricao = item.First().Descricao,
                        Unidade = item.First().Unidade,
                        SaldoLancado = item.Sum(x => x.SaldoLancado),
                        SaldoAtual = saldo != null ? saldo.Saldo : 0,
                    });
                }

                // SaldoAnterior takes the entered quantity back out of the current balance.
                // Example: SaldoAtual 30 and SaldoLancado 12 give SaldoAnterior 18.
                var grupo2 = new List<ModeloSaldo>();
                foreach (var item in grupo1)
                {
                    grupo2.Add(new ModeloSaldo
                    {
                        Codigo = item.Codigo,
                        Descricao = item.Descricao,
                        Unidade = item.Unidade,
                        SaldoLancado = item.SaldoLancado,
                        SaldoAtual = item.SaldoAtual,
                        SaldoAnterior = item.SaldoAtual - item.SaldoLancado,
                    });
                }

                var lt = grupo2.OrderBy(x => x.Descricao).ToList();
                lista.Add(new ReportDataSource("TabelaProdutos", lt));
            }
            else if (cmbModelo.Text == "Comparativo")
            {
                var merge = notas2.Select(x => new
                {
                    Notas = x,
                    Produtos = context.EntradaItem.Where(y => y.EntradaId == x.x.Id && y.Cancelado == false),
                });

                // While items are collected, CustoUltimo holds each item's line total; it becomes
                // a unit cost only in the grouped rows.
                var produtos = new List<ModeloComparativo>();
                foreach (var entrada in merge.ToList())
                {

                    foreach (var item in entrada.Produtos.ToList())
                    {
                        produtos.Add(new ModeloComparativo
                        {
                            Id = item.Id,
                            Codigo = item.Codigo,
                            Descricao = item.Descricao,
                            Unidade = item.Unidade,
                            Quantidade = item.Quantidade,
                            CustoUltimo = item.vTotal,
                        });
                    }
                }

                var grupo1 = new List<ModeloComparativo>();
                foreach (var item in produtos.GroupBy(x => x.Codigo))
                {
                    // The latest item is the one with the highest Id among this code's filtered
                    // items, and its unit cost is line total over quantity. Example: vTotal 100.00
                    // for 10 units gives 10.00.
                    var ultimo = produtos.Where(x => x.Codigo == item.Key).OrderBy(x => x.Id).LastOrDefault();
                    decimal custoUltimo = 0;
                    if (ultimo != null)
                    {
                        custoUltimo = ultimo.CustoUltimo / ultimo.Quantidade;
                    }

                    // The previous cost comes from the database item with the same code and stock
                    // and the largest Id below the group's first collected item. It counts only
                    // non-cancelled items in finalized, non-cancelled, non-deleted entries, and
                    // ignores the date, supplier and note filters.
                    var anterior = context.EntradaItem.Include(x => x.Entrada).Where(x => x.Entrada.Cancelado == false && x.Entrada.Excluido == false && x.Entrada.Finalizado == true && x.Entrada.EstoqueId == estoqueId && x.Codigo == item.Key && x.Cancelado == false && x.Id < item.First().Id).OrderBy(x => x.Id).LastOrDefault();
                    decimal custoAnterior = 0;
                    if (anterior != null)
                    {
                        custoAnterior = anterior.vTotal / anterior.Quantidade;
                    }

                    // Percent change against the previous unit cost, or 0 when there is none.
                    // Example: previous 8.00 and latest 10.00 give (10 − 8) / 8 × 100 = 25.
                    decimal variacao = 0;
                    variacao = (custoAnterior != 0 ? ((custoUltimo - custoAnterior) / custoAnterior) * 100 : 0);



                    // Quantidade is the sum over the filtered items, while both costs are per-unit
                    // values.
                    grupo1.Add(new ModeloComparativo
                    {
                        Codigo = item.Key,
                        Descricao = item.First().Descricao,
                        Unidade = item.First().Unidade,
                        Quantidade = item.Sum(x => x.Quantidade),
                        CustoUltimo = custoUltimo,
                        CustoAnterior = custoAnterior,
                        Variacao = variacao,
                    });
                }

                var lt = grupo1.OrderBy(x => x.Descricao).ToList();
                lista.Add(new ReportDataSource("TabelaProdutos", lt));
            }
            else if (cmbModelo.Text == "Notas")
            {
                // Notas enumerates the filtered query again instead of reusing notas2, so the
                // database is queried anew, plus one supplier lookup and one item count per entry.
                var produtos = new List<ModeloNotas>();
                foreach (var item in notas.Select(x => x.x).ToList())
                {
                    // Fornecedor becomes null, replacing the empty default, when no supplier has
                    // this code; Itens counts only non-cancelled items.
                    produtos.Add(new ModeloNotas
                    {
                        Numero = item.Numero,
                        Serie = item.Serie,
                        Fornecedor = context.Fornecedor.Where(y => y.Codigo == item.FornecedorCodigo).FirstOrDefault()?.Razao,
                        Emissao = item.DataEmissao,
                        Chegada = item.DataChegada,
                        Itens = context.EntradaItem.Where(y => y.EntradaId == item.Id && y.Cancelado == false).Count(),
                        Valor = item.vTotal,
                    });
                }

                // Sorted by arrival date and bound under the name TabelaNotas.
                var lt = produtos.OrderBy(x => x.Chegada).ToList();
                lista.Add(new ReportDataSource("TabelaNotas", lt));
            }

            return lista;
        }
        #endregion

        #region Eventos
        /// <summary>
        /// This is the only path that loads data: each click rebuilds the parameters and rows from
        /// the current filter values.
        /// </summary>
        private void btnPesquisar_Click(object? sender, EventArgs e)
        {
            CarregarRelatorio();
        }
        /// <summary>
        /// Clicks are ignored until the current report has finished rendering; PrintDialog then
        /// prints what the viewer rendered.
        /// </summary>
        private void btnImprimir_Click(object? sender, EventArgs e)
        {
            if (Processado)
            {
                rpvPrincipal.PrintDialog();
            }
        }
        /// <summary>
        /// One grouped row per product code for the Produtos and Produtos por dia reports.
        /// </summary>
        private class ModeloProdutos
        {
            public int Codigo { get; set; }
            public string Descricao { get; set; }
            public string Unidade { get; set; }
            public decimal Quantidade { get; set; }
            /// <summary>
            /// Filled only in the second grouping pass, as CustoTotal / Quantidade.
            /// </summary>
            public decimal CustoMedio { get; set; }
            public decimal CustoTotal { get; set; }
            public DateTime DataChegada { get; set; }
        }
        /// <summary>
        /// One row per product code for the Conferência report.
        /// </summary>
        private class ModeloSaldo
        {
            public int Codigo { get; set; }
            public string Descricao { get; set; }
            public string Unidade { get; set; }
            /// <summary>
            /// Derived as SaldoAtual minus SaldoLancado.
            /// </summary>
            public decimal SaldoAnterior { get; set; }
            public decimal SaldoLancado { get; set; }
            public decimal SaldoAtual { get; set; }
        }
        /// <summary>
        /// One row per product code for the Comparativo report.
        /// </summary>
        private class ModeloComparativo
        {
            /// <summary>
            /// Item Id, used only while collecting, to find the latest item of each code and the
            /// starting point for the previous-cost lookup.
            /// </summary>
            public int Id { get; set; }
            public int Codigo { get; set; }
            public string Descricao { get; set; }
            public string Unidade { get; set; }
            public decimal Quantidade { get; set; }
            public decimal CustoUltimo { get; set; }
            public decimal CustoAnterior { get; set; }
            /// <summary>
            /// Percent change of CustoUltimo over CustoAnterior.
            /// </summary>
            public decimal Variacao { get; set; }
        }
        private class ModeloTributacao
        {
            public string CST { get; set; }
            public decimal Valor { get; set; }
        }
        private class ModeloAgrupamento
        {
            public int Codigo { get; set; }
            public Produto Produto { get; set; }
            public string Descricao { get; set; }
            public decimal Quantidade { get; set; }
            public decimal ValorMedio { get; set; }
            public decimal ValorTotal { get; set; }
        }
        /// <summary>
        /// One row per entry for the Notas report.
        /// </summary>
        private class ModeloNotas
        {
            public int Numero { get; set; }
            public int Serie { get; set; }
            public string Fornecedor { get; set; } = string.Empty;
            public DateTime Emissao { get; set; }
            public DateTime Chegada { get; set; }
            public int Itens { get; set; }
            public decimal Valor { get; set; }
        }

        /// <summary>
        /// Fires after the viewer finishes a render started by RefreshReport in CarregarRelatorio;
        /// this is what allows btnImprimir to print.
        /// </summary>
        private void rpvPrincipal_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            Processado = true;
        }

        /// <summary>
        /// Opens the supplier search, passing this control. A positive code fills both the code and
        /// name boxes, so the exact-code and name filters then both apply; any other result leaves
        /// the filters unchanged.
        /// </summary>
        private void btnFornecedor_Click(object? sender, EventArgs e)
        {
            int codigo = Help.Util.PesquisadorFornecedor(this);
            if (codigo > 0)
            {
                CarregarFornecedor(codigo);
            }
        }
        #endregion

        /// <summary>
        /// The button is created hidden in the designer, so this handler runs only after the button
        /// has been made visible.
        /// </summary>
        private void btnTutorial_Click(object? sender, EventArgs e)
        {
            Tutoriais.Executar("RelatorioVendas");
        }
    }
}
