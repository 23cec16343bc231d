/*
 * Builds the income statement report. The user picks a cost method and an optional period, and the
 * search button calls CarregarRelatorio. That method fills the header parameters and binds the
 * single data source that Tabela computes from sales, sale items, cost history and settled
 * financial entries. Processado links the two buttons: Tabela clears it, the viewer's
 * RenderingComplete sets it, and printing only works once the report from the current search has
 * rendered.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Microsoft.EntityFrameworkCore;
using Microsoft.Reporting.WinForms;

namespace Belvabex.Lite.Views.Relatorios.DRE
{
    public partial class uscDRE : UserControl
    {
        public frmPrincipal frmP { get; set; }

        /// <summary>
        /// False from the start of each Tabela run until the viewer reports a finished render;
        /// btnImprimir_Click checks it before printing.
        /// </summary>
        private bool Processado;

        public uscDRE()
        {
            InitializeComponent();
        }

        private void uscDRE_Load(object sender, EventArgs e)
        {
            // Selects Manual, so CustoUnitario reads Produto.Custo and Tabela does not load the
            // ProdutoCusto history.
            cmbCusto.SelectedIndex = 2;
            Datas.DefinirData(dtpInicial, dtpFinal, false);
        }

        private void CarregarRelatorio()
        {
            // Cleared first so that a repeated search replaces the previous data source instead of
            // adding a second one.
            rpvPrincipal.LocalReport.DataSources.Clear();
            rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.DRE.rltDRE.rdlc";
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Dados.Empresa.Fantasia));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Dados.Empresa.Razao));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Dados.Empresa.Contato.Email));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Dados.Endereco));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmPeriodo", Datas.Periodo(dtpInicial, dtpFinal)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmTipoCusto", cmbCusto.Text));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Dados.Rodape));
            // Tabela runs here, after the parameters are set, so every search queries the database
            // again.
            rpvPrincipal.LocalReport.DataSources.Add(Tabela()[0]);
            rpvPrincipal.RefreshReport();
        }

        /// <summary>
        /// Unit cost under the selected method: Manual returns the product's Custo (0 for a null
        /// product), Último returns the Valor of the latest cost row ordered by Data then Id, and
        /// Médio returns the quantity-weighted average of the product's rows. Example: rows of 2 at
        /// 10 and 3 at 20 give (20 + 60) / 5 = 16. With no rows, or a total quantity of 0, both
        /// history methods give 0.
        /// </summary>
        private decimal CustoUnitario(List<ProdutoCusto> custos, Produto produto)
        {
            if (cmbCusto.SelectedIndex == 2) return produto?.Custo ?? 0;
            var linhas = custos.Where(x => x.Codigo == produto?.Codigo).ToList();
            if (cmbCusto.SelectedIndex == 1) return linhas.OrderBy(x => x.Data).ThenBy(x => x.Id).LastOrDefault()?.Valor ?? 0;
            decimal qtd = linhas.Sum(x => x.Quantidade);
            return qtd > 0 ? linhas.Sum(x => x.Valor * x.Quantidade) / qtd : 0;
        }

        /// <summary>
        /// The income statement of the period. Sales (finished, valid, closed in the period) give the gross
        /// revenue, discounts and additions, and the cost of the goods sold; settled receivables not born of a
        /// sale are other revenue, settled payables the expenses, both by the day paid and split by account.
        /// Percentual is each line over the net revenue.
        /// </summary>
        private List<ReportDataSource> Tabela()
        {
            List<ReportDataSource> lst = new();
            // Reset before querying, so a print started while the new report is still loading is
            // ignored.
            Processado = false;
            using IDbContext con = Banco.Conexao();
            var vendas = con.Saida.Where(x => x.Excluido == false && x.DataEncerramento != null && x.Finalizado == true && x.Cancelado == false);
            var financeiro = con.Financeiro.Where(x => !x.Excluido && !x.Cancelado && x.Baixado && x.DataPagamento != null);
            // An unchecked picker leaves that end of the period open; the filters stay deferred
            // until the ToList calls below.
            if (dtpInicial.Checked)
            {
                vendas = vendas.Where(x => x.DataEncerramento.Value.Date >= dtpInicial.Value.Date);
                financeiro = financeiro.Where(x => x.DataPagamento.Value.Date >= dtpInicial.Value.Date);
            }
            if (dtpFinal.Checked)
            {
                vendas = vendas.Where(x => x.DataEncerramento.Value.Date <= dtpFinal.Value.Date);
                financeiro = financeiro.Where(x => x.DataPagamento.Value.Date <= dtpFinal.Value.Date);
            }
            var lVendas = vendas.ToList();
            var ids = lVendas.Select(x => x.Id).ToList();
            // Items are loaded with their Produto because CustoUnitario reads Custo and Codigo
            // from it.
            var itens = con.SaidaItem.Include(x => x.Produto).Where(x => ids.Contains(x.SaidaId) && x.Cancelado == false).ToList();
            // Under any method except Manual, the whole cost history is loaded once and filtered
            // in memory for each item.
            var custos = cmbCusto.SelectedIndex == 2 ? new List<ProdutoCusto>() : con.ProdutoCusto.ToList();
            var contas = con.Conta.Select(x => new { x.Id, x.Descricao }).ToList();
            var lFinanceiro = financeiro.ToList();

            decimal bruta = lVendas.Sum(x => x.ValorSubtotal);
            decimal descontos = lVendas.Sum(x => x.Desconto);
            decimal acrescimos = lVendas.Sum(x => x.Acrescimo);
            // Example: gross 1000, discounts 50 and additions 10 give a net revenue of 960.
            decimal liquida = bruta - descontos + acrescimos;
            decimal cmv = itens.Sum(x => CustoUnitario(custos, x.Produto) * x.Quantidade);
            // Each group is one account; its total counts toward the Outras receitas header and is
            // also listed below it as an indented line.
            var receitas = lFinanceiro.Where(x => x.Tipo == TipoFinanceiro.Receber && x.SaidaId == 0).GroupBy(x => x.ContaId).ToList();
            var despesas = lFinanceiro.Where(x => x.Tipo == TipoFinanceiro.Pagar).GroupBy(x => x.ContaId).ToList();
            decimal outras = receitas.Sum(x => x.Sum(y => y.ValorPagamento));
            decimal totalDespesas = despesas.Sum(x => x.Sum(y => y.ValorPagamento));

            var linhas = new List<(string Descricao, decimal Valor)>
            {
                ("Receita bruta de vendas", bruta),
                ("(-) Descontos", descontos),
                ("(+) Acréscimos", acrescimos),
                ("= Receita líquida", liquida),
                ("(-) Custo das mercadorias vendidas", cmv),
                ("= Lucro bruto", liquida - cmv),
                ("(+) Outras receitas", outras)
            };
            // Accounts with no matching row in Conta are shown as Sem conta.
            string Conta(int id) => contas.FirstOrDefault(y => y.Id == id)?.Descricao ?? "Sem conta";
            linhas.AddRange(receitas.Select(x => ("      " + Conta(x.Key), x.Sum(y => y.ValorPagamento))));
            linhas.Add(("(-) Despesas", totalDespesas));
            linhas.AddRange(despesas.Select(x => ("      " + Conta(x.Key), x.Sum(y => y.ValorPagamento))));
            // Example: net 960, cost 600, other revenue 40 and expenses 250 give 960 − 600 + 40 −
            // 250 = 150.
            linhas.Add(("= Resultado líquido", liquida - cmv + outras - totalDespesas));

            // Ordem keeps the report in list order. With net revenue 960, a gross profit of 360
            // shows 37.5, and every line shows 0 when net revenue is zero.
            var tabela = linhas.Select((x, i) => new
            {
                Ordem = i + 1,
                x.Descricao,
                x.Valor,
                Percentual = liquida != 0 ? x.Valor / liquida * 100 : 0
            }).ToList();
            // The name must match the dataset declared in rltDRE.rdlc.
            lst.Add(new ReportDataSource("TabelaDRE", tabela));
            return lst;
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            CarregarRelatorio();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Printing is skipped until the current report has rendered.
            if (Processado) rpvPrincipal.PrintDialog();
        }

        private void rpvPrincipal_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            Processado = true;
        }
    }
}
