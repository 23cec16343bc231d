using System.Configuration;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

namespace Belvabex.Util.OwnCloud
{
    /// <summary>
    /// Uploads backups to an ownCloud server over WebDAV. The server is set in the program's app.config
    /// appSettings: ownCloudUrl (the WebDAV root, default http://127.0.0.1:8080/remote.php/webdav), ownCloudUsuario
    /// and ownCloudSenha.
    /// </summary>
    public static class UploadFile
    {
        /// <summary>
        /// Puts the file in &lt;licence CNPJ (else CNPJ)&gt;/&lt;pasta&gt;/ on the server, creating the folders,
        /// and returns a message for the log telling how it went.
        /// </summary>
        public static async Task<string> ToOwnCloud(string arquivo, string pasta, string licencaCnpj, string cnpj)
        {
            var url = (ConfigurationManager.AppSettings["ownCloudUrl"] ?? "http://127.0.0.1:8080/remote.php/webdav").TrimEnd('/') + "/";
            using var http = new HttpClient { BaseAddress = new Uri(url), Timeout = TimeSpan.FromMinutes(30) };
            var usuario = ConfigurationManager.AppSettings["ownCloudUsuario"];
            if (!string.IsNullOrEmpty(usuario))
                http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic",
                    Convert.ToBase64String(Encoding.UTF8.GetBytes(usuario + ":" + ConfigurationManager.AppSettings["ownCloudSenha"])));

            // MKCOL answers 405 when the folder exists already, which is fine.
            var caminho = "";
            foreach (var parte in new[] { string.IsNullOrEmpty(licencaCnpj) ? cnpj : licencaCnpj, pasta })
            {
                caminho += Uri.EscapeDataString(parte) + "/";
                await http.SendAsync(new HttpRequestMessage(new HttpMethod("MKCOL"), caminho));
            }

            using var conteudo = new StreamContent(File.OpenRead(arquivo));
            var resposta = await http.PutAsync(caminho + Uri.EscapeDataString(Path.GetFileName(arquivo)), conteudo);
            return resposta.IsSuccessStatusCode
                ? $"Backup enviado para a nuvem: {pasta}/{Path.GetFileName(arquivo)}"
                : $"Falha ao enviar o backup para a nuvem: {(int)resposta.StatusCode} {resposta.ReasonPhrase}";
        }
    }
}
