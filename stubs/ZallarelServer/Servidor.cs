// Stand-in for the vendor's Zallarel server, the part the updater (006) calls: it answers from files in its folder.
//   POST .../atualizador/verificar   the offer in verificacao.json, unless the machine already has that version
//   POST .../atualizador/resultado   each result is appended to resultados.jsonl
//   GET  .../arquivos/<nome>         the file <nome> of the folder, with Range for a resumed download
using System.Net;
using System.Text;
using System.Text.Json;

namespace ZallarelServer;

public sealed partial class Servidor : IDisposable
{
    private readonly HttpListener ouvinte = new();

    public string Pasta { get; }
    public string ArquivoOferta => Path.Combine(Pasta, "verificacao.json");
    public string ArquivoResultados => Path.Combine(Pasta, "resultados.jsonl");

    /// <param name="url">Prefixo de escuta, por exemplo http://127.0.0.1:5099/</param>
    public Servidor(string url, string pasta)
    {
        Pasta = pasta;
        Directory.CreateDirectory(pasta);
        ouvinte.Prefixes.Add(url);
        ouvinte.Start();
        _ = Task.Run(Atender);
    }

    private async Task Atender()
    {
        while (ouvinte.IsListening)
        {
            HttpListenerContext contexto;
            try { contexto = await ouvinte.GetContextAsync(); }
            catch { return; } // parado
            try { Responder(contexto.Request, contexto.Response); }
            catch (Exception ex) { Texto(contexto.Response, 500, ex.Message); }
            finally { contexto.Response.Close(); }
        }
    }

    private void Responder(HttpListenerRequest pedido, HttpListenerResponse resposta)
    {
        var caminho = pedido.Url!.AbsolutePath;
        var corpo = new StreamReader(pedido.InputStream, Encoding.UTF8).ReadToEnd();

        if (pedido.HttpMethod == "POST" && caminho.EndsWith("/atualizador/verificar"))
        {
            var maquina = JsonDocument.Parse(corpo).RootElement;
            if (string.IsNullOrEmpty(Campo(maquina, "mac")))
            {
                Texto(resposta, 400, "Máquina sem MAC");
                return;
            }
            var versao = Campo(maquina, "versao");
            var oferta = File.Exists(ArquivoOferta) ? File.ReadAllText(ArquivoOferta) : null;
            if (oferta == null || Campo(JsonDocument.Parse(oferta).RootElement, "versao") == versao)
                oferta = JsonSerializer.Serialize(new { atualizar = false, versao });
            Texto(resposta, 200, oferta, "application/json");
        }
        else if (pedido.HttpMethod == "POST" && caminho.EndsWith("/atualizador/resultado"))
        {
            File.AppendAllText(ArquivoResultados, corpo.Replace("\r\n", " ").Replace("\n", " ") + "\n");
            Texto(resposta, 200, "");
        }
        else if (pedido.HttpMethod == "GET" && caminho.Contains("/arquivos/"))
        {
            var arquivo = Path.Combine(Pasta, Path.GetFileName(Uri.UnescapeDataString(caminho)));
            if (!File.Exists(arquivo))
            {
                Texto(resposta, 404, "Arquivo não encontrado");
                return;
            }
            var bytes = File.ReadAllBytes(arquivo);
            long inicio = 0;
            var faixa = pedido.Headers["Range"]; // só "bytes=N-", a forma que o atualizador manda
            if (faixa != null && faixa.StartsWith("bytes=") && long.TryParse(faixa.Substring(6).TrimEnd('-'), out inicio) && inicio < bytes.Length)
            {
                resposta.StatusCode = 206;
                resposta.AddHeader("Content-Range", $"bytes {inicio}-{bytes.Length - 1}/{bytes.Length}");
            }
            else inicio = 0;
            resposta.ContentLength64 = bytes.Length - inicio;
            resposta.OutputStream.Write(bytes, (int)inicio, (int)(bytes.Length - inicio));
        }
        else if (!ResponderLite(pedido, resposta, caminho, corpo) && !ResponderBi(pedido, resposta, caminho, corpo))
            Texto(resposta, 404, "Caminho desconhecido: " + caminho);
    }

    /// <summary>Propriedade sem diferença de maiúsculas, como o atualizador lê.</summary>
    private static string? Campo(JsonElement objeto, string nome) =>
        objeto.EnumerateObject().FirstOrDefault(x => string.Equals(x.Name, nome, StringComparison.OrdinalIgnoreCase)).Value is { ValueKind: JsonValueKind.String } v ? v.GetString() : null;

    private static void Texto(HttpListenerResponse resposta, int status, string texto, string tipo = "text/plain")
    {
        var bytes = Encoding.UTF8.GetBytes(texto);
        resposta.StatusCode = status;
        resposta.ContentType = tipo + "; charset=utf-8";
        resposta.ContentLength64 = bytes.Length;
        resposta.OutputStream.Write(bytes, 0, bytes.Length);
    }

    public void Dispose() => ouvinte.Close();
}
