/*
 * Shows one child panel at a time, switching between the management view and the detail view for
 * an id. Each child receives this control so it can ask for the switch.
 */
namespace Belvabex.Lite.Views.Fiscal.NFe;

public partial class uscControl : UserControl
{
    public frmPrincipal? frmP { get; set; }

    public uscControl()
    {
        InitializeComponent();
    }

    private void uscControl_Load(object sender, EventArgs e)
    {
        PainelGerenciamento();
    }

    public void PainelGerenciamento()
    {
        while (Controls.Count > 0) Controls[0].Dispose();
        // Disposing a child removes it from Controls, which ends the loop above and frees the old
        // panel first.
        uscGerenciamento _uscGer = new();
        _uscGer.Dock = DockStyle.Fill;
        _uscGer.uscC = this;
        Controls.Add(_uscGer);
    }

    public void PainelDetalhamento(int id = 0)
    {
        while (Controls.Count > 0) Controls[0].Dispose();
        uscNFe _uscNFe = new(id);
        _uscNFe.Dock = DockStyle.Fill;
        _uscNFe.uscC = this;
        Controls.Add(_uscNFe);
    }
}
