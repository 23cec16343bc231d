using System.IO.Compression;
using Belvabex.Data;
using Belvabex.Util;
using MySql.Data.MySqlClient;
using Serilog;

namespace Belvabex.Lite.Views.Ferramentas
{
    /// <summary>
    /// Backup of the database: MySQL dumped as SQL (MySqlBackup), SQLite as a copy of its file, either one zipped
    /// into the chosen folder as Backup_yyyyMMdd_HHmmss.zip. Opened from Ferramentas and the time-clock shell, and
    /// by the main windows when the user closes them (aoSair): then it asks first and closes itself when done.
    /// </summary>
    public partial class frmBackup : Form
    {
        private readonly bool AoSair;

        public frmBackup(bool aoSair)
        {
            InitializeComponent();
            AoSair = aoSair;
            txtPasta.Text = Path.Combine(Pastas.Raiz, "Backup");
            if (aoSair)
            {
                lblMensagem.Text = "Deseja gerar a cópia de segurança antes de sair?";
                btnFechar.Text = "Sair sem backup";
            }
        }

        private void btnPasta_Click(object sender, EventArgs e)
        {
            using var fbd = new FolderBrowserDialog { SelectedPath = txtPasta.Text };
            if (fbd.ShowDialog(this) == DialogResult.OK)
                txtPasta.Text = fbd.SelectedPath;
        }

        private async void btnGerar_Click(object sender, EventArgs e)
        {
            btnGerar.Enabled = false;
            btnFechar.Enabled = false;
            pgbProgresso.Style = ProgressBarStyle.Marquee;
            lblSituacao.Text = "Gerando a cópia de segurança...";
            string pasta = txtPasta.Text.Trim();
            try
            {
                var arquivo = await Task.Run(() => Gerar(pasta));
                lblSituacao.Text = "Cópia gerada: " + arquivo;
                if (AoSair)
                {
                    Close();
                    return;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                lblSituacao.Text = "Falha: " + ex.Message;
            }
            pgbProgresso.Style = ProgressBarStyle.Blocks;
            btnGerar.Enabled = true;
            btnFechar.Enabled = true;
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Writes the backup of the database in use into the folder and returns the zip's path.</summary>
        public static string Gerar(string pasta)
        {
            Directory.CreateDirectory(pasta);
            string nome = "Backup_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
            string temp = Path.Combine(Pastas.Temp, nome + (Banco.useMySql ? ".sql" : ".db"));
            if (Banco.useMySql)
            {
                using var conexao = new MySqlConnection($"server={MyContext.bancoHost};port={MyContext.bancoPort};user={MyContext.bancoUser};pwd={MyContext.bancoPass};database={MyContext.bancoSchema};charset=utf8;convertzerodatetime=true;");
                using var comando = new MySqlCommand { Connection = conexao, CommandTimeout = 1200 };
                conexao.Open();
                using var backup = new MySqlBackup(comando);
                backup.ExportToFile(temp);
            }
            else
                File.Copy(Path.Combine(".", "Belvabex.dll"), temp, true);

            string zip = Path.Combine(pasta, nome + ".zip");
            using (var arquivo = ZipFile.Open(zip, ZipArchiveMode.Create))
                arquivo.CreateEntryFromFile(temp, Path.GetFileName(temp));
            File.Delete(temp);
            return zip;
        }
    }
}
