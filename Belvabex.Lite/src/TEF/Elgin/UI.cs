/*
 * Builds a top-docked Windows Forms button for the Elgin TEF button-customisation screen, named
 * btn plus the sequence number and given an icon picked by keywords found in its text.
 */
using Belvabex.Lite.Properties;
using System.Windows.Forms;

namespace Belvabex.Lite.TEF.Elgin;

public static class UI
{
    /// <summary>
    /// Gera um botão para a tela de personalização de botões do TEF Elgin
    /// </summary>
    public static Button BotaoPersonalizado(int sequencia, string texto, bool venda = false)
    {
        var btn = new Button();
        btn.Dock = DockStyle.Top;
        btn.Location = new System.Drawing.Point(5, 5);
        btn.Name = $"btn{sequencia}";
        btn.Size = new System.Drawing.Size(381, 25);
        btn.TabIndex = 0;
        btn.Text = texto;
        btn.UseVisualStyleBackColor = true;
        btn.Visible = true;
        // Set after Size, so the final height is 35 rather than 25; with Dock Top the width
        // follows the parent instead of the 381 set above.
        btn.Height = 35;

        // Case-insensitive checks run in order, so text with both VOUCHER and CREDITO gets the
        // voucher icon, and text matching none gets no image.
        if (texto.ToUpper().Contains("VOUCHER"))
        {
            btn.Image = Resources.Voucher_25;
        }
        else if (texto.ToUpper().Contains("CREDITO"))
        {
            btn.Image = Resources.Cartao_25;
        }
        else if (texto.ToUpper().Contains("DEBITO"))
        {
            btn.Image = Resources.Cartao_Debito_25;
        }
        btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;

        return btn;

    }
}
