using Belvabex.Data;
using Belvabex.Lite.Help;
using Belvabex.Lite.Properties;
using Serilog;

namespace Belvabex.Lite.Views
{
    /// <summary>
    /// Shown by Program when the saved versaoBanco differs from this version: brings the database to the version
    /// (the tables the model has are created where the database has none, Instalacao seeds the starter records)
    /// and saves versaoBanco, then closes by itself. A failure is told and leaves versaoBanco as it was, so the
    /// next start tries again.
    /// </summary>
    public partial class frmLoading : Form
    {
        public frmLoading()
        {
            InitializeComponent();
        }

        private async void frmLoading_Shown(object sender, EventArgs e)
        {
            string erro = null;
            try
            {
                // The work runs off the screen's thread so the window keeps painting.
                if (!await Task.Run(AtualizarBanco))
                    erro = "Os cadastros iniciais não foram gravados.";
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                erro = ex.Message;
            }

            if (erro != null)
                MessageBox.Show("Não foi possível preparar o banco de dados.\r\n\r\n" + erro, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);

            DialogResult = erro == null ? DialogResult.OK : DialogResult.Abort;
            Close();
        }

        private static bool AtualizarBanco()
        {
            using (IDbContext db = Banco.Conexao())
                db.Database.EnsureCreated();

            if (!Instalacao.VerificarCadastros())
                return false;

            Settings.Default.versaoBanco = Help.Util.Versao();
            Settings.Default.Save();
            return true;
        }
    }
}
