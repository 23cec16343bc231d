/*
 * Main point-of-sale window. The constructor applies the partner's title, site link, logo and
 * colours. Load fills the shared static Dados with configuration and company data from the
 * database, places a uscPDV in the centre panel, starts the status timer, checks the licence and
 * can switch to full screen. Each timer tick scrolls the status label and sets its text from
 * Dados.CaixaAtual and uscP.VendaAtualId, so uscP must be assigned before the timer starts.
 * Closing clears the user's PDV login flag and can hold the window open for a backup.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Lite.Help;
using Belvabex.Lite.Properties;
using Belvabex.Lite.Views.Ferramentas;
using Belvabex.Lite.Views.PDV;
using Microsoft.Win32;
using Serilog;

namespace Belvabex.Lite.Views;

public partial class frmPrincipalPDV : Form
{
    /// <summary>
    /// TelaCheia flips this on every call, so a second call returns to a sizable maximized window.
    /// </summary>
    private bool EmTelaCheia;

    private int labelPosition;
    /// <summary>
    /// Pixels moved per tick; with the 50 ms timer interval this is about 40 pixels per second.
    /// </summary>
    private int labelSpeed = 2;

    public frmPrincipalPDV()
    {
        Icon = Resources.IconePDV;
        InitializeComponent();
        var versao = DadosLicenca.Dados.LicencaPro ? "Pro" : "Free";
        Text = $"{Dados.NomeSistema} {Help.Util.Versao()} - {versao}";
        linkSite.Text = Dados.Parceiro.Site;
        // Partner colours are applied only when a partner logo exists; otherwise the designer
        // colours stay.
        if (Dados.Parceiro.Logo != null)
        {
            panLogo.BackgroundImage = ArquivoBlob.ByteEmImagem(Dados.Parceiro.Logo);
            if (!string.IsNullOrEmpty(Dados.Parceiro.Cor))
            {
                var color = ColorTranslator.FromHtml(Dados.Parceiro.Cor);
                panLogo.BackColor = color;
            }

            if (!string.IsNullOrEmpty(Dados.Parceiro.CorSecundaria))
            {
                var colors = ColorTranslator.FromHtml(Dados.Parceiro.CorSecundaria);
                panSuperior.BackColor = colors;
                panInferior.BackColor = colors;
            }
        }
    }

    public uscPDV uscP { get; set; }

    private void frmPrincipalPDV_Load(object sender, EventArgs e)
    {
        Help.Licenca.Metodos.AtualizarCreditoLocal();
        using (IDbContext db = Banco.Conexao())
        {
            try
            {
                // Ordering by Id and taking Last picks the newest row. Last throws on an empty
                // table, and the catch below only logs it, leaving the remaining assignments
                // undone.
                Dados.Config = db.Config.OrderBy(x => x.Id).Last();
                Dados.ConfigTEF = db.ConfigTEF.OrderBy(x => x.Id).LastOrDefault();
                Dados.ConfigFinanceiro = db.ConfigFinanceiro.OrderBy(x => x.Id).LastOrDefault();
                var emp = db.Empresa.FirstOrDefault();
                if (emp != null)
                {
                    // First throws when no contact or address matches, so Dados.Empresa stays
                    // unassigned and the error is only logged.
                    emp.Contato = db.Contato.First(x => x.Guid == emp.ContatoGuid);
                    emp.Endereco = db.Endereco.First(x => x.Guid == emp.EnderecoGuid);

                    Dados.Empresa = emp;
                    Dados.Endereco =
                        $"{Dados.Empresa.Endereco.Logradouro}, Nº {Dados.Empresa.Endereco.Numero}. {Dados.Empresa.Endereco.Bairro}. {Dados.Empresa.Endereco.Cidade} - {Dados.Empresa.Endereco.UF}";
                }
                else
                {
                    // An empty company lets the Razao check below run without a null Empresa.
                    Dados.Empresa = new();
                }
                Dados.ConfigBalanca = db.ConfigBalanca.OrderBy(x => x.Id).Last();

                if (!string.IsNullOrEmpty(Dados.Empresa.Razao))
                    Text += " - " + Dados.Empresa.Razao;

                btnUsuario.Text = Dados.Usuario.Login;
            }
            catch (Exception es)
            {
                Log.Error(es, es.Message);
            }

            // This is outside the try, so the dark skin is applied even when loading failed part
            // way.
            if (Dados.Config.PdvSkin == Skins.Dark)
            {
                lblSituacao.ForeColor = Color.FromArgb(0, 204, 0);
                panSituacao.BackColor = Color.Black;
                panInferior.BackColor = Color.Black;
            }
        }

        // The control gets a reference back to this form. It must be stored in uscP before
        // tmrStatus starts, because each tick reads uscP.
        var control = new uscPDV(true);
        control.frmPDV = this;
        control.Dock = DockStyle.Fill;
        uscP = control;
        panCentro.Controls.Add(control);

        tmrStatus.Start();

        // When the licence check fails, the form closes right after loading, which runs the
        // FormClosing handler.
        if (!LicencaOld.LicencaPro(true, false, true)) Close();
        if (Dados.Config.PdvTelaCheia)
            TelaCheia();
    }

    private void frmPrincipalPDV_FormClosed(object sender, FormClosedEventArgs e)
    {
    }

    public void TelaCheia()
    {
        if (!EmTelaCheia)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            var bounds = Screen.FromControl(this).Bounds;

            // The window is set to Normal before Bounds is assigned so the borderless window can
            // cover the whole monitor.
            WindowState = FormWindowState.Normal;
            Bounds = bounds;
        }
        else
        {
            FormBorderStyle = FormBorderStyle.Sizable;
            StartPosition = FormStartPosition.Manual;
            var monitor = Screen.FromControl(this);

            var bounds = monitor.Bounds;
            WindowState = FormWindowState.Maximized;
        }

        EmTelaCheia = !EmTelaCheia;
    }

    private void tmrStatus_Tick(object sender, EventArgs e)
    {
        try
        {
            lblSituacao.Left -= labelSpeed;

            // Once the label has scrolled fully off the left edge, it restarts near the right. For
            // example, an 821 px wide panel gives Left = 671.
            if (lblSituacao.Right < 0) lblSituacao.Left = panSituacao.Width - 150;

            // A missing or closed register shows "CAIXA FECHADO". Otherwise a positive
            // VendaAtualId means a sale is in progress.
            if (Dados.CaixaAtual != null)
            {
                if (Dados.CaixaAtual.Fechado)
                    lblSituacao.Text = "CAIXA FECHADO";
                else
                    lblSituacao.Text = uscP.VendaAtualId > 0 ? "VENDA EM ANDAMENTO" : "CAIXA LIVRE";
            }
            else
                lblSituacao.Text = "CAIXA FECHADO";
        }
        catch
        {
            // ignored
        }
    }

    private void btnUsuario_Click(object sender, EventArgs e)
    {
        if (MessageBox.Show("Deseja fazer relogin?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            // Restart closes the forms with a non-user close reason, so the backup prompt in
            // FormClosing is skipped.
            Application.Restart();
        }
    }

    private void frmPrincipalPDV_FormClosing(object sender, FormClosingEventArgs e)
    {
        try
        {
            using (var db = Banco.Conexao())
            {
                var atual = db.Usuario.Where(x => x.Id == Dados.Usuario.Id).FirstOrDefault();

                if (atual != null)
                {
                    atual.LogadoPDV = false;
                    db.SaveChanges();
                }
                var backup = db.ConfigBackup.OrderBy(x => x.Id).LastOrDefault();
                // Backup runs only when the user closes the window. The close is cancelled, and
                // frmBackup's FormClosed clears the cancel, so after ShowDialog returns the window
                // closes.
                if (backup != null && backup.BackupAoSair && e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = true;

                    var f = new frmBackup(true);
                    f.FormClosed += (a, b) => { e.Cancel = false; };

                    // If a backup form is already open, it is brought forward by the new
                    // instance's Name and the close stays cancelled.
                    if (Application.OpenForms.OfType<frmBackup>().Count() > 0)
                    {
                        Application.OpenForms[f.Name].MaximizeBox = true;
                        Application.OpenForms[f.Name].Focus();
                        return;
                    }
                    else
                        f.ShowDialog(this);
                }
            }
        }
        catch { }
    }

    private void btnWhatsapp_Click(object sender, EventArgs e)
    {
        try
        {
            // Country code 55 is prefixed to the partner's number, and the preset message is
            // passed already percent-encoded.
            Help.Util.OpenUrl("https://api.whatsapp.com/send?phone=55" + Dados.Parceiro.Whatsapp + "&text=Bom%20dia%2C%20tudo%20bem%3F%0AEstou%20precisando%20de%20um%20aux%C3%ADlio");
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);
        }
    }
}
