using System.IO;

namespace Belvabex.Util
{
    /// <summary>
    /// The program's folders. Raiz is set once at start from Application.StartupPath and always ends with a
    /// separator, so callers append file names directly (Pastas.Raiz + "Belvabex.dll", Pastas.Temp + file).
    /// The sub-folders are created on first use.
    /// </summary>
    public static class Pastas
    {
        private static string raiz = AppDomain.CurrentDomain.BaseDirectory;

        public static string Raiz
        {
            get => raiz;
            set => raiz = value.EndsWith(Path.DirectorySeparatorChar.ToString()) ? value : value + Path.DirectorySeparatorChar;
        }

        public static string Temp => Pasta("Temp");

        public static string Imagens => Pasta("Imagens");

        public static string Produtos => Pasta("Imagens", "Produtos");

        private static string Pasta(params string[] partes)
        {
            var caminho = Path.Combine(raiz, Path.Combine(partes)) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(caminho);
            return caminho;
        }
    }
}
