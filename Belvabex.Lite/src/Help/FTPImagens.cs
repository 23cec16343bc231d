/*
 * DownloadFilesAsync opens one MyContext and, for each product, looks up an AuxImagens row by EAN
 * to get the remote file name. It then awaits DownloadFileAsync with the product's ProdutoId.
 * DownloadFileAsync builds the request through CreateFtpRequest and streams the image in 2048-byte
 * chunks, either into memory that is then handed to SalvarImagemBanco, or into a file under the
 * local folder. The counters are instance properties read and written by both methods and sent
 * with every progress report. No shown code resets them, so a reused instance carries its totals
 * into the next run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Belvabex.Data.Models;
using static Belvabex.Lite.Views.Estoque.Imagens.uscImagens;
using Belvabex.Adm.Data.Banco.Models;
using Microsoft.EntityFrameworkCore;
using Belvabex.Adm.Data;
using Belvabex.Lite.Views.Estoque.Imagens;
using Belvabex.Util;

namespace Belvabex.Lite.Help
{
    /// <summary>
    /// Fetches product images by barcode from the FTP image store. Each image is saved to the
    /// products folder or to the database, depending on Dados.Config.ImagemBanco.
    /// </summary>
    public class FTPImagens
    {
        // BELVABEX_IMAGENS_FTP (e.g. ftp://127.0.0.1:2121) points at another image store.
        private string ftpServer { get; set; } = Environment.GetEnvironmentVariable("BELVABEX_IMAGENS_FTP") is { Length: > 0 } ftp ? ftp : "ftp://ftp.imagens.example";
        private string ftpUsername { get; set; } = "ftpuser";
        private string ftpPassword { get; set; } = "FTP_PASSWORD_PLACEHOLDER";

        private CancellationTokenSource cancellationTokenSource;
        /// <summary>
        /// Run totals sent with every progress report, after the name and fraction, in this order:
        /// Progresso, Baixados, Falhas, Existentes, NaoExistentes.
        /// </summary>
        int Baixados { get; set; } = 0;
        int Falhas { get; set; } = 0;
        int Total { get; set; } = 0;
        int NaoExistentes { get; set; } = 0;
        int Existentes { get; set; } = 0;
        int Progresso { get; set; } = 0;

        /// <summary>
        /// ftpServer must already hold the scheme, because the default and the environment value
        /// are used as they are; the URL is ftpServer/remoteDirectory/fileName.
        /// </summary>
        private FtpWebRequest CreateFtpRequest(string remoteDirectory, string fileName)
        {
            var ftpRequest = (FtpWebRequest)WebRequest.Create($"{ftpServer}/{remoteDirectory}/{fileName}");
            ftpRequest.Method = WebRequestMethods.Ftp.DownloadFile;
            ftpRequest.Credentials = new NetworkCredential(ftpUsername, ftpPassword);
            return ftpRequest;
        }

        /// <summary>
        /// remoteDirectory applies only to products without Outros; products with Outros always
        /// read from Imagens/OUTROS.
        /// </summary>
        public async Task DownloadFilesAsync(List<ModelProdutos> remoteFileNames, IProgress<(string, double, int, int, int, int, int)> progress, CancellationToken cancellationToken, string remoteDirectory = "Imagens/EAN")
        {
            using (var con = new MyContext())
            {
                foreach (var remoteFileName in remoteFileNames)
                {
                    try
                    {
                        // Checked once per product; products left after cancellation get no lookup
                        // and do not advance Progresso.
                        if (cancellationToken.IsCancellationRequested)
                            break;

                        // Products marked Outros are matched by Descricao against the EAN column;
                        // all other products are matched by Barras.
                        if (remoteFileName.Outros == true)
                        {
                            var diretorioOutros = "Imagens/OUTROS";
                        
                            // Only the first matching AuxImagens row is used, and its Nome is the
                            // remote file name.
                            var ImagemOutros = await con.AuxImagens.Where(x => x.EAN == remoteFileName.Descricao).FirstOrDefaultAsync();
                            if (ImagemOutros != null)
                            {
                                Existentes++;
                                var falhasAntesOutros = Falhas;
                                // ProdutoId goes in as imagemId, which SalvarImagemBanco uses as
                                // the product key; Pastas.Produtos is used only when images go to
                                // files.
                                await DownloadFileAsync(ImagemOutros.Nome, Pastas.Produtos, progress, cancellationToken, remoteFileName.ProdutoId, diretorioOutros);
                                // DownloadFileAsync catches its own errors and counts them in Falhas,
                                // so Baixados only goes up when no failure was added.
                                if (Falhas == falhasAntesOutros)
                                    Baixados++;
                            }
                            else
                            {
                                // With no image row, nothing is downloaded, but the product still
                                // counts toward Progresso below.
                                NaoExistentes++;
                            }
                        }
                        else
                        {
                            var Imagem = await con.AuxImagens.Where(x => x.EAN == remoteFileName.Barras).FirstOrDefaultAsync();
                            if (Imagem != null)
                            {
                                Existentes++;
                                var falhasAntes = Falhas;
                                await DownloadFileAsync(Imagem.Nome, Pastas.Produtos, progress, cancellationToken, remoteFileName.ProdutoId, remoteDirectory);
                                if (Falhas == falhasAntes)
                                    Baixados++;
                            }
                            else
                            {
                                NaoExistentes++;
                            }
                        }

                        // Counts every product that reaches this line, whatever the outcome. For
                        // example, three products where two images are found and fetched and one
                        // is missing end at Progresso 3, Existentes 2, Baixados 2 and
                        // NaoExistentes 1. The report carries Barras and a fraction of 0, also for
                        // Outros products.
                        Progresso++;
                        progress.Report((remoteFileName.Barras, 0, Progresso, Baixados, Falhas, Existentes, NaoExistentes));
                    }
                    catch (Exception)
                    {
                        // An exception from the lookup itself counts as a failure, and because it
                        // skips the lines above, that product does not advance Progresso.
                        Falhas++;
                    }
                }
            }
        }

        /// <summary>
        /// remoteFileName is the stored image name and imagemId is the product id;
        /// Dados.Config.ImagemBanco is read again on every call to choose the destination.
        /// </summary>
        public async Task DownloadFileAsync(string remoteFileName, string localDirectory, IProgress<(string, double, int, int, int, int, int)> progress, CancellationToken cancellationToken, int imagemId, string remoteDirectory = "Imagens/EAN")
        {
            // Stays null in database mode, so the cancellation handler has no file to delete
            // there.
            string localFilePath = null;
            try
            {
                if(Dados.Config.ImagemBanco)
                {
                    // In database mode the whole image is collected in memory before
                    // SalvarImagemBanco writes it, so a cancelled or failed transfer saves
                    // nothing.
                    var ftpRequest22 = CreateFtpRequest(remoteDirectory, remoteFileName);

                    var response22 = await ftpRequest22.GetResponseAsync();
                    using (var ftpResponse = (FtpWebResponse)response22)
                    using (var responseStream = ftpResponse.GetResponseStream())
                    using (var memoryStream = new MemoryStream())
                    {
                        byte[] buffer = new byte[2048];
                        int readBytes;
                        double totalBytes = 0;

                        while ((readBytes = await responseStream.ReadAsync(buffer, 0, buffer.Length, cancellationToken)) > 0)
                        {
                            // Turns a cancellation noticed after a successful read into
                            // OperationCanceledException, which is handled below like one thrown
                            // by ReadAsync or WriteAsync.
                            cancellationToken.ThrowIfCancellationRequested();

                            await memoryStream.WriteAsync(buffer, 0, readBytes, cancellationToken);
                            totalBytes += readBytes;
                            // Reports the fraction received, e.g. 6144 of 8192 bytes gives 0.75;
                            // the counters sent are the current totals and are not yet updated for
                            // this file.
                            progress.Report((remoteFileName, totalBytes / ftpResponse.ContentLength, Progresso, Baixados, Falhas, Existentes, NaoExistentes));
                        }
                        // Converter imagem para byte[]
                        byte[] imagemByte = memoryStream.ToArray();
                        // Salvar os bytes da imagem no banco de dados
                        await SalvarImagemBanco(imagemId, imagemByte);
                    }
                }
                else
                {
                    var ftpRequest = CreateFtpRequest(remoteDirectory, remoteFileName);
                    // In file mode the local file takes the remote name, and FileMode.Create
                    // replaces any existing file.
                    localFilePath = Path.Combine(localDirectory, remoteFileName);

                    var response = await ftpRequest.GetResponseAsync();
                    using (var ftpResponse = (FtpWebResponse)response)
                    using (var responseStream = ftpResponse.GetResponseStream())
                    using (var fileStream = new FileStream(localFilePath, FileMode.Create))
                    {
                        byte[] buffer = new byte[2048];
                        int readBytes;
                        double totalBytes = 0;

                        while ((readBytes = await responseStream.ReadAsync(buffer, 0, buffer.Length, cancellationToken)) > 0)
                        {
                            cancellationToken.ThrowIfCancellationRequested();

                            await fileStream.WriteAsync(buffer, 0, readBytes, cancellationToken);
                            totalBytes += readBytes;
                            progress.Report((remoteFileName, totalBytes / ftpResponse.ContentLength, Progresso, Baixados, Falhas, Existentes, NaoExistentes));
                        }
                    }
                }

                Console.WriteLine("Download File " + remoteFileName + " Complete");
            }
            catch (OperationCanceledException)
            {
                // Cancellation is not added to Falhas, so the calling loop's before/after
                // comparison counts this file in Baixados.
                Console.WriteLine("Download canceled: " + remoteFileName);
                // Removes the partly written file in file mode.
                if (localFilePath != null)
                    File.Delete(localFilePath);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error: " + ex.Message);
                // Errors from the FTP transfer and exceptions thrown by SalvarImagemBanco both
                // land here.
                Falhas++;
            }
        }
        /// <summary>
        /// Keeps one image row per product: it updates the existing row or inserts a new one. Does
        /// nothing unless Dados.Config.ImagemBanco is true.
        /// </summary>
        private async Task SalvarImagemBanco(int produtoId, byte[] imagemByte)
        {
            if (Dados.Config.ImagemBanco)
            {
                // Uses a context separate from the caller's MyContext, opened and disposed for
                // each image.
                using (var con = Data.Banco.Conexao())
                {
                    // Only the first row for the product is read: that row is overwritten, or a
                    // new one is added if none exists.
                    var imagem = await con.ProdutoImagem.Where(x => x.ProdutoId == produtoId).FirstOrDefaultAsync();

                    if (imagem == null)
                    {
                        imagem = new ProdutoImagem()
                        {
                            Guid = Guid.NewGuid(),
                            Data = DateTime.Now,
                            ProdutoId = produtoId,
                            Imagem = imagemByte
                        };

                        await con.ProdutoImagem.AddAsync(imagem);
                    }
                    else
                    {
                        imagem.Imagem = imagemByte;
                        con.ProdutoImagem.Update(imagem);
                    }


                    // Writes the insert or update synchronously; an exception here reaches
                    // DownloadFileAsync and counts as a failure.
                    con.SaveChanges();
                }
            }
        }
    }
}
