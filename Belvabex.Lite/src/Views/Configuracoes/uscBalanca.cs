/*
 * Loads and saves the scale settings in two stores. The barcode layout goes to the newest
 * ConfigBalanca row in the database, while the checkout, port and load-file options go to the user
 * Settings. Load fills the controls from both stores. The save button writes the database row
 * first, copies it into Dados.ConfigBalanca and only then saves Settings, so a database failure
 * leaves Settings unchanged.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Lite.Help;
using Belvabex.Lite.Help.Balanca;
using Belvabex.Lite.Properties;
using Serilog;

namespace Belvabex.Lite.Views.Configuracoes
{
    /// <summary>
    /// The scale: how its labels' barcodes are read (ConfigBalanca, used by the PDV and the labels), the checkout
    /// scale's serial port and the load file of the products sold by weight (Help.Balanca.Arquivo).
    /// </summary>
    public partial class uscBalanca : UserControl
    {
        public uscBalanca()
        {
            InitializeComponent();
        }

        private void uscBalanca_Load(object sender, EventArgs e)
        {
            // Distinct drops enum names that share one underlying value, so each value appears
            // only once in the list.
            cmbTipoCodigo.DataSource = Enum.GetValues(typeof(TipoCodigoBalanca)).Cast<TipoCodigoBalanca>().Distinct().ToList();
            using (var db = Banco.Conexao())
            {
                // The row with the highest Id is treated as the current one; if the table has no
                // row, the controls keep their designer values.
                var config = db.ConfigBalanca.OrderBy(x => x.Id).LastOrDefault();
                if (config != null)
                {
                    ckbPeso.Checked = config.Peso;
                    nudDigitoInicial.Value = config.DigitoInicial;
                    // Stored digit counts of zero or less are shown as 1 (for example, 0 becomes
                    // 1), so saving without editing writes 1 back.
                    nudDigitosCodigo.Value = Math.Max(config.DigitosCodigo, 1);
                    nudDigitosPesoPreco.Value = Math.Max(config.DigitosPesoPreco, 1);
                    nudDecimais.Value = config.Decimais;
                    cmbTipoCodigo.SelectedItem = config.TipoCodigoBalanca;
                }
            }
            ckbCheckout.Checked = Settings.Default.balancaCheckout;
            txtPorta.Text = Settings.Default.balancaPorta;
            ckbArquivoAuto.Checked = Settings.Default.balancaArquivoAuto;
            // The path shown comes from Arquivo.Caminho, but saving writes this box into
            // Settings.balancaArquivo.
            txtArquivo.Text = Arquivo.Caminho;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = Banco.Conexao())
                {
                    // Updates the same newest row that Load read, or inserts one with a new Guid
                    // when the table is empty, so repeated saves edit that row instead of adding
                    // rows.
                    var config = db.ConfigBalanca.OrderBy(x => x.Id).LastOrDefault();
                    if (config == null)
                    {
                        config = new Data.Models.ConfigBalanca { Guid = Guid.NewGuid() };
                        db.ConfigBalanca.Add(config);
                    }
                    config.Peso = ckbPeso.Checked;
                    config.DigitoInicial = (int)nudDigitoInicial.Value;
                    config.DigitosCodigo = (int)nudDigitosCodigo.Value;
                    config.DigitosPesoPreco = (int)nudDigitosPesoPreco.Value;
                    config.Decimais = (int)nudDecimais.Value;
                    // If no item is selected, unboxing null throws here, and the catch below
                    // reports it before SaveChanges runs.
                    config.TipoCodigoBalanca = (TipoCodigoBalanca)cmbTipoCodigo.SelectedItem;
                    db.SaveChanges();
                    // Replaces the shared Dados.ConfigBalanca copy, so other code sees the new
                    // layout without reading the database again.
                    Dados.ConfigBalanca = config;
                }
                Settings.Default.balancaCheckout = ckbCheckout.Checked;
                // Port and path are trimmed of surrounding spaces before they are stored.
                Settings.Default.balancaPorta = txtPorta.Text.Trim();
                Settings.Default.balancaArquivoAuto = ckbArquivoAuto.Checked;
                Settings.Default.balancaArquivo = txtArquivo.Text.Trim();
                Settings.Default.Save();
                MessageBox.Show("Configuração salva com sucesso", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
