/*
 * Edits or adds one consumption line, which is either a table tab item (ComandaItem) or a stay
 * item (ReservaItem), depending on the Mesa flag set in the constructor. On load the product list
 * is bound, and for an existing item its stored product, quantity, price and note are shown with
 * the product locked. CarregarProduto fills the code, combo and price from a code or barcode, and
 * Calcular refreshes the read-only total whenever quantity or price changes. Saving re-reads the
 * product from the code box, writes the item and, for a stay, recomputes the stay's totals.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;

namespace Belvabex.Lite.Views.Restaurante
{
    /// <summary>
    /// Adds an item to a table's tab or to a stay's consumption, or edits one (itemId above zero): the product by
    /// code or barcode, or chosen by name, the quantity and the unit price (the product's price to start with).
    /// </summary>
    public partial class frmProduto : Form
    {
        /// <summary>
        /// Zero or less means a new item; above zero it is the id of the row to edit in the table
        /// that Mesa selects.
        /// </summary>
        private int ItemId { get; set; }
        private int ComandaId { get; set; }
        private int ReservaId { get; set; }
        private bool Mesa { get; set; }

        /// <summary>
        /// Table tab form: Mesa is always true here and ReservaId stays 0.
        /// </summary>
        public frmProduto(int itemId, int comandaId)
        {
            ItemId = itemId;
            ComandaId = comandaId;
            Mesa = true;
            InitializeComponent();
        }

        /// <summary>
        /// ComandaId is not set by this constructor.
        /// </summary>
        public frmProduto(int reservaId, int itemId, bool mesa)
        {
            ReservaId = reservaId;
            ItemId = itemId;
            Mesa = mesa;
            InitializeComponent();
        }

        private void frmProduto_Load(object sender, EventArgs e)
        {
            using (var db = Banco.Conexao())
            {
                cmbProduto.DisplayMember = "Descricao";
                cmbProduto.ValueMember = "Codigo";
                // Only active, non-deleted products are listed, and each item carries Codigo as
                // its value, which cmbProduto_SelectionChangeCommitted expects to be an int.
                cmbProduto.DataSource = db.Produto.Where(x => x.Ativo && x.Excluido == false).OrderBy(x => x.Descricao)
                    .Select(x => new { x.Codigo, x.Descricao }).ToList();
                // Clears the selection that binding makes, so a new item starts with no product
                // chosen.
                cmbProduto.SelectedIndex = -1;
                if (ItemId > 0)
                {
                    int codigo; decimal quantidade, valor; string obs;
                    if (Mesa)
                    {
                        var item = db.ComandaItem.First(x => x.Id == ItemId);
                        (codigo, quantidade, valor, obs) = (item.Codigo, item.Quantidade, item.Valor, item.Obs);
                    }
                    else
                    {
                        var item = db.ReservaItem.First(x => x.Id == ItemId);
                        (codigo, quantidade, valor, obs) = (item.Codigo, item.Quantidade, item.Valor, item.Obs);
                    }
                    // CarregarProduto writes the product's current Preco1 into txtValor, so the
                    // stored price must be written after it to show what the item was charged.
                    CarregarProduto(codigo.ToString());
                    nudQuantidade.Value = quantidade;
                    txtValor.Text = $"{valor:0.00}";
                    txtObs.Text = obs;
                    // On an existing item only quantity, price and note can change, not the
                    // product.
                    txtCodigo.ReadOnly = true;
                    cmbProduto.Enabled = false;
                }
            }
            // Runs for new items too, where an empty price counts as 0 against the default
            // quantity of 1.
            Calcular();
        }

        /// <summary>
        /// Returns false and leaves the fields untouched when nothing matches. Text that is not a
        /// number parses to 0 and is in practice matched as a barcode. Unlike the combo list, this
        /// lookup does not require Ativo.
        /// </summary>
        private bool CarregarProduto(string codigo)
        {
            using (var db = Banco.Conexao())
            {
                int.TryParse(codigo, out int numero);
                var produto = db.Produto.FirstOrDefault(x => x.Excluido == false && (x.Codigo == numero || x.Barras == codigo));
                if (produto == null)
                    return false;
                txtCodigo.Text = produto.Codigo.ToString();
                cmbProduto.SelectedValue = produto.Codigo;
                txtValor.Text = $"{produto.Preco1:0.00}";
                return true;
            }
        }

        private void Calcular()
        {
            // An empty or unparsable price counts as 0, and parsing follows the current culture.
            // Example: price 2.50 and quantity 3 give 7.50, shown in the culture's currency
            // format.
            decimal.TryParse(txtValor.Text, out decimal valor);
            txtTotal.Text = $"{valor * nudQuantidade.Value:C}";
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (!CarregarProduto(txtCodigo.Text.Trim()))
                    MessageBox.Show("Produto não encontrado.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Keeps the Enter key from reaching the text box after the lookup.
                e.SuppressKeyPress = true;
            }
        }

        private void cmbProduto_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectedValue is not an int while nothing is selected, and then nothing is loaded.
            if (cmbProduto.SelectedValue is int codigo)
                CarregarProduto(codigo.ToString());
        }

        /// <summary>
        /// Shared by the quantity's ValueChanged and the price's TextChanged.
        /// </summary>
        private void Alterado(object sender, EventArgs e)
        {
            Calcular();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            decimal.TryParse(txtValor.Text, out decimal valor);
            decimal quantidade = nudQuantidade.Value;
            using (var db = Banco.Conexao())
            {
                // The code box, not the combo, decides which product is saved; CarregarProduto
                // keeps the two in step.
                int.TryParse(txtCodigo.Text, out int codigo);
                var produto = db.Produto.FirstOrDefault(x => x.Codigo == codigo && x.Excluido == false);
                // Nothing is written when the code matches no product or when quantity or price is
                // not positive.
                if (produto == null || quantidade <= 0 || valor <= 0)
                {
                    MessageBox.Show("Informe o produto, a quantidade e o valor.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The unit is stored as its description text and is null when the product's unit
                // is not found.
                string unidade = db.Unidade.FirstOrDefault(x => x.Id == produto.UnidadeId)?.Descricao;
                if (Mesa)
                {
                    var item = ItemId > 0 ? db.ComandaItem.First(x => x.Id == ItemId) : null;
                    if (item == null)
                    {
                        // Only a new item gets the tab, the timestamp and the current user; an
                        // edited item keeps its own.
                        item = new ComandaItem { ComandaId = ComandaId, Data = DateTime.Now, UsuarioId = Dados.Usuario.Id };
                        db.ComandaItem.Add(item);
                    }
                    item.Codigo = produto.Codigo;
                    item.Descricao = produto.Descricao;
                    item.Unidade = unidade;
                    item.Quantidade = quantidade;
                    item.Valor = valor;
                    // Surcharge and discount already on the item are kept. Example: 2 × 10.00 +
                    // 1.00 − 0.50 = 20.50.
                    item.Total = valor * quantidade + item.Acrescimo - item.Desconto;
                    item.Obs = txtObs.Text.Trim();
                }
                else
                {
                    var item = ItemId > 0 ? db.ReservaItem.First(x => x.Id == ItemId) : null;
                    if (item == null)
                    {
                        item = new ReservaItem { ReservaId = ReservaId, Data = DateTime.Now, UsuarioId = Dados.Usuario.Id };
                        db.ReservaItem.Add(item);
                    }
                    item.Codigo = produto.Codigo;
                    item.Descricao = produto.Descricao;
                    item.Unidade = unidade;
                    item.Quantidade = quantidade;
                    item.Valor = valor;
                    item.ValorSubtotal = valor * quantidade;
                    item.ValorTotal = item.ValorSubtotal + item.ValorAcrescimo - item.ValorDesconto;
                    item.Obs = txtObs.Text.Trim();
                    // This save comes first so that the sum below, which queries the database,
                    // includes the new or changed item.
                    db.SaveChanges();

                    var reserva = db.Reserva.FirstOrDefault(x => x.Id == ReservaId);
                    if (reserva != null)
                    {
                        // Cancelled items are left out, and the sum runs in memory after ToList.
                        reserva.ValorConsumo = db.ReservaItem.Where(x => x.ReservaId == ReservaId && x.Cancelado == false).ToList().Sum(x => x.ValorTotal);
                        // Example: rooms 300.00, children 50.00 and consumption 20.50 give 370.50,
                        // to which the total adds surcharge and subtracts discount.
                        reserva.ValorSubtotal = reserva.ValorQuartos + reserva.ValorCriancas + reserva.ValorConsumo;
                        reserva.ValorTotal = reserva.ValorSubtotal + reserva.ValorAcrescimo - reserva.ValorDesconto;
                    }
                }
                // Stores the table item, or the stay's recomputed totals.
                db.SaveChanges();
            }
            Close();
        }

        /// <summary>
        /// KeyPreview is on, so Escape closes the form from any control without saving.
        /// </summary>
        private void frmProduto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
