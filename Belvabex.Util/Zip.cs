using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace Belvabex.Util
{
    public static class Zip
    {
        /// <summary>
        /// Zips one file, encrypted with the password, into CaminhoDestino with its extension (.sql, .dll, ...)
        /// replaced by ".Zip", and deletes the source. With Copia, the archive is copied there as well.
        /// </summary>
        public static void Zipar(string CaminhoOrigem, string CaminhoDestino, string Senha, string Copia = "")
        {
            var arquivoDestino = Path.ChangeExtension(CaminhoDestino, ".Zip");
            using (var zip = new ZipOutputStream(File.Create(arquivoDestino)))
            using (var origem = File.OpenRead(CaminhoOrigem))
            {
                zip.Password = string.IsNullOrEmpty(Senha) ? null : Senha;
                zip.PutNextEntry(new ZipEntry(Path.GetFileName(CaminhoOrigem)) { DateTime = DateTime.Now });
                origem.CopyTo(zip);
            }
            if (Copia != "")
                File.Copy(arquivoDestino, Path.ChangeExtension(Copia, ".Zip"), true);
            File.Delete(CaminhoOrigem);
        }

        /// <summary>Zips the folder with its sub-folders into CaminhoDestino + ".Zip" (names relative to the folder).</summary>
        public static void ZiparPasta(string PastaOrigem, string CaminhoDestino)
        {
            new FastZip().CreateZip(CaminhoDestino + ".Zip", PastaOrigem, true, null);
        }
    }
}
