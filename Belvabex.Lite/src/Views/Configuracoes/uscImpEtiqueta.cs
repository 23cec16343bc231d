/*
 * Loads the label printer settings into the form and writes them back when Salvar is clicked. On
 * load it lists the installed printers, puts the stored temperature into the spinner, and binds a
 * read-only grid of models 1 to 17, each classed by language and type. It then makes the stored
 * model the grid's current row, because the save handler reads its model from CurrentRow.
 */
using Belvabex.Lite.Properties;
using static Belvabex.Data.Enuns.Etiqueta;

namespace Belvabex.Lite.Views.Configuracoes
{
    /// <summary>
    /// The label printer: its name, the print temperature and the label model (the numbers the label printing
    /// of Estoque knows: EPL, PPLA and ZPL sent raw to the printer, thermal ones drawn), kept in the settings
    /// etiquetaImpressora, etiquetaTemperatura and etiquetaSelecionada.
    /// </summary>
    public partial class uscImpEtiqueta : UserControl
    {
        /// <summary>
        /// Models in this list are EPL and count as Especifica, as do 7 and 10; every other model
        /// from 1 to 17 is Termica.
        /// </summary>
        private static readonly int[] EPL = { 1, 2, 3, 6, 9, 11, 12, 14, 15 };

        public uscImpEtiqueta()
        {
            InitializeComponent();
        }

        private void uscImpEtiqueta_Load(object sender, EventArgs e)
        {
            foreach (var impressora in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                cmbImpressora.Items.Add(impressora);
            cmbImpressora.Text = Settings.Default.etiquetaImpressora;
            // Setting NumericUpDown.Value outside 0..30 would throw, so the stored value is
            // clamped first: 45 shows as 30, and -2 shows as 0.
            nudTemperatura.Value = Math.Min(Math.Max(Settings.Default.etiquetaTemperatura, 0), (int)nudTemperatura.Maximum);

            // Worked cases: 7 becomes ZPL/Especifica, 10 becomes PPLA/Especifica, and 4 becomes
            // Outras/Termica. A stored model outside 1–17 marks no row.
            dgvModelos.DataSource = Enumerable.Range(1, 17).Select(x => new Help.Etiqueta
            {
                Modelo = x,
                Linguagem = EPL.Contains(x) ? Linguagem.EPL : x == 10 ? Linguagem.PPLA : x == 7 ? Linguagem.ZPL : Linguagem.Outras,
                Tipo = EPL.Contains(x) || x == 7 || x == 10 ? Tipo.Especifica : Tipo.Termica,
                Selecionada = x == Settings.Default.etiquetaSelecionada,
            }).ToList();
            // Only these four properties are shown; any other column the binding generates is
            // hidden.
            foreach (DataGridViewColumn coluna in dgvModelos.Columns)
                coluna.Visible = coluna.Name is nameof(Help.Etiqueta.Modelo) or nameof(Help.Etiqueta.Linguagem) or nameof(Help.Etiqueta.Tipo) or nameof(Help.Etiqueta.Selecionada);
            foreach (DataGridViewRow linha in dgvModelos.Rows)
                if (((Help.Etiqueta)linha.DataBoundItem).Selecionada)
                    dgvModelos.CurrentCell = linha.Cells[nameof(Help.Etiqueta.Modelo)];
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            Settings.Default.etiquetaImpressora = cmbImpressora.Text;
            Settings.Default.etiquetaTemperatura = (int)nudTemperatura.Value;
            // With no current row, the stored model keeps its previous value.
            if (dgvModelos.CurrentRow?.DataBoundItem is Help.Etiqueta etiqueta)
                Settings.Default.etiquetaSelecionada = etiqueta.Modelo;
            Settings.Default.Save();
            MessageBox.Show("Configuração salva com sucesso", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
