/*
 * Loads the lines of an entry, from EntradaItem when it is posted or from EntradaTempItem for the
 * draft, and shows each product's unit cost beside its current Preco1, markup and an editable new
 * price. Salvar writes every positive new price back to Preco1 in a single SaveChanges and then
 * closes.
 */
using Belvabex.Data;
using Belvabex.Lite.Help;

namespace Belvabex.Lite.Views.Estoque.Notas.Importacao
{
    /// <summary>
    /// Sale prices after a purchase: each product of the note (the draft, or the posted entry when lancada) with
    /// the cost it came at, its price and markup; the new price typed replaces the product's price on Salvar.
    /// </summary>
    public partial class frmPrecos : Form
    {
        private DataGridView dgvLista;
        private Panel panMenu;
        private Button btnSalvar;

        int EntradaId { get; set; }
        bool Lancada { get; set; }

        public frmPrecos(int entradaId, bool lancada)
        {
            EntradaId = entradaId;
            Lancada = lancada;
            InitializeComponent();
        }

        private void frmPrecos_Load(object sender, EventArgs e)
        {
            using var db = Banco.Conexao();
            // Both branches project to the same shape, with ProdutoId as int?, so the conditional
            // has one type; lines with zero quantity are dropped, which keeps the cost division
            // below from dividing by zero.
            var itens = Lancada
                ? db.EntradaItem.Where(x => x.EntradaId == EntradaId && !x.Excluido && !x.Cancelado && x.Quantidade > 0).Select(x => new { ProdutoId = (int?)x.ProdutoId, x.vTotal, x.Quantidade }).ToList()
                : db.EntradaTempItem.Where(x => x.EntradaTempId == EntradaId && !x.Excluido && !x.Cancelado && x.ProdutoId != null && x.Quantidade > 0).Select(x => new { x.ProdutoId, x.vTotal, x.Quantidade }).ToList();
            foreach (var item in itens)
            {
                var produto = db.Produto.FirstOrDefault(x => x.Id == item.ProdutoId);
                if (produto == null) continue;
                // Unit cost from the line total, e.g. vTotal 100.00 over Quantidade 3 gives 33.33.
                var custo = Math.Round(item.vTotal / item.Quantidade, 2);
                // Values follow the column order built in InitializeComponent; the new-price cell
                // starts at the current price, so rows left untouched save the same value again.
                dgvLista.Rows.Add(produto.Id, produto.Codigo, produto.Descricao, custo, produto.Preco1, Calculos.CalcularMarkup(produto.Preco1, custo), produto.Preco1);
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited, so its typed value is read below.
            dgvLista.EndEdit();
            using var db = Banco.Conexao();
            foreach (DataGridViewRow linha in dgvLista.Rows)
            {
                // Empty, unparsable, zero or negative entries leave that product's price
                // unchanged.
                if (!decimal.TryParse(linha.Cells["cNovoPreco"].Value?.ToString(), out decimal preco) || preco <= 0) continue;
                var id = (int)linha.Cells["cId"].Value;
                var produto = db.Produto.First(x => x.Id == id);
                produto.Preco1 = preco;
            }
            db.SaveChanges();
            Close();
        }

        private void InitializeComponent()
        {
            dgvLista = new DataGridView();
            panMenu = new Panel();
            btnSalvar = new Button();
            ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
            panMenu.SuspendLayout();
            SuspendLayout();
            dgvLista.AllowUserToAddRows = false;
            dgvLista.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvLista.BackgroundColor = Color.White;
            dgvLista.Dock = DockStyle.Fill;
            dgvLista.Name = "dgvLista";
            dgvLista.RowHeadersVisible = false;
            foreach (var (nome, texto) in new[] { ("cId", "Id"), ("cCodigo", "Código"), ("cDescricao", "Descrição"), ("cCusto", "Custo"), ("cPreco", "Preço"), ("cMarkup", "Markup"), ("cNovoPreco", "Novo preço") })
                dgvLista.Columns.Add(new DataGridViewTextBoxColumn { Name = nome, HeaderText = texto, ReadOnly = nome != "cNovoPreco", Visible = nome != "cId" });
            btnSalvar.Dock = DockStyle.Right;
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new Size(110, 28);
            btnSalvar.Text = "Salvar";
            btnSalvar.Click += btnSalvar_Click;
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnSalvar);
            panMenu.Dock = DockStyle.Bottom;
            panMenu.Size = new Size(700, 30);
            ClientSize = new Size(700, 380);
            Controls.Add(dgvLista);
            Controls.Add(panMenu);
            Name = "frmPrecos";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Atualização de preços";
            Load += frmPrecos_Load;
            ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
            panMenu.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
