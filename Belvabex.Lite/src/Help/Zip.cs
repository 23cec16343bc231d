/*
 * Builds single-entry ZIP archives with SharpZipLib from a file or a MemoryStream, extracts the
 * first entry of an archive, and prunes old files from a folder. The file-based Zipar overloads
 * derive the archive name from the destination path, close all streams, and then delete the source
 * file. ZipTemp keeps its result in memory and rewinds it for the caller. DeZipar checks the entry
 * name with NomeEntradaValido before it creates the output file. All members are static and share
 * no state.
 */
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.IO;

namespace Belvabex.Lite.Help
{
    public class Zip
    {

        /// <summary>
        /// Zipar arquivo com Criptografia e copia caso tenha copia
        /// </summary>
        /// <param name="CaminhoOrigem"></param>
        /// <param name="CaminhoDestino"></param>
        /// <param name="Copia"></param>
        public static void Zipar(string CaminhoOrigem, string CaminhoDestino, string Senha, string Copia = "")
        {
            int fileBufferSize = 4096;
            // Case-sensitive stripping: "D:\bkp\BKHdados.sql" becomes "D:\bkp\dados.sql", then
            // "D:\bkp\dados", and finally "D:\bkp\dados.Zip"; removing every "." also affects dots
            // in folder names.
            var arquivodestino = CaminhoDestino.Replace("BKH", "").Replace(".sql", "").Replace(".tmp", "").Replace(".dll", "").Replace(".", "");
            arquivodestino = arquivodestino + ".Zip";

            // FileMode.Create truncates any existing archive with this name.
            FileStream streamToZip = new FileStream(arquivodestino, System.IO.FileMode.Create, FileAccess.Write);
            FileStream streamOrigem = new FileStream(CaminhoOrigem, FileMode.Open, FileAccess.Read);

            ZipOutputStream zipOutputStream = new ZipOutputStream(streamToZip);
            zipOutputStream.Password = Senha;
            try
            {
                byte[] buffer = new byte[fileBufferSize];
                ZipEntry entry = new ZipEntry(Path.GetFileName(CaminhoOrigem));
                zipOutputStream.PutNextEntry(entry);
                // The password is in effect when PutNextEntry runs, which is when SharpZipLib
                // marks the entry as encrypted.
                zipOutputStream.Password = Senha;

                int bytesRead;
                do
                {
                    // The loop ends when Read returns 0; that last pass writes zero bytes, which
                    // adds nothing.
                    bytesRead = streamOrigem.Read(buffer, 0, fileBufferSize);
                    zipOutputStream.Write(buffer, 0, bytesRead);
                }
                while (bytesRead > 0);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                streamOrigem.Close();
                // Closing the ZipOutputStream writes the archive's central directory; closing
                // streamToZip afterwards is harmless.
                zipOutputStream.Close();
                streamToZip.Close();
            }
            if (Copia != "")
            {
                // For example, "E:\copia\dados.sql" becomes "E:\copia\dados_2.Zip" and "dados.Zip"
                // becomes "dados_2.Zip"; the copy always keeps its directory and is overwritten if
                // it exists.
                Copia = Copia.Replace(".Zip", "_2.Zip").Replace(".Sql", "_2.Zip").Replace(".dll", "_2.Zip").Replace(".sql", "_2.Zip");
                File.Copy(arquivodestino, Copia, true);
            }
            // This is reached only if compression and the optional copy succeeded.
            File.Delete(CaminhoOrigem);
        }

        /// <summary>
        /// Zipar Memory Stream com Criptografia
        /// </summary>
        /// <param name="MemOrigem"></param>
        /// <param name="NomeArquivo"></param>
        /// <param name="CaminhoDestino"></param>
        /// <param name="Senha"></param>
        public static void Zipar(MemoryStream MemOrigem, string NomeArquivo, string CaminhoDestino, string Senha)
        {
            int fileBufferSize = 4096;

            // NomeArquivo serves both as the output file name and as the entry name inside the
            // archive.
            FileStream streamToZip = new FileStream(CaminhoDestino + "\\" + NomeArquivo, System.IO.FileMode.Create, FileAccess.Write);
            ZipOutputStream zipOutputStream = new ZipOutputStream(streamToZip);
            zipOutputStream.SetLevel(9);
            zipOutputStream.Password = Senha;
            try
            {
                byte[] buffer = new byte[fileBufferSize];
                ZipEntry entry = new ZipEntry(NomeArquivo);
                zipOutputStream.PutNextEntry(entry);
                zipOutputStream.Password = Senha;

                int bytesRead;
                do
                {
                    // Reading starts at MemOrigem's current Position, so the caller must rewind
                    // the stream first or only the remainder is compressed.
                    bytesRead = MemOrigem.Read(buffer, 0, fileBufferSize);
                    zipOutputStream.Write(buffer, 0, bytesRead);
                }
                while (bytesRead > 0);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The caller's MemoryStream is closed here and cannot be reused afterwards.
                MemOrigem.Close();
                zipOutputStream.Close();
                streamToZip.Close();
            }
        }

