/*
 * Builds the till report. Load fills the filters, and the search button runs CarregarRelatorio,
 * which sets the header parameters and binds the two tables that Tabela computes in memory from
 * one database read. Processado links the viewer to the print button: it is cleared on each
 * rebuild and set when rendering finishes.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Lite.Help;
using Microsoft.Reporting.WinForms;

namespace Belvabex.Lite.Views.Relatorios.Caixas
{
    public partial class uscRelatorioCaixas : UserControl
    {
        public frmPrincipal frmP { get; set; }

        /// <summary>
        /// Stays false from the start of each rebuild until RenderingComplete fires.
        /// btnImprimir_Click prints only while it is true.
        /// </summary>
        private bool Processado;

        public uscRelatorioCaixas()
        {
            InitializeComponent();
        }

        private void uscRelatorioCaixas_Load(object sender, EventArgs e)
        {
            CarregarUsuario();
            cmbSituacao.SelectedIndex = 0;
            Datas.DefinirData(dtpInicial, dtpFinal, false);
        }

        private void CarregarUsuario()
        {
            using IDbContext con = Banco.Conexao();
            cmbUsuario.ValueMember = "Id";
            cmbUsuario.DisplayMember = "Login";
            cmbUsuario.DataSource = con.Usuario.Where(x => x.Excluido == false && x.Ativo).OrderBy(x => x.Login).ToList();
            // Leaves no user selected, so SelectedValue is null and Tabela skips the user filter.
            // Only active, non-deleted users are offered here.
            cmbUsuario.SelectedIndex = -1;
        }

        private void CarregarRelatorio()
        {
            rpvPrincipal.LocalReport.DataSources.Clear();
            // The parameters below must be declared in this embedded report, so the report is
            // chosen before any of them is set.
            rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Caixas.rltCaixas.rdlc";
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Dados.Empresa.Fantasia));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Dados.Empresa.Razao));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Dados.Empresa.Contato.Email));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Dados.Endereco));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmPeriodo", Datas.Periodo(dtpInicial, dtpFinal)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmSituacao", cmbSituacao.Text));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Dados.Rodape));
            var tabelas = Tabela();
            rpvPrincipal.LocalReport.DataSources.Add(tabelas[0]);
            rpvPrincipal.LocalReport.DataSources.Add(tabelas[1]);
            rpvPrincipal.RefreshReport();
        }

        /// <summary>
        /// One row per till opened in the period, with its movements as uscCaixa totals them (cancelled and
        /// deleted ones left out): Saldo is opening + in - out, Dinheiro the same counting only cash movements.
        /// TabelaFormas gives in and out per payment type over all the tills listed.
        /// </summary>
        private List<ReportDataSource> Tabela()
        {
            List<ReportDataSource> lst = new();
            Processado = false;
            using IDbContext con = Banco.Conexao();
            var qry = con.Caixa.Where(x => !x.Excluido);
            // Only the date part is compared, so an end date of 31/03 still includes a till opened
            // 31/03 at 18:00. An unchecked picker sets no bound on its side.
            if (dtpInicial.Checked) qry = qry.Where(x => x.DataAbertura.Date >= dtpInicial.Value.Date);
            if (dtpFinal.Checked) qry = qry.Where(x => x.DataAbertura.Date <= dtpFinal.Value.Date);
            if (cmbSituacao.SelectedIndex == 1) qry = qry.Where(x => !x.Fechado);
            else if (cmbSituacao.SelectedIndex == 2) qry = qry.Where(x => x.Fechado);
            // With no user chosen the value is null, and tills of every user are listed.
            if (cmbUsuario.SelectedValue != null && int.TryParse(cmbUsuario.SelectedValue.ToString(), out int usuarioId)) qry = qry.Where(x => x.UsuarioId == usuarioId);
            var caixas = qry.OrderBy(x => x.DataAbertura).ToList();
            var ids = caixas.Select(x => x.Id).ToList();
            var tipos = con.TipoPagamento.ToList();
            // Loads the logins of all users, deleted or inactive ones included, so older tills
            // still show who opened them. A user that is not found gives an empty name.
            var usuarios = con.Usuario.Select(x => new { x.Id, x.Login }).ToList();
            // Only movements of the listed tills are loaded. With no tills, both tables come out
            // empty.
            var movimentos = con.CaixaMovimentacao.Where(x => ids.Contains(x.CaixaId) && !x.Cancelado && !x.Excluido).ToList();

            var tabela = caixas.Select(x =>
            {
                var m = movimentos.Where(y => y.CaixaId == x.Id).ToList();
                // A movement whose payment type is not found counts toward Saldo but not toward
                // Dinheiro. Example: opening 100, cash in 50, card in 30 and cash out 20 give
                // Saldo 100+80-20=160 and Dinheiro 100+50-20=130.
                var dinheiro = m.Where(y => tipos.FirstOrDefault(t => t.Id == y.TipoPagamentoId)?.Tipo == MeioPagamento.Tipo.Dinheiro).ToList();
                decimal entradas = m.Where(y => y.Tipo == TipoFinanceiro.Entrada).Sum(y => y.Valor);
                decimal saidas = m.Where(y => y.Tipo == TipoFinanceiro.Saida).Sum(y => y.Valor);
                return new
                {
                    Caixa = x.Id,
                    Usuario = usuarios.FirstOrDefault(y => y.Id == x.UsuarioId)?.Login ?? string.Empty,
                    Abertura = x.DataAbertura,
                    Fechamento = x.DataFechamento,
                    Situacao = x.Fechado ? "Fechado" : "Aberto",
                    x.SaldoInicial,
                    Entradas = entradas,
                    Saidas = saidas,
                    Saldo = x.SaldoInicial + entradas - saidas,
                    Dinheiro = x.SaldoInicial + dinheiro.Where(y => y.Tipo == TipoFinanceiro.Entrada).Sum(y => y.Valor) - dinheiro.Where(y => y.Tipo == TipoFinanceiro.Saida).Sum(y => y.Valor)
                };
            }).ToList();
            // Payment types that are not found get an empty name, which sorts first.
            var formas = movimentos.GroupBy(x => x.TipoPagamentoId).Select(x => new
            {
                Forma = tipos.FirstOrDefault(y => y.Id == x.Key)?.Descricao ?? string.Empty,
                Entradas = x.Where(y => y.Tipo == TipoFinanceiro.Entrada).Sum(y => y.Valor),
                Saidas = x.Where(y => y.Tipo == TipoFinanceiro.Saida).Sum(y => y.Valor)
            }).OrderBy(x => x.Forma).ToList();
            // These names must match the dataset names in rltCaixas.rdlc for the viewer to bind
            // the data.
            lst.Add(new ReportDataSource("TabelaCaixas", tabela));
            lst.Add(new ReportDataSource("TabelaFormas", formas));
            return lst;
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            CarregarRelatorio();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // A click is ignored until the current report has rendered, so clicking during a
            // rebuild prints nothing.
            if (Processado) rpvPrincipal.PrintDialog();
        }

        private void rpvPrincipal_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            Processado = true;
        }
    }
}
