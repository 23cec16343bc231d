/*
 * Shows the newest ConfigFinanceiro row in the check box and numeric box when the control loads.
 * Salvar writes both values back to that row, creating the row if none exists, then replaces the
 * shared Dados.ConfigFinanceiro. Errors while saving are logged through Serilog and shown to the
 * user, but the load handler has no such catch.
 */
using Belvabex.Data;
using Belvabex.Lite.Help;
using Serilog;

namespace Belvabex.Lite.Views.Configuracoes
{
    /// <summary>
    /// Financial settings (ConfigFinanceiro): payables settled through the till, and the cash amount above which
    /// the PDV asks for a withdrawal (sangria).
    /// </summary>
    public partial class uscFinanceiro : UserControl
    {
        public uscFinanceiro()
        {
            InitializeComponent();
        }

        private void uscFinanceiro_Load(object sender, EventArgs e)
        {
            using var db = Banco.Conexao();
            var config = db.ConfigFinanceiro.OrderBy(x => x.Id).LastOrDefault();
            if (config != null)
            {
                ckbLancarPagamentosCaixa.Checked = config.LancarPagamentosCaixa;
                // NumericUpDown throws when Value falls outside Minimum..Maximum, so the stored
                // amount is clamped first: -5 shows as 0 and 12000000 shows as 9999999.
                nudAvisoSangria.Value = Math.Min(Math.Max(config.PdvAvisoSangria, 0), nudAvisoSangria.Maximum);
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = Banco.Conexao())
                {
                    var config = db.ConfigFinanceiro.OrderBy(x => x.Id).LastOrDefault();
                    if (config == null)
                    {
                        // The first save creates the row, tagged with the id of the user held in
                        // Dados.Usuario.
                        config = new Data.Models.ConfigFinanceiro { UsuarioId = Dados.Usuario.Id };
                        db.ConfigFinanceiro.Add(config);
                    }
                    config.LancarPagamentosCaixa = ckbLancarPagamentosCaixa.Checked;
                    // Zero is stored as is; the label says it means no warning.
                    config.PdvAvisoSangria = nudAvisoSangria.Value;
                    db.SaveChanges();
                    // The open windows read the copy in Dados.
                    Dados.ConfigFinanceiro = config;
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
