using System.Text;
using Belvabex.Util;

namespace Belvabex.Assistente.Help
{
    /// <summary>XML documents between the database (byte[]) and files.</summary>
    public static class ArquivoBlob
    {
        /// <summary>Writes the XML to Pastas.Temp as &lt;nome&gt;.xml and returns the path.</summary>
        public static string ByteXmlEmArquivo(byte[] xml, string nome)
        {
            Directory.CreateDirectory(Pastas.Temp);
            var caminho = Path.Combine(Pastas.Temp, nome + ".xml");
            File.WriteAllBytes(caminho, xml);
            return caminho;
        }

        public static byte[] ArquivoEmByte(string caminho) => File.ReadAllBytes(caminho);

        public static byte[] StringEmByte(string texto) => Encoding.UTF8.GetBytes(texto);
    }
}
