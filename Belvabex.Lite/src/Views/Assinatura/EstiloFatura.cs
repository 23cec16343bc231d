/*
 * Holds the fixed status colors shared by the invoice screens, plus two helpers that never throw.
 * One resolves the highlight color. The other opens a URL and, if the browser fails, shows the URL
 * in a message instead.
 */
using Belvabex.Lite.Help;
using Serilog;

namespace Belvabex.Lite.Views.Assinatura;

/// <summary>Cores e ações comuns das telas de faturas: a cor de destaque é a do parceiro quando ele tem uma.</summary>
public static class EstiloFatura
{
    public static readonly Color Vencido = Color.FromArgb(220, 53, 69);
    public static readonly Color Pago = Color.FromArgb(25, 135, 84);
    public static readonly Color TextoPrincipal = Color.FromArgb(33, 37, 41);
    public static readonly Color TextoSecundario = Color.FromArgb(108, 117, 125);

    public static Color CorDestaque()
    {
        try
        {
            // An invalid partner color string makes FromHtml throw. The error is logged and the
            // fixed blue below is returned.
            if (!string.IsNullOrEmpty(Dados.Parceiro.Cor))
                return ColorTranslator.FromHtml(Dados.Parceiro.Cor);
        }
        catch (Exception ex)
        {
            Log.Warning(ex, ex.Message);
        }
        return Color.FromArgb(13, 110, 253);
    }

    public static void AbrirLink(string url)
    {
        try
        {
            Help.Util.OpenUrl(url);
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);
            MessageBox.Show("Não foi possível abrir o navegador.\r\n\r\n" + url, "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
