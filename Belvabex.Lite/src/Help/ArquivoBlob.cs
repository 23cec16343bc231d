using Belvabex.Util;
using System.Text;

namespace Belvabex.Lite.Help
{
    /// <summary>Images and XML documents kept as byte arrays in the database, to and from files and text.</summary>
    public static class ArquivoBlob
    {
        /// <summary>Null or empty gives no image.</summary>
        public static Image ByteEmImagem(byte[] dados)
        {
            if (dados == null || dados.Length == 0) return null;
            using var ms = new MemoryStream(dados);
            return new Bitmap(Image.FromStream(ms));
        }

        public static void ByteEmArquivo(string arquivo, byte[] dados)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(arquivo)));
            File.WriteAllBytes(arquivo, dados ?? new byte[0]);
        }

        public static string ByteEmString(byte[] dados) => dados == null ? "" : Encoding.UTF8.GetString(dados);

        public static byte[] StringEmByte(string texto) => Encoding.UTF8.GetBytes(texto ?? "");

        /// <summary>Writes the XML to the temp folder as "nome.xml" and gives its path.</summary>
        public static string ByteXmlEmArquivo(byte[] xml, string nome)
        {
            var arquivo = Pastas.Temp + nome + ".xml";
            ByteEmArquivo(arquivo, xml);
            return arquivo;
        }
    }
}
