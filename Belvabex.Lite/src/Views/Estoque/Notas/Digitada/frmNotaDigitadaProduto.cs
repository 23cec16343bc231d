/*
 * Edits one line item of a typed entry note. The user picks a product by code, barcode or a
 * description search list, then enters quantity, unit cost, total and a sale price with its markup
 * and margin, and the line is saved as an EntradaTempItem through the context from Banco.Conexao.
 * The text-changed handlers keep quantity, unit cost and total in step, and price, markup and
 * margin in step. They use ContainsFocus so that only the field the user is typing in drives the
 * recalculation, which stops the fields from rewriting each other in a loop. A save either adds a
 * new item or updates the one given by ItemId, refreshes uscN, and then resets the form for the
 * next item or closes it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Serilog;
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Util;

namespace Belvabex.Lite.Views.Estoque.Notas.Digitada
{
    public class frmNotaDigitadaProduto : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel panMenu;
        private Button btnSalvar;
        private DataGridView dgvItens;
        private Panel panDescricao;
        private Panel panel5;
        private TextBox txtDescricao;
        private Button btnCombo;
        private DataGridViewTextBoxColumn cCodigo;
        private DataGridViewTextBoxColumn cDescricao;
        private DataGridViewTextBoxColumn cUnidade;
        private DataGridViewTextBoxColumn cValor;
        private TextBox txtCodigo;
        private Label label1;
        private Label label2;
        private TextBox txtUnidade;
        private Label label3;
        private TextBox txtQuantidade;
        private Label label4;
        private TextBox txtValorUnitario;
        private Label label5;
        private TextBox txtValorTotal;
        private Label label6;
        private GroupBox groupBox1;
        private TextBox txtObs;
        private Button btnSair;
        private Label label7;
        private TextBox txtPreco;
        private Label label8;
        private TextBox txtMarkup;
        private Label label9;
        private TextBox txtMargem;
        private Label label10;
        private TextBox txtBarras;

        /// <summary>
        /// Parent control that is told to reload its items with CarregarItens(0) after each
        /// successful save; when null, no refresh happens.
        /// </summary>
        public uscNotaSimplificada uscN { get; set; }

        /// <summary>
        /// Taken from the selected product; it chooses between a three-decimal and an integer
        /// quantity format, and decides whether the quantity box goes through TresDecimais.
        /// </summary>
        public bool Fracionado { get; set; }

        /// <summary>
        /// Zero means add mode. A positive value is the EntradaTempItem to edit: it is loaded on
        /// Load, updated in place on save, and the form closes after that save.
        /// </summary>
        public int ItemId { get; set; }

        /// <summary>
        /// Written to EntradaTempId only when a new item is created; edited items keep their own
        /// entry.
        /// </summary>
        public int EntradaId { get; set; }
        /// <summary>
        /// Omitting itemId opens the form in add mode.
        /// </summary>
        public frmNotaDigitadaProduto(int entradaId, int itemId = 0)
        {
            InitializeComponent();

            ItemId = itemId;

            EntradaId = entradaId;
        }

        #region Eventos

        /// <summary>
        /// Redefinir runs first so that a loaded item fills the fields after they are cleared; in
        /// the reverse order the item would be wiped.
        /// </summary>
        private void frmProduto_Load(object sender, EventArgs e)
        {
            Redefinir();

            if (ItemId > 0) CarregarItemNota(ItemId);
        }

        /// <summary>
        /// Clears the form's controls with LimparObjetos.LimparTodos and puts focus on the code
        /// box. The quantity defaults to 1, written with three decimals or none depending on
        /// Fracionado. After a save, Fracionado still holds the previous product's value here.
        /// </summary>
        private void Redefinir()
        {
            LimparObjetos.LimparTodos(this);

            txtCodigo.Focus();

            if (Fracionado)
                txtQuantidade.Text = string.Format("{0:0.000}", 1);
            else
                txtQuantidade.Text = string.Format("{0:0}", 1);
        }

        /// <summary>
        /// Finds the item by id and then its product by the item's Codigo. If either one is
        /// missing, the fields stay as Redefinir left them. Description and unit cost come from the
        /// item, while the sale price comes from the product.
        /// </summary>
        private void CarregarItemNota(int itemId)
        {
            using IDbContext con = Banco.Conexao();
            var itemNota = con.EntradaTempItem.FirstOrDefault(x => x.Id == itemId);
            if (itemNota != null)
            {
                var prod = con.Produto.FirstOrDefault(x => x.Codigo == itemNota.Codigo);

                if (prod != null)
                {
                    Fracionado           = prod.Fracionado;
                    txtCodigo.Text       = itemNota.Codigo.ToString();
                    txtBarras.Text       = prod.Barras;
                    txtDescricao.Text    = itemNota.Descricao;
                    txtValorUnitario.Text = string.Format("{0:0.000}", itemNota.vUnitario);
                    // The total is rebuilt from the stored unit cost and quantity, e.g. 2.5 × 4
                    // shown as 10.00.
                    txtValorTotal.Text   = string.Format("{0:0.00}", itemNota.vUnitario * itemNota.Quantidade);
                    txtObs.Text          = itemNota.Obs;

                    if (Fracionado)
                        txtQuantidade.Text = string.Format("{0:0.000}", itemNota.Quantidade);
                    else
                        txtQuantidade.Text = string.Format("{0:0}", itemNota.Quantidade);

                    // The price must be set before CalcularMargem and CalcularMarkup, because both
                    // read txtPreco together with txtValorUnitario.
                    txtPreco.Text = string.Format("{0:0.00}", prod.Preco1);
                    CalcularMargem();
                    CalcularMarkup();
                }
            }
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Loads every active, non-deleted product with its unit description and Preco1, then
        /// filters in memory by the description text. At most 30 rows, sorted by description, are
        /// bound to the floating grid under the search box.
        /// </summary>
        public void ListarProdutos()
        {
            using var con = Banco.Conexao();
            var produto      = con.Produto.Where(x => x.Excluido == false && x.Ativo);
            var lstProdutos  = produto.Select(x => new { x.Codigo, x.Descricao, Unidade = con.Unidade.First(y => y.Id == x.UnidadeId).Descricao, Valor = x.Preco1 }).ToList();

            if (!string.IsNullOrEmpty(txtDescricao.Text.Trim()))
            {
                // Both sides are lowercased and passed through RemoverAcentos, so a search typed
                // without accents or capitals still matches accented product names.
                string desc     = txtDescricao.Text.ToLowerInvariant();
                lstProdutos      = lstProdutos.Where(x => Util.Util.RemoverAcentos(x.Descricao).ToLowerInvariant().Contains(Util.Util.RemoverAcentos(desc))).ToList();
            }

            dgvItens.DataSource = lstProdutos.OrderBy(x => x.Descricao).Take(30).ToList();


            if (lstProdutos.Count() > 0)
            {
                // Grid height uses the match count capped at 7 rows of 23 px plus 2, e.g. 12
                // matches give 163 px and 3 give 71 px, so more rows than that need scrolling.
                int total = lstProdutos.Count();
                if (total > 7)
                    total = 7;
                // Placed 23 px below the description panel's top, which is exactly that panel's
                // height, so the list drops down right under it.
                dgvItens.Location = new Point(panDescricao.Location.X, panDescricao.Location.Y + 23);
                dgvItens.Height = (total * 23) + 2;
                dgvItens.Visible = true;
            }
            else
            {
                dgvItens.Visible = false;
            }

            // Leaves no row highlighted until the user presses Down in the description box, which
            // selects the current row.
            if (dgvItens.CurrentRow != null)
                dgvItens.CurrentRow.Selected = false;

        }
        /// <summary>
        /// A positive code looks the product up by code; otherwise a non-empty barcode is used.
        /// Both skip deleted products and also need the product's Unidade row. On success the
        /// fields are filled, focus moves to quantity, the list is hidden and true is returned;
        /// otherwise nothing changes and false is returned.
        /// </summary>
        private bool CarregarProduto(int Codigo, string barras = "")
        {
            using IDbContext con = Banco.Conexao();
            if (Codigo > 0)
            {
                var prod = con.Produto.Where(x => x.Codigo == Codigo && x.Excluido == false).FirstOrDefault();
                if (prod != null)
                {
                    var unidade = con.Unidade.FirstOrDefault(x => x.Id == prod.UnidadeId);

                    if (unidade != null)
                    {
                        Fracionado           = prod.Fracionado;
                        txtCodigo.Text       = prod.Codigo.ToString();
                        txtDescricao.Text    = prod.Descricao;
                        txtBarras.Text       = prod.Barras;
                        txtUnidade.Text      = unidade.Descricao;
                        txtPreco.Text        = string.Format("{0:0.00}", prod.Preco1);
                        // Margin and markup are computed against whatever unit cost is already
                        // typed, since choosing a product leaves txtValorUnitario untouched.
                        CalcularMargem();
                        CalcularMarkup();
                        // Focus moves to quantity before CalcularTotal writes the total.
                        // txtTotal_TextChanged therefore sees the total box unfocused and does not
                        // derive the unit cost back from it.
                        txtQuantidade.Focus();
                        CalcularTotal();
                        dgvItens.Visible     = false;
                        return true;
                    }
                }

            }
            else if (!string.IsNullOrEmpty(barras))
            {
                var prod = con.Produto.Where(x => x.Barras == barras && x.Excluido == false).FirstOrDefault();
                if (prod != null)
                {
                    var unidade = con.Unidade.FirstOrDefault(x => x.Id == prod.UnidadeId);

                    if (unidade != null)
                    {
                        Fracionado           = prod.Fracionado;
                        txtCodigo.Text       = prod.Codigo.ToString();
                        txtDescricao.Text    = prod.Descricao;
                        txtBarras.Text       = prod.Barras;
                        txtUnidade.Text      = unidade.Descricao;
                        txtPreco.Text        = string.Format("{0:0.00}", prod.Preco1);
                        CalcularMargem();
                        CalcularMarkup();
                        txtQuantidade.Focus();
                        CalcularTotal();
                        dgvItens.Visible     = false;
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Unparsable text counts as 0. The result is rounded to two decimals, e.g. 2 × 1.234 =
        /// 2.468 shown as 2.47.
        /// </summary>
        private void CalcularTotal()
        {
            decimal.TryParse(txtQuantidade.Text, out decimal qtde);
            decimal.TryParse(txtValorUnitario.Text, out decimal vUnit);

            txtValorTotal.Text = string.Format("{0:0.00}", qtde * vUnit);
        }
        /// <summary>
        /// Reverse of CalcularTotal, giving three decimals; a zero quantity leaves the unit cost as
        /// it is to avoid division by zero, e.g. total 10 and quantity 3 give 3.333.
        /// </summary>
        private void CalcularUnitario()
        {
            decimal.TryParse(txtQuantidade.Text, out decimal qtde);
            decimal.TryParse(txtValorTotal.Text, out decimal vUnit);

            if (qtde != 0)
                txtValorUnitario.Text = string.Format("{0:0.000}", vUnit / qtde);
        }
        /// <summary>
        /// Silently does nothing unless the code parses to a positive number and both the product
        /// and its unit are found. After that it warns when the quantity, or the unit cost and
        /// total, are not positive.
        /// </summary>
        private void SalvarItemNota()
        {
            int.TryParse(txtCodigo.Text, out int Codigo);

            if (Codigo > 0)
            {
                using IDbContext con = Banco.Conexao();
                var prod = con.Produto.Where(x => x.Codigo == Codigo).FirstOrDefault();

                if (prod != null)
                {
                    var tab = con.Unidade.FirstOrDefault(x => x.Id == prod.UnidadeId);

                    decimal.TryParse(txtPreco.Text, out decimal preco1);

                    if (tab != null)
                    {
                        decimal.TryParse(txtQuantidade.Text, out decimal qtde);
                        decimal.TryParse(txtValorUnitario.Text, out decimal vUnit);
                        decimal.TryParse(txtValorTotal.Text, out decimal vTot);

                        if (qtde > 0)
                        {
                            if (vTot > 0 && vUnit > 0)
                            {

                                EntradaTempItem itemNota;

                                // In edit mode the tracked row is reused. A new row gets a fresh
                                // Guid, the current time, this form's entry id and the logged-in
                                // user.
                                if (ItemId > 0)
                                {
                                    itemNota = con.EntradaTempItem.First(x => x.Id == ItemId);
                                }
                                else
                                {
                                    itemNota            = new EntradaTempItem();
                                    itemNota.Guid       = Guid.NewGuid();
                                    itemNota.Data       = DateTime.Now;
                                    itemNota.EntradaTempId = EntradaId;
                                    itemNota.UsuarioId  = Help.Dados.Usuario.Id;
                                }
                                itemNota.ProdutoId = prod.Id;
                                itemNota.Codigo    = prod.Codigo;
                                itemNota.Descricao = prod.Descricao;
                                itemNota.vUnitario = vUnit;
                                itemNota.Quantidade = qtde;
                                // The subtotal is unit × quantity while vTotal keeps the typed
                                // total, so the two can differ, e.g. 3 × 3.333 = 9.999 against a
                                // typed 10.00.
                                itemNota.vSubtotal  = itemNota.vUnitario * itemNota.Quantidade;
                                itemNota.vTotal    = vTot;
                                itemNota.Obs       = txtObs.Text;
                                itemNota.Unidade    = tab.Descricao;

                                // A positive typed price that differs from the product's Preco1
                                // updates the product in the same SaveChanges as the item.
                                if (preco1 > 0 && prod.Preco1 != preco1)
                                {
                                    prod.Preco1 = preco1;
                                }

                                // Only new items are added; an edited item is already tracked by
                                // the context that loaded it.
                                if (ItemId == 0)
                                    con.EntradaTempItem.Add(itemNota);

                                try
                                {
                                    // With nothing changed, nothing is saved, no message appears
                                    // and the form stays open.
                                    if (con.ChangeTracker.HasChanges())
                                    {
                                        if (con.SaveChanges() > 0)
                                        {
                                            if (uscN != null)
                                                uscN.CarregarItens(0);
                                            
                                            // Editing ends by closing the form, while adding
                                            // resets it for the next item.
                                            if (ItemId > 0)
                                                btnSair.PerformClick();
                                            else
                                                Redefinir();
                                        }
                                        else
                                            MessageBox.Show("Falha ao salvar o produto.", "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);

                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A failed save is logged and shown, and the typed values are
                                    // kept so the user can retry.
                                    Log.Error(ex, ex.Message);
                                    MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }

                            }
                            else
                                MessageBox.Show("informe o valor do produto.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                            MessageBox.Show("informe a quantidade do produto.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }
        /// <summary>
        /// Derives the sale price from the typed markup and the unit cost through
        /// Calculos.CalcularPrecoPorMarkup. Without a positive cost the price is shown as 0.00.
        /// </summary>
        private void CalcularPrecoMarkup()
        {
            var precoVenda = 0.0M;
            var markUp     = 0.0M;
            var custo      = 0.0M;

            if (!string.IsNullOrWhiteSpace(txtMarkup.Text))
                decimal.TryParse(txtMarkup.Text, out markUp);

            if (!string.IsNullOrWhiteSpace(txtValorUnitario.Text))
                decimal.TryParse(txtValorUnitario.Text, out custo);

            if (custo > 0)
                precoVenda = Calculos.CalcularPrecoPorMarkup(markUp, custo);

            txtPreco.Text = string.Format("{0:0.00}", precoVenda) ?? "";
        }

        /// <summary>
        /// Same as CalcularPrecoMarkup but from the margin, through
        /// Calculos.CalcularPrecoPorMargem; without a positive cost the price becomes 0.00.
        /// </summary>
        private void CalcularPrecoMargem()
        {
            decimal precoVenda = 0.0M;
            decimal margem     = 0M;
            decimal custo = 0M;

            if (!string.IsNullOrWhiteSpace(txtMargem.Text))
                decimal.TryParse(txtMargem.Text, out margem);

            if (!string.IsNullOrWhiteSpace(txtValorUnitario.Text))
                decimal.TryParse(txtValorUnitario.Text, out custo);

            if (custo > 0)
                precoVenda = Calculos.CalcularPrecoPorMargem(margem, custo);

            txtPreco.Text = string.Format("{0:0.00}", precoVenda) ?? "";
        }


        /// <summary>
        /// Blank or unparsable price and cost both count as 0 and are passed to
        /// Calculos.CalcularMarkup as they are; the result is shown with two decimals.
        /// </summary>
        private void CalcularMarkup()
        {
            decimal precoVenda = 0.0M;
            decimal custo      = 0.0M;

            if (!string.IsNullOrWhiteSpace(txtPreco.Text))
                decimal.TryParse(txtPreco.Text, out precoVenda);

            if (!string.IsNullOrWhiteSpace(txtValorUnitario.Text))
                decimal.TryParse(txtValorUnitario.Text, out custo);

            decimal markup = 100;

            markup = Calculos.CalcularMarkup(precoVenda, custo);

            txtMarkup.Text = string.Format("{0:0.00}", markup) ?? "";
        }

        /// <summary>
        /// Same inputs as CalcularMarkup, passed to Calculos.CalcularMargem instead.
        /// </summary>
        private void CalcularMargem()
        {
            decimal precoVenda = 0.0M;
            decimal custo = 0.0M;

            if (!string.IsNullOrWhiteSpace(txtPreco.Text))
                decimal.TryParse(txtPreco.Text, out precoVenda);

            if (!string.IsNullOrWhiteSpace(txtValorUnitario.Text))
                decimal.TryParse(txtValorUnitario.Text, out custo);

            decimal margem = 0M;
            margem = Calculos.CalcularMargem(precoVenda, custo);
           
            txtMargem.Text = string.Format("{0:0.00}", margem) ?? "";
        }

        #endregion

        #region Botões
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            SalvarItemNota();
        }
        #endregion

        #region Campos
        /// <summary>
        /// Reacts only while the user is typing here, so text set by CarregarProduto or
        /// CarregarItemNota does not pop the list open. The code is cleared because SalvarItemNota
        /// looks the product up by txtCodigo, and a new search makes the old code stale.
        /// </summary>
        private void txtDescricao_TextChanged(object sender, EventArgs e)
        {
            if (txtDescricao.ContainsFocus)
            {
                if (!string.IsNullOrEmpty(txtDescricao.Text))
                {
                    ListarProdutos();
                    txtCodigo.Text = string.Empty;
                }
                else
                    dgvItens.Visible = false;
            }
        }
        /// <summary>
        /// Escape returns to the search box, Enter loads the highlighted row's code, and Up on the
        /// first row leaves the list. Up on any other row is left to the grid's own navigation.
        /// </summary>
        private void dgvItens_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == (Keys.Escape))
            {
                txtDescricao.Focus();
                dgvItens.Visible = false;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == (Keys.Enter))
            {
                // The code is read from the column named cCodigo, which is bound to the Codigo
                // field of ListarProdutos' projection.
                if (dgvItens.CurrentRow != null && int.TryParse(dgvItens.CurrentRow.Cells["cCodigo"].Value.ToString(), out int Codigo))
                    CarregarProduto(Codigo);
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == (Keys.Up))
            {

                if (dgvItens.CurrentRow != null && dgvItens.CurrentRow.Index == 0)
                {
                    txtDescricao.Focus();
                    dgvItens.Visible = false;
                    e.SuppressKeyPress = true;
                }
            }
        }
        private void dgvItens_DoubleClick(object sender, EventArgs e)
        {
            if (dgvItens.CurrentRow != null && int.TryParse(dgvItens.CurrentRow.Cells["cCodigo"].Value.ToString(), out int Codigo))
                CarregarProduto(Codigo);
        }
        /// <summary>
        /// The total follows the quantity only while the user types it; the decimal helper is
        /// applied only to fractional products.
        /// </summary>
        private void txtQuantidade_TextChanged(object sender, EventArgs e)
        {
            if (txtQuantidade.ContainsFocus)
            {
                CalcularTotal();
            }

            if (Fracionado)
            {
                TextBox control = (TextBox)sender;
                Help.Util.TresDecimais(ref control);
            }
        }
        /// <summary>
        /// The total follows only typed unit costs, but margin and markup are refreshed on every
        /// change. That includes the value CalcularUnitario writes when the total is typed.
        /// </summary>
        private void txtValor_TextChanged(object sender, EventArgs e)
        {
            if (txtValorUnitario.ContainsFocus)
            {
                CalcularTotal();
            }

            TextBox control = (TextBox)sender;
            Help.Util.TresDecimais(ref control);

            CalcularMargem();
            CalcularMarkup();
        }
        /// <summary>
        /// When the user types a total, the unit cost is derived from it. The write to the unit box
        /// does not recompute the total because that box is unfocused, which ends the chain.
        /// </summary>
        private void txtTotal_TextChanged(object sender, EventArgs e)
        {
            TextBox control = (TextBox)sender;
            Help.Util.DuasDecimais(ref control);

            if (txtValorTotal.ContainsFocus)
            {
                CalcularUnitario();
            }
        }
        /// <summary>
        /// Enter with a numeric code loads the product, and a non-numeric code does nothing. Enter
        /// on an empty box moves on to the barcode field, and Escape closes the form.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (!string.IsNullOrEmpty(txtCodigo.Text))
                {
                    if (int.TryParse(txtCodigo.Text, out int Codigo))
                        CarregarProduto(Codigo);
                }
                else
                    txtBarras.Focus();
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == (Keys.Escape))
            {
                btnSair.PerformClick();
            }
        }

        /// <summary>
        /// Enter looks up the trimmed barcode or, when empty, moves to the description; Escape
        /// steps back to the code.
        /// </summary>
        private void txtBarras_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (!string.IsNullOrEmpty(txtBarras.Text))
                {
                    CarregarProduto(0,txtBarras.Text.Trim());
                }
                else
                    txtDescricao.Focus();
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == (Keys.Escape))
            {
                txtCodigo.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Toggles the search list, re-running the query whenever it is opened.
        /// </summary>
        private void btnCombo_Click(object sender, EventArgs e)
        {
            if (dgvItens.Visible)
                dgvItens.Visible = false;
            else
                ListarProdutos();
        }

        /// <summary>
        /// Down enters the list and highlights the current row. If the list is hidden it is only
        /// made visible again with the rows it last held.
        /// </summary>
        private void txtDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == (Keys.Escape))
            {
                txtBarras.Focus();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == (Keys.Enter))
            {
                txtQuantidade.Focus();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == (Keys.Down))
            {
                if (dgvItens.Visible)
                {
                    dgvItens.Focus();
                    if (dgvItens.CurrentRow != null)
                        dgvItens.CurrentRow.Selected = true;
                }
                else
                    dgvItens.Visible = true;

                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Enter and Escape walk a fixed chain: code, barcode, description, quantity, unit cost,
        /// total, price, with Enter on price saving.
        /// </summary>
        private void txtQuantidade_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == (Keys.Escape))
            {
                txtDescricao.Focus();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == (Keys.Enter))
            {
                txtValorUnitario.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Unit cost sits between quantity and total in the Enter/Escape chain.
        /// </summary>
        private void txtValor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == (Keys.Escape))
            {
                txtQuantidade.Focus();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == (Keys.Enter))
            {
                txtValorTotal.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Total sits between unit cost and price in the chain.
        /// </summary>
        private void txtTotal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == (Keys.Escape))
            {
                txtValorUnitario.Focus();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == (Keys.Enter))
            {
                txtPreco.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Enter on the last field of the chain triggers the same save as the button.
        /// </summary>
        private void txtPreco_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == (Keys.Escape))
            {
                txtValorTotal.Focus();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Enter)
            {
                btnSalvar.PerformClick();
                e.SuppressKeyPress = true;
            }
        }

        #endregion

        /// <summary>
        /// F1 saves and F2 exits from any field; this works because InitializeComponent sets
        /// KeyPreview.
        /// </summary>
        private void frmProduto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
                btnSalvar.PerformClick();
            else if (e.KeyCode == Keys.F2)
                btnSair.PerformClick();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The price box's text goes through the two-decimal helper; margin and markup follow the
        /// price only while the user types in this box.
        /// </summary>
        private void txtPreco_TextChanged(object sender, EventArgs e)
        {
            TextBox control = (TextBox)sender;
            Help.Util.DuasDecimais(ref control);

            if (txtPreco.ContainsFocus)
            {
                CalcularMargem();
                CalcularMarkup();
            }
        }

        /// <summary>
        /// A typed markup sets the price and then the margin. The price write does not feed back
        /// into the markup because the price box is unfocused.
        /// </summary>
        private void txtMarkup_TextChanged(object sender, EventArgs e)
        {
            TextBox control = (TextBox)sender;
            Help.Util.DuasDecimais(ref control);

            if (txtMarkup.ContainsFocus)
            {
                CalcularPrecoMarkup();
                CalcularMargem();
            }
        }

        /// <summary>
        /// A typed margin sets the price and then the markup, with the same focus guard preventing
        /// feedback.
        /// </summary>
        private void txtMargem_TextChanged(object sender, EventArgs e)
        {
            TextBox control = (TextBox)sender;
            Help.Util.DuasDecimais(ref control);

            if (txtMargem.ContainsFocus)
            {
                CalcularPrecoMargem();
                CalcularMarkup();
            }
        }

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires every handler. The results grid starts hidden
        /// and floats over the form under the description panel, and its column names are looked up
        /// by string in the grid handlers.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle estiloAlternado = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloValor = new DataGridViewCellStyle();
            panMenu = new Panel();
            btnSair = new Button();
            btnSalvar = new Button();
            dgvItens = new DataGridView();
            cCodigo = new DataGridViewTextBoxColumn();
            cDescricao = new DataGridViewTextBoxColumn();
            cUnidade = new DataGridViewTextBoxColumn();
            cValor = new DataGridViewTextBoxColumn();
            panDescricao = new Panel();
            panel5 = new Panel();
            txtDescricao = new TextBox();
            btnCombo = new Button();
            txtCodigo = new TextBox();
            label1 = new Label();
            label2 = new Label();
            txtUnidade = new TextBox();
            label3 = new Label();
            txtQuantidade = new TextBox();
            label4 = new Label();
            txtValorUnitario = new TextBox();
            label5 = new Label();
            txtValorTotal = new TextBox();
            label6 = new Label();
            groupBox1 = new GroupBox();
            txtObs = new TextBox();
            label7 = new Label();
            txtPreco = new TextBox();
            label8 = new Label();
            txtMarkup = new TextBox();
            label9 = new Label();
            txtMargem = new TextBox();
            label10 = new Label();
            txtBarras = new TextBox();
            panMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvItens).BeginInit();
            panDescricao.SuspendLayout();
            panel5.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // panMenu
            // 
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnSair);
            panMenu.Controls.Add(btnSalvar);
            panMenu.Dock = DockStyle.Bottom;
            panMenu.Location = new Point(0, 231);
            panMenu.Name = "panMenu";
            panMenu.Size = new Size(684, 30);
            panMenu.TabIndex = 8;
            // 
            // btnSair
            // 
            btnSair.Dock = DockStyle.Right;
            btnSair.Image = Properties.Resources.F2_24;
            btnSair.ImageAlign = ContentAlignment.MiddleRight;
            btnSair.Location = new Point(482, 0);
            btnSair.Name = "btnSair";
            btnSair.Size = new Size(100, 28);
            btnSair.TabIndex = 12;
            btnSair.Tag = "4";
            btnSair.Text = "Sair";
            btnSair.UseVisualStyleBackColor = true;
            btnSair.Click += new EventHandler(btnSair_Click);
            // 
            // btnSalvar
            // 
            btnSalvar.Dock = DockStyle.Right;
            btnSalvar.Image = Properties.Resources.F1_24;
            btnSalvar.ImageAlign = ContentAlignment.MiddleRight;
            btnSalvar.Location = new Point(582, 0);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new Size(100, 28);
            btnSalvar.TabIndex = 13;
            btnSalvar.Tag = "4";
            btnSalvar.Text = "Salvar";
            btnSalvar.UseVisualStyleBackColor = true;
            btnSalvar.Click += new EventHandler(btnSalvar_Click);
            // 
            // dgvItens
            // 
            dgvItens.AllowUserToAddRows = false;
            dgvItens.AllowUserToDeleteRows = false;
            dgvItens.AllowUserToResizeColumns = false;
            dgvItens.AllowUserToResizeRows = false;
            estiloAlternado.BackColor = Color.FromArgb(224, 224, 224);
            dgvItens.AlternatingRowsDefaultCellStyle = estiloAlternado;
            dgvItens.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            dgvItens.BackgroundColor = Color.WhiteSmoke;
            dgvItens.BorderStyle = BorderStyle.Fixed3D;
            dgvItens.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvItens.ColumnHeadersHeight = 25;
            dgvItens.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvItens.ColumnHeadersVisible = false;
            dgvItens.Columns.AddRange(new DataGridViewColumn[] { cCodigo, cDescricao, cUnidade, cValor });
            dgvItens.Location = new Point(200, 51);
            dgvItens.MultiSelect = false;
            dgvItens.Name = "dgvItens";
            dgvItens.ReadOnly = true;
            dgvItens.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvItens.RowHeadersVisible = false;
            dgvItens.RowTemplate.Height = 23;
            dgvItens.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvItens.Size = new Size(400, 5);
            dgvItens.TabIndex = 3;
            dgvItens.Visible = false;
            dgvItens.DoubleClick += new EventHandler(dgvItens_DoubleClick);
            dgvItens.KeyDown += new KeyEventHandler(dgvItens_KeyDown);
            // 
            // cCodigo
            // 
            cCodigo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            cCodigo.DataPropertyName = "Codigo";
            cCodigo.HeaderText = "Código";
            cCodigo.Name = "cCodigo";
            cCodigo.ReadOnly = true;
            cCodigo.Width = 5;
            // 
            // cDescricao
            // 
            cDescricao.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            cDescricao.DataPropertyName = "Descricao";
            cDescricao.HeaderText = "Descrição";
            cDescricao.Name = "cDescricao";
            cDescricao.ReadOnly = true;
            // 
            // cUnidade
            // 
            cUnidade.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            cUnidade.DataPropertyName = "Unidade";
            cUnidade.HeaderText = "Unidade";
            cUnidade.Name = "cUnidade";
            cUnidade.ReadOnly = true;
            cUnidade.Width = 5;
            // 
            // cValor
            // 
            cValor.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            cValor.DataPropertyName = "Valor";
            estiloValor.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloValor.Format = "C2";
            estiloValor.NullValue = null;
            cValor.DefaultCellStyle = estiloValor;
            cValor.HeaderText = "Valor";
            cValor.Name = "cValor";
            cValor.ReadOnly = true;
            cValor.Width = 5;
            // 
            // panDescricao
            // 
            panDescricao.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            panDescricao.BackColor = Color.White;
            panDescricao.BorderStyle = BorderStyle.FixedSingle;
            panDescricao.Controls.Add(panel5);
            panDescricao.Controls.Add(btnCombo);
            panDescricao.Location = new Point(199, 27);
            panDescricao.Name = "panDescricao";
            panDescricao.Size = new Size(400, 23);
            panDescricao.TabIndex = 2;
            // 
            // panel5
            // 
            panel5.Controls.Add(txtDescricao);
            panel5.Dock = DockStyle.Fill;
            panel5.Location = new Point(0, 0);
            panel5.Name = "panel5";
            panel5.Padding = new Padding(3);
            panel5.Size = new Size(375, 21);
            panel5.TabIndex = 0;
            // 
            // txtDescricao
            // 
            txtDescricao.BorderStyle = BorderStyle.None;
            txtDescricao.Dock = DockStyle.Fill;
            txtDescricao.Location = new Point(3, 3);
            txtDescricao.Margin = new Padding(5);
            txtDescricao.Name = "txtDescricao";
            txtDescricao.Size = new Size(369, 16);
            txtDescricao.TabIndex = 0;
            txtDescricao.TextChanged += new EventHandler(txtDescricao_TextChanged);
            txtDescricao.KeyDown += new KeyEventHandler(txtDescricao_KeyDown);
            // 
            // btnCombo
            // 
            btnCombo.Dock = DockStyle.Right;
            btnCombo.Image = Properties.Resources.Search16_1;
            btnCombo.Location = new Point(375, 0);
            btnCombo.Name = "btnCombo";
            btnCombo.Size = new Size(23, 21);
            btnCombo.TabIndex = 1;
            btnCombo.UseVisualStyleBackColor = true;
            btnCombo.Click += new EventHandler(btnCombo_Click);
            // 
            // txtCodigo
            // 
            txtCodigo.Location = new Point(12, 27);
            txtCodigo.MaxLength = 7;
            txtCodigo.Name = "txtCodigo";
            txtCodigo.Size = new Size(80, 23);
            txtCodigo.TabIndex = 0;
            txtCodigo.TextAlign = HorizontalAlignment.Center;
            txtCodigo.KeyDown += new KeyEventHandler(txtCodigo_KeyDown);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 9);
            label1.Name = "label1";
            label1.Size = new Size(46, 15);
            label1.TabIndex = 15;
            label1.Text = "Código";
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Location = new Point(605, 9);
            label2.Name = "label2";
            label2.Size = new Size(51, 15);
            label2.TabIndex = 17;
            label2.Text = "Unidade";
            // 
            // txtUnidade
            // 
            txtUnidade.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtUnidade.Location = new Point(605, 27);
            txtUnidade.Name = "txtUnidade";
            txtUnidade.ReadOnly = true;
            txtUnidade.Size = new Size(67, 23);
            txtUnidade.TabIndex = 4;
            txtUnidade.TabStop = false;
            txtUnidade.TextAlign = HorizontalAlignment.Center;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(12, 59);
            label3.Name = "label3";
            label3.Size = new Size(69, 15);
            label3.TabIndex = 19;
            label3.Text = "Quantidade";
            // 
            // txtQuantidade
            // 
            txtQuantidade.Location = new Point(12, 77);
            txtQuantidade.MaxLength = 10;
            txtQuantidade.Name = "txtQuantidade";
            txtQuantidade.Size = new Size(80, 23);
            txtQuantidade.TabIndex = 5;
            txtQuantidade.TextAlign = HorizontalAlignment.Center;
            txtQuantidade.TextChanged += new EventHandler(txtQuantidade_TextChanged);
            txtQuantidade.KeyDown += new KeyEventHandler(txtQuantidade_KeyDown);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(98, 59);
            label4.Name = "label4";
            label4.Size = new Size(62, 15);
            label4.TabIndex = 21;
            label4.Text = "V. Unitário";
            // 
            // txtValorUnitario
            // 
            txtValorUnitario.Location = new Point(98, 77);
            txtValorUnitario.MaxLength = 10;
            txtValorUnitario.Name = "txtValorUnitario";
            txtValorUnitario.Size = new Size(80, 23);
            txtValorUnitario.TabIndex = 6;
            txtValorUnitario.TextAlign = HorizontalAlignment.Center;
            txtValorUnitario.TextChanged += new EventHandler(txtValor_TextChanged);
            txtValorUnitario.KeyDown += new KeyEventHandler(txtValor_KeyDown);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(184, 59);
            label5.Name = "label5";
            label5.Size = new Size(46, 15);
            label5.TabIndex = 23;
            label5.Text = "V. Total";
            // 
            // txtValorTotal
            // 
            txtValorTotal.Location = new Point(184, 77);
            txtValorTotal.MaxLength = 10;
            txtValorTotal.Name = "txtValorTotal";
            txtValorTotal.Size = new Size(80, 23);
            txtValorTotal.TabIndex = 7;
            txtValorTotal.TextAlign = HorizontalAlignment.Center;
            txtValorTotal.TextChanged += new EventHandler(txtTotal_TextChanged);
            txtValorTotal.KeyDown += new KeyEventHandler(txtTotal_KeyDown);
            // 
            // label6
            // 
            label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label6.AutoSize = true;
            label6.Location = new Point(199, 11);
            label6.Name = "label6";
            label6.Size = new Size(58, 15);
            label6.TabIndex = 24;
            label6.Text = "Descrição";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(txtObs);
            groupBox1.Dock = DockStyle.Bottom;
            groupBox1.Location = new Point(0, 106);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(684, 125);
            groupBox1.TabIndex = 25;
            groupBox1.TabStop = false;
            groupBox1.Text = "Observação";
            // 
            // txtObs
            // 
            txtObs.Dock = DockStyle.Fill;
            txtObs.Location = new Point(3, 19);
            txtObs.Multiline = true;
            txtObs.Name = "txtObs";
            txtObs.Size = new Size(678, 103);
            txtObs.TabIndex = 11;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(270, 59);
            label7.Name = "label7";
            label7.Size = new Size(37, 15);
            label7.TabIndex = 27;
            label7.Text = "Preço";
            // 
            // txtPreco
            // 
            txtPreco.Location = new Point(270, 77);
            txtPreco.MaxLength = 10;
            txtPreco.Name = "txtPreco";
            txtPreco.Size = new Size(80, 23);
            txtPreco.TabIndex = 8;
            txtPreco.TextAlign = HorizontalAlignment.Center;
            txtPreco.TextChanged += new EventHandler(txtPreco_TextChanged);
            txtPreco.KeyDown += new KeyEventHandler(txtPreco_KeyDown);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(356, 59);
            label8.Name = "label8";
            label8.Size = new Size(48, 15);
            label8.TabIndex = 29;
            label8.Text = "Markup";
            // 
            // txtMarkup
            // 
            txtMarkup.Location = new Point(356, 77);
            txtMarkup.Name = "txtMarkup";
            txtMarkup.Size = new Size(80, 23);
            txtMarkup.TabIndex = 9;
            txtMarkup.TextAlign = HorizontalAlignment.Center;
            txtMarkup.TextChanged += new EventHandler(txtMarkup_TextChanged);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(442, 59);
            label9.Name = "label9";
            label9.Size = new Size(52, 15);
            label9.TabIndex = 31;
            label9.Text = "Margem";
            // 
            // txtMargem
            // 
            txtMargem.Location = new Point(442, 77);
            txtMargem.MaxLength = 5;
            txtMargem.Name = "txtMargem";
            txtMargem.Size = new Size(80, 23);
            txtMargem.TabIndex = 10;
            txtMargem.TextAlign = HorizontalAlignment.Center;
            txtMargem.TextChanged += new EventHandler(txtMargem_TextChanged);
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(98, 10);
            label10.Name = "label10";
            label10.Size = new Size(39, 15);
            label10.TabIndex = 33;
            label10.Text = "Barras";
            // 
            // txtBarras
            // 
            txtBarras.Location = new Point(98, 28);
            txtBarras.MaxLength = 13;
            txtBarras.Name = "txtBarras";
            txtBarras.Size = new Size(95, 23);
            txtBarras.TabIndex = 1;
            txtBarras.TextAlign = HorizontalAlignment.Center;
            txtBarras.KeyDown += new KeyEventHandler(txtBarras_KeyDown);
            // 
            // frmNotaDigitadaProduto
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(684, 261);
            Controls.Add(label10);
            Controls.Add(txtBarras);
            Controls.Add(dgvItens);
            Controls.Add(label9);
            Controls.Add(txtMargem);
            Controls.Add(label8);
            Controls.Add(txtMarkup);
            Controls.Add(label7);
            Controls.Add(txtPreco);
            Controls.Add(groupBox1);
            Controls.Add(label6);
            Controls.Add(label5);
            Controls.Add(txtValorTotal);
            Controls.Add(label4);
            Controls.Add(txtValorUnitario);
            Controls.Add(label3);
            Controls.Add(txtQuantidade);
            Controls.Add(label2);
            Controls.Add(txtUnidade);
            Controls.Add(label1);
            Controls.Add(txtCodigo);
            Controls.Add(panDescricao);
            Controls.Add(panMenu);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmNotaDigitadaProduto";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Produto";
            Load += new EventHandler(frmProduto_Load);
            KeyDown += new KeyEventHandler(frmProduto_KeyDown);
            panMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvItens).EndInit();
            panDescricao.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
