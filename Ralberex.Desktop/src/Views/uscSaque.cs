using Ralberex.Desktop.Views.RalberexApi;

namespace Ralberex.Desktop.Views
{
    /// <summary>Withdrawal: what the account holds to withdraw, the balance of the panel that hosts this screen.</summary>
    public class uscSaque : UserControl
    {
        private readonly Label lblDisponivel = new() { Dock = DockStyle.Top, Height = 60, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Segoe UI", 14F, FontStyle.Bold) };

        public uscSaque()
        {
            Name = "uscSaque";
            Controls.Add(lblDisponivel);
            Load += uscSaque_Load;
        }

        private void uscSaque_Load(object sender, EventArgs e)
        {
            // Painel points Instancia at the uscConta hosting this screen, whose Load read the balance.
            lblDisponivel.Text = string.Format("Disponível para saque: {0:C}", uscConta.Instancia.ValorSaldo);
        }
    }
}
