/*
 * Downloads named files from a fixed FTP host into a local folder, one at a time, and reports the
 * fraction of each file received. DownloadFilesAsync walks the list in order and awaits
 * DownloadFileAsync for each name. DownloadFileAsync builds the request through CreateFtpRequest,
 * copies the response into a local file of the same name in 2048-byte chunks, and reports progress
 * after each chunk. Errors and cancellation are written to the console instead of being thrown, so
 * the returned tasks complete normally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace Belvabex.Lite.Help
{
    public class FTPDownloader
    {
        private string ftpServer { get; set; } = "ftp.imagens.example";
        private string ftpUsername { get; set; } = "ftpuser";
        private string ftpPassword { get; set; } = "FTP_PASSWORD_PLACEHOLDER";

        private FtpWebRequest CreateFtpRequest(string remoteDirectory, string fileName)
        {
            var ftpRequest = (FtpWebRequest)WebRequest.Create($"ftp://{ftpServer}/{remoteDirectory}/{fileName}");
            ftpRequest.Method = WebRequestMethods.Ftp.DownloadFile;
            ftpRequest.Credentials = new NetworkCredential(ftpUsername, ftpPassword);
            return ftpRequest;
        }

        public async Task DownloadFilesAsync(List<string> remoteFileNames, string localDirectory, IProgress<(string, double)> progress, CancellationToken cancellationToken, string remoteDirectory = "Imagens/EAN")
        {
            foreach (var remoteFileName in remoteFileNames)
            {
                // Checked only between files; stopping a file that has already started is left to
                // the token inside DownloadFileAsync.
                if (cancellationToken.IsCancellationRequested)
                    break;

                try
                {
                    await DownloadFileAsync(remoteFileName, localDirectory, progress, cancellationToken, remoteDirectory);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error downloading " + remoteFileName + ": " + ex.Message);
                }
            }
        }

        public async Task DownloadFileAsync(string remoteFileName, string localDirectory, IProgress<(string, double)> progress, CancellationToken cancellationToken, string remoteDirectory = "Imagens/EAN")
        {
            try
            {
                var ftpRequest = CreateFtpRequest(remoteDirectory, remoteFileName);
                // The local file takes the remote name, and FileMode.Create replaces any file
                // already there.
                string localFilePath = Path.Combine(localDirectory, remoteFileName);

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
                        // If a read returns data after cancellation, the loop stops here without
                        // an exception, so the partial file stays and the completion message is
                        // still written.
                        if (cancellationToken.IsCancellationRequested)
                            break;

                        await fileStream.WriteAsync(buffer, 0, readBytes, cancellationToken);
                        totalBytes += readBytes;
                        // The fraction is bytes so far over ContentLength: after two full chunks
                        // of an 8192-byte file, 4096 / 8192 reports 0.5.
                        progress.Report((remoteFileName, totalBytes / ftpResponse.ContentLength));
                    }
                }

                Console.WriteLine("Download File " + remoteFileName + " Complete");
            }
            catch (OperationCanceledException)
            {
                // Reached when the token-aware read or write throws; it is only logged, and bytes
                // already written stay in the file.
                Console.WriteLine("Download canceled: " + remoteFileName);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }
        }
    }
}
