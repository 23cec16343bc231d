/*
 * A user control that lets the user filter products and view or print them as a report in a
 * ReportViewer. On load it fills the group, subgroup and brand lists from the database and picks
 * the first code type and report model. The search button calls CarregarRelatorio. That method
 * chooses an embedded RDLC by the model index, sets the company parameters and asks Tabela for the
 * "TabelaProdutos" data. Tabela builds either one row per product for the first two models, or
 * rows of three label slots for the third. Printing waits on the Processado flag, which the
 * viewer's RenderingComplete event sets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Belvabex.Data;
using Belvabex.Data.Models;
using Microsoft.Reporting.WinForms;
using Belvabex.Lite.Help;
using Belvabex.Util;

namespace Belvabex.Lite.Views.Relatorios.Produtos
{
    public partial class uscRelatorioProdutos : UserControl
    {
        public frmPrincipal frmP { get; set; }
        /// <summary>
        /// Set to true by rpvPrincipal_RenderingComplete and never cleared in this class, so after
        /// the first render the print button stays enabled for every later search.
        /// </summary>
        bool Processado;

        public uscRelatorioProdutos()
        {
            InitializeComponent();
        }

        #region Carregar

        /// <summary>
        /// The lookup lists are bound before LimparTodos runs on the filter panel. Both index
        /// assignments come last. Setting cmbModelo to 0 raises cmbModelo_SelectedIndexChanged,
        /// which hides the code-type controls because the text is "Sintético".
        /// </summary>
        private void uscRelatorioProdutos_Load(object sender, EventArgs e)
        {
            CarregarGrupo();
            CarregarSubgrupo();
            CarregarMarca();

            LimparObjetos.LimparTodos(panFiltros);

            cmbCodigo.SelectedIndex = 0;
            cmbModelo.SelectedIndex = 0;
        }

        #endregion

        #region Carregar

        /// <summary>
        /// The list is built with ToList inside the using block, so the binding holds plain objects
        /// after the context is disposed. Setting a DataSource selects the first item, so the index
        /// is reset to -1 afterwards. That leaves SelectedValue null, and Tabela then applies no
        /// group filter.
        /// </summary>
        public void CarregarGrupo()
        {
            using (IDbContext con = Banco.Conexao()) 
            {
                List<Grupo> query = con.Grupo.Where(x => x.Excluido == false).OrderBy(x => x.Descricao).ToList();
                cmbGrupo.DisplayMember = "Descricao";
                cmbGrupo.ValueMember = "Id";
                cmbGrupo.DataSource = query;
            }

            cmbGrupo.SelectedIndex = -1;
        }

        /// <summary>
        /// Same pattern as CarregarGrupo: non-excluded subgroups sorted by description, with no
        /// item selected so the subgroup filter starts off.
        /// </summary>
        public void CarregarSubgrupo()
        {
            using (IDbContext con = Banco.Conexao())
            {
                List<Subgrupo> query = con.Subgrupo.Where(x => x.Excluido == false).OrderBy(x => x.Descricao).ToList();
                cmbSubgrupo.DisplayMember = "Descricao";
                cmbSubgrupo.ValueMember = "Id";
                cmbSubgrupo.DataSource = query;
            }

            cmbSubgrupo.SelectedIndex = -1;
        }

        /// <summary>
        /// Same pattern for brands. With SelectedIndex at -1, Tabela skips the brand filter until
        /// the user picks one.
        /// </summary>
        public void CarregarMarca()
        {
            using (IDbContext con = Banco.Conexao())
            {
                List<Marca> query = con.Marca.Where(x => x.Excluido == false).OrderBy(x => x.Descricao).ToList();
                cmbMarca.DisplayMember = "Descricao";
                cmbMarca.ValueMember = "Id";
                cmbMarca.DataSource = query;
            }

            cmbMarca.SelectedIndex = -1;
        }
        #endregion

        #region Tabela

        /// <summary>
        /// Builds the report data from the filter controls. The product query stays composable
        /// until one of the ToList calls, so the code, group, subgroup, brand and scale filters are
        /// all added to it before it runs. The description filter runs later, in memory, because it
        /// depends on RemoverAcentos.
        /// </summary>
        public ReportDataSource Tabela()
        {
            // Index 1 of cmbCodigo is "Balança". This flag is read only in the label branch, where
            // it makes the printed code come from CodigoBalanca instead of Codigo.
            bool balanca = cmbCodigo.SelectedIndex == 1;

            using (IDbContext con = Banco.Conexao())
            {
                var query = con.Produto.Where(x => x.Excluido == false)
                .Select(x => new
                {
                    Id = x.Id,
                    Codigo = x.Codigo,
                    Descricao = x.Descricao,
                    Unidade = con.Unidade.Where(y => y.Id == x.UnidadeId).First().Descricao,
                    Preco1 = x.Preco1,
                    Ativo = x.Ativo,
                    GrupoId = x.GrupoId,
                    SubgrupoId = x.SubgrupoId,
                    MarcaId = x.MarcaId,
                    Custo = x.Custo,
                    Balanca = x.Balanca,
                    CodigoBalanca = x.CodigoBalanca,
                    Barras = x.Barras
                });

                // Text that does not parse as an integer is ignored rather than reported. For
                // example, "12a" applies no code filter and all products remain.
                if (!String.IsNullOrEmpty(txtCodigo.Text.Trim()))
                    if (Int32.TryParse(txtCodigo.Text.Trim(), out int codigo))
                        query = query.Where(x => x.Codigo == codigo);

                // SelectedValue is null when nothing is chosen, and the filter is then skipped.
                // The subgroup and brand checks below follow the same rule.
                if (cmbGrupo.SelectedValue != null)
                    if (Int32.TryParse(cmbGrupo.SelectedValue.ToString(), out int grupoId))
                        query = query.Where(x => x.GrupoId == grupoId);

                if (cmbSubgrupo.SelectedValue != null)
                    if (Int32.TryParse(cmbSubgrupo.SelectedValue.ToString(), out int subgrupoId))
                        query = query.Where(x => x.SubgrupoId == subgrupoId);

                if (cmbMarca.SelectedValue != null)
                    if (Int32.TryParse(cmbMarca.SelectedValue.ToString(), out int marcaId))
                        query = query.Where(x => x.MarcaId == marcaId);

                // Model index 2 ("Balança") keeps only products flagged for the scale.
                if (cmbModelo.SelectedIndex == 2)
                    query = query.Where(x => x.Balanca == true);

                if (cmbModelo.SelectedIndex == 2)
                {
                    // Materialized and sorted by description, so the three-per-row packing below
                    // fills slots in alphabetical order.
                    var query2 = query.Select(x =>
                        new
                        {
                            Id = x.Id,
                            Codigo = x.Codigo,
                            Descricao = x.Descricao,
                            Unidade = x.Unidade,
                            Preco1 = x.Preco1,
                            Barras = x.Barras,
                            CodigoBalanca = x.CodigoBalanca
                        })
                        .OrderBy(x => x.Descricao).ToList();

                    if (!String.IsNullOrEmpty(txtDescricao.Text.Trim()))
                    {
                        // The search text is lowercased before accents are removed, and each
                        // description has its accents removed before it is lowercased. Both sides
                        // therefore end up accent-free and lowercase.
                        string desc = txtDescricao.Text.ToLowerInvariant();

                        query2 = query2.Where(x => Util.Util.RemoverAcentos(x.Descricao).ToLowerInvariant().Contains(Util.Util.RemoverAcentos(desc))).ToList();
                    }

                    // Products are packed three to a ModelRelatorioBalanca: i counts the products
                    // seen and k is the slot within the current row. With 7 products, rows are
                    // added at i=3 and i=6, and the last row is added at i=7 with only slot 1
                    // filled. With 0 products the loop never runs and the list stays empty.
                    List<ModelRelatorioBalanca> model = new List<ModelRelatorioBalanca>();
                    int i = 0;
                    int Max = query2.Count();

                    var bal = new ModelRelatorioBalanca();

                    int k = 0;

                    foreach (var item in query2)
                    {

                        // One query per product, taking the first stored image or null when the
                        // product has none.
                        var Produto = con.ProdutoImagem.Where(x => x.ProdutoId == item.Id).FirstOrDefault()?.Imagem;
                        // The barcode image is always generated from the internal Codigo, even
                        // when the printed code comes from CodigoBalanca.
                        var Barras = Help.Barras.GerarByte(item.Codigo, 220, 35);

                        var cod = $"{item.Codigo}";

                        if (balanca)
                            cod = item.CodigoBalanca;

                        // If the code does not parse, for example a null or non-numeric
                        // CodigoBalanca, c stays 0 and the printed code becomes all zeros.
                        long.TryParse(cod, out var c);

                        // Zero-pads the code to 13 digits: code 42 becomes "0000000000042".
                        var cod2 = string.Format("{0:0000000000000}", c);

                        switch (k)
                        {
                            case 0:

                                bal.Id1 = item.Id;
                                bal.Codigo1 = cod2;
                                bal.Descricao1 = item.Descricao;
                                bal.Produto1 = Produto;
                                bal.Barras1 = Barras;

                                break;
                            case 1:

                                bal.Id2 = item.Id;
                                bal.Codigo2 = cod2;
                                bal.Descricao2 = item.Descricao;
                                bal.Produto2 = Produto;
                                bal.Barras2 = Barras;

                                break;
                            case 2:

                                bal.Id3 = item.Id;
                                bal.Codigo3 = cod2;
                                bal.Descricao3 = item.Descricao;
                                bal.Produto3 = Produto;
                                bal.Barras3 = Barras;

                                break;
                        }

                        i++;
                        k++;

                        // The i == Max test adds a final, partly filled row. Without it, the last
                        // one or two products would be lost when the count is not a multiple of
                        // three.
                        if (k == 3 || i == Max)
                        {
                            k = 0;
                            model.Add(bal);
                            bal = new ModelRelatorioBalanca();
                        }
                    }

                    // The description filter is applied in memory to the products before the rows are built, and again to the rows.
                    // Accents are removed and case is ignored, so "Pao" matches "Pão".
                    if (!String.IsNullOrEmpty(txtDescricao.Text.Trim()))
                    {
                        string desc = txtDescricao.Text.ToLowerInvariant();

                        // Only Descricao1 is tested here, so a whole row is kept or dropped
                        // according to its first product, and rows are re-sorted by that product.
                        model = model.Where(x => Util.Util.RemoverAcentos(x.Descricao1).ToLowerInvariant().Contains(Util.Util.RemoverAcentos(desc))).OrderBy(x => x.Descricao1).ToList();
                    }

                    return new ReportDataSource("TabelaProdutos", model);
                }
                else
                {
                    // One flat row per product. The brand, group and subgroup descriptions are
                    // fetched by id inside the projection.
                    var query2 = query.Select(x =>
                        new
                        {
                            Id = x.Id,
                            Codigo = x.Codigo,
                            Barras = x.Barras,
                            Descricao = x.Descricao,
                            Unidade = x.Unidade,
                            Preco1 = x.Preco1,
                            x.Custo,
                            Marca = con.Marca.Where(y => y.Id == x.MarcaId).FirstOrDefault().Descricao,
                            Grupo = con.Grupo.Where(y => y.Id == x.GrupoId).FirstOrDefault().Descricao,
                            Subgrupo = con.Subgrupo.Where(y => y.Id == x.SubgrupoId).FirstOrDefault().Descricao,
                            Ativo = x.Ativo
                        }).ToList();

                    // Copies each row into ModelRelatorio, adding margin and markup computed by
                    // Calculos from the sale price and the cost.
                    var model = new List<ModelRelatorio>();

                    foreach (var item in query2)
                    {
                        var model1 = new ModelRelatorio();

                        model1.Id = item.Id;
                        model1.Codigo = item.Codigo;
                        model1.Barras = item.Barras;
                        model1.Descricao = item.Descricao;
                        model1.Unidade = item.Unidade;
                        model1.Preco1 = item.Preco1;
                        model1.Custo = item.Custo;
                        model1.Margem = Calculos.CalcularMargem(item.Preco1, item.Custo);
                        model1.Markup = Calculos.CalcularMarkup(item.Preco1, item.Custo);
                        model1.Marca = item.Marca;
                        model1.Grupo = item.Grupo;
                        model1.Subgrupo = item.Subgrupo;
                        model1.Ativo = item.Ativo;

                        model.Add(model1);
                    }

                    if (!String.IsNullOrEmpty(txtDescricao.Text.Trim()))
                    {
                        string desc = txtDescricao.Text.ToLowerInvariant();

                        // When a description is given, the result is also sorted by description.
                        // Without one, this branch has no OrderBy and rows keep the order the
                        // query returned.
                        model = model.Where(x => Util.Util.RemoverAcentos(x.Descricao).ToLowerInvariant().Contains(Util.Util.RemoverAcentos(desc))).OrderBy(x => x.Descricao).ToList();
                    }

                    return new ReportDataSource("TabelaProdutos", model);
                }
            }
        }

        /// <summary>
        /// Row shape for the "TabelaProdutos" dataset of the summary and cost reports. The report's
        /// fields bind to these property names, so renaming one breaks that binding.
        /// </summary>
        private class ModelRelatorio
        {
            public int Id { get; set; }
            public int Codigo { get; set; }
            public string Barras { get; set; }
            public string Descricao { get; set; }
            public string Unidade { get; set; }
            public string Marca { get; set; }
            public string Grupo { get; set; }
            public string Subgrupo { get; set; }
            public bool Ativo { get; set; }
            public decimal Preco1 { get; set; }
            public decimal Custo { get; set; }
            public decimal Margem { get; set; }
            public decimal Markup { get; set; }
        }

        /// <summary>
        /// One row of the label report, holding up to three products in slots 1 to 3. Slots not
        /// filled by Tabela keep their defaults of 0 and null.
        /// </summary>
        private class ModelRelatorioBalanca
        {
            public int Id1 { get; set; }
            public string Codigo1 { get; set; }
            public string Descricao1 { get; set; }
            public byte[] Produto1 { get; set; }
            public byte[] Barras1 { get; set; }
            public int Id2 { get; set; }
            public string Codigo2 { get; set; }
            public string Descricao2 { get; set; }
            public byte[] Produto2 { get; set; }
            public byte[] Barras2 { get; set; }
            public int Id3 { get; set; }
            public string Codigo3 { get; set; }
            public string Descricao3 { get; set; }
            public byte[] Produto3 { get; set; }
            public byte[] Barras3 { get; set; }
        }

        #endregion

        #region Relatorio

        /// <summary>
        /// Existing data sources are cleared first, so repeated searches don't add a second
        /// "TabelaProdutos" to the local report. Each branch sets the report resource before its
        /// parameters, and all three pass the same company parameters. They differ only in the RDLC
        /// chosen.
        /// </summary>
        void CarregarRelatorio()
        {
            rpvPrincipal.LocalReport.DataSources.Clear();

            if (cmbModelo.SelectedIndex == 0)
            {
                rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Produtos.rltProdutosSintetico.rdlc";
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Help.Dados.Empresa.Fantasia));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Help.Dados.Empresa.Razao));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Help.Dados.Empresa.Contato.Phone1, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Help.Dados.Empresa.Contato.Phone2, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Help.Dados.Empresa.Contato.Email));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Help.Dados.Endereco));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Help.Dados.Rodape));

                rpvPrincipal.LocalReport.DataSources.Add(Tabela());
            }
            else if (cmbModelo.SelectedIndex == 1)
            {
                rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Produtos.rltProdutosCusto.rdlc";
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Help.Dados.Empresa.Fantasia));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Help.Dados.Empresa.Razao));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Help.Dados.Empresa.Contato.Phone1, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Help.Dados.Empresa.Contato.Phone2, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Help.Dados.Empresa.Contato.Email));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Help.Dados.Endereco));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Help.Dados.Rodape));

                rpvPrincipal.LocalReport.DataSources.Add(Tabela());
            }
            else
            {
                // Only the label layout turns external images on. Nothing here turns them off
                // again after switching back to another model.
                rpvPrincipal.LocalReport.EnableExternalImages = true;
                rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Produtos.rltProdutosBalanca.rdlc";
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Help.Dados.Empresa.Fantasia));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Help.Dados.Empresa.Razao));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Help.Dados.Empresa.Contato.Phone1, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Help.Dados.Empresa.Contato.Phone2, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Help.Dados.Empresa.Contato.Email));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Help.Dados.Endereco));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Help.Dados.Rodape));

                rpvPrincipal.LocalReport.DataSources.Add(Tabela());
            }

            // Starts processing. RenderingComplete fires later and sets Processado, which enables
            // printing.
            rpvPrincipal.RefreshReport();
        }

        #endregion
        #region Eventos

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            CarregarRelatorio();
        }

        /// <summary>
        /// A click before any render has finished does nothing.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (Processado)
                rpvPrincipal.PrintDialog();
        }

        private void rpvPrincipal_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            Processado = true;
        }

        /// <summary>
        /// The choice is made by the item text, not the index. cmbCodigo keeps its selection while
        /// hidden, but Tabela reads it only when building label rows.
        /// </summary>
        private void cmbModelo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbModelo.Text == "Balança")
            {
                lblTipoCodigo.Visible = true;
                cmbCodigo.Visible = true;
            }
            else
            {
                lblTipoCodigo.Visible = false;
                cmbCodigo.Visible = false;
            }
        }
        #endregion
    }
}