        /// <summary>
        /// Destino is only the entry name inside the archive; nothing is written to disk.
        /// </summary>
        public static MemoryStream ZipTemp(MemoryStream memStreamIn, string Destino, string Senha)
        {
            MemoryStream outputMemStream = new MemoryStream();
            using (ZipOutputStream zipOutputStream = new ZipOutputStream(outputMemStream))
            {
                zipOutputStream.Password = Senha;
                zipOutputStream.SetLevel(9);

                ZipEntry newEntry = new ZipEntry(Destino);
                newEntry.DateTime = DateTime.Now;

                zipOutputStream.PutNextEntry(newEntry);

                // Copies from memStreamIn's current position to its end.
                StreamUtils.Copy(memStreamIn, zipOutputStream, new byte[4096]);
                zipOutputStream.CloseEntry();

                zipOutputStream.IsStreamOwner = false;    // False stops the Close also Closing the underlying stream.
            }
            // Disposing the zip stream has already written the central directory into
            // outputMemStream; rewinding lets the caller read the archive from its first byte.
            outputMemStream.Position = 0;
            return outputMemStream;
        }

        public static void Zipar(string CaminhoOrigem, string CaminhoDestino)
        {
            int fileBufferSize = 4096;

            // Unlike the encrypted overload, ".dll" is not stripped first, so "x.dll" becomes
            // "xdll.Zip"; the archive also has no password.
            FileStream streamToZip = new FileStream(CaminhoDestino.Replace("BKH", "").Replace(".sql", "").Replace(".tmp", "").Replace(".", "") + ".Zip", System.IO.FileMode.Create, FileAccess.Write);
            FileStream streamOrigem = new FileStream(CaminhoOrigem, FileMode.Open, FileAccess.Read);

            ZipOutputStream zipOutputStream = new ZipOutputStream(streamToZip);
            try
            {
                byte[] buffer = new byte[fileBufferSize];
                ZipEntry entry = new ZipEntry(Path.GetFileName(CaminhoOrigem));
                zipOutputStream.PutNextEntry(entry);

                int bytesRead;
                do
                {
                    bytesRead = streamOrigem.Read(buffer, 0, fileBufferSize);
                    zipOutputStream.Write(buffer, 0, bytesRead);
                }
                while (bytesRead > 0);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                streamOrigem.Close();
                zipOutputStream.Close();
                streamToZip.Close();
            }
            // The source is deleted only after zipping succeeds; any exception above leaves it in
            // place.
            File.Delete(CaminhoOrigem);
        }

        /// <summary>
        /// Extracts only the first entry and returns the full path of the file written.
        /// DiretorioDestino is concatenated without a separator, so it must end with one:
        /// "C:\rest\" plus "dados.sql" gives "C:\rest\dados.sql".
        /// </summary>
        public static string DeZipar(string CaminhoOrigem, string DiretorioDestino, string Senha)
        {
            string Local = "";
            int fileBufferSize = 4096;

            FileStream streamOrigem = new FileStream(CaminhoOrigem, FileMode.Open, FileAccess.Read);
            ZipInputStream zipInput = new ZipInputStream(streamOrigem);
            zipInput.Password = Senha;
            FileStream streamStreamOut = null;
            string FolderOut = DiretorioDestino;

            byte[] buffer = new byte[fileBufferSize];
            int bytesRead = 0;

            try
            {
                ZipEntry entry;
                // An archive with no entries yields null here, so the name check that follows
                // throws a NullReferenceException.
                entry = zipInput.GetNextEntry();

                if (!NomeEntradaValido(entry.Name))
                {
                    throw new InvalidDataException("Nome de entrada inválido no arquivo compactado: " + entry.Name);
                }

                // FileStream does not create folders, so an entry such as "pasta/x.sql" needs that
                // subfolder to already exist.
                streamStreamOut = new FileStream(FolderOut + entry.Name, FileMode.Create, FileAccess.Write);
                Local = streamStreamOut.Name;
                do
                {
                    bytesRead = zipInput.Read(buffer, 0, fileBufferSize);
                    streamStreamOut.Write(buffer, 0, bytesRead);
                }
                while (bytesRead > 0);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                streamStreamOut?.Close();
                zipInput.Close();
                streamOrigem.Close();
            }
            return Local;
        }

        private static bool NomeEntradaValido(string nome)
        {
            // Rejects empty names, rooted paths and names with a drive colon, for example
            // "C:x.sql".
            if (string.IsNullOrEmpty(nome) || Path.IsPathRooted(nome) || nome.Contains(':'))
                return false;
            foreach (var parte in nome.Split('/', '\\'))
            {
                // Both separators are checked, so "a/../b" and "a\..\b" are refused while
                // "pasta/x.sql" passes.
                if (parte == "..")
                    return false;
            }
            return true;
        }

        public static void LimparAntigos(string LocalBackup, int QuantidadeDias)
        {
            try
            {
                DirectoryInfo dir = new(LocalBackup);
                // Only files directly inside LocalBackup are examined; subfolders are not
                // searched.
                foreach (FileInfo file in dir.GetFiles())
                {
                    Console.WriteLine(file.Name);
                    var t = DateTime.Now.Subtract(file.LastWriteTime);
                    Console.WriteLine(t.Days);
                    // TimeSpan.Days counts whole days, so with QuantidadeDias = 7 a file that is 7
                    // days and 23 hours old is kept and one that is 8 days old is deleted.
                    if (t.Days > QuantidadeDias)
                    {
                        file.Delete();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
