using Belvabex.Lite.Views.Seletores;

namespace Belvabex.Lite.Help
{
    public static partial class Util
    {
        /// <summary>Opens the NCM selector over the form; the chosen code, or empty when none was picked.</summary>
        public static string PesquisadorNCM(Form owner)
        {
            using var frm = new frmNCM();
            frm.ShowDialog(owner);
            return frm.CodigoNCM ?? string.Empty;
        }

        /// <summary>Opens the client selector over the form; the chosen client's code, or 0 when none was picked.</summary>
        public static int PesquisadorCliente(Form owner)
        {
            using var frm = new frmCliente();
            frm.ShowDialog(owner);
            return frm.CodigoCliente;
        }
    }

    public static class TextoExtensoes
    {
        public static bool IsEmpty(this string texto) => string.IsNullOrWhiteSpace(texto);

        public static bool IsNotEmpty(this string texto) => !string.IsNullOrWhiteSpace(texto);
    }
}
