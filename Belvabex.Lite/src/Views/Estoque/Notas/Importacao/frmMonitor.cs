/*
 * Lists the monitor's stored documents flagged as NF-e that still carry their XML, newest issue
 * date first. Importar or a double-click on the grid turns the current row's XML into a file,
 * keeps the returned path in ArquivoXML and closes the form. Each handler opens its own
 * short-lived connection, so the grid holds only a projected copy of the rows.
 */
using Belvabex.Data;
using Belvabex.Lite.Help;

namespace Belvabex.Lite.Views.Estoque.Notas.Importacao
{
    /// <summary>
    /// Picks a supplier's NF-e from the documents the SEFAZ monitor stored (MonitorXml with its XML): the chosen
    /// one is written to a file whose path is left in ArquivoXML for the import.
    /// </summary>
    public partial class frmMonitor : Form
    {
        private DataGridView dgvLista;
        private Panel panMenu;
        private Button btnSelecionar;

        /// <summary>
        /// Stays unset when the form closes without a current row or with an unreadable Id.
        /// </summary>
        public string ArquivoXML { get; set; }

        public frmMonitor()
        {
            InitializeComponent();
        }

        private void frmMonitor_Load(object sender, EventArgs e)
        {
            using var db = Banco.Conexao();
            dgvLista.DataSource = db.MonitorXml.Where(x => x.NFe && x.Xml != null).OrderByDescending(x => x.dhEmi)
                .Select(x => new { x.Id, x.Numero, x.Serie, Emitente = x.xNome, x.CNPJ, Emissao = x.dhEmi, x.Valor, x.Chave }).ToList();
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow == null || !int.TryParse(dgvLista.CurrentRow.Cells["Id"].Value?.ToString(), out int id)) return;
            using var db = Banco.Conexao();
            var nota = db.MonitorXml.First(x => x.Id == id);
            // The second argument is the access key, or the row's Id as text when the key is
            // empty.
            ArquivoXML = ArquivoBlob.ByteXmlEmArquivo(nota.Xml, string.IsNullOrEmpty(nota.Chave) ? nota.Id.ToString() : nota.Chave);
            Close();
        }

        private void InitializeComponent()
        {
            dgvLista = new DataGridView();
            panMenu = new Panel();
            btnSelecionar = new Button();
            ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
            panMenu.SuspendLayout();
            SuspendLayout();
            dgvLista.AllowUserToAddRows = false;
            dgvLista.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvLista.BackgroundColor = Color.White;
            dgvLista.Dock = DockStyle.Fill;
            dgvLista.Name = "dgvLista";
            dgvLista.ReadOnly = true;
            dgvLista.RowHeadersVisible = false;
            dgvLista.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvLista.DoubleClick += btnSelecionar_Click;
            btnSelecionar.Dock = DockStyle.Right;
            btnSelecionar.Name = "btnSelecionar";
            btnSelecionar.Size = new Size(110, 28);
            btnSelecionar.Text = "Importar";
            btnSelecionar.Click += btnSelecionar_Click;
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnSelecionar);
            panMenu.Dock = DockStyle.Bottom;
            panMenu.Size = new Size(700, 30);
            ClientSize = new Size(700, 380);
            Controls.Add(dgvLista);
            Controls.Add(panMenu);
            Name = "frmMonitor";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Notas do monitor";
            Load += frmMonitor_Load;
            ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
            panMenu.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
