using Belvabex.Adm.Data.Banco.Enuns;
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;

namespace Belvabex.Lite.Views.Financeiro.Recebimentos;

public partial class uscRecebimentos : UserControl
{
    public frmPrincipal frmP { get; set; }

    /// <summary>Loaded only when WhatsApp reminders are set up (SMClick with its key, and a message).</summary>
    private ConfigWhatsapp CfgWhats { get; set; }
    private ConfigCobranca CfgCobranca { get; set; }

    public uscRecebimentos()
    {
        InitializeComponent();
    }

    private void uscRecebimentos_Load(object sender, EventArgs e)
    {
        btnTutorial.Visible = Help.Dados.Parceiro.Tipo == TipoParceiro.Belvabexgem;
        cmbSituacao.SelectedIndex = 1;
        cmbOrdem.SelectedIndex = 5;
        CarregarTipoDocumento();
        cmbTipo.SelectedIndex = -1;

        using (IDbContext db = Banco.Conexao())
        {
            CfgCobranca = db.ConfigCobranca.OrderBy(x => x.Id).LastOrDefault();
            var whats = db.ConfigWhatsapp.OrderBy(x => x.Id).LastOrDefault();
            if (CfgCobranca != null && CfgCobranca.Whatsapp && !string.IsNullOrEmpty(CfgCobranca.Mensagem)
                && whats != null && whats.Api == ApiWhatsapp.SMClick && !string.IsNullOrEmpty(whats.ApiKey))
                CfgWhats = whats;
        }
        btnCobranca.Visible = CfgWhats != null;

        Carregar();
    }
}
