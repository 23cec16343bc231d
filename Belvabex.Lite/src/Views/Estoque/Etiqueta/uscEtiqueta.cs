/*
 * Shows the label queue (the Etiqueta rows) and manages it: adding or editing through
 * frmEtiquetaProduto, removing one row, clearing all, and printing the whole queue. Each action
 * opens its own connection and then reloads through CarregarItens. Printing leaves the rows in the
 * queue; only Limpar or Remover takes them out. The model number in the settings decides which
 * printing routine runs and whether it takes the whole list or one label per call.
 */
using Belvabex.Data;
using Belvabex.Lite.Impressao.Etiqueta.EPL;
using Belvabex.Lite.Impressao.Etiqueta.PPLA;
using Belvabex.Lite.Impressao.Etiqueta.Termica;
using Belvabex.Lite.Impressao.Etiqueta.ZPL;
using Belvabex.Lite.Properties;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace Belvabex.Lite.Views.Estoque.Etiqueta
{
    /// <summary>
    /// The label queue (Etiqueta rows, filled by frmEtiquetaProduto) and its printing in the label model chosen
    /// in the settings (etiquetaSelecionada is the model's number) on the printer etiquetaImpressora.
    /// </summary>
    public partial class uscEtiqueta : UserControl
    {
        private DataGridView dgvLista;
        private Panel panMenu;
        private Button btnAdicionar;
        private Button btnEditar;
        private Button btnRemover;
        private Button btnLimpar;
        private Button btnImprimir;
        private Label lblTotal;

        public frmPrincipal frmP { get; set; }

        public uscEtiqueta()
        {
            InitializeComponent();
        }

        private void uscEtiqueta_Load(object sender, EventArgs e) => CarregarItens();

        public void CarregarItens()
        {
            try
            {
                using var db = Banco.Conexao();
                // The product is loaded with Include, and the projection runs after ToList. A
                // label with no product shows price 0, and its Quantidade appears as Peso.
                var lista = db.Etiqueta.Include(x => x.Produto).OrderBy(x => x.Id).ToList()
                    .Select(x => new { x.Id, x.Codigo, x.CodigoBarras, x.Descricao, x.Unidade, Preco = x.Produto?.Preco1 ?? 0, Peso = x.Quantidade, x.Etiquetas }).ToList();
                dgvLista.DataSource = lista;
                // Adds up the label count of each row: rows asking for 3 and 2 give 5.
                lblTotal.Text = $"{lista.Sum(x => x.Etiquetas)} etiqueta(s) na fila";
                dgvLista.ClearSelection();
            }
            catch (Exception ex)
            {
                // On failure the error is only logged, and the grid keeps what it showed.
                Log.Error(ex, ex.Message);
            }
        }

        /// <summary>Prints the whole queue; the thermal models print one label (or the list) per call on the printer named in the settings.</summary>
        public void Imprimir()
        {
            List<Data.Models.Etiqueta> etiquetas;
            // The queue is read in its own context, which is disposed before printing starts.
            using (var db = Banco.Conexao())
                etiquetas = db.Etiqueta.Include(x => x.Produto).OrderBy(x => x.Id).ToList();
            // With an empty queue nothing prints and no message is shown.
            if (etiquetas.Count == 0) return;
            var impressora = Settings.Default.etiquetaImpressora;
            // Models 4, 5, 8, 13 and 16 are called once per label with the printer name. Model 17
            // gets the list and the printer, and the others get only the list. Any other number
            // asks the user to choose a model.
            switch (Settings.Default.etiquetaSelecionada)
            {
                case 1: Modelo1.Imprimir(etiquetas); break;
                case 2: Modelo2.Imprimir(etiquetas); break;
                case 3: Modelo3.Imprimir(etiquetas); break;
                case 4: etiquetas.ForEach(x => Modelo4.Imprimir(x, impressora)); break;
                case 5: etiquetas.ForEach(x => Modelo5.Imprimir(x, impressora)); break;
                case 6: Modelo6.Imprimir(etiquetas); break;
                case 7: Modelo7.Imprimir(etiquetas); break;
                case 8: etiquetas.ForEach(x => Modelo8.Imprimir(x, impressora)); break;
                case 9: Modelo9.Imprimir(etiquetas); break;
                case 10: Modelo10.Imprimir(etiquetas); break;
                case 11: Modelo11.Imprimir(etiquetas); break;
                case 12: Modelo12.Imprimir(etiquetas); break;
                case 13: etiquetas.ForEach(x => Modelo13.Imprimir(x, impressora)); break;
                case 14: Modelo14.Imprimir(etiquetas); break;
                case 15: Modelo15.Imprimir(etiquetas); break;
                case 16: etiquetas.ForEach(x => Modelo16.Imprimir(x, impressora)); break;
                case 17: Modelo17.Imprimir(etiquetas, impressora); break;
                default:
                    MessageBox.Show("Escolha o modelo de etiqueta nas configurações.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
            }
        }

        private void Abrir(int itemId)
        {
            // Gives the form this control, and reloads the queue when the form closes.
            var frm = new frmEtiquetaProduto(itemId) { uscN = this };
            frm.FormClosing += (s, a) => CarregarItens();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Returns zero when no row is selected or its Id cannot be read, which the callers treat
        /// as "nothing selected".
        /// </summary>
        private int ItemSelecionado() =>
            dgvLista.CurrentRow != null && int.TryParse(dgvLista.CurrentRow.Cells["Id"].Value?.ToString(), out int id) ? id : 0;

        private void btnAdicionar_Click(object sender, EventArgs e) => Abrir(0);

        private void btnEditar_Click(object sender, EventArgs e)
        {
            var id = ItemSelecionado();
            // Double-clicking the grid also comes here.
            if (id > 0) Abrir(id);
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            var id = ItemSelecionado();
            if (id == 0) return;
            using (var db = Banco.Conexao())
            {
                // Loads the row by its id and deletes it.
                db.Etiqueta.Remove(db.Etiqueta.First(x => x.Id == id));
                db.SaveChanges();
            }
            CarregarItens();
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja limpar a fila de etiquetas?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            using (var db = Banco.Conexao())
            {
                // Loads every queue row and deletes them all in one save.
                db.Etiqueta.RemoveRange(db.Etiqueta.ToList());
                db.SaveChanges();
            }
            CarregarItens();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Shows the wait cursor while the whole queue is sent to the printer.
            Cursor = Cursors.WaitCursor;
            Imprimir();
            Cursor = Cursors.Default;
        }

        private void InitializeComponent()
        {
            dgvLista = new DataGridView();
            panMenu = new Panel();
            btnAdicionar = new Button();
            btnEditar = new Button();
            btnRemover = new Button();
            btnLimpar = new Button();
            btnImprimir = new Button();
            lblTotal = new Label();
            ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
            panMenu.SuspendLayout();
            SuspendLayout();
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
            dgvLista.DoubleClick += btnEditar_Click;
            // 
            // panMenu
            // 
            foreach (var (btn, nome, texto, clique) in new (Button, string, string, EventHandler)[] {
                (btnImprimir, "btnImprimir", "Imprimir", btnImprimir_Click), (btnLimpar, "btnLimpar", "Limpar", btnLimpar_Click),
                (btnRemover, "btnRemover", "Remover", btnRemover_Click), (btnEditar, "btnEditar", "Editar", btnEditar_Click),
                (btnAdicionar, "btnAdicionar", "Adicionar", btnAdicionar_Click) })
            {
                btn.Dock = DockStyle.Right;
                btn.Name = nome;
                btn.Size = new Size(110, 28);
                btn.Text = texto;
                btn.UseVisualStyleBackColor = true;
                btn.Click += clique;
                panMenu.Controls.Add(btn);
            }
            lblTotal.Dock = DockStyle.Left;
            lblTotal.Name = "lblTotal";
            lblTotal.Size = new Size(250, 28);
            lblTotal.TextAlign = ContentAlignment.MiddleLeft;
            panMenu.Controls.Add(lblTotal);
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Dock = DockStyle.Bottom;
            panMenu.Size = new Size(900, 30);
            // 
            // uscEtiqueta
            // 
            Controls.Add(dgvLista);
            Controls.Add(panMenu);
            Name = "uscEtiqueta";
            Size = new Size(900, 500);
            Tag = "Etiqueta";
            Load += uscEtiqueta_Load;
            ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
            panMenu.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
