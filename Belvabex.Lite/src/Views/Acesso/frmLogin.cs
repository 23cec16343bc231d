using Belvabex.Adm.Data.Banco.Enuns;
using Belvabex.Data;
using Belvabex.Lite.Help;
using Belvabex.Lite.Properties;

namespace Belvabex.Lite.Views.Acesso
{
    /// <summary>
    /// The start's login: checks the typed login and password against Usuario (the password through
    /// Help.Util.Criptografar, as stored), sets Dados.Usuario and opens the main window that fits the Sistema.
    /// It stays hidden behind that window and ends the program when the window closes.
    /// </summary>
    public partial class frmLogin : Form
    {
        public frmLogin()
        {
            InitializeComponent();
            Text = Dados.NomeSistema + " " + Help.Util.Versao();
            switch (Dados.Sistema)
            {
                case Sistema.PDV:
                    pcbLogo.Image = Resources.LogoPDV1;
                    Icon = Resources.IconePDV;
                    break;
                case Sistema.PMS:
                    pcbLogo.Image = Resources.LogoPMS;
                    Icon = Resources.IconePMS;
                    break;
                default:
                    pcbLogo.Image = Resources.LogoERP;
                    Icon = Resources.IconeERP;
                    break;
            }
        }

        private void btnEntrar_Click(object sender, EventArgs e)
        {
            try
            {
                var login = txtUsuario.Text.Trim();
                var senha = Help.Util.Criptografar(txtSenha.Text);
                using (IDbContext db = Banco.Conexao())
                {
                    // Login and password in one query, so a wrong login and a wrong password read the same.
                    var usuario = db.Usuario.FirstOrDefault(x => x.Login == login && x.Senha == senha && !x.Excluido);
                    if (usuario == null)
                    {
                        MessageBox.Show("Usuário ou senha inválidos.", "Falha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Help.Layout.Vibrar(txtSenha, true);
                        return;
                    }
                    if (!usuario.Ativo)
                    {
                        MessageBox.Show("Este usuário foi desativado.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // The PDV window marks LogadoPDV itself when its till opens; the others are the ERP side,
                    // which frmPrincipal clears on close.
                    if (Dados.Sistema != Sistema.PDV)
                    {
                        usuario.LogadoERP = true;
                        usuario.DataAcessoERP = DateTime.Now;
                        db.SaveChanges();
                    }
                    Dados.Usuario = usuario;
                }
                AbrirPrincipal();
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, ex.Message);
                MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AbrirPrincipal()
        {
            Form principal = Dados.Sistema switch
            {
                Sistema.PDV => new frmPrincipalPDV(),
                Sistema.ID => new frmPrincipalID(),
                _ => new frmPrincipal()
            };
            principal.FormClosed += (s, e) => Close();
            Hide();
            // A window refused in its own Load (the PDV without a Pro licence) has closed itself and this login with it:
            // Mono's Show then throws, and the error box would take the program's end and leave it running with no window.
            try { principal.Show(); }
            catch (ObjectDisposedException) when (principal.IsDisposed) { }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
