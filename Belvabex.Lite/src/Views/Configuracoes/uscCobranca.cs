/*
 * Reads and writes the reminder settings kept in the newest ConfigCobranca row. Load copies its
 * flags, day count and message into the controls. The save button updates that same row, or
 * inserts the first one, and then shows either a success message or the failure message.
 */
using Belvabex.Data;
using Serilog;

namespace Belvabex.Lite.Views.Configuracoes
{
    /// <summary>
    /// Reminders of receivables (ConfigCobranca): sent automatically or not, by e-mail and/or WhatsApp, how many days
    /// before the due date, and the message, whose {fields} the receivables screen fills in.
    /// </summary>
    public partial class uscCobranca : UserControl
    {
        public uscCobranca()
        {
            InitializeComponent();
        }

        private void uscCobranca_Load(object sender, EventArgs e)
        {
            // Load has no try/catch, so a database error here is not handled by this method.
            using var db = Banco.Conexao();
            var config = db.ConfigCobranca.OrderBy(x => x.Id).LastOrDefault();
            if (config != null)
            {
                ckbAutomatica.Checked = config.Automatica;
                ckbEmail.Checked = config.Email;
                ckbWhatsapp.Checked = config.Whatsapp;
                // Clamps the stored day count to 0..nudDias.Maximum (60 in the designer), because
                // an out-of-range Value would throw: 90 shows as 60, and -3 shows as 0.
                nudDias.Value = Math.Min(Math.Max(config.DiasAntecedencia, 0), (int)nudDias.Maximum);
                txtMensagem.Text = config.Mensagem;
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = Banco.Conexao())
                {
                    // Repeated saves edit this newest row rather than adding another one; a row is
                    // created only when the table is empty.
                    var config = db.ConfigCobranca.OrderBy(x => x.Id).LastOrDefault();
                    if (config == null)
                    {
                        config = new Data.Models.ConfigCobranca();
                        db.ConfigCobranca.Add(config);
                    }
                    config.Automatica = ckbAutomatica.Checked;
                    config.Email = ckbEmail.Checked;
                    config.Whatsapp = ckbWhatsapp.Checked;
                    config.DiasAntecedencia = (int)nudDias.Value;
                    // The message is stored trimmed, and its {fields} are kept exactly as typed.
                    config.Mensagem = txtMensagem.Text.Trim();
                    db.SaveChanges();
                }
                MessageBox.Show("Configuração salva com sucesso", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Failures are logged with the exception and shown to the user, and nothing is
                // retried.
                Log.Error(ex, ex.Message);
                MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
