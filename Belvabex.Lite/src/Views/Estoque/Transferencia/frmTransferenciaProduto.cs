/*
 * Edits one line of a stock transfer. The constructor takes the origin stock, the transfer and the
 * item id: zero means a new line and leaves the fields empty, while a positive id fills them from
 * the stored TransferenciaItem on Load. CarregarProduto resolves the typed code into the shared
 * produto field and shows its balance in the origin. It runs when the code box loses focus and
 * again on Salvar, so the line is saved with the product matching the text at that moment. After
 * saving, the owning uscTransferencia reloads its items. An edited line closes the form; a new one
 * clears the fields for the next entry.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace Belvabex.Lite.Views.Estoque.Transferencia
{
    /// <summary>
    /// Adds a line to (ItemId zero) or edits a line of a transfer: the product by code or barcode, its balance
    /// in the origin stock, the quantity and the unit value (the product's cost).
    /// </summary>
    public partial class frmTransferenciaProduto : Form
    {
        private TextBox txtCodigo;
        private TextBox txtDescricao;
        private TextBox txtSaldo;
        private TextBox txtQuantidade;
        private TextBox txtValor;
        private Panel panMenu;
        private Button btnSalvar;
        private Button btnSair;

        public uscTransferencia uscN { get; set; }
        int EstoqueOrigemId { get; set; }
        int TransferenciaId { get; set; }
        int ItemId { get; set; }
        /// <summary>
        /// Last product found by CarregarProduto, or null; btnSalvar uses it only after a lookup
        /// that returned true.
        /// </summary>
        Produto produto;

        public frmTransferenciaProduto(int estoqueOrigemId, int transferenciaId, int itemId)
        {
            EstoqueOrigemId = estoqueOrigemId;
            TransferenciaId = transferenciaId;
            ItemId = itemId;
            InitializeComponent();
        }

        private void frmTransferenciaProduto_Load(object sender, EventArgs e)
        {
            if (ItemId == 0) return;
            using var db = Banco.Conexao();
            var item = db.TransferenciaItem.FirstOrDefault(x => x.Id == ItemId);
            if (item == null) return;
            txtCodigo.Text = item.Codigo.ToString();
            // The value box is still empty here, so CarregarProduto first puts the product cost
            // into it, and the stored item value then overwrites it two lines below.
            CarregarProduto();
            txtQuantidade.Text = item.Quantidade.ToString("N3");
            txtValor.Text = item.Valor.ToString("N2");
        }

        /// <summary>Finds the product typed (barcode first, then code) and shows its balance in the origin.</summary>
        private bool CarregarProduto()
        {
            var texto = txtCodigo.Text.Trim();
            using var db = Banco.Conexao();
            int.TryParse(texto, out int codigo);
            // The barcode is tried first, and the number is looked up as a code only when no
            // barcode matches, so a barcode equal to another product's code wins.
            produto = db.Produto.Include(x => x.Unidade).FirstOrDefault(x => !x.Excluido && x.Barras == texto && texto != "")
                ?? db.Produto.Include(x => x.Unidade).FirstOrDefault(x => !x.Excluido && x.Codigo == codigo);
            if (produto == null)
            {
                txtDescricao.Text = txtSaldo.Text = string.Empty;
                return false;
            }
            var id = produto.Id;
            txtDescricao.Text = produto.Descricao;
            // A product with no balance row in the origin stock shows zero, since FirstOrDefault
            // over a decimal yields 0.
            txtSaldo.Text = db.ProdutoEstoque.Where(x => x.ProdutoId == id && x.EstoqueId == EstoqueOrigemId).Select(x => x.Saldo).FirstOrDefault().ToString("N3");
            // The cost is filled in only when the value box is empty, so a value the user typed
            // survives a later lookup.
            if (txtValor.Text.Length == 0)
                txtValor.Text = produto.Custo.ToString("N2");
            return true;
        }

        private void txtCodigo_Leave(object sender, EventArgs e) => CarregarProduto();

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            var achou = CarregarProduto();
            decimal.TryParse(txtQuantidade.Text, out decimal quantidade);
            decimal.TryParse(txtValor.Text, out decimal valor);
            // The lookup runs again so the saved product always matches the current text;
            // unparsable quantity or value become 0, and a zero quantity is refused.
            if (!achou || quantidade <= 0)
            {
                MessageBox.Show("Informe o produto e a quantidade.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                using var db = Banco.Conexao();
                var item = ItemId > 0 ? db.TransferenciaItem.First(x => x.Id == ItemId) : new TransferenciaItem { TransferenciaId = TransferenciaId };
                item.ProdutoId = produto.Id;
                item.Codigo = produto.Codigo;
                item.Descricao = produto.Descricao;
                // Uses the description of the related unit when it was loaded, otherwise the
                // product's own Un text.
                item.Unidade = produto.Unidade?.Descricao ?? produto.Un;
                item.Quantidade = quantidade;
                item.Valor = valor;
                if (ItemId == 0) db.TransferenciaItem.Add(item);
                db.SaveChanges();
                // The caller's item list is refreshed before the form closes or clears, so it
                // shows the line just saved.
                uscN?.CarregarItens();
                if (ItemId > 0)
                    Close();
                else
                {
                    txtCodigo.Text = txtDescricao.Text = txtSaldo.Text = txtQuantidade.Text = txtValor.Text = string.Empty;
                    txtCodigo.Focus();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            txtCodigo = new TextBox();
            txtDescricao = new TextBox();
            txtSaldo = new TextBox();
            txtQuantidade = new TextBox();
            txtValor = new TextBox();
            panMenu = new Panel();
            btnSalvar = new Button();
            btnSair = new Button();
            panMenu.SuspendLayout();
            SuspendLayout();
            var y = 10;
            foreach (var (rotulo, campo, nome) in new (string, TextBox, string)[] { ("Código / barras", txtCodigo, "txtCodigo"), ("Descrição", txtDescricao, "txtDescricao"),
                ("Saldo na origem", txtSaldo, "txtSaldo"), ("Quantidade", txtQuantidade, "txtQuantidade"), ("Valor unitário", txtValor, "txtValor") })
            {
                Controls.Add(new Label { Text = rotulo, Location = new Point(10, y + 3), AutoSize = true });
                campo.Location = new Point(130, y);
                campo.Name = nome;
                campo.Size = new Size(300, 23);
                Controls.Add(campo);
                y += 32;
            }
            txtDescricao.ReadOnly = true;
            txtSaldo.ReadOnly = true;
            txtCodigo.Leave += txtCodigo_Leave;
            // 
            // panMenu
            // 
            btnSalvar.Dock = DockStyle.Right;
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new Size(100, 28);
            btnSalvar.Text = "Salvar";
            btnSalvar.Click += btnSalvar_Click;
            btnSair.Dock = DockStyle.Left;
            btnSair.Name = "btnSair";
            btnSair.Size = new Size(100, 28);
            btnSair.Text = "Sair";
            btnSair.Click += (s, a) => Close();
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnSalvar);
            panMenu.Controls.Add(btnSair);
            panMenu.Dock = DockStyle.Bottom;
            panMenu.Size = new Size(450, 30);
            // 
            // frmTransferenciaProduto
            // 
            AcceptButton = btnSalvar;
            ClientSize = new Size(450, 205);
            Controls.Add(panMenu);
            Name = "frmTransferenciaProduto";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Produto da transferência";
            Load += frmTransferenciaProduto_Load;
            panMenu.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
