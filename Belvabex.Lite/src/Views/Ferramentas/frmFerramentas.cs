/*
 * Acts as a small launcher window: each button either opens another tool form or runs an action,
 * and most handlers close this window afterwards. The sync button is the exception: it stays open
 * and reports the outcome in a message box. On load, the scale-load button's small image is
 * cleared when the license data marks the installation as Pro.
 */
using Belvabex.Data.Zallarel;
using Belvabex.Lite.Help;
using Belvabex.Lite.Help.Balanca;
using Belvabex.Lite.Help.ePrice;
using Belvabex.Lite.Views.Cadastros.Pontos;
using Serilog;

namespace Belvabex.Lite.Views.Ferramentas;

public partial class frmFerramentas : Form
{
    public frmFerramentas()
    {
        InitializeComponent();
    }

    private void btnCargaBalanca_Click(object sender, EventArgs e)
    {
        // The load and send run only when this license check returns true; otherwise nothing
        // happens and the window stays open.
        if (LicencaOld.LicencaPro(true, false, false)) {
            var result = Arquivo.Carga();
            // The send runs whatever the load returned, and the message below reflects only the
            // load's result.
            Integracao.Enviar();
            if (result) {
                MessageBox.Show("Exportação realizada com sucesso.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } else {
                MessageBox.Show("Falha ao enviar carga.", "Falha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Close();
        }
    }

    private void frmFerramentas_Load(object sender, EventArgs e)
    {
        if (DadosLicenca.Dados.LicencaPro) {
            btnCargaBalanca.Image = null;
        }
    }

    private void btnImportacao_Click(object sender, EventArgs e)
    {
        var frm = new frmImportacao();
        // A new instance is built first so that its Name can find an already open one in
        // OpenForms. If one exists, it gets focus and the new instance is never shown.
        if (Application.OpenForms.OfType<frmImportacao>().Count() > 0) {
            Application.OpenForms[frm.Name].MaximizeBox = true;
            Application.OpenForms[frm.Name].Focus();
        } else {
            frm.Show();
        }
        Close();
    }

    private void btnBackup_Click(object sender, EventArgs e)
    {
        var frm = new frmBackup(false);
        if (Application.OpenForms.OfType<frmBackup>().Count() > 0) {
            Application.OpenForms[frm.Name].MaximizeBox = true;
            Application.OpenForms[frm.Name].Focus();
        } else {
            frm.Show();
        }
        Close();
    }

    private void frmFerramentas_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape) {
            Close();
        }
    }

    private void btnControlePonto_Click(object sender, EventArgs e)
    {
        var frm = new frmPonto(null);
        if (Application.OpenForms.OfType<frmPonto>().Count() > 0) {
            Application.OpenForms[frm.Name].MaximizeBox = true;
            Application.OpenForms[frm.Name].Focus();
        } else {
            frm.Show();
        }
        Close();
    }

    private void btnSincronizar_Click(object sender, EventArgs e)
    {
        // Progress messages from the Log callback are collected here and shown only on failure,
        // together with any exception message. Erro messages go only to Serilog.
        var log = new List<string>();
        var result = false;

        Cursor = Cursors.WaitCursor;
        try {
            result = new SincronizacaoBi() {
                Log = mensagem => {
                    log.Add(mensagem);
                },
                Erro = mensagem => {
                    Serilog.Log.Error(mensagem);
                },
            }.Sincronizar(true);
        } catch (Exception e2) {
            Serilog.Log.Error(e2, e2.Message);
            log.Add(e2.Message);
        }
        // This runs after the catch, so the wait cursor is reset even when synchronization throws.
        Cursor = Cursors.Default;

        if (result) {
            MessageBox.Show("Sincronização concluída.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
        } else {
            MessageBox.Show($"Falha na sincronização.\r\n\r\n{String.Join("\r\n", log)}", "Falha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
