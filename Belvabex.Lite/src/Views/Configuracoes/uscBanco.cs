using Belvabex.Data;
using Belvabex.Lite.Properties;
using Microsoft.EntityFrameworkCore;
using MySql.Data.MySqlClient;
using Serilog;

namespace Belvabex.Lite.Views.Configuracoes
{
    /// <summary>
    /// The database the program uses: MySQL/MariaDB on a server, or the local SQLite file. Kept in the settings that
    /// Program reads at start, the password encrypted (Util.Criptografar), so a change applies from the next start;
    /// opened at the start itself (inicio) it restarts the program at once. Testar tries the typed values.
    /// </summary>
    public partial class uscBanco : UserControl
    {
        private readonly bool Inicio;

        public uscBanco(bool inicio, frmPrincipalID? piD)
        {
            InitializeComponent();
            Inicio = inicio;
        }

        private void uscBanco_Load(object sender, EventArgs e)
        {
            ckbMySql.Checked = Settings.Default.bancoMySQL;
            txtHost.Text = Settings.Default.bancoHost;
            txtPorta.Text = Settings.Default.bancoPort;
            txtUsuario.Text = Settings.Default.bancoUser;
            txtSchema.Text = Settings.Default.bancoSchema;
            txtSenha.Text = Help.Util.DeCriptografar(Settings.Default.bancoPass);
            ckbMySql_CheckedChanged(sender, e);
        }

        private void ckbMySql_CheckedChanged(object sender, EventArgs e)
        {
            txtHost.Enabled = txtPorta.Enabled = txtUsuario.Enabled = txtSchema.Enabled = txtSenha.Enabled = ckbMySql.Checked;
        }

        /// <summary>
        /// MySQL: logs in to the server with the typed values (the schema is created at the first start).
        /// SQLite: opens the local file. The answer is shown in Situação and returned.
        /// </summary>
        public bool Testar()
        {
            try
            {
                if (ckbMySql.Checked)
                {
                    var texto = new MySqlConnectionStringBuilder { ["server"] = txtHost.Text.Trim(), ["port"] = txtPorta.Text.Trim(), ["user"] = txtUsuario.Text.Trim(), ["pwd"] = txtSenha.Text };
                    using var conexao = new MySqlConnection(texto.ConnectionString);
                    conexao.Open();
                }
                else
                {
                    using var db = new SQLiteContext();
                    db.Database.OpenConnection();
                }
                lblSituacao.Text = "Conexão realizada com sucesso.";
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                lblSituacao.Text = "Falha na conexão: " + ex.Message;
                return false;
            }
        }

        private void btnTestar_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Testar();
            Cursor = Cursors.Default;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            Settings.Default.bancoMySQL = ckbMySql.Checked;
            Settings.Default.bancoHost = txtHost.Text.Trim();
            Settings.Default.bancoPort = txtPorta.Text.Trim();
            Settings.Default.bancoUser = txtUsuario.Text.Trim();
            Settings.Default.bancoSchema = txtSchema.Text.Trim();
            Settings.Default.bancoPass = Help.Util.Criptografar(txtSenha.Text);
            Settings.Default.Save();
            if (Inicio)
            {
                Application.Restart();
                return;
            }
            lblSituacao.Text = "Configuração salva. Reinicie o sistema para usar o banco escolhido.";
        }
    }
}
