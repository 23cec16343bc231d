/*
 * Replaces the form's usual Shown handler with a loop that asks SmartTEF for the status of one
 * payment. The loop stops on success, on rejection, on an error or exception, or after
 * TentativasTEF attempts. Sucesso and the card fields are filled only for a concluded payment. The
 * form then closes with OK or Abort for frmFinalizacao to read.
 */
using Belvabex.Lite.Help;

namespace Belvabex.Lite.Views
{
    /// <summary>
    /// frmFinalizacao's wait for a SmartTEF card payment: polls the order until the terminal concludes or rejects
    /// it (or the wait runs out) and keeps the card data of an approved one.
    /// </summary>
    public partial class frmLoading
    {
        private readonly string TefPagamentoId;

        public bool Sucesso { get; private set; }
        public string NSU { get; private set; }
        public string Bandeira { get; private set; }
        public DateTime? DataHora { get; private set; }
        public string CNPJ { get; private set; }
        public string Adquirente { get; private set; }

        /// <summary>Seconds between two queries and how many queries before giving up.</summary>
        public static int IntervaloTEF { get; set; } = 3;
        public static int TentativasTEF { get; set; } = 60;

        public frmLoading(string tefPagamentoId, string msg)
        {
            InitializeComponent();
            TefPagamentoId = tefPagamentoId;
            lblMensagem.Text = msg;
            Text = "TEF";
            // The ordinary frmLoading_Shown handler is removed so that only the TEF polling runs
            // when the form appears.
            Shown -= frmLoading_Shown;
            Shown += AguardarTEF;
        }

        private async void AguardarTEF(object sender, EventArgs e)
        {
            var client = new TEF.SmartTEF.Client();
            // With the defaults of 60 tries and a 3 second pause, polling gives up after about 180
            // seconds plus the time the queries take.
            for (int i = 0; i < TentativasTEF; i++)
            {
                try
                {
                    // Both tokens come from Dados.ConfigTEF and are passed as null when no TEF
                    // configuration is loaded.
                    var (retorno, erro) = await client.ConsultarStatusAsync(TefPagamentoId, Dados.ConfigTEF?.TokenBearer, Dados.ConfigTEF?.TokenApim);
                    // CNC is the only status taken as success, and it is the only path that sets
                    // Sucesso and copies the card data.
                    if (retorno?.Status == "CNC")
                    {
                        Sucesso = true;
                        NSU = retorno.NSU;
                        Bandeira = retorno.Bandeira;
                        DataHora = retorno.DataHora;
                        CNPJ = retorno.CNPJ;
                        Adquirente = retorno.Adquirente;
                        break;
                    }
                    // && binds tighter than ||, so the loop stops on a REJ status or on any
                    // returned error, even when a retorno also came back.
                    if (retorno != null && retorno.Status.StartsWith("REJ") || erro != null)
                    {
                        lblMensagem.Text = erro?.GetFriendlyMessage() ?? "Pagamento rejeitado.";
                        MessageBox.Show(this, lblMensagem.Text, "TEF", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    }
                }
                catch (Exception ex)
                {
                    // An exception is logged and ends the wait, and Sucesso stays false, so the
                    // form closes with Abort.
                    Serilog.Log.Error(ex, ex.Message);
                    break;
                }
                // The pause comes after each query, so the first query runs at once.
                await Task.Delay(IntervaloTEF * 1000);
            }

            // Running out of tries, a rejection and an error all give Abort, so the caller tells
            // success from failure only by the DialogResult.
            DialogResult = Sucesso ? DialogResult.OK : DialogResult.Abort;
            Close();
        }
    }
}
