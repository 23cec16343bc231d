using Belvabex.Lite.Views.Restaurante;

namespace Belvabex.Lite.Help.Controls
{
    /// <summary>
    /// The tiles of the restaurant screen: one button per table or room. A click puts its number on the account
    /// panel (the label tells table from room) and loads that account on the screen held in uscR.
    /// </summary>
    public static class Mesa
    {
        public static uscRestaurante uscR { get; set; }

        public static Control ControlMesa(string numero, bool mesa, bool ocupada, TextBox txtMesa, TextBox txtId, Label lblQuartoMesa)
        {
            var btn = new Button
            {
                Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point),
                Margin = new Padding(1),
                Name = (mesa ? "btnMesa" : "btnQuarto") + numero,
                Size = new Size(60, 35),
                Text = numero,
                UseVisualStyleBackColor = true
            };
            if (ocupada)
            {
                btn.Image = Properties.Resources.Ocupado_15;
                btn.ImageAlign = ContentAlignment.TopRight;
            }
            btn.Click += (s, e) =>
            {
                uscR?.Redefinir();
                lblQuartoMesa.Text = mesa ? "Mesa" : "Quarto";
                txtId.Text = string.Empty;
                txtMesa.Text = numero;
                uscR?.CarregarConsumo();
            };
            return btn;
        }
    }
}
