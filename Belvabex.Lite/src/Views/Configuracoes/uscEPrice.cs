/*
 * Loads the newest Config row's token into the text box when the control loads. Salvar writes the
 * trimmed token back to that same row and refreshes the shared Dados.Config copy. Each handler
 * opens and disposes its own Banco connection.
 */
using Belvabex.Data;
using Belvabex.Lite.Help;
using Serilog;

namespace Belvabex.Lite.Views.Configuracoes
{
    /// <summary>The ePrice electronic shelf labels: the account's token (Config.EPriceToken); without it nothing is sent.</summary>
    public partial class uscEPrice : UserControl
    {
        public uscEPrice()
        {
            InitializeComponent();
        }

        private void uscEPrice_Load(object sender, EventArgs e)
        {
            using var db = Banco.Conexao();
            // With no Config row the null-conditional yields null, so the box is left empty.
            txtToken.Text = db.Config.OrderBy(x => x.Id).LastOrDefault()?.EPriceToken;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = Banco.Conexao())
                {
                    var config = db.Config.OrderBy(x => x.Id).LastOrDefault();
                    // With no row to update, this returns without saving and shows no message.
                    if (config == null)
                        return;
                    config.EPriceToken = txtToken.Text.Trim();
                    db.SaveChanges();
                    Dados.Config = config;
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
