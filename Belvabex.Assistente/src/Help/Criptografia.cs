namespace Belvabex.Assistente.Help
{
    /// <summary>
    /// The settings' password cipher: the vendor library's pair, so the value the Assistente saves is the one
    /// Belvabex.Util (uscBackup) and Belvabex Lite read.
    /// </summary>
    public static class Criptografia
    {
        public static string DeCriptografar(string texto) => string.IsNullOrEmpty(texto) ? "" : global::Belvabex.Util.Util.DeCriptografar(texto);

        public static string Criptografar(string texto) => string.IsNullOrEmpty(texto) ? "" : global::Belvabex.Util.Util.Criptografar(texto);
    }
}
