// Stand-in for SMClick's public API: POST v1/api/instances/public/send_text/ with {instance, telephone, message}.
// 401 for an unknown instance, 400 for a number that is not 55 + DDD + 8 or 9 digits or an empty message; otherwise
// the message is kept in Mensagens and 200 answers.
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace SMClickServer
{
    public sealed class Servidor : IDisposable
    {
        public class Mensagem
        {
            public string Telefone { get; set; }
            public string Texto { get; set; }
        }

        readonly HttpListener ouvinte = new HttpListener();
        readonly string instancia;
        public List<Mensagem> Mensagens { get; } = new List<Mensagem>();
        public event Action<Mensagem> Enviada;

        public Servidor(string url, string instancia)
        {
            this.instancia = instancia;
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
                try
                {
                    var caminho = c.Request.Url.AbsolutePath.Substring(raiz.Length).Trim('/');
                    string corpo;
                    using (var leitor = new StreamReader(c.Request.InputStream, Encoding.UTF8)) corpo = leitor.ReadToEnd();
                    if (c.Request.HttpMethod != "POST" || caminho != "v1/api/instances/public/send_text")
                        c.Response.StatusCode = 404;
                    else
                    {
                        var json = JObject.Parse(corpo);
                        var telefone = (string)json["telephone"] ?? "";
                        var texto = (string)json["message"];
                        if ((string)json["instance"] != instancia)
                            c.Response.StatusCode = 401;
                        else if (!telefone.StartsWith("55") || !telefone.All(char.IsDigit) || telefone.Length < 12 || telefone.Length > 13 || string.IsNullOrWhiteSpace(texto))
                            c.Response.StatusCode = 400;
                        else
                        {
                            // The message goes only into Mensagens and the Enviada event and is
                            // never delivered to the phone, whereas the real service sends it on
                            // to the number.
                            var m = new Mensagem { Telefone = telefone, Texto = texto };
                            lock (Mensagens) Mensagens.Add(m);
                            Enviada?.Invoke(m);
                            c.Response.StatusCode = 200;
                        }
                    }
                }
                catch (Exception) { c.Response.StatusCode = 400; }
                c.Response.Close();
            }
        }

        public void Dispose() => ouvinte.Close();
    }
}
