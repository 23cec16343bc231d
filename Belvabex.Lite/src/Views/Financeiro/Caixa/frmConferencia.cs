namespace Belvabex.Lite.Views.Financeiro.Caixa;

/// <summary>The detail of a till under review: uscCaixa in review mode for that till.</summary>
public partial class frmConferencia : Form
{
    public frmConferencia(int caixaId)
    {
        InitializeComponent();
        Text = $"Conferência do caixa {caixaId}";
        Controls.Add(new uscCaixa(true, caixaId) { Dock = DockStyle.Fill });
    }
}
