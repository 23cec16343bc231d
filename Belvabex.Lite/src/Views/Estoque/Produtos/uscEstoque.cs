/*
 * Lists every active, non-deleted product with its balance in the stock picked in the combo,
 * optionally only those below their minimum, and totals the cost held. Load fills the combo from
 * the active stocks and then calls Carregar. The Pesquisar button, Enter in the search box and a
 * committed combo change also call Carregar, which rebuilds the grid and the total label from a
 * fresh query each time.
 */
using Belvabex.Data;
using Serilog;

namespace Belvabex.Lite.Views.Estoque.Produtos
{
    /// <summary>
    /// Stock balance: each active product with its balance in the chosen stock (ProdutoEstoque), its minimum
    /// and maximum and the cost of what is there; a text filter on code, barcode or description.
    /// </summary>
    public partial class uscEstoque : UserControl
    {
        private Panel panFiltro;
        private TextBox txtPesquisa;
        private ComboBox cmbEstoque;
        private CheckBox chkAbaixoMinimo;
        private Button btnPesquisar;
        private DataGridView dgvLista;
        private Label lblTotal;

        public frmPrincipal frmP { get; set; }

        public uscEstoque()
        {
            InitializeComponent();
        }

        private void uscEstoque_Load(object sender, EventArgs e)
        {
            using (var db = Banco.Conexao())
            {
                cmbEstoque.DisplayMember = "Nome";
                cmbEstoque.ValueMember = "Id";
                cmbEstoque.DataSource = db.Estoque.Where(x => x.Ativo).OrderBy(x => x.Ordem).Select(x => new { x.Id, x.Nome }).ToList();
            }
            Carregar();
        }

        public void Carregar()
        {
            // Returns without touching the grid while no stock is selected, as when the combo has
            // no active stock to show.
            if (cmbEstoque.SelectedValue is not int estoqueId) return;
            try
            {
                using var db = Banco.Conexao();
                var texto = txtPesquisa.Text.Trim();
                var produtos = db.Produto.Where(x => !x.Excluido && x.Ativo);
                // An empty search keeps every product; otherwise a product matches if its
                // description contains the text or its barcode or code equals it exactly.
                if (texto.Length > 0)
                    produtos = produtos.Where(x => x.Descricao.Contains(texto) || x.Barras == texto || x.Codigo.ToString() == texto);
                // The left join keeps a product that has no ProdutoEstoque row for this stock,
                // with Saldo 0. The below-minimum filter runs in memory after the first ToList:
                // with the box checked, Saldo 2 and minimum 5 is kept, while no row and minimum 0
                // is dropped.
                var lista = (from p in produtos
                             join s in db.ProdutoEstoque.Where(x => x.EstoqueId == estoqueId) on p.Id equals s.ProdutoId into ss
                             from s in ss.DefaultIfEmpty()
                             orderby p.Descricao
                             select new { p.Codigo, p.Barras, p.Descricao, p.Custo, p.EstoqueMinimo, p.EstoqueMaximo, Saldo = s != null ? s.Saldo : 0m })
                             .ToList()
                             .Where(x => !chkAbaixoMinimo.Checked || x.Saldo < x.EstoqueMinimo)
                             .Select(x => new { x.Codigo, x.Barras, x.Descricao, x.Saldo, Minimo = x.EstoqueMinimo, Maximo = x.EstoqueMaximo, x.Custo, CustoTotal = x.Saldo * x.Custo })
                             .ToList();
                dgvLista.DataSource = lista;
                // CustoTotal is Saldo times cost, e.g. 4 units at 2.50 give 10.00, and the label
                // sums it over the rows shown.
                lblTotal.Text = $"{lista.Count} produto(s) - custo em estoque {lista.Sum(x => x.CustoTotal):N2}";
            }
            catch (Exception ex)
            {
                // A failure is only logged, so the grid keeps whatever it showed before.
                Log.Error(ex, ex.Message);
            }
        }

        private void txtPesquisa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Carregar();
                // Suppressing the key keeps the Enter from also reaching the text box after the
                // search runs.
                e.SuppressKeyPress = true;
            }
        }

        private void InitializeComponent()
        {
            panFiltro = new Panel();
            txtPesquisa = new TextBox();
            cmbEstoque = new ComboBox();
            chkAbaixoMinimo = new CheckBox();
            btnPesquisar = new Button();
            dgvLista = new DataGridView();
            lblTotal = new Label();
            panFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
            SuspendLayout();
            // 
            // panFiltro
            // 
            btnPesquisar.Dock = DockStyle.Left;
            btnPesquisar.Name = "btnPesquisar";
            btnPesquisar.Size = new Size(100, 28);
            btnPesquisar.Text = "Pesquisar";
            btnPesquisar.Click += (s, a) => Carregar();
            chkAbaixoMinimo.Dock = DockStyle.Left;
            chkAbaixoMinimo.Name = "chkAbaixoMinimo";
            chkAbaixoMinimo.Size = new Size(150, 28);
            chkAbaixoMinimo.Text = "Abaixo do mínimo";
            cmbEstoque.Dock = DockStyle.Left;
            cmbEstoque.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbEstoque.Name = "cmbEstoque";
            cmbEstoque.Size = new Size(180, 23);
            cmbEstoque.SelectionChangeCommitted += (s, a) => Carregar();
            txtPesquisa.Dock = DockStyle.Left;
            txtPesquisa.Name = "txtPesquisa";
            txtPesquisa.Size = new Size(300, 23);
            txtPesquisa.KeyDown += txtPesquisa_KeyDown;
            panFiltro.Controls.Add(btnPesquisar);
            panFiltro.Controls.Add(chkAbaixoMinimo);
            panFiltro.Controls.Add(cmbEstoque);
            panFiltro.Controls.Add(txtPesquisa);
            panFiltro.Dock = DockStyle.Top;
            panFiltro.Padding = new Padding(5);
            panFiltro.Size = new Size(900, 36);
            // 
            // dgvLista
            // 
            dgvLista.AllowUserToAddRows = false;
            dgvLista.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvLista.BackgroundColor = Color.White;
            dgvLista.Dock = DockStyle.Fill;
            dgvLista.Name = "dgvLista";
            dgvLista.ReadOnly = true;
            dgvLista.RowHeadersVisible = false;
            dgvLista.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 
            // lblTotal
            // 
            lblTotal.Dock = DockStyle.Bottom;
            lblTotal.Name = "lblTotal";
            lblTotal.Size = new Size(900, 24);
            lblTotal.TextAlign = ContentAlignment.MiddleRight;
            // 
            // uscEstoque
            // 
            Controls.Add(dgvLista);
            Controls.Add(panFiltro);
            Controls.Add(lblTotal);
            Name = "uscEstoque";
            Size = new Size(900, 500);
            Tag = "Produtos";
            Load += uscEstoque_Load;
            panFiltro.ResumeLayout(false);
            panFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
            ResumeLayout(false);
        }
    }
}
