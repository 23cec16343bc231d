/*
 * Shows the non-deleted entries whose Data falls within the two picked days, newest Id first, with
 * the supplier's trade name and the stock name joined in. The lower grid shows the non-deleted,
 * non-cancelled items of whichever entry becomes current. Carregar runs on load with the last
 * month preset and again from Pesquisar. It clears the selection and the item grid, so no lines
 * from an earlier list remain.
 */
using Belvabex.Data;
using Serilog;

namespace Belvabex.Lite.Views.Estoque.Notas
{
    /// <summary>The purchase notes posted to the stocks (Entrada), by arrival date, with the lines of the one selected.</summary>
    public partial class uscNotas : UserControl
    {
        private Panel panFiltro;
        private DateTimePicker dtpInicial;
        private DateTimePicker dtpFinal;
        private Button btnPesquisar;
        private DataGridView dgvLista;
        private DataGridView dgvItens;

        public frmPrincipal frmP { get; set; }

        public uscNotas()
        {
            InitializeComponent();
        }

        private void uscNotas_Load(object sender, EventArgs e)
        {
            dtpInicial.Value = DateTime.Today.AddMonths(-1);
            dtpFinal.Value = DateTime.Today;
            Carregar();
        }

        public void Carregar()
        {
            try
            {
                using var db = Banco.Conexao();
                var inicial = dtpInicial.Value.Date;
                // The upper bound is the next midnight and is compared exclusively, so entries at
                // any time on the final day are included, e.g. a final date picked at 15:30
                // becomes midnight of the following day.
                var final = dtpFinal.Value.Date.AddDays(1);
                // Left joins keep an entry whose supplier code or stock has no match; the missing
                // name shows as an empty string.
                dgvLista.DataSource = (from n in db.Entrada
                                       join f in db.Fornecedor on n.FornecedorCodigo equals f.Codigo into fs
                                       from f in fs.DefaultIfEmpty()
                                       join e in db.Estoque on n.EstoqueId equals e.Id into es
                                       from e in es.DefaultIfEmpty()
                                       where !n.Excluido && n.Data >= inicial && n.Data < final
                                       orderby n.Id descending
                                       select new { n.Id, n.Numero, n.Serie, Fornecedor = f != null ? f.Fantasia : "", Emissao = n.DataEmissao, Chegada = n.DataChegada, Estoque = e != null ? e.Nome : "", Total = n.vTotal }).ToList();
                dgvLista.ClearSelection();
                dgvItens.DataSource = null;
            }
            catch (Exception ex)
            {
                // Failures are only logged; both grids keep what they showed before.
                Log.Error(ex, ex.Message);
            }
        }

        private void dgvLista_SelectionChanged(object sender, EventArgs e)
        {
            // Also fires while the grid rebinds or is cleared; with no current row it returns and
            // leaves the item grid as it is.
            if (dgvLista.CurrentRow == null || !int.TryParse(dgvLista.CurrentRow.Cells["Id"].Value?.ToString(), out int id)) return;
            using var db = Banco.Conexao();
            dgvItens.DataSource = db.EntradaItem.Where(x => x.EntradaId == id && !x.Excluido && !x.Cancelado)
                .Select(x => new { x.Codigo, x.Descricao, x.Unidade, x.Quantidade, Unitario = x.vUnitario, Desconto = x.vDesconto, Acrescimo = x.vAcrescimo, Total = x.vTotal }).ToList();
        }

        /// <summary>
        /// Shared settings for both grids: read-only, full-row selection, no add row.
        /// </summary>
        private static DataGridView Grade(string nome) => new DataGridView
        {
            Name = nome,
            AllowUserToAddRows = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            BackgroundColor = Color.White,
            ReadOnly = true,
            RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect
        };

        private void InitializeComponent()
        {
            panFiltro = new Panel();
            dtpInicial = new DateTimePicker();
            dtpFinal = new DateTimePicker();
            btnPesquisar = new Button();
            dgvLista = Grade("dgvLista");
            dgvItens = Grade("dgvItens");
            panFiltro.SuspendLayout();
            SuspendLayout();
            // 
            // panFiltro
            // 
            btnPesquisar.Dock = DockStyle.Left;
            btnPesquisar.Name = "btnPesquisar";
            btnPesquisar.Size = new Size(100, 28);
            btnPesquisar.Text = "Pesquisar";
            btnPesquisar.Click += (s, a) => Carregar();
            dtpFinal.Dock = DockStyle.Left;
            dtpFinal.Format = DateTimePickerFormat.Short;
            dtpFinal.Size = new Size(120, 23);
            dtpInicial.Dock = DockStyle.Left;
            dtpInicial.Format = DateTimePickerFormat.Short;
            dtpInicial.Size = new Size(120, 23);
            panFiltro.Controls.Add(btnPesquisar);
            panFiltro.Controls.Add(dtpFinal);
            panFiltro.Controls.Add(dtpInicial);
            panFiltro.Dock = DockStyle.Top;
            panFiltro.Padding = new Padding(5);
            panFiltro.Size = new Size(900, 36);
            dgvLista.Dock = DockStyle.Fill;
            dgvLista.SelectionChanged += dgvLista_SelectionChanged;
            dgvItens.Dock = DockStyle.Bottom;
            dgvItens.Size = new Size(900, 180);
            // 
            // uscNotas
            // 
            Controls.Add(dgvLista);
            Controls.Add(dgvItens);
            Controls.Add(panFiltro);
            Name = "uscNotas";
            Size = new Size(900, 500);
            Tag = "Notas";
            Load += uscNotas_Load;
            panFiltro.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
