/*
 * Keeps one promotional price per product and lists them all with the product's code and
 * description. Salvar looks the product up by barcode or code, checks the price, and creates or
 * overwrites that product's Promocao row with the current sale price, the promotional price and
 * the margin from Calculos.CalcularMargem. Remover deletes the selected row. Both reload the grid
 * through Carregar afterwards.
 */
using Belvabex.Data;
using Belvabex.Lite.Help;

namespace Belvabex.Lite.Views.Estoque.Promocao
{
    /// <summary>
    /// Promotions: a promotional price for a product (Promocao: its normal price, the promotional one and the
    /// margin it leaves over the cost), which the sale uses while the promotion stands; Remover ends it.
    /// </summary>
    public partial class uscPromocao : UserControl
    {
        private GroupBox gpbPromocao;
        private TextBox txtCodigo;
        private TextBox txtPreco;
        private Button btnSalvar;
        private DataGridView dgvLista;
        private Panel panMenu;
        private Button btnRemover;

        public frmPrincipal frmP { get; set; }

        public uscPromocao()
        {
            InitializeComponent();
        }

        private void uscPromocao_Load(object sender, EventArgs e) => Carregar();

        public void Carregar()
        {
            using var db = Banco.Conexao();
            dgvLista.DataSource = (from x in db.Promocao
                                   join p in db.Produto on x.ProdutoId equals p.Id
                                   orderby p.Descricao
                                   select new { x.Id, p.Codigo, p.Descricao, x.Preco, Promocao = x.PrecoPromocao, x.Margem }).ToList();
            dgvLista.ClearSelection();
        }

        /// <summary>Sets (or replaces) the product's promotional price, which must be positive and below its price.</summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            var texto = txtCodigo.Text.Trim();
            // Text that is not a number leaves codigo at 0, so then only a barcode match or a
            // product with code 0 is found.
            int.TryParse(texto, out int codigo);
            decimal.TryParse(txtPreco.Text, out decimal preco);
            using var db = Banco.Conexao();
            // The empty-text check stops a blank field from matching products whose barcode is
            // empty.
            var produto = db.Produto.FirstOrDefault(x => !x.Excluido && ((x.Barras == texto && texto != "") || x.Codigo == codigo));
            // The promotional price must be above zero and strictly below Preco1: with Preco1
            // 10.00, 9.99 passes and 10.00 is refused.
            if (produto == null || preco <= 0 || preco >= produto.Preco1)
            {
                MessageBox.Show("Informe o produto e um preço promocional abaixo do preço de venda.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Only the product's existing row is sought, so saving again for the same product
            // replaces its promotion instead of adding a second one.
            var promocao = db.Promocao.FirstOrDefault(x => x.ProdutoId == produto.Id);
            if (promocao == null)
                db.Promocao.Add(promocao = new Data.Models.Promocao { ProdutoId = produto.Id });
            // The normal price is copied at save time, so the row keeps Preco1 as it was then even
            // if the product price changes later.
            promocao.Preco = produto.Preco1;
            promocao.PrecoPromocao = preco;
            promocao.Margem = Calculos.CalcularMargem(preco, produto.Custo);
            db.SaveChanges();
            txtCodigo.Text = txtPreco.Text = string.Empty;
            Carregar();
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            // Does nothing without a current row or a readable Id cell, which comes from the Id of
            // the projection in Carregar.
            if (dgvLista.CurrentRow == null || !int.TryParse(dgvLista.CurrentRow.Cells["Id"].Value?.ToString(), out int id)) return;
            using (var db = Banco.Conexao())
            {
                db.Promocao.Remove(db.Promocao.First(x => x.Id == id));
                db.SaveChanges();
            }
            Carregar();
        }

        private void InitializeComponent()
        {
            gpbPromocao = new GroupBox();
            txtCodigo = new TextBox();
            txtPreco = new TextBox();
            btnSalvar = new Button();
            dgvLista = new DataGridView();
            panMenu = new Panel();
            btnRemover = new Button();
            gpbPromocao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
            panMenu.SuspendLayout();
            SuspendLayout();
            var x = 10;
            foreach (var (rotulo, campo, largura) in new (string, Control, int)[] { ("Código / barras", txtCodigo, 180), ("Preço promocional", txtPreco, 120), ("", btnSalvar, 100) })
            {
                gpbPromocao.Controls.Add(new Label { Text = rotulo, Location = new Point(x, 18), AutoSize = true });
                campo.Location = new Point(x, 36);
                campo.Size = new Size(largura, 25);
                gpbPromocao.Controls.Add(campo);
                x += largura + 8;
            }
            txtCodigo.Name = "txtCodigo";
            txtPreco.Name = "txtPreco";
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Text = "Salvar";
            btnSalvar.Click += btnSalvar_Click;
            gpbPromocao.Dock = DockStyle.Top;
            gpbPromocao.Size = new Size(900, 70);
            gpbPromocao.Text = "Promoção";
            dgvLista.AllowUserToAddRows = false;
            dgvLista.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvLista.BackgroundColor = Color.White;
            dgvLista.Dock = DockStyle.Fill;
            dgvLista.Name = "dgvLista";
            dgvLista.ReadOnly = true;
            dgvLista.RowHeadersVisible = false;
            dgvLista.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            btnRemover.Dock = DockStyle.Right;
            btnRemover.Name = "btnRemover";
            btnRemover.Size = new Size(110, 28);
            btnRemover.Text = "Remover";
            btnRemover.Click += btnRemover_Click;
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnRemover);
            panMenu.Dock = DockStyle.Bottom;
            panMenu.Size = new Size(900, 30);
            Controls.Add(dgvLista);
            Controls.Add(gpbPromocao);
            Controls.Add(panMenu);
            Name = "uscPromocao";
            Size = new Size(900, 500);
            Tag = "Promoção";
            Load += uscPromocao_Load;
            gpbPromocao.ResumeLayout(false);
            gpbPromocao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
            panMenu.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
