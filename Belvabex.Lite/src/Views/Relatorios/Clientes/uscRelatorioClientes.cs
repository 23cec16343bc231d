/*
 * Builds the client report. The search button runs CarregarRelatorio, which loads the embedded
 * report definition, fills its header parameters and binds the one table that Tabela queries from
 * the filter controls. Tabela, the viewer's RenderingComplete handler and the print button share
 * Processado, so printing is only offered once the latest query has finished rendering.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Lite.Help;
using Microsoft.EntityFrameworkCore;
using Microsoft.Reporting.WinForms;

namespace Belvabex.Lite.Views.Relatorios.Clientes
{
    public partial class uscRelatorioClientes : UserControl
    {
        public frmPrincipal frmP { get; set; }

        /// <summary>
        /// False from the start of each query until the viewer reports that rendering is done;
        /// btnImprimir_Click checks it before printing.
        /// </summary>
        private bool Processado;

        public uscRelatorioClientes()
        {
            InitializeComponent();
        }

        private void uscRelatorioClientes_Load(object sender, EventArgs e)
        {
            // Index 0 on the person box applies no person-type filter, and index 1 on the status
            // box starts the report limited to active clients (see the filters in Tabela).
            cmbPessoa.SelectedIndex = 0;
            cmbSituacao.SelectedIndex = 1;
        }

        private void CarregarRelatorio()
        {
            // Cleared first so a repeated search binds only the fresh table instead of adding a
            // second source under the same name.
            rpvPrincipal.LocalReport.DataSources.Clear();
            // The report definition is set before the parameters because each parameter name must
            // match one declared in that report.
            rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Clientes.rltClientes.rdlc";
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Dados.Empresa.Fantasia));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Dados.Empresa.Razao));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Dados.Empresa.Contato.Email));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Dados.Endereco));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmPeriodo", Datas.Periodo(dtpInicial, dtpFinal)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmSituacao", cmbSituacao.Text));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Dados.Rodape));
            // Tabela returns a single source, so index 0 is the whole client table.
            rpvPrincipal.LocalReport.DataSources.Add(Tabela()[0]);
            rpvPrincipal.RefreshReport();
        }

        /// <summary>
        /// Clients that pass the filters, the period being their registration date. EmAberto is the sum of the
        /// client's receivables not yet settled (cancelled and deleted ones left out).
        /// </summary>
        private List<ReportDataSource> Tabela()
        {
            List<ReportDataSource> lst = new();
            // Reset here so a print click during the new render does nothing until
            // RenderingComplete fires again.
            Processado = false;
            using IDbContext con = Banco.Conexao();
            var qry = con.Cliente.Include(x => x.Endereco).Include(x => x.Contato).AsNoTracking().Where(x => !x.Excluido);
            // Text that is not a whole number, such as an empty box or "12a", leaves the code
            // filter off rather than failing.
            if (int.TryParse(txtCodigo.Text.Trim(), out int codigo)) qry = qry.Where(x => x.Codigo == codigo);
            if (!string.IsNullOrWhiteSpace(txtNome.Text))
            {
                string nome = txtNome.Text.Trim().ToLower();
                // Both sides are lowercased so the match ignores case; a hit on either the name or
                // the trade name keeps the client.
                qry = qry.Where(x => x.NomeRazao.ToLower().Contains(nome) || x.ApelidoFantasia.ToLower().Contains(nome));
            }
            // Index 1 keeps only Fisica clients, index 2 keeps the rest, and index 0 keeps both;
            // the status box below works the same way on Ativo.
            if (cmbPessoa.SelectedIndex == 1) qry = qry.Where(x => x.Fisica);
            else if (cmbPessoa.SelectedIndex == 2) qry = qry.Where(x => !x.Fisica);
            if (cmbSituacao.SelectedIndex == 1) qry = qry.Where(x => x.Ativo);
            else if (cmbSituacao.SelectedIndex == 2) qry = qry.Where(x => !x.Ativo);
            // Only the date part is compared, so both bounds are inclusive: a final date of the
            // 10th still keeps a client registered at 23:59 that day. An unchecked picker leaves
            // that side open.
            if (dtpInicial.Checked) qry = qry.Where(x => x.DataCadastro.Date >= dtpInicial.Value.Date);
            if (dtpFinal.Checked) qry = qry.Where(x => x.DataCadastro.Date <= dtpFinal.Value.Date);
            var clientes = qry.ToList();
            if (!string.IsNullOrWhiteSpace(txtCidade.Text))
            {
                string cidade = txtCidade.Text.Trim().ToLower();
                // This filter runs in memory after the query. A client without an address counts
                // as an empty city, so it is dropped whenever a city is typed.
                clientes = clientes.Where(x => (x.Endereco?.Cidade ?? string.Empty).ToLower().Contains(cidade)).ToList();
            }

            // Every open receivable of every client is loaded once, with only its code and value,
            // and summed per client below instead of running one query per client.
            var abertos = con.Financeiro.Where(x => x.Tipo == TipoFinanceiro.Receber && !x.Baixado && !x.Cancelado && !x.Excluido)
                .Select(x => new { x.ClienteCodigo, x.Valor }).ToList();
            // Rows are sorted by name. EmAberto adds up the matching receivables: open values of
            // 50 and 30 give 80, and a client with none gets 0 because the sum of an empty set is
            // zero.
            var tabela = clientes.OrderBy(x => x.NomeRazao).Select(x => new
            {
                x.Codigo,
                Nome = x.NomeRazao,
                CpfCnpj = Mascaras.CpfCnpj(x.CpfCnpj, false),
                Telefone = Mascaras.CelularTelefone(x.Contato?.Phone1, true),
                Email = x.Contato?.Email,
                Cidade = x.Endereco?.Cidade,
                UF = x.Endereco?.UF,
                Cadastro = x.DataCadastro,
                x.CreditoLimite,
                EmAberto = abertos.Where(y => y.ClienteCodigo == x.Codigo).Sum(y => y.Valor)
            }).ToList();
            // The name must match the dataset that the report definition expects.
            lst.Add(new ReportDataSource("TabelaClientes", tabela));
            return lst;
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            CarregarRelatorio();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Does nothing until the last query has finished rendering.
            if (Processado) rpvPrincipal.PrintDialog();
        }

        private void rpvPrincipal_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            Processado = true;
        }
    }
}
