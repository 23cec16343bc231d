/*
 * Builds a report of cancelled sales inside a ReportViewer, either one row per cancelled sale with
 * payment and model summaries or one row per cancelled item. On load the user combo is filled from
 * active, non-deleted users and the model combo starts on its first entry. The search button calls
 * CarregarRelatorio, which picks the embedded report from the model combo, sets the shared company
 * header parameters and attaches the data sources that Tabela returns. Tabela opens its own
 * context for each call and returns the sources in a fixed order that CarregarRelatorio indexes
 * into. The Processado flag is cleared by Tabela and set when rendering completes, and it gates
 * printing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;

namespace Belvabex.Lite.Views.Relatorios.Cancelamentos
{
    public partial class uscRelatorioCancelamentos : UserControl
    {

        #region Classes
        /// <summary>
        /// Row shape for the per-item report; its public properties are the fields that the
        /// DadosVendas source exposes, and Valor holds the unit price derived in Tabela.
        /// </summary>
        private class ModeloProdutos
        {
            public int Id { get; set; }
            public string Numero { get; set; }
            public string Modelo { get; set; }
            public decimal Valor { get; set; }
            public decimal ValorTotal { get; set; }

            public DateTime DataCancelamento { get; set; }
            public string Usuario { get; set; }
            public int Codigo { get; set; }
            public string Descricao { get; set; }
            public decimal Quantidade { get; set; }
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
        private class ModeloTaxas
        {
            public int SaidaId { get; set; }
            public string Descricao { get; set; }
            public decimal Quantidade { get; set; }
            public decimal ValorBruto { get; set; }
            public decimal Taxas { get; set; }
            public decimal ValorLiquido { get; set; }
        }
        #endregion
        /// <summary>
        /// False until the viewer finishes rendering; Tabela resets it at the start of every data
        /// load, so Imprimir is ignored while a new report is still being built.
        /// </summary>
        private bool Processado = false;
        public frmPrincipal frmP { get; set; }
        public uscRelatorioCancelamentos()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Users are loaded first, then the default model is chosen, then Datas.DefinirData sets up
        /// the two date pickers.
        /// </summary>
        private void uscRelatorioCancelamentos_Load(object sender, EventArgs e)
        {
            CarregarUsuario();
            // Selects the first model, Notas, so a search before any other choice produces the
            // per-sale report.
            cmbModelo.SelectedIndex = 0;
            Datas.DefinirData(dtpInicial, dtpFinal, false);
        }
        private void CarregarUsuario()
        {
            using (IDbContext con = Banco.Conexao())
            {
                // Only users not flagged deleted and currently active are offered; the list is
                // sorted by Login and materialized before the context is disposed, because the
                // combo keeps using it after the using block.
                var usuarios = con.Usuario.Where(x => x.Excluido == false && x.Ativo);
                cmbUsuario.ValueMember = "Id";
                cmbUsuario.DisplayMember = "Login";
                cmbUsuario.DataSource = usuarios.OrderBy(x => x.Login).ToList();
            }
            // Binding a data source selects the first row; resetting to -1 leaves no user chosen,
            // so SelectedValue is null and Tabela applies no user filter until one is picked.
            cmbUsuario.SelectedIndex = -1;
        }
        /// <summary>
        /// Each branch clears data sources left by the previous run, swaps the embedded report
        /// definition, sets the header parameters, attaches what Tabela returns and refreshes, and
        /// each branch ends the method, so one report is loaded per click. Every parameter name set
        /// here has to exist in the chosen report definition.
        /// </summary>
        private void CarregarRelatorio()
        {


            #region Notas
            if (cmbModelo.SelectedIndex == 0) // Notas
            {
                rpvPrincipal.LocalReport.DataSources.Clear();
                rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Cancelamentos.rltVendasCancelamentos.rdlc";

                // Header values come from the shared company data; both phone numbers pass through
                // Mascaras.CelularTelefone before display.
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Dados.Empresa.Fantasia));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Dados.Empresa.Razao));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Dados.Empresa.Contato.Email));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Dados.Endereco));
                // The period text is built from the same two pickers that Tabela uses for its date
                // filter.
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmPeriodo", Datas.Periodo(dtpInicial, dtpFinal)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Dados.Rodape));
                // For Notas, Tabela adds DadosVendas, TabelaPagamentos and TabelaModelo in that
                // order, so Ds[0] to Ds[2] map to those names.
                List<ReportDataSource> Ds = Tabela();
                rpvPrincipal.LocalReport.DataSources.Add(Ds[0]);
                rpvPrincipal.LocalReport.DataSources.Add(Ds[1]);
                rpvPrincipal.LocalReport.DataSources.Add(Ds[2]);
                rpvPrincipal.RefreshReport();
                return;
            }
            #endregion
            
            #region Produtos
            if (cmbModelo.SelectedIndex == 1)//Produtos
            {
                rpvPrincipal.LocalReport.DataSources.Clear();
                rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Cancelamentos.rltVendasCancelamentosItens.rdlc";

                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Dados.Empresa.Fantasia));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Dados.Empresa.Razao));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Dados.Empresa.Contato.Email));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Dados.Endereco));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmPeriodo", Datas.Periodo(dtpInicial, dtpFinal)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Dados.Rodape));
                // For Produtos, Tabela returns a single source, the item list named DadosVendas.
                rpvPrincipal.LocalReport.DataSources.Add(Tabela()[0]);
                rpvPrincipal.RefreshReport();
                return;
            }
            #endregion

            #region TotalDia
            if (cmbModelo.SelectedIndex == 2)//Total dos dias
            {
                rpvPrincipal.LocalReport.DataSources.Clear();
                rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Vendas.rltVendasTotalDia.rdlc";

                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Dados.Empresa.Fantasia));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Dados.Empresa.Razao));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Dados.Empresa.Contato.Email));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Dados.Endereco));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmPeriodo", Datas.Periodo(dtpInicial, dtpFinal)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Dados.Rodape));
                rpvPrincipal.LocalReport.DataSources.Add(Tabela()[0]);
                rpvPrincipal.RefreshReport();
                return;
            }
            #endregion

            #region TotalMes
            if (cmbModelo.SelectedIndex == 3)//Total dos meses
            {
                rpvPrincipal.LocalReport.DataSources.Clear();
                rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Vendas.rltVendasTotalMes.rdlc";

                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Dados.Empresa.Fantasia));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Dados.Empresa.Razao));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Dados.Empresa.Contato.Email));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Dados.Endereco));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmPeriodo", Datas.Periodo(dtpInicial, dtpFinal)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Dados.Rodape));
                rpvPrincipal.LocalReport.DataSources.Add(Tabela()[0]);
                rpvPrincipal.RefreshReport();
                return;
            }
            #endregion

            #region Agrupado Produto
            if (cmbModelo.SelectedIndex == 4)//Agrupamento
            {
                rpvPrincipal.LocalReport.DataSources.Clear();
                rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Vendas.rltVendasAgrupamentos.rdlc";

                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Dados.Empresa.Fantasia));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Dados.Empresa.Razao));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Dados.Empresa.Contato.Email));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Dados.Endereco));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmPeriodo", Datas.Periodo(dtpInicial, dtpFinal)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Dados.Rodape));
                List<ReportDataSource> Ds = Tabela();
                rpvPrincipal.LocalReport.DataSources.Add(Ds[0]);
                rpvPrincipal.LocalReport.DataSources.Add(Ds[1]);
                rpvPrincipal.LocalReport.DataSources.Add(Ds[2]);
                rpvPrincipal.RefreshReport();
                return;
            }
            #endregion

            #region Liquido
            // This branch tests the combo text instead of its index.
            if (cmbModelo.Text == "Liquido")//Liquido
            {
                rpvPrincipal.LocalReport.DataSources.Clear();
                rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Vendas.rltVendasLiquido.rdlc";

                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Dados.Empresa.Fantasia));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Dados.Empresa.Razao));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Dados.Empresa.Contato.Email));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Dados.Endereco));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmPeriodo", Datas.Periodo(dtpInicial, dtpFinal)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Dados.Rodape));
                List<ReportDataSource> Ds = Tabela();
                rpvPrincipal.LocalReport.DataSources.Add(Ds[0]);
                rpvPrincipal.RefreshReport();
            }
            #endregion
        }
        /// <summary>
        /// Builds the report data for the selected model inside one context; the order in which
        /// sources are added is what CarregarRelatorio indexes into, and Processado is reset here
        /// so printing waits for the next render.
        /// </summary>
        private List<ReportDataSource> Tabela()
        {
            List<ReportDataSource> Ds = new List<ReportDataSource>();
            Processado = false;
            using (IDbContext con = Banco.Conexao())
            {
                #region Notas
                if (cmbModelo.SelectedIndex == 0)
                {
                    // Projects each sale with a status text, a model label, its payment list and
                    // the user recorded as cancelling it; the user and date filters below are
                    // chained onto this query before ToList materializes it.
                    var obj = from x in con.Saida.Where(x => x.Id > 0)
                              select new
                              {
                                  // Model labels map the numeric Modelo: 4 gives DAV, 3 Orc, 0
                                  // NFCe, 1 NFe, and any other value, such as 2, falls through to
                                  // NFSe.
                                  x,
                                  Situacao = x.Finalizado == true ? "Finalizada" : "Em Andamento",
                                  Modelo = (int)x.Modelo == 4 ? "DAV" : (int)x.Modelo == 3 ? "Orc" : (int)x.Modelo == 0 ? "NFCe" : (int)x.Modelo == 1 ? "NFe" : "NFSe",
                                  Pagamentos = con.Pagamento.Where(y => y.SaidaId == x.Id).ToList(),
                                  Usuario = con.Usuario.FirstOrDefault(y => y.Id == x.CanceladoUsuarioId)
                              };
                    // SelectedValue carries the user Id because ValueMember is Id; it is compared
                    // with the sale's UsuarioId, and a value that does not parse as an integer
                    // leaves the query unfiltered.
                    if (cmbUsuario.SelectedValue != null)
                    {
                        if (Int32.TryParse(cmbUsuario.SelectedValue.ToString(), out int UsuarioId))
                        {
                            obj = obj.Where(x => x.x.UsuarioId == UsuarioId);
                        }
                    }
                    // Only checked pickers filter; comparing on .Date makes both bounds inclusive
                    // whole days, so Inicial and Final both set to day D keep every cancellation
                    // made at any time on D.
                    if (dtpInicial.Checked == true)
                    {
                        obj = obj.Where(x => x.x.CanceladoData.Date >= dtpInicial.Value.Date);
                    }
                    if (dtpFinal.Checked == true)
                    {
                        obj = obj.Where(x => x.x.CanceladoData.Date <= dtpFinal.Value.Date);
                    }
                    var Vendas = obj.ToList();
                    
                    // The cancelled test runs in memory on Vendas; a Numero of zero shows as an
                    // empty string, and Login comes from the cancelling user found in the
                    // projection.
                    var Tabela = Vendas.Where(x => { return x.x.Cancelado == true; }).Select(x => { return new { x.x.Id, Numero = x.x.Numero == 0 ? "" : x.x.Numero.ToString(), x.Modelo, x.Usuario.Login, x.x.Destinatario, x.x.CanceladoData, x.x.ValorSubtotal, x.x.Desconto, x.x.Acrescimo, x.x.ValorTotal, x.Situacao }; }).ToList();
                    // Flattens the payments of cancelled sales, drops payments that are themselves
                    // marked cancelled and groups them by description; two remaining payments
                    // described X, of 10 and 15, give Nome X, Quantidade 2, Total 25.
                    var Pagamentos = Vendas.Where(x => x.x.Cancelado == true).SelectMany(x => x.Pagamentos).Where(x => x.Cancelado == false).GroupBy(x => x.Descricao).Select(x => new { Nome = x.Key, Quantidade = x.Count(), Total = x.Sum(y => y.Total) });
                    // Counts and sums cancelled sales per model label; three NFCe sales of 20, 30
                    // and 50 give Nome NFCe, Quantidade 3, Total 100.
                    var Modelo = Vendas.Where(x => x.x.Cancelado == true).GroupBy(x => x.Modelo).Select(x => new { Nome = x.Key, Quantidade = x.Count(), Total = x.Sum(y => y.x.ValorTotal) });
                    
                    // These names are the dataset names the report definition looks up, and the
                    // add order fixes the Ds indexes used by CarregarRelatorio.
                    Ds.Add(new ReportDataSource("DadosVendas", Tabela.ToList()));
                    Ds.Add(new ReportDataSource("TabelaPagamentos", Pagamentos.ToList()));
                    Ds.Add(new ReportDataSource("TabelaModelo", Modelo.ToList()));
                }
                #endregion
                
                #region Produtos
                if (cmbModelo.SelectedIndex == 1)
                {
                    // Item-level query: only items flagged cancelled, then the same optional user
                    // filter and day-inclusive date filter as the Notas branch, applied to the
                    // item's own UsuarioId and CanceladoData.
                    var Notas = con.SaidaItem.Where(x => x.Cancelado == true);
                    if (cmbUsuario.SelectedValue != null)
                    {
                        if (Int32.TryParse(cmbUsuario.SelectedValue.ToString(), out int UsuarioId))
                        {
                            Notas = Notas.Where(x => x.UsuarioId == UsuarioId);
                        }
                    }
                    if (dtpInicial.Checked == true)
                    {
                        // CanceladoData is nullable on items, so .Value is read to get the date
                        // part.
                        Notas = Notas.Where(x => x.CanceladoData.Value.Date >= dtpInicial.Value.Date);
                    }
                    if (dtpFinal.Checked == true)
                    {
                        Notas = Notas.Where(x => x.CanceladoData.Value.Date <= dtpFinal.Value.Date);
                    }
                    List<ModeloProdutos> TmpTabelas = new List<ModeloProdutos>();
                    // Each item runs its own lookup of the cancelling user's Login, and a null
                    // CanceladoData becomes the current time in the row.
                    foreach (var item in Notas.ToList())
                    {
                        // Valor is the unit price: a ValorTotal of 30 over a Quantidade of 3 gives
                        // 10, and a Quantidade of zero makes the decimal division throw
                        // DivideByZeroException.
                        TmpTabelas.Add(new ModeloProdutos()
                        {
                            Id = item.Id,
                            DataCancelamento = item.CanceladoData ?? DateTime.Now,
                            Usuario = con.Usuario.Where(y => y.Id == item.CanceladoUsuarioId).FirstOrDefault().Login,
                            Codigo = item.Codigo,
                            Descricao = item.Descricao,
                            Quantidade = item.Quantidade,
                            Valor = item.ValorTotal / item.Quantidade,
                            ValorTotal = item.ValorTotal
                        });

                    }
                    // Rows are sorted by Descricao before binding.
                    Ds.Add(new ReportDataSource("DadosVendas", TmpTabelas.OrderBy(x => x.Descricao).ToList()));
                }
                #endregion

            }
            return Ds;
        }
        /// <summary>
        /// Each click rebuilds both the data and the report from the current combo and picker
        /// values.
        /// </summary>
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            CarregarRelatorio();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Printing does nothing until RenderingComplete has fired for the current load,
            // because Tabela clears the flag each time data is reloaded.
            if (Processado == true)
            {
                rpvPrincipal.PrintDialog();
            }
        }

        /// <summary>
        /// Raised by the viewer once it has rendered; this is the only place where Processado
        /// becomes true.
        /// </summary>
        private void rpvPrincipal_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            Processado = true;
        }

        private void btnPesquisarCliente_Click(object sender, EventArgs e)
        {
            Help.Util.PesquisadorCliente(this);
        }

        private void btnTutorial_Click(object sender, EventArgs e)
        {
            // Opens the tutorial registered under RelatorioVendas; the button that raises this is
            // hidden by the designer settings.
            Belvabex.Lite.Help.Tutoriais.Executar("RelatorioVendas");
        }
    }
}
