/*
 * Edits one WhatsApp integration record. Loading fills the API list from the ApiWhatsapp enum and
 * shows the row with the highest Id. Salvar writes the chosen API and the trimmed key back to that
 * same row, and creates the row when the table is empty. Each handler opens and disposes its own
 * connection.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Serilog;

namespace Belvabex.Lite.Views.Configuracoes
{
    /// <summary>The WhatsApp integration (ConfigWhatsapp): which API sends the messages and its instance key.</summary>
    public partial class uscWhatsapp : UserControl
    {
        public uscWhatsapp()
        {
            InitializeComponent();
        }

        private void uscWhatsapp_Load(object sender, EventArgs e)
        {
            // The list is bound first so that assigning SelectedItem below can match one of the
            // listed enum values.
            cmbApi.DataSource = Enum.GetValues(typeof(ApiWhatsapp));
            using var db = Banco.Conexao();
            // When several rows exist, the one with the highest Id wins; an empty table gives null
            // and leaves the fields at their defaults.
            var config = db.ConfigWhatsapp.OrderBy(x => x.Id).LastOrDefault();
            if (config != null)
            {
                cmbApi.SelectedItem = config.Api;
                txtApiKey.Text = config.ApiKey;
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = Banco.Conexao())
                {
                    // This is the same lookup as on load, so the row the user saw is the row that
                    // gets updated.
                    var config = db.ConfigWhatsapp.OrderBy(x => x.Id).LastOrDefault();
                    if (config == null)
                    {
                        config = new Data.Models.ConfigWhatsapp();
                        db.ConfigWhatsapp.Add(config);
                    }
                    config.Api = (ApiWhatsapp)cmbApi.SelectedItem;
                    config.ApiKey = txtApiKey.Text.Trim();
                    db.SaveChanges();
                }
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
