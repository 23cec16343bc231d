// Stand-in for an ownCloud server's WebDAV root: MKCOL makes a folder (405 when it exists), PUT stores the file
// (201), GET gives it back; everything lives under Pasta.
using System.Net;

namespace OwnCloudServer
{
    public sealed class Servidor : IDisposable
    {
        readonly HttpListener ouvinte = new HttpListener();
        public string Pasta { get; }

        /// <summary>url is the WebDAV root, e.g. http://127.0.0.1:8080/remote.php/webdav/</summary>
        public Servidor(string url, string pasta)
        {
            Pasta = Directory.CreateDirectory(pasta).FullName;
            ouvinte.Prefixes.Add(url);
            ouvinte.Start();
            new Thread(Atender) { IsBackground = true }.Start();
        }

        void Atender()
        {
            var raiz = new Uri(ouvinte.Prefixes.First()).AbsolutePath;
            while (ouvinte.IsListening)
            {
                HttpListenerContext c;
                try { c = ouvinte.GetContext(); } catch (HttpListenerException) { return; } catch (ObjectDisposedException) { return; }
                var relativo = Uri.UnescapeDataString(c.Request.Url.AbsolutePath.Substring(raiz.Length)).Trim('/');
                var caminho = Path.GetFullPath(Path.Combine(Pasta, relativo));
                try
                {
                    // Only MKCOL, PUT and GET are served, and every other method, PROPFIND and
                    // DELETE included, answers 404 here, whereas an ownCloud WebDAV root supports
                    // them.
                    if (!caminho.StartsWith(Pasta)) c.Response.StatusCode = 403;
                    else if (c.Request.HttpMethod == "MKCOL")
                        c.Response.StatusCode = Directory.Exists(caminho) ? 405 : (Directory.CreateDirectory(caminho) != null ? 201 : 500);
                    else if (c.Request.HttpMethod == "PUT")
                    {
                        if (!Directory.Exists(Path.GetDirectoryName(caminho))) c.Response.StatusCode = 409;
                        else
                        {
                            using (var arquivo = File.Create(caminho)) c.Request.InputStream.CopyTo(arquivo);
                            c.Response.StatusCode = 201;
                        }
                    }
                    else if (c.Request.HttpMethod == "GET" && File.Exists(caminho))
                        using (var arquivo = File.OpenRead(caminho)) arquivo.CopyTo(c.Response.OutputStream);
                    else c.Response.StatusCode = 404;
                }
                catch (Exception) { c.Response.StatusCode = 500; }
                c.Response.Close();
            }
        }

        public void Dispose() => ouvinte.Close();
    }
}
