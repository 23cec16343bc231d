/*
 * Builds a receivables report in the embedded ReportViewer. On load, CarregarTipo fills the
 * document-type list and the filters get their defaults. Pesquisar calls CarregarRelatorio, which
 * sets the header parameters and attaches the three tables from Tabela. Tabela filters in the
 * database, projects each entry in memory, applies the client-name filter and then builds the
 * summaries. Processado is cleared by Tabela and set by RenderingComplete, so Imprimir prints only
 * after the latest render finishes.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Lite.Help;
using Microsoft.Reporting.WinForms;

namespace Belvabex.Lite.Views.Relatorios.Recebimentos
{
    public partial class uscRelatorioRecebimentos : UserControl
    {
        public frmPrincipal frmP { get; set; }

        private bool Processado;

        public uscRelatorioRecebimentos()
        {
            InitializeComponent();
        }

        private void uscRelatorioRecebimentos_Load(object sender, EventArgs e)
        {
            CarregarTipo();
            // Date index 1 makes the period filter use the due date by default.
            cmbData.SelectedIndex = 1;
            cmbSituacao.SelectedIndex = 0;
            Datas.DefinirData(dtpInicial, dtpFinal, false);
        }

        private void CarregarTipo()
        {
            using IDbContext con = Banco.Conexao();
            // The member names are set before DataSource, so the bound list shows Descricao and
            // yields Id as SelectedValue.
            cmbTipo.DisplayMember = "Descricao";
            cmbTipo.ValueMember = "Id";
            cmbTipo.DataSource = con.TipoPagamento.Where(x => !x.Excluido).OrderBy(x => x.Descricao).ToList();
            // With no selection, SelectedValue is null and Tabela applies no document-type filter.
            cmbTipo.SelectedIndex = -1;
        }

        private void CarregarRelatorio()
        {
            rpvPrincipal.LocalReport.DataSources.Clear();
            rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Recebimentos.rltRecebimentos.rdlc";
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Dados.Empresa.Fantasia));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Dados.Empresa.Razao));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Dados.Empresa.Contato.Email));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Dados.Endereco));
            // The period label is prefixed with the chosen date kind, so the header reads
            // "Vencimento: " followed by the period.
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmPeriodo", $"{cmbData.Text}: {Datas.Periodo(dtpInicial, dtpFinal)}"));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmSituacao", cmbSituacao.Text));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Dados.Rodape));
            // The three sources come back in the order TabelaFinanceiro, TabelaSituacao,
            // TabelaDocumentos.
            var tabelas = Tabela();
            rpvPrincipal.LocalReport.DataSources.Add(tabelas[0]);
            rpvPrincipal.LocalReport.DataSources.Add(tabelas[1]);
            rpvPrincipal.LocalReport.DataSources.Add(tabelas[2]);
            rpvPrincipal.RefreshReport();
        }

        /// <summary>
        /// Receivables that pass the filters; the period applies to the date chosen in cmbData. A settled one
        /// counts its ValorPagamento, an open one its Valor, and it is "Vencida" once its due day has passed.
        /// </summary>
        private List<ReportDataSource> Tabela()
        {
            List<ReportDataSource> lst = new();
            Processado = false;
            using IDbContext con = Banco.Conexao();
            // Read once, so the situation filter and the Situacao label of each row use the same
            // day.
            var hoje = DateTime.Now.Date;
            var qry = con.Financeiro.Where(x => x.Tipo == TipoFinanceiro.Receber && !x.Excluido && !x.Cancelado);
            // Index 0 filters on DataEmissao and index 1 on DataVencimento; any other index,
            // Pagamento, filters on DataPagamento. Both ends are inclusive and compare dates only.
            if (cmbData.SelectedIndex == 0)
            {
                if (dtpInicial.Checked) qry = qry.Where(x => x.DataEmissao.Date >= dtpInicial.Value.Date);
                if (dtpFinal.Checked) qry = qry.Where(x => x.DataEmissao.Date <= dtpFinal.Value.Date);
            }
            else if (cmbData.SelectedIndex == 1)
            {
                if (dtpInicial.Checked) qry = qry.Where(x => x.DataVencimento.Date >= dtpInicial.Value.Date);
                if (dtpFinal.Checked) qry = qry.Where(x => x.DataVencimento.Date <= dtpFinal.Value.Date);
            }
            else
            {
                if (dtpInicial.Checked) qry = qry.Where(x => x.DataPagamento.Value.Date >= dtpInicial.Value.Date);
                if (dtpFinal.Checked) qry = qry.Where(x => x.DataPagamento.Value.Date <= dtpFinal.Value.Date);
            }
            if (int.TryParse(txtCodigo.Text.Trim(), out int codigo)) qry = qry.Where(x => x.ClienteCodigo == codigo);
            if (cmbTipo.SelectedValue != null && int.TryParse(cmbTipo.SelectedValue.ToString(), out int tipoId)) qry = qry.Where(x => x.TipoPagamentoId == tipoId);
            // "A vencer" includes entries due today, and "Vencidas" covers only those due before
            // today. Index 0 applies no situation filter.
            if (cmbSituacao.SelectedIndex == 1) qry = qry.Where(x => !x.Baixado);
            else if (cmbSituacao.SelectedIndex == 2) qry = qry.Where(x => !x.Baixado && x.DataVencimento >= hoje);
            else if (cmbSituacao.SelectedIndex == 3) qry = qry.Where(x => !x.Baixado && x.DataVencimento < hoje);
            else if (cmbSituacao.SelectedIndex == 4) qry = qry.Where(x => x.Baixado);

            // Clients and all payment types, deleted ones included, are loaded once for name
            // lookups, so a row whose type was later deleted still shows its description.
            var clientes = con.Cliente.Select(x => new { x.Codigo, x.NomeRazao }).ToList();
            var tipos = con.TipoPagamento.Select(x => new { x.Id, x.Descricao }).ToList();
            // ToList runs the query before the projection, so the lookups and the Situacao and
            // Total logic run in memory.
            var tabela = qry.OrderBy(x => x.DataVencimento).ToList().Select(x => new
            {
                x.Numero,
                Cliente = clientes.FirstOrDefault(y => y.Codigo == x.ClienteCodigo)?.NomeRazao ?? string.Empty,
                x.Descricao,
                Documento = tipos.FirstOrDefault(y => y.Id == x.TipoPagamentoId)?.Descricao ?? string.Empty,
                Emissao = x.DataEmissao,
                Vencimento = x.DataVencimento,
                Pagamento = x.DataPagamento,
                x.Valor,
                x.ValorPagamento,
                Situacao = x.Baixado ? "Baixada" : x.DataVencimento.Date < hoje ? "Vencida" : "A vencer",
                Total = x.Baixado ? x.ValorPagamento : x.Valor
            }).ToList();
            // The client name exists only after the lookup, so this filter runs in memory. It is a
            // case-insensitive prefix match: "mar" matches "Maria" but not "Ana Maria".
            if (!string.IsNullOrWhiteSpace(txtCliente.Text))
            {
                string cliente = txtCliente.Text.Trim().ToLower();
                tabela = tabela.Where(x => x.Cliente.ToLower().StartsWith(cliente)).ToList();
            }
            // The summaries are built from the already-filtered list, so they also reflect the
            // client-name filter.
            lst.Add(new ReportDataSource("TabelaFinanceiro", tabela));
            // Sums Total, so each group adds paid amounts for settled entries and face values for
            // open ones.
            lst.Add(new ReportDataSource("TabelaSituacao", tabela.GroupBy(x => x.Situacao).Select(x => new { Situacao = x.Key, Quantidade = x.Count(), Total = x.Sum(y => y.Total) }).ToList()));
            lst.Add(new ReportDataSource("TabelaDocumentos", tabela.GroupBy(x => x.Documento).Select(x => new { Documento = x.Key, Quantidade = x.Count(), Total = x.Sum(y => y.Total) }).ToList()));
            return lst;
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            CarregarRelatorio();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (Processado) rpvPrincipal.PrintDialog();
        }

        private void rpvPrincipal_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            Processado = true;
        }
    }
}
