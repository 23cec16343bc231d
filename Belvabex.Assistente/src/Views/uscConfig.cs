using Belvabex.Assistente.Help;
using Belvabex.Assistente.Properties;
using Microsoft.Win32;
using Serilog;

namespace Belvabex.Assistente.Views
{
    /// <summary>
    /// The Config tab: edits the settings the other tabs read (database, local SQLite or MySQL, backup folder,
    /// start with Windows). The database choice is taken at start, so it applies after a restart; the backup
    /// folder is read by each backup.
    /// </summary>
    public partial class uscConfig : UserControl
    {
        const string ChaveIniciar = @"Software\Microsoft\Windows\CurrentVersion\Run";

        public uscConfig()
        {
            InitializeComponent();
        }

        private void uscConfig_Load(object sender, EventArgs e)
        {
            ckbBancoLocal.Checked = Settings.Default.bancoLocal;
            txtHost.Text = Settings.Default.bancoHost;
            txtPorta.Text = Settings.Default.bancoPort;
            txtUsuario.Text = Settings.Default.bancoUser;
            txtSchema.Text = Settings.Default.bancoSchema;
            txtSenha.Text = Criptografia.DeCriptografar(Settings.Default.bancoPass);
            txtBackup.Text = Settings.Default.backupLocal;
            ckbIniciar.Checked = Settings.Default.iniciarWindows;
            ckbBancoLocal_CheckedChanged(sender, e);
        }

        private void ckbBancoLocal_CheckedChanged(object sender, EventArgs e)
        {
            txtHost.Enabled = txtPorta.Enabled = txtUsuario.Enabled = txtSchema.Enabled = !ckbBancoLocal.Checked;
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            using var fbd = new FolderBrowserDialog();
            if (fbd.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(fbd.SelectedPath))
            {
                txtBackup.Text = fbd.SelectedPath;
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                Settings.Default.bancoLocal = ckbBancoLocal.Checked;
                Settings.Default.bancoHost = txtHost.Text.Trim();
                Settings.Default.bancoPort = txtPorta.Text.Trim();
                Settings.Default.bancoUser = txtUsuario.Text.Trim();
                Settings.Default.bancoSchema = txtSchema.Text.Trim();
                // Stored encrypted, as Program and uscBackup decrypt it.
                Settings.Default.bancoPass = Criptografia.Criptografar(txtSenha.Text);
                Settings.Default.backupLocal = txtBackup.Text.Trim();
                Settings.Default.iniciarWindows = ckbIniciar.Checked;
                Settings.Default.Save();

                Configuracoes.Iniciar = Settings.Default.iniciarWindows;
                AplicarIniciar();

                lblMensagem.Text = "Configurações salvas. Reinicie o Assistente para usar o novo banco.";
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                lblMensagem.Text = ex.Message;
            }
        }

        /// <summary>Start with Windows: the user's Run key names the Assistente, or no longer does.</summary>
        private static void AplicarIniciar()
        {
            using var run = Registry.CurrentUser.CreateSubKey(ChaveIniciar);
            if (Configuracoes.Iniciar)
                run.SetValue("BelvabexAssistente", "\"" + Application.ExecutablePath + "\"");
            else
                run.DeleteValue("BelvabexAssistente", false);
        }
    }
}
