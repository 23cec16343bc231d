/*
 * Builds the profitability report by product or by product group. The search button calls
 * CarregarRelatorio, which picks one of two embedded layouts from cmbTipo, sets the header
 * parameters and binds the two data sources that Tabela computes. Tabela reads closed sales, their
 * items and, unless the cost option is Manual, the whole cost history, then sums sale value and
 * cost per key. Tabela clears Processado and the viewer's RenderingComplete sets it, so printing
 * waits for the current report to finish rendering.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Microsoft.EntityFrameworkCore;
using Microsoft.Reporting.WinForms;

namespace Belvabex.Lite.Views.Relatorios.Lucratividade
{
    public partial class uscRelatorioLucratividade : UserControl
    {
        public frmPrincipal frmP { get; set; }

        /// <summary>
        /// True only after the viewer finishes rendering the report built by the latest Tabela
        /// call.
        /// </summary>
        private bool Processado;

        public uscRelatorioLucratividade()
        {
            InitializeComponent();
        }

        private void uscRelatorioLucratividade_Load(object sender, EventArgs e)
        {
            // Index 0 is Por produto, the mode that both the layout choice and the grouping key
            // test for.
            cmbTipo.SelectedIndex = 0;
            // Index 2 is "Manual", so the default cost needs no cost history.
            cmbCusto.SelectedIndex = 2;
            Datas.DefinirData(dtpInicial, dtpFinal, false);
        }

        private void CarregarRelatorio()
        {
            rpvPrincipal.LocalReport.DataSources.Clear();
            // The layout must follow cmbTipo, because Tabela groups by product code at index 0 and
            // by GrupoId otherwise.
            rpvPrincipal.LocalReport.ReportEmbeddedResource = cmbTipo.SelectedIndex == 0
                ? "Belvabex.Lite.Views.Relatorios.Lucratividade.rltLucratividadeProduto.rdlc"
                : "Belvabex.Lite.Views.Relatorios.Lucratividade.rltLucratividadeGrupo.rdlc";
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Dados.Empresa.Fantasia));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Dados.Empresa.Razao));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Dados.Empresa.Contato.Email));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Dados.Endereco));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmPeriodo", Datas.Periodo(dtpInicial, dtpFinal)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmTipoCusto", cmbCusto.Text));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Dados.Rodape));
            // Tabela runs once, and its two sources are added in order: the per-key rows, then the
            // single totals row.
            var tabelas = Tabela();
            rpvPrincipal.LocalReport.DataSources.Add(tabelas[0]);
            rpvPrincipal.LocalReport.DataSources.Add(tabelas[1]);
            rpvPrincipal.RefreshReport();
        }

        /// <summary>
        /// Unit cost of a product code: "Médio" weighs the cost rows by quantity, "Último" takes the latest row by date,
        /// "Manual" the product's own Custo. With no cost rows the first two give 0.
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
        /// Items of the finished, valid sales closed in the period (cancelled items left out), grouped by product
        /// or by product group: what was sold, its cost (quantity × unit cost), the profit and the margin over the
        /// sold value. TabelaTotais holds the same figures for the whole report.
        /// </summary>
        private List<ReportDataSource> Tabela()
        {
            List<ReportDataSource> lst = new();
            Processado = false;
            using IDbContext con = Banco.Conexao();
            var vendas = con.Saida.Where(x => x.Excluido == false && x.DataEncerramento != null && x.Finalizado == true && x.Cancelado == false);
            if (dtpInicial.Checked) vendas = vendas.Where(x => x.DataEncerramento.Value.Date >= dtpInicial.Value.Date);
            if (dtpFinal.Checked) vendas = vendas.Where(x => x.DataEncerramento.Value.Date <= dtpFinal.Value.Date);
            // Only the sale ids are fetched; they become the Contains filter on SaidaItem.
            var ids = vendas.Select(x => x.Id).ToList();
            var itens = con.SaidaItem.Include(x => x.Produto).Where(x => ids.Contains(x.SaidaId) && x.Cancelado == false).ToList();
            if (!string.IsNullOrWhiteSpace(txtDescricao.Text))
            {
                // Matching is case-insensitive and happens in memory on the item's own Descricao,
                // after all items of the period are loaded; a null description never matches a
                // non-empty filter.
                string desc = txtDescricao.Text.Trim().ToLower();
                itens = itens.Where(x => (x.Descricao ?? string.Empty).ToLower().Contains(desc)).ToList();
            }
            var custos = cmbCusto.SelectedIndex == 2 ? new List<ProdutoCusto>() : con.ProdutoCusto.ToList();
            var grupos = con.Grupo.Select(x => new { x.Id, x.Descricao }).ToList();

            // In product mode Chave is the item's Codigo; in group mode it is the product's
            // GrupoId, or 0 when the product or its group is missing. Items without a group
            // therefore share one row with an empty description.
            var linhas = itens.Select(x => new
            {
                Chave = cmbTipo.SelectedIndex == 0 ? x.Codigo : x.Produto?.GrupoId ?? 0,
                Descricao = cmbTipo.SelectedIndex == 0 ? x.Descricao : grupos.FirstOrDefault(y => y.Id == x.Produto?.GrupoId)?.Descricao ?? string.Empty,
                x.Quantidade,
                Venda = x.ValorTotal,
                Custo = CustoUnitario(custos, x.Produto) * x.Quantidade
            }).ToList();
            // Each key takes its description from its first item. Example: sales of 200 at a cost
            // of 150 give Lucro 50 and Margem 50 / 200 × 100 = 25, and a key with zero sales gets
            // Margem 0. Rows are sorted by profit, largest first.
            var tabela = linhas.GroupBy(x => x.Chave).Select(x => new
            {
                Codigo = x.Key,
                x.First().Descricao,
                Quantidade = x.Sum(y => y.Quantidade),
                Venda = x.Sum(y => y.Venda),
                Custo = x.Sum(y => y.Custo),
                Lucro = x.Sum(y => y.Venda) - x.Sum(y => y.Custo),
                Margem = x.Sum(y => y.Venda) != 0 ? (x.Sum(y => y.Venda) - x.Sum(y => y.Custo)) / x.Sum(y => y.Venda) * 100 : 0
            }).OrderByDescending(x => x.Lucro).ToList();
            // Totals are taken from the grouped rows, so they cover exactly the items shown after
            // the description filter.
            decimal venda = tabela.Sum(x => x.Venda), custo = tabela.Sum(x => x.Custo);
            lst.Add(new ReportDataSource("TabelaLucratividade", tabela));
            // Wrapped in a one-element list because a report data source needs a collection.
            lst.Add(new ReportDataSource("TabelaTotais", new[] { new { Venda = venda, Custo = custo, Lucro = venda - custo, Margem = venda != 0 ? (venda - custo) / venda * 100 : 0 } }.ToList()));
            return lst;
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            CarregarRelatorio();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Clicks before rendering finishes do nothing.
            if (Processado) rpvPrincipal.PrintDialog();
        }

        private void rpvPrincipal_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            Processado = true;
        }
    }
}
