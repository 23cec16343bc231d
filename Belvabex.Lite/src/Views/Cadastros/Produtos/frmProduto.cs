/*
 * A Windows Forms editor for one product record, used for new products, for editing or copying an
 * existing one, and for prefilled registration from imported data. The constructors only store the
 * code, copy flag, stock id or import values; the Load handler fills the lookup combos first and
 * only then loads the product, because Carregar selects combo entries by value. Carregar copies
 * the database row into the controls, then pulls the image, sales and stock history, and cost
 * figures. Costs come from ProdutoCusto rows when any exist, otherwise from finalized entry items,
 * and both sources are narrowed to EstoqueId when it is set.
 */
#pragma warning disable CA1416, SA1009

using Belvabex.Adm.Data.Banco;
using Belvabex.Adm.Data.Banco.Enuns;
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Views.Cadastros.Usuarios;
using Belvabex.Util;
using Belvabex.Util.Seletores;
using Belvabex.Util.VO;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Cadastros.Produtos
{
    public partial class frmProduto : Form
    {
        #region Variaveis

        private IContainer components = null;
        /// <summary>
        /// Set only by the import constructor.
        /// </summary>
        public bool CadastroImportacao = false;
        private TableLayoutPanel tableLayoutPanel9;
        public uscProdutos uscP { get; set; }
        /// <summary>
        /// Product code, not the row Id; 0 means a new product, and Carregar also resets it to 0
        /// when copying.
        /// </summary>
        public int Codigo { get; set; }
        /// <summary>
        /// When above 0, the cost history in CarregarCusto is limited to this stock.
        /// </summary>
        public int EstoqueId { get; set; }
        /// <summary>
        /// When true, Carregar loads the source product and then clears its code fields.
        /// </summary>
        private bool Copiando { get; set; }
        /// <summary>
        /// CST code passed in by the import constructor; when it is not empty, Load uses it to
        /// preselect a tax rule.
        /// </summary>
        private String CST { get; set; }

        #endregion Variaveis

        #region Construtores

        /// <summary>
        /// With the defaults (code 0, no copy), the form opens a blank new product.
        /// </summary>
        public frmProduto(int codigo = 0, bool copiando = false, int estoqueId = 0)
        {
            this.Codigo = codigo;
            this.Copiando = copiando;
            this.EstoqueId = estoqueId;

            InitializeComponent();
        }

        /// <summary>
        /// Codigo is left at 0, so Load takes the new-product branch. The text boxes are filled
        /// only after InitializeComponent has created them.
        /// </summary>
        public frmProduto(string descricao, string barras, string ncm, string cest, string cst)
        {
            this.CadastroImportacao = true;
            this.CST = cst;

            InitializeComponent();

            this.MaximizeBox = false;
            this.MinimizeBox = false;

            this.txtDescricao.Text = descricao;
            this.txtBarras.Text = barras;
            this.txtNCM.Text = ncm;
            this.txtCEST.Text = cest;
        }

        #endregion Construtores

        #region Eventos

        private void frmProduto_Load(object sender, EventArgs e)
        {
            // Service providers lose the tax and price tabs, along with the free description and
            // free price options.
            if (Dados.Sistema == Sistema.Prestadores)
            {
                this.tbcProduto.Controls.Remove(this.tabTributacao);
                this.tbcProduto.Controls.Remove(this.tabPrecos);
                this.ckbDescricaoLivre.Visible = false;
                this.ckbPrecoLivre.Visible = false;
            }

            // The combos must be filled before Carregar or CarregarTributacaoNota set
            // SelectedValue on them.
            this.CarregarTributacao();
            this.CarregarGrupo();
            this.CarregarSubgrupo();
            this.CarregarMarca();
            this.CarregarUnidade();
            this.CarregarLocal();

            if (this.Codigo > 0)
            {
                this.Carregar();
            }
            else
            {
                this.ckbAtivo.Checked = true;

                // Each lookup combo needs at least one item here, since index 0 on an empty list
                // throws.
                this.cmbGrupo.SelectedIndex = 0;
                this.cmbSubgrupo.SelectedIndex = 0;
                this.cmbMarca.SelectedIndex = 0;
                this.cmbUnidade.SelectedIndex = 0;
                this.cmbLocal.SelectedIndex = 0;
            }

            // Runs after the defaults so the tax rule chosen from the imported CST is not
            // overwritten.
            if (!string.IsNullOrEmpty(this.CST))
            {
                this.CarregarTributacaoNota(this.CST);
            }
        }

        #endregion Eventos

        #region Metodos

        public void CarregarTributacao()
        {
            using (IDbContext contexto = Banco.Conexao())
            {
                // The rows are materialized first so the display text is built in memory, then the
                // list is sorted again by that combined text.
                var tributacaoVO = contexto.Tributacao.Where(x => x.Excluido == false && x.Ativo == true)
                                              .OrderBy(x => x.Descricao)
                                              .ToList()
                                              .Select(x => new
                                              {
                                                  x.Id,
                                                  Descricao = $"{x.Descricao} | CFOP: {x.NFCeCfop} | CST: {x.IcmsCst}"
                                              }).OrderBy(x => x.Descricao);

                this.cmbTributacao.DisplayMember = "Descricao";
                this.cmbTributacao.ValueMember = "Id";
                this.cmbTributacao.DataSource = tributacaoVO.ToList();
            }
        }

        public void CarregarTributacaoNota(string cst)
        {
            // Pads to three digits, so "20" becomes "020"; text that is not a number makes
            // int.Parse throw.
            String cstFormat = String.Format("{0:000}", int.Parse(cst));

            // Groups of codes are mapped to the one code looked up below: "000"/"020" go to "102",
            // "040"–"051" to "400", "060"/"070" to "500". Any other value, such as "010", is
            // looked up as it is.
            if (cstFormat == "000" || cstFormat == "020")
            {
                cstFormat = "102";
            }
            else if (cstFormat == "040" || cstFormat == "041" || cstFormat == "050" || cstFormat == "051")
            {
                cstFormat = "400";
            }
            else if (cstFormat == "060" || cstFormat == "070")
            {
                cstFormat = "500";
            }

            using (var contexto = Banco.Conexao())
            {
                // Takes the first active, non-deleted rule with that code; with no match the
                // current selection stays.
                var tributacao = contexto.Tributacao.Where(x => x.Excluido == false && x.Ativo == true && x.IcmsCst == cstFormat).FirstOrDefault();
                if (tributacao != null)
                {
                    this.cmbTributacao.SelectedValue = tributacao.Id;
                }
            }
        }

        private void Carregar()
        {
            using (IDbContext contexto = Banco.Conexao())
            {
                // Deleted products are skipped; when nothing matches, every control keeps the
                // state Load gave it.
                Produto produto = contexto.Produto.Where(x => x.Excluido == false).FirstOrDefault(x => x.Codigo == this.Codigo);
                if (produto != null)
                {
                    // The composition menu is only enabled once an existing product has been
                    // found.
                    this.panMenuCompisicao.Enabled = true;

                    this.txtCodigo.Text = produto.Codigo.ToString();
                    this.txtDescricao.Text = produto.Descricao;

                    this.cmbGrupo.SelectedValue = produto.GrupoId;
                    this.cmbSubgrupo.SelectedValue = produto.SubgrupoId;
                    this.cmbMarca.SelectedValue = produto.MarcaId;
                    this.cmbUnidade.SelectedValue = produto.UnidadeId;
                    // With no location stored, the combo keeps whatever item binding selected.
                    if (produto.LocalId.HasValue)
                    {
                        this.cmbLocal.SelectedValue = produto.LocalId;
                    }

                    this.txtNCM.Text = produto.NCM;
                    this.txtCEST.Text = produto.CEST;
                    this.txtMVA.Text = string.Format("{0:0.00}", produto.MVA);

                    this.txtPreco1.Text = string.Format("{0:0.00}", produto.Preco1);
                    this.txtPreco2Valor.Text = string.Format("{0:0.00}", produto.Preco2);
                    this.txtPreco3Valor.Text = string.Format("{0:0.00}", produto.Preco3);
                    this.txtPreco4Valor.Text = string.Format("{0:0.00}", produto.Preco4);
                    this.txtPreco5Valor.Text = string.Format("{0:0.00}", produto.Preco5);
                    this.txtPreco6Valor.Text = string.Format("{0:0.00}", produto.Preco6);

                    this.txtCustoManual.Text = string.Format("{0:0.00}", produto.Custo);
                    this.txtComissao.Text = string.Format("{0:0.00}", produto.Comissao);

                    this.txtReferencia.Text = produto.Referencia;
                    this.txtCodigoBalanca.Text = produto.CodigoBalanca;
                    // Fractional products show quantities with three decimals (2.5 becomes
                    // "2.500"), while whole-unit products show none.
                    if (produto.Fracionado == true)
                    {
                        this.txtEstoqueMinimo.Text = string.Format("{0:0.000}", produto.EstoqueMinimo);
                        this.txtEstoqueMaximo.Text = string.Format("{0:0.000}", produto.EstoqueMaximo);
                        this.txtPreco2Quantidade.Text = string.Format("{0:0.000}", produto.Preco2Quantidade);
                        this.txtPreco3Quantidade.Text = string.Format("{0:0.000}", produto.Preco3Quantidade);
                        this.txtPreco4Quantidade.Text = string.Format("{0:0.000}", produto.Preco4Quantidade);
                        this.txtPreco5Quantidade.Text = string.Format("{0:0.000}", produto.Preco5Quantidade);
                        this.txtPreco6Quantidade.Text = string.Format("{0:0.000}", produto.Preco6Quantidade);
                    }
                    else
                    {
                        this.txtEstoqueMinimo.Text = string.Format("{0:0}", produto.EstoqueMinimo);
                        this.txtEstoqueMaximo.Text = string.Format("{0:0}", produto.EstoqueMaximo);
                        this.txtPreco2Quantidade.Text = string.Format("{0:0}", produto.Preco2Quantidade);
                        this.txtPreco3Quantidade.Text = string.Format("{0:0}", produto.Preco3Quantidade);
                        this.txtPreco4Quantidade.Text = string.Format("{0:0}", produto.Preco4Quantidade);
                        this.txtPreco5Quantidade.Text = string.Format("{0:0}", produto.Preco5Quantidade);
                        this.txtPreco6Quantidade.Text = string.Format("{0:0}", produto.Preco6Quantidade);
                    }

                    this.txtObs.Text = produto.Obs;
                    this.ckbAtivo.Checked = produto.Ativo;
                    this.ckbFracionado.Checked = produto.Fracionado;
                    this.ckbBalanca.Checked = produto.Balanca;
                    this.txtBarras.Text = produto.Barras;
                    this.txtDataCadastro.Text = produto.Data.ToString(CultureInfo.CurrentCulture);
                    this.nudValidade.Value = produto.DiasValidade;
                    // A null in a nullable flag counts as unchecked.
                    this.ckbDescricaoLivre.Checked = produto.DescricaoLivre ?? false;
                    this.ckbPrecoLivre.Checked = produto.PrecoLivre ?? false;
                    this.ckbUsoConsumo.Checked = produto.UsoConsumo ?? false;

                    if (produto.TributacaoId.HasValue)
                    {
                        this.cmbTributacao.SelectedValue = produto.TributacaoId;
                    }

                    // In copy mode every loaded value stays except the code and the scale code,
                    // and Codigo goes back to 0 as on a new form.
                    if (this.Copiando)
                    {
                        this.Codigo = 0;
                        this.txtCodigo.Text = string.Empty;
                        this.txtCodigoBalanca.Text = string.Empty;
                    }

                    // Both calculations read the price and cost boxes, so they must run after
                    // those boxes are filled.
                    this.CalcularMarkup();
                    this.CalcularMargem();

                    if (Dados.Config.ImagemBanco)
                    {
                        this.CarregarImagemBanco(produto.Id);
                    }
                    else
                    {
                        // The image file is named after the barcode, or after the description for
                        // scale products.
                        string nome = produto.Barras;
                        if (produto.Balanca == true)
                        {
                            nome = produto.Descricao;
                        }
                        this.CarregarImagemArquivo(nome);
                    }

                    // Uses the stored code, so a copy still shows the history of the product it
                    // came from.
                    this.CarregarHistorico(produto.Codigo);
                    this.CarregarComposicao(produto.Codigo);
                }
            }
        }

        private void CarregarImagemArquivo(string barras)
        {
            try
            {
                // The folder path and name are joined as they are, and png, jpg and jpeg are tried
                // in that order; the first file found wins. If none exists the picture is left
                // unchanged, and errors are only logged.
                string nomeArquivo = Pastas.Produtos + barras;
                if (File.Exists(nomeArquivo + ".png"))
                {
                    this.pcbImagem.BackColor = Color.White;
                    this.pcbImagem.Image = Image.FromFile(nomeArquivo + ".png");
                }
                else if (File.Exists(nomeArquivo + ".jpg"))
                {
                    this.pcbImagem.BackColor = Color.White;
                    this.pcbImagem.Image = Image.FromFile(nomeArquivo + ".jpg");
                }
                else if (File.Exists(nomeArquivo + ".jpeg"))
                {
                    this.pcbImagem.BackColor = Color.White;
                    this.pcbImagem.Image = Image.FromFile(nomeArquivo + ".jpeg");
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
            }
        }

        private void CarregarHistorico(int codigo)
        {
            using (IDbContext contexto = Banco.Conexao())
            {
                // The most recent sale is the non-cancelled item with the highest Id for this
                // code.
                var ultima_venda = contexto.SaidaItem.Where(x => x.Cancelado == false).OrderByDescending(x => x.Id).FirstOrDefault(x => x.Codigo == codigo);
                if (ultima_venda != null)
                {
                    this.txtUltimaVenda.Text = ultima_venda.Data.ToString(CultureInfo.CurrentCulture);
                }
                else
                {
                    this.txtUltimaVenda.Text = string.Empty;
                }

                // Stock balance is the first row for the code and is not filtered by EstoqueId.
                var estoque = contexto.ProdutoEstoque.FirstOrDefault(x => x.Codigo == codigo);
                if (estoque != null)
                {
                    this.txtEstoqueAtual.Text = string.Format("{0:0.000}", estoque.Saldo);
                }
                else
                {
                    this.txtEstoqueAtual.Text = string.Empty;
                }

                // Cleared first so no value from an earlier load is left showing; when there is no
                // cost date, the last purchase box stays empty.
                this.txtUltimaCompra.Text = string.Empty;
                this.txtUltimoCusto.Text = string.Empty;
                this.txtCustoMedio.Text = string.Empty;

                var custo = this.CarregarCusto(codigo);

                // Shown as currency in the current culture; when no cost data exists, both boxes
                // show zero.
                this.txtUltimoCusto.Text = string.Format("{0:C}", custo.UltimoCusto);
                this.txtCustoMedio.Text = string.Format("{0:C}", custo.CustoMedio);
                if (custo.Data.HasValue)
                {
                    this.txtUltimaCompra.Text = custo.Data.Value.ToString(CultureInfo.CurrentCulture);
                }
            }
        }

        /// <summary>
        /// Returns the weighted average cost, the last cost and the date of the last cost row. The
        /// date is set only by the ProdutoCusto path.
        /// </summary>
        private (decimal CustoMedio, decimal UltimoCusto, DateTime? Data) CarregarCusto(int codigo)
        {
            decimal custoMedio = 0;
            decimal ultimoCusto = 0;
            DateTime? data = null;

            using (IDbContext contexto = Banco.Conexao())
            {
                // Sorted by date ascending so Last() is the newest cost; the stock filter is
                // applied in memory afterwards.
                var custos = contexto.ProdutoCusto.Where(x => x.Codigo == codigo).OrderBy(x => x.Data).ToList();
                if (this.EstoqueId > 0)
                {
                    custos = custos.Where(x => x.EstoqueId == this.EstoqueId).ToList();
                }

                if (custos.Count > 0)
                {
                    decimal quantidade = custos.Sum(x => x.Quantidade);
                    if (quantidade != 0)
                    {
                        // Weighted average: rows (10 × 2) and (13 × 1) give 33 / 3 = 11.00. If the
                        // quantities sum to zero, the average stays 0.
                        custoMedio = custos.Sum(x => x.Valor * x.Quantidade) / quantidade;
                    }
                    // The last cost is the newest row's unit value, without weighting.
                    ultimoCusto = custos.Last().Valor;
                    custoMedio = Math.Round(custoMedio, 2);
                    ultimoCusto = Math.Round(ultimoCusto, 2);
                    data = custos.Last().Data;

                    // ProdutoCusto rows take priority, and entry items are only read when there
                    // are none.
                    return (custoMedio, ultimoCusto, data);
                }

                // Fallback: items of entries that are finalized, not cancelled and not deleted,
                // with the item itself not deleted.
                var consulta = contexto.EntradaItem
                                       .Include(x => x.Entrada)
                                       .Where(y => y.Codigo == codigo && !y.Excluido && y.Entrada.Cancelado == false && y.Entrada.Finalizado && !y.Entrada.Excluido);
                if (this.EstoqueId > 0)
                {
                    consulta = consulta.Where(x => x.Entrada.EstoqueId == this.EstoqueId);
                }

                // Sorted by Id descending so First() is the newest entry item.
                var entradas = consulta.OrderByDescending(y => y.Id).ToList();
                if (entradas != null && entradas.Count > 0)
                {
                    decimal quantidadeTotal = entradas.Sum(x => x.Quantidade);
                    decimal quantidadeUltima = entradas.First().Quantidade;

                    if (quantidadeTotal > 0)
                    {
                        // Average is total value over total quantity: vTotal 50 for 5 units plus
                        // 30 for 2 gives 80 / 7 = 11.43.
                        custoMedio = entradas.Sum(x => x.vTotal) / quantidadeTotal;
                    }

                    if (quantidadeUltima > 0)
                    {
                        // Last cost is the newest item's total over its quantity, so 50 / 5 = 10;
                        // a quantity of 0 or less leaves it at 0.
                        ultimoCusto = entradas.First().vTotal / quantidadeUltima;
                    }

                    custoMedio = Math.Round(custoMedio, 2);
                    ultimoCusto = Math.Round(ultimoCusto, 2);
                }
            }

            // Reached with zeros when neither source has rows, and in the entry path the date
            // stays null.
            return (custoMedio, ultimoCusto, data);
        }

        #endregion Metodos
    }
}
