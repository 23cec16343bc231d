/*
 * Form for adding one item to a production order or editing an existing one. Loading fills the
 * fields from the item whose Id matches ItemId. Leaving the code box looks the product up by code
 * or barcode. Saving looks the product up again, creates the item when no row matches, and copies
 * the product data plus the entered figures into it. Each handler opens and disposes its own
 * database context.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using Microsoft.EntityFrameworkCore;

namespace Belvabex.Lite.Views.Estoque.Producao
{
    /// <summary>Adds a product line to a production order (itemId zero) or edits one: product by code or barcode, quantity and price.</summary>
    public partial class frmProduto : Form
    {
        private TextBox txtCodigo;
        private TextBox txtDescricao;
        private TextBox txtQuantidade;
        private TextBox txtValor;
        private Panel panMenu;
        private Button btnSalvar;

        int ProducaoId { get; set; }
        int ItemId { get; set; }

        public frmProduto(int producaoId, int itemId)
        {
            ProducaoId = producaoId;
            ItemId = itemId;
            InitializeComponent();
        }

        private void frmProduto_Load(object sender, EventArgs e)
        {
            using var db = Banco.Conexao();
            var item = db.ProducaoItem.FirstOrDefault(x => x.Id == ItemId);
            // When no item has this Id, as when adding a new one, the fields stay blank.
            if (item == null) return;
            txtCodigo.Text = item.Codigo.ToString();
            txtDescricao.Text = item.Descricao;
            txtQuantidade.Text = item.Quantidade.ToString("N3");
            txtValor.Text = item.Valor.ToString("N2");
        }

        private Produto BuscarProduto(IDbContext db)
        {
            var texto = txtCodigo.Text.Trim();
            // Non-numeric text leaves codigo at 0, so in practice only the barcode can match.
            int.TryParse(texto, out int codigo);
            // The texto != "" test stops an empty box from matching products whose barcode is
            // empty.
            return db.Produto.Include(x => x.Unidade).FirstOrDefault(x => !x.Excluido && ((x.Barras == texto && texto != "") || x.Codigo == codigo));
        }

        private void txtCodigo_Leave(object sender, EventArgs e)
        {
            using var db = Banco.Conexao();
            var produto = BuscarProduto(db);
            txtDescricao.Text = produto?.Descricao ?? string.Empty;
            // The price is filled only while the box is blank, so a price the user typed is kept.
            if (produto != null && txtValor.Text.Length == 0)
                txtValor.Text = produto.Preco1.ToString("N2");
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Text that fails to parse gives 0, so a zero quantity is rejected below while a zero
            // price is accepted.
            decimal.TryParse(txtQuantidade.Text, out decimal quantidade);
            decimal.TryParse(txtValor.Text, out decimal valor);
            using var db = Banco.Conexao();
            var produto = BuscarProduto(db);
            if (produto == null || quantidade <= 0)
            {
                MessageBox.Show("Informe o produto e a quantidade.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            var item = db.ProducaoItem.FirstOrDefault(x => x.Id == ItemId);
            if (item == null)
            {
                item = new ProducaoItem { ProducaoId = ProducaoId };
                db.ProducaoItem.Add(item);
            }
            item.Codigo = produto.Codigo;
            item.Descricao = produto.Descricao;
            // The unit's description takes precedence over the product's own Un.
            item.Un = produto.Unidade?.Descricao ?? produto.Un;
            item.Quantidade = quantidade;
            item.Valor = valor;
            // For example, a quantity of 2.5 at 4.00 gives 10.00.
            item.ValorTotal = quantidade * valor;
            db.SaveChanges();
            Close();
        }

        private void InitializeComponent()
        {
            txtCodigo = new TextBox();
            txtDescricao = new TextBox();
            txtQuantidade = new TextBox();
            txtValor = new TextBox();
            panMenu = new Panel();
            btnSalvar = new Button();
            panMenu.SuspendLayout();
            SuspendLayout();
            var y = 10;
            foreach (var (rotulo, campo, nome) in new (string, TextBox, string)[] { ("Código / barras", txtCodigo, "txtCodigo"),
                ("Descrição", txtDescricao, "txtDescricao"), ("Quantidade", txtQuantidade, "txtQuantidade"), ("Valor", txtValor, "txtValor") })
            {
                Controls.Add(new Label { Text = rotulo, Location = new Point(10, y + 3), AutoSize = true });
                campo.Location = new Point(120, y);
                campo.Name = nome;
                campo.Size = new Size(300, 23);
                Controls.Add(campo);
                y += 32;
            }
            txtDescricao.ReadOnly = true;
            txtCodigo.Leave += txtCodigo_Leave;
            btnSalvar.Dock = DockStyle.Right;
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new Size(100, 28);
            btnSalvar.Text = "Salvar";
            btnSalvar.Click += btnSalvar_Click;
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnSalvar);
            panMenu.Dock = DockStyle.Bottom;
            panMenu.Size = new Size(440, 30);
            AcceptButton = btnSalvar;
            ClientSize = new Size(440, 170);
            Controls.Add(panMenu);
            Name = "frmProduto";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Item da produção";
            Load += frmProduto_Load;
            panMenu.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
