using System.Net;

namespace Belvabex.Integra.Api.ePrice.Metodos
{
    /// <summary>ePrice's file upload: the import file posted (multipart, field "file") with the account's token.</summary>
    public static class FileUpload
    {
        /// <summary>The ePrice API; a setting points it at this machine (stubs/EPriceServer) unless the program sets it.</summary>
        public static string Url { get; set; } = "http://127.0.0.1:5095/api/";

        /// <summary>Throws WebException when ePrice refuses the token or the file.</summary>
        public static void Enviar(string token, string arquivo)
        {
            using (var web = new WebClient())
            {
                web.Headers[HttpRequestHeader.Authorization] = "Bearer " + token;
                web.UploadFile(Url.TrimEnd('/') + "/produtos/arquivo", "POST", arquivo);
            }
        }
    }
}
