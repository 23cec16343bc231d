/*
 * Builds the tab report. The search button runs CarregarRelatorio, which loads the embedded report
 * definition, sets its header parameters and binds the three tables that Tabela returns, in that
 * order. Tabela filters the tabs once and derives three tables from that single list: the per-tab
 * rows, the per-status summary and the product totals. Tabela resets Processado and the viewer's
 * RenderingComplete event sets it, so the print button does nothing until the latest query has
 * been drawn.
 */
using Belvabex.Data;
using Belvabex.Lite.Help;
using Microsoft.Reporting.WinForms;

namespace Belvabex.Lite.Views.Relatorios.Comandas
{
    public partial class uscRelatorioComandas : UserControl
    {
        public frmPrincipal frmP { get; set; }

        private bool Processado;

        public uscRelatorioComandas()
        {
            InitializeComponent();
        }

        private void uscRelatorioComandas_Load(object sender, EventArgs e)
        {
            // Index 0 ("Todas") applies no status filter.
            cmbSituacao.SelectedIndex = 0;
            Datas.DefinirData(dtpInicial, dtpFinal, false);
        }

        private void CarregarRelatorio()
        {
            // Cleared so a repeated search does not stack a second copy of each source.
            rpvPrincipal.LocalReport.DataSources.Clear();
            rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Comandas.rltComandas.rdlc";
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Dados.Empresa.Fantasia));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Dados.Empresa.Razao));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Dados.Empresa.Contato.Email));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Dados.Endereco));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmPeriodo", Datas.Periodo(dtpInicial, dtpFinal)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmSituacao", cmbSituacao.Text));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Dados.Rodape));
            // Tabela is called only once and its list is indexed, since each call queries the
            // database again; indexes 0, 1 and 2 follow the order in which Tabela adds the
            // sources.
            var tabelas = Tabela();
            rpvPrincipal.LocalReport.DataSources.Add(tabelas[0]);
            rpvPrincipal.LocalReport.DataSources.Add(tabelas[1]);
            rpvPrincipal.LocalReport.DataSources.Add(tabelas[2]);
            rpvPrincipal.RefreshReport();
        }

        /// <summary>
        /// Tabs opened in the period that pass the filters, their totals per status, and the items sold on
        /// them grouped by product code (cancelled items left out, and the items of cancelled tabs too).
        /// </summary>
        private List<ReportDataSource> Tabela()
        {
            List<ReportDataSource> lst = new();
            // Reset so printing waits for the render of this new query.
            Processado = false;
            using IDbContext con = Banco.Conexao();
            // Only tabs with a positive Id are considered; the optional filters below narrow this
            // query further.
            var qry = con.Comanda.Where(x => x.Id > 0);
            // The period compares only the date part of the opening date, so both ends are
            // inclusive; an unchecked picker leaves that side open.
            if (dtpInicial.Checked) qry = qry.Where(x => x.Data.Date >= dtpInicial.Value.Date);
            if (dtpFinal.Checked) qry = qry.Where(x => x.Data.Date <= dtpFinal.Value.Date);
            // Text that is not a whole number leaves the number filter off.
            if (int.TryParse(txtNumero.Text.Trim(), out int numero)) qry = qry.Where(x => x.Numero == numero);
            if (!string.IsNullOrWhiteSpace(txtCliente.Text))
            {
                string cliente = txtCliente.Text.Trim().ToLower();
                // Case-insensitive substring match on the client text of the tab.
                qry = qry.Where(x => x.Cliente.ToLower().Contains(cliente));
            }
            // Index 1 keeps open tabs (neither finished nor cancelled), index 2 keeps finished
            // tabs that are not cancelled, and index 3 keeps every cancelled tab, finished or not.
            if (cmbSituacao.SelectedIndex == 1) qry = qry.Where(x => !x.Finalizada && !x.Cancelado);
            else if (cmbSituacao.SelectedIndex == 2) qry = qry.Where(x => x.Finalizada && !x.Cancelado);
            else if (cmbSituacao.SelectedIndex == 3) qry = qry.Where(x => x.Cancelado);
            // Read once, ordered by opening date, and reused for all three tables.
            var comandas = qry.OrderBy(x => x.Data).ToList();
            // Cancellation takes precedence in the status text, so a tab that is both finished and
            // cancelled shows as "Cancelada", the same as under filter 3.
            var tabela = comandas.Select(x => new
            {
                x.Numero,
                x.Cliente,
                Abertura = x.Data,
                Encerramento = x.DataEncerramento,
                x.Pessoas,
                x.Subtotal,
                x.Desconto,
                x.Acrescimo,
                x.Total,
                Situacao = x.Cancelado ? "Cancelada" : x.Finalizada ? "Finalizada" : "Aberta"
            }).ToList();
            // Cancelled tabs are left out of the product totals; under filter 3 this list is
            // empty, and so is the product table.
            var ids = comandas.Where(x => !x.Cancelado).Select(x => x.Id).ToList();
            // Items are fetched for those ids and then grouped in memory by product code.
            // Description and unit come from the first item of each group, and quantities are
            // summed: 2 and 3 of one code give 5.
            var produtos = con.ComandaItem.Where(x => ids.Contains(x.ComandaId) && !x.Cancelado).ToList()
                .GroupBy(x => x.Codigo).Select(x => new
                {
                    Codigo = x.Key,
                    x.First().Descricao,
                    x.First().Unidade,
                    Quantidade = x.Sum(y => y.Quantidade),
                    Total = x.Sum(y => y.Total)
                }).OrderBy(x => x.Descricao).ToList();
            lst.Add(new ReportDataSource("TabelaComandas", tabela));
            // The status summary groups the rows already built: two open tabs with totals 10 and
            // 15 give Quantidade 2 and Total 25. Unlike the product table, it keeps cancelled
            // tabs, in their own group.
            lst.Add(new ReportDataSource("TabelaSituacao", tabela.GroupBy(x => x.Situacao).Select(x => new { Situacao = x.Key, Quantidade = x.Count(), Total = x.Sum(y => y.Total) }).ToList()));
            lst.Add(new ReportDataSource("TabelaProdutos", produtos));
            return lst;
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            CarregarRelatorio();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Opens the print dialog only once the latest query has finished rendering.
            if (Processado) rpvPrincipal.PrintDialog();
        }

        private void rpvPrincipal_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            Processado = true;
        }
    }
}
