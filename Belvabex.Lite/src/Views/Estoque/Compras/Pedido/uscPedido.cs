/*
 * Lists the active products that match a search, each with quantity zero. The user types
 * quantities into the only editable column, and the export writes the lines with a positive
 * quantity to a ';'-separated file. Rows are added to the grid by hand rather than bound, and the
 * column names created in InitializeComponent are the ones Linhas reads. Running the search again
 * clears every quantity typed so far.
 */
using Belvabex.Data;

namespace Belvabex.Lite.Views.Estoque.Compras.Pedido
{
    /// <summary>
    /// Purchase order: the quantities typed against the active products (filtered by text) make the order, saved
    /// as a ';'-separated file (code, barcode, description, unit, quantity, cost, total) to send to the supplier.
    /// </summary>
    public partial class uscPedido : UserControl
    {
        private Panel panFiltro;
        private TextBox txtPesquisa;
        private Button btnPesquisar;
        private DataGridView dgvLista;
        private Panel panMenu;
        private Button btnExportar;

        public frmPrincipal frmP { get; set; }

        public uscPedido()
        {
            InitializeComponent();
        }

        private void uscPedido_Load(object sender, EventArgs e) => Carregar();

        public void Carregar()
        {
            using var db = Banco.Conexao();
            var texto = txtPesquisa.Text.Trim();
            dgvLista.Rows.Clear();
            // An empty search lists all active products; otherwise it matches text inside the
            // description or an exact barcode.
            foreach (var p in db.Produto.Where(x => !x.Excluido && x.Ativo && (texto == "" || x.Descricao.Contains(texto) || x.Barras == texto)).OrderBy(x => x.Descricao).ToList())
                dgvLista.Rows.Add(p.Codigo, p.Barras, p.Descricao, p.Un, p.Custo, 0m);
        }

        /// <summary>The order's lines: each product given a positive quantity.</summary>
        public List<string> Linhas() => dgvLista.Rows.Cast<DataGridViewRow>()
            .Select(r => (r, q: decimal.TryParse(r.Cells["cQuantidade"].Value?.ToString(), out var q) ? q : 0m))
            .Where(x => x.q > 0)
            .Select(x => string.Join(";", x.r.Cells["cCodigo"].Value, x.r.Cells["cBarras"].Value, x.r.Cells["cDescricao"].Value, x.r.Cells["cUnidade"].Value,
                x.q.ToString("0.000"), ((decimal)x.r.Cells["cCusto"].Value).ToString("0.00"), (x.q * (decimal)x.r.Cells["cCusto"].Value).ToString("0.00")))
            .ToList();

        private void btnExportar_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited so that its quantity is seen by Linhas.
            dgvLista.EndEdit();
            var linhas = Linhas();
            // Nothing is written when no line has a positive quantity.
            if (linhas.Count == 0) return;
            using var sfd = new SaveFileDialog { Filter = "CSV|*.csv", FileName = $"Pedido {DateTime.Now:yyyy-MM-dd HHmm}.csv" };
            if (sfd.ShowDialog(this) != DialogResult.OK) return;
            // Numbers are written in the current culture: quantity 2.5 at cost 4 becomes 2.500,
            // 4.00 and 10.00, using the culture's decimal separator.
            File.WriteAllLines(sfd.FileName, new[] { "Codigo;Barras;Descricao;Unidade;Quantidade;Custo;Total" }.Concat(linhas));
        }

        private void InitializeComponent()
        {
            panFiltro = new Panel();
            txtPesquisa = new TextBox();
            btnPesquisar = new Button();
            dgvLista = new DataGridView();
            panMenu = new Panel();
            btnExportar = new Button();
            panFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
            panMenu.SuspendLayout();
            SuspendLayout();
            btnPesquisar.Dock = DockStyle.Left;
            btnPesquisar.Size = new Size(100, 28);
            btnPesquisar.Text = "Pesquisar";
            btnPesquisar.Click += (s, a) => Carregar();
            txtPesquisa.Dock = DockStyle.Left;
            txtPesquisa.Name = "txtPesquisa";
            txtPesquisa.Size = new Size(300, 23);
            panFiltro.Controls.Add(btnPesquisar);
            panFiltro.Controls.Add(txtPesquisa);
            panFiltro.Dock = DockStyle.Top;
            panFiltro.Padding = new Padding(5);
            panFiltro.Size = new Size(900, 36);
            dgvLista.AllowUserToAddRows = false;
            dgvLista.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvLista.BackgroundColor = Color.White;
            dgvLista.Dock = DockStyle.Fill;
            dgvLista.Name = "dgvLista";
            dgvLista.RowHeadersVisible = false;
            foreach (var (nome, texto) in new[] { ("cCodigo", "Código"), ("cBarras", "Barras"), ("cDescricao", "Descrição"), ("cUnidade", "Un"), ("cCusto", "Custo"), ("cQuantidade", "Quantidade") })
                dgvLista.Columns.Add(new DataGridViewTextBoxColumn { Name = nome, HeaderText = texto, ReadOnly = nome != "cQuantidade" });
            btnExportar.Dock = DockStyle.Right;
            btnExportar.Name = "btnExportar";
            btnExportar.Size = new Size(130, 28);
            btnExportar.Text = "Exportar pedido";
            btnExportar.Click += btnExportar_Click;
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnExportar);
            panMenu.Dock = DockStyle.Bottom;
            panMenu.Size = new Size(900, 30);
            Controls.Add(dgvLista);
            Controls.Add(panFiltro);
            Controls.Add(panMenu);
            Name = "uscPedido";
            Size = new Size(900, 500);
            Tag = "Pedido de Compra";
            Load += uscPedido_Load;
            panFiltro.ResumeLayout(false);
            panFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
            panMenu.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
