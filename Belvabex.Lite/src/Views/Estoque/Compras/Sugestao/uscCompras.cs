/*
 * Suggests what to buy for one stock. Loading fills the stock combo and then calculates, and the
 * Calcular button recalculates for the stock selected. Calcular reads products that have a minimum
 * set, keeps those below it, and binds the result to the grid with a total in the label below.
 */
using Belvabex.Data;

namespace Belvabex.Lite.Views.Estoque.Compras.Sugestao
{
    /// <summary>
    /// Purchase suggestion: the active products whose balance in the chosen stock is below their minimum, with
    /// the quantity that brings them up to their maximum (or to the minimum when no maximum is set) and its cost.
    /// </summary>
    public partial class uscCompras : UserControl
    {
        private Panel panFiltro;
        private ComboBox cmbEstoque;
        private Button btnCalcular;
        private DataGridView dgvLista;
        private Label lblTotal;

        public frmPrincipal frmP { get; set; }

        public uscCompras()
        {
            InitializeComponent();
        }

        private void uscCompras_Load(object sender, EventArgs e)
        {
            using (var db = Banco.Conexao())
            {
                cmbEstoque.DisplayMember = "Nome";
                cmbEstoque.ValueMember = "Id";
                cmbEstoque.DataSource = db.Estoque.Where(x => x.Ativo).OrderBy(x => x.Ordem).Select(x => new { x.Id, x.Nome }).ToList();
            }
            Calcular();
        }

        public void Calcular()
        {
            // Without a selected stock there is nothing to calculate, and the grid keeps its
            // previous contents.
            if (cmbEstoque.SelectedValue is not int estoqueId) return;
            using var db = Banco.Conexao();
            // The left join gives a product with no balance row in this stock a balance of zero.
            // The filter and the arithmetic after ToList run in memory. Example: minimum 10,
            // maximum 0, balance 3 suggests Max(0, 10) - 3 = 7; with maximum 25 it suggests 22,
            // and the cost total is that suggestion times the cost.
            var lista = (from p in db.Produto.Where(x => !x.Excluido && x.Ativo && x.EstoqueMinimo > 0)
                         join s in db.ProdutoEstoque.Where(x => x.EstoqueId == estoqueId) on p.Id equals s.ProdutoId into ss
                         from s in ss.DefaultIfEmpty()
                         select new { p.Codigo, p.Descricao, p.Custo, p.EstoqueMinimo, p.EstoqueMaximo, Saldo = s != null ? s.Saldo : 0m })
                         .ToList()
                         .Where(x => x.Saldo < x.EstoqueMinimo)
                         .Select(x => new { x.Codigo, x.Descricao, x.Saldo, Minimo = x.EstoqueMinimo, Maximo = x.EstoqueMaximo, Sugestao = Math.Max(x.EstoqueMaximo, x.EstoqueMinimo) - x.Saldo, x.Custo })
                         .Select(x => new { x.Codigo, x.Descricao, x.Saldo, x.Minimo, x.Maximo, x.Sugestao, x.Custo, CustoTotal = x.Sugestao * x.Custo })
                         .OrderBy(x => x.Descricao).ToList();
            dgvLista.DataSource = lista;
            // Total cost is shown with two decimals.
            lblTotal.Text = $"{lista.Count} produto(s) - custo estimado {lista.Sum(x => x.CustoTotal):N2}";
        }

        private void InitializeComponent()
        {
            panFiltro = new Panel();
            cmbEstoque = new ComboBox();
            btnCalcular = new Button();
            dgvLista = new DataGridView();
            lblTotal = new Label();
            panFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
            SuspendLayout();
            btnCalcular.Dock = DockStyle.Left;
            btnCalcular.Name = "btnCalcular";
            btnCalcular.Size = new Size(100, 28);
            btnCalcular.Text = "Calcular";
            btnCalcular.Click += (s, a) => Calcular();
            cmbEstoque.Dock = DockStyle.Left;
            cmbEstoque.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbEstoque.Name = "cmbEstoque";
            cmbEstoque.Size = new Size(200, 23);
            panFiltro.Controls.Add(btnCalcular);
            panFiltro.Controls.Add(cmbEstoque);
            panFiltro.Dock = DockStyle.Top;
            panFiltro.Padding = new Padding(5);
            panFiltro.Size = new Size(900, 36);
            dgvLista.AllowUserToAddRows = false;
            dgvLista.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvLista.BackgroundColor = Color.White;
            dgvLista.Dock = DockStyle.Fill;
            dgvLista.Name = "dgvLista";
            dgvLista.ReadOnly = true;
            dgvLista.RowHeadersVisible = false;
            lblTotal.Dock = DockStyle.Bottom;
            lblTotal.Name = "lblTotal";
            lblTotal.Size = new Size(900, 24);
            lblTotal.TextAlign = ContentAlignment.MiddleRight;
            Controls.Add(dgvLista);
            Controls.Add(panFiltro);
            Controls.Add(lblTotal);
            Name = "uscCompras";
            Size = new Size(900, 500);
            Tag = "Sugestão de Compra";
            Load += uscCompras_Load;
            panFiltro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
            ResumeLayout(false);
        }
    }
}
