/*
 * Builds an inventory report for one stock location. On load the stock combo is filled with active
 * stocks. The search button runs Tabela, which averages each product's cost over the finalized,
 * non-cancelled entries of that stock, takes each product's balance there and totals the cost by
 * CST. CarregarRelatorio then binds the two data sources and the company parameters to the
 * embedded RDLC report. Tabela sets the shared Paginas field before CarregarRelatorio reads it,
 * and printing waits for Processado, which is set once the viewer has finished rendering.
 */
using Belvabex.Data;
using Belvabex.Lite.Help;
using Microsoft.EntityFrameworkCore;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Fiscal.Inventario
{
    public partial class uscInventario : UserControl
    {
        public frmPrincipal frmP { get; set; }
        public uscInventario()
        {
            InitializeComponent();
        }

        private void uscInventario_Load(object sender, EventArgs e)
        {
            LimparObjetos.LimparTodos(panFiltros);
            CarregarEstoque();
        }

        /// <summary>
        /// DisplayMember and ValueMember are set before DataSource, so the binding picks them up.
        /// When no stock is active, nothing is selected, SelectedValue stays null and Tabela
        /// returns an empty list.
        /// </summary>
        public void CarregarEstoque()
        {
            using (var con = Banco.Conexao())
            {
                List<Data.Models.Estoque> tt = con.Estoque.Where(x => x.Ativo).OrderBy(x => x.Ordem).ToList();
                cmbEstoque.DisplayMember = "Nome";
                cmbEstoque.ValueMember = "Id";
                cmbEstoque.DataSource = tt;
            }
            if (cmbEstoque.Items.Count > 0)
                cmbEstoque.SelectedIndex = 0;
        }

        /// <summary>
        /// Returns either an empty list (no stock selected) or exactly two sources, TabelaEstoque
        /// then TabelaTotais. Paginas is reset to 0 first, so a count from an earlier search does
        /// not outlive an empty result.
        /// </summary>
        public List<ReportDataSource> Tabela()
        {
            Paginas = 0;
            List<ReportDataSource> fonteDados = new List<ReportDataSource>();
            List<ModeloCusto> custos = new List<ModeloCusto>();
            List<ModeloCusto> entradas1 = new List<ModeloCusto>();
            if (cmbEstoque.SelectedValue != null)
            {
                int estoqueId;
                // If the value does not parse, estoqueId stays 0.
                int.TryParse(cmbEstoque.SelectedValue.ToString(), out estoqueId);
                using (var con = Banco.Conexao())
                {
                    List<Data.Models.Produto> produtos = con.Produto.Include(x => x.Unidade).Include(x => x.Tributacao).Where(x => x.Excluido == false && x.UsoConsumo == false).ToList();
                    List<ModeloEstoque> itens = new List<ModeloEstoque>();

                    // Each entry's items are loaded, and every item line is added to custos, with
                    // the line total vTotal stored in CustoUnitario and summed later.
                    var entradas = con.Entrada.Where(x => x.Cancelado == false && x.Finalizado && x.EstoqueId == estoqueId).Select(x => new { Itens = con.EntradaItem.Where(y => y.EntradaId == x.Id).ToList() }).ToList();
                    foreach (var entrada in entradas)
                    {
                        foreach (var item in entrada.Itens)
                        {
                            custos.Add(new ModeloCusto { Codigo = item.Codigo, Estoque = item.Quantidade, CustoUnitario = item.vTotal });
                        }
                    }
                    var resEntradas = custos.GroupBy(x => x.Codigo);
                    foreach (var item in resEntradas)
                    {
                        decimal est = item.Sum(x => x.Estoque);
                        decimal costUn = item.Sum(x => x.CustoUnitario);
                        // Weighted average cost is the summed line totals divided by the summed
                        // quantity. For example, lines of 10 units at 50 and 30 units at 210 give
                        // 260 / 40 = 6.5. A summed cost of 0 or less yields 0.
                        entradas1.Add(new ModeloCusto { Codigo = item.Key, Estoque = est, CustoUnitario = costUn > 0 ? costUn / est : 0 });
                    }
                    // Saldo sums the product's ProdutoEstoque rows for the selected stock, as
                    // double; a product with no row gets 0.
                    foreach (var item in produtos.Select(x => new { x.Id, x.Codigo, x.Descricao, Unidade = x.Unidade.Descricao, CST = x.Tributacao.IcmsCst, Tributacao = x.Tributacao.Descricao, x.Ativo, Saldo = con.ProdutoEstoque.Where(y => y.ProdutoId == x.Id && y.EstoqueId == estoqueId).ToList().Sum(y => (double)y.Saldo) }).ToList())
                    {
                        // Unit cost is looked up by Codigo and is 0 for products never entered.
                        // CustoTotal is the unit cost times the balance, with a negative balance
                        // counted as 0: a cost of 6.5 with a balance of 4 gives 26, and with a
                        // balance of -3 gives 0.
                        itens.Add(new ModeloEstoque { Id = item.Id, Codigo = item.Codigo, Descricao = item.Descricao, Unidade = item.Unidade, Estoque = (decimal)item.Saldo, CustoUnitario = entradas1.Any(x => x.Codigo == item.Codigo) ? entradas1.FirstOrDefault(x => x.Codigo == item.Codigo).CustoUnitario : 0, CustoTotal = (entradas1.Any(x => x.Codigo == item.Codigo) ? entradas1.FirstOrDefault(x => x.Codigo == item.Codigo).CustoUnitario : 0) * ((decimal)item.Saldo > 0 ? (decimal)item.Saldo : 0), CST = item.CST, Tributacao = item.Tributacao });
                    }
                    // Totals per CST take the Tributacao of the first item in each group. They
                    // also include items that are not listed, but those only add 0, since a
                    // balance of 0 or less gives CustoTotal 0.
                    var tt = itens.GroupBy(x => x.CST).Select(x => new { x.Key, x.First().Tributacao, Valor = x.Sum(y => y.CustoTotal) }).ToList();

                    // Page count is one page per 57 listed rows, rounded up, plus 2. For example,
                    // 120 items gives ceil(120 / 57) = 3, plus 2, so 5 pages. It counts only the
                    // items with positive stock, the same rows that the next line lists.
                    Paginas = (int)Math.Ceiling(itens.Count(x => x.Estoque > 0) / 57.0M) + 2;
                    // Only products with positive stock are listed, sorted by description.
                    fonteDados.Add(new ReportDataSource("TabelaEstoque", itens.Where(x => x.Estoque > 0).OrderBy(x => x.Descricao).ToList()));
                    fonteDados.Add(new ReportDataSource("TabelaTotais", tt.ToList()));
                }
            }
            return fonteDados;
        }
        /// <summary>
        /// Row shape of the TabelaEstoque data source; its property names must match the fields the
        /// report reads.
        /// </summary>
        private class ModeloEstoque
        {
            public int Id { get; set; }
            public int Codigo { get; set; }
            public string Descricao { get; set; }
            public string Unidade { get; set; }
            public string CST { get; set; }
            public string Tributacao { get; set; }
            public decimal CustoUnitario { get; set; }
            public decimal CustoTotal { get; set; }
            public decimal Estoque { get; set; }
        }
        /// <summary>
        /// In custos, CustoUnitario holds a line total; in entradas1 it holds the averaged unit
        /// cost.
        /// </summary>
        private class ModeloCusto
        {
            public int Id { get; set; }
            public int Codigo { get; set; }
            public decimal Estoque { get; set; }
            public decimal CustoUnitario { get; set; }
            public decimal CustoTotal { get; set; }
        }

        /// <summary>
        /// Written by Tabela and sent to the report as prmPaginas.
        /// </summary>
        private int Paginas { get; set; }
        private void CarregarRelatorio()
        {
            int ordem;
            // A blank or non-numeric order leaves ordem at 0, and prmOrdem then falls back to "1".
            int.TryParse(txtOrdem.Text, out ordem);
            var tabela = Tabela();
            // Fewer than two sources means no stock was selected, and the viewer is left as it
            // was.
            if (tabela.Count < 2)
                return;
            // Clearing first keeps repeated searches from stacking data sources.
            rpvPrincipal.LocalReport.DataSources.Clear();
            rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Fiscal.Inventario.rltInventario.rdlc";
            rpvPrincipal.LocalReport.DataSources.Add(tabela[0]);
            rpvPrincipal.LocalReport.DataSources.Add(tabela[1]);

            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Dados.Empresa.Fantasia));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Dados.Empresa.Razao));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Dados.Empresa.Contato.Email));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmLogradouro", Dados.Empresa.Endereco.Logradouro));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmCidade", Dados.Empresa.Endereco.Cidade));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmBairro", Dados.Empresa.Endereco.Bairro));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmUF", Dados.Empresa.Endereco.UF));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmCNPJ", Mascaras.CpfCnpj(Dados.Empresa.CNPJ, false)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmIE", Dados.Empresa.IE));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmPaginas", Paginas.ToString()));
            // Opening and closing dates use dd/MM/yyyy; the print date spells out the month name
            // in the current culture.
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmDataAbertura", dtpAbertura.Value.ToString("dd/MM/yyyy")));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmDataEncerramento", dtpEncerramento.Value.ToString("dd/MM/yyyy")));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmDataImpressao", dtpImpressao.Value.ToString("dd 'de' MMMM 'de' yyyy")));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmOrdem", ordem > 0 ? ordem.ToString() : "1"));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Dados.Rodape));

            rpvPrincipal.RefreshReport();
        }
        /// <summary>
        /// Stays false until the viewer first finishes rendering, and nothing shown sets it back to
        /// false.
        /// </summary>
        private bool Processado;
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            CarregarRelatorio();
        }
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (Processado)
            {
                // Opens the viewer's print dialog for the rendered report.
                rpvPrincipal.PrintDialog();
            }
        }
        private void rpvPrincipal_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            Processado = true;
        }
    }
}
