namespace Belvabex.Util
{
    /// <summary>The string helpers of Util as extension methods ("Açúcar".RemoverAcentos()).</summary>
    public static class Extensoes
    {
        public static string RemoverAcentos(this string texto) => Util.RemoverAcentos(texto);
    }
}
