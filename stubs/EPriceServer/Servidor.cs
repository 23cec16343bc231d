// Stand-in for ePrice's API: POST .../produtos/arquivo, multipart/form-data with the import file in "file" and
// "Authorization: Bearer <token>". 401 for another token, 400 without a file; otherwise the file's text is kept in
// Arquivos (and Recebido is raised) and 200 answers with the number of products (lines after the header).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace EPriceServer
{
    public sealed class Servidor : IDisposable
    {
        readonly HttpListener ouvinte = new HttpListener();
        readonly string token;
        public List<string> Arquivos { get; } = new List<string>();
        public event Action<string> Recebido;

        public Servidor(string url, string token)
        {
            this.token = token;
            ouvinte.Prefixes.Add(url);
            ouvinte.Start();
            new Thread(Atender) { IsBackground = true }.Start();
        }

        void Atender()
        {
            while (ouvinte.IsListening)
            {
                HttpListenerContext contexto;
                try { contexto = ouvinte.GetContext(); }
                catch { return; }
                try { Responder(contexto.Request, contexto.Response); }
                catch (Exception ex) { Texto(contexto.Response, 500, ex.Message); }
                finally { contexto.Response.Close(); }
            }
        }

        void Responder(HttpListenerRequest pedido, HttpListenerResponse resposta)
        {
            if (pedido.HttpMethod != "POST" || !pedido.Url.AbsolutePath.EndsWith("/produtos/arquivo"))
            {
                Texto(resposta, 404, "Caminho desconhecido");
                return;
            }
            if (pedido.Headers["Authorization"] != "Bearer " + token)
            {
                Texto(resposta, 401, "Token inválido");
                return;
            }
            var corpo = new StreamReader(pedido.InputStream, Encoding.UTF8).ReadToEnd();
            var limite = "--" + (pedido.ContentType ?? "").Split(new[] { "boundary=" }, StringSplitOptions.None).Skip(1).FirstOrDefault()?.Trim('"');
            var parte = limite.Length > 2 ? corpo.Split(new[] { limite }, StringSplitOptions.None).FirstOrDefault(x => x.Contains("name=\"file\"")) : null;
            var inicio = parte?.IndexOf("\r\n\r\n") ?? -1;
            if (inicio < 0)
            {
                Texto(resposta, 400, "Arquivo não enviado");
                return;
            }
            var arquivo = parte.Substring(inicio + 4).TrimEnd('\r', '\n', '-');
            lock (Arquivos)
                Arquivos.Add(arquivo);
            Recebido?.Invoke(arquivo);
            Texto(resposta, 200, "{\"produtos\":" + Math.Max(arquivo.Split('\n').Count(x => x.Trim().Length > 0) - 1, 0) + "}");
        }

        static void Texto(HttpListenerResponse resposta, int status, string texto)
        {
            var bytes = Encoding.UTF8.GetBytes(texto);
            resposta.StatusCode = status;
            resposta.ContentLength64 = bytes.Length;
            resposta.OutputStream.Write(bytes, 0, bytes.Length);
        }

        public void Dispose() => ouvinte.Close();
    }
}
