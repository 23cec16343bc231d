using System.Net;
using Belvabex.Atualizador.Models;

namespace Belvabex.Atualizador;

public static partial class Atualizacao
{
    /// <summary>
    /// Traz o pacote para Downloads e confere tamanho e sha256 com o que o Zallarel informou.
    /// invalido: o link foi recusado, e o serviço consulta de novo para ter outro.
    /// Um arquivo local só vale no --testar (PermitirArquivoLocal).
    /// </summary>
    private static async Task<(string? arquivo, bool invalido)> Baixar(Verificacao verificacao, string versaoAtual, CancellationToken token)
    {
        var dados = verificacao.Arquivo!;
        var destino = Path.Combine(Dados.PastaDownloads, Path.GetFileName(dados.Nome));

        // Baixado e conferido numa volta anterior, quando o sistema ainda estava aberto.
        if (pacoteConferido == destino && File.Exists(destino))
            return (destino, false);

        Directory.CreateDirectory(Dados.PastaDownloads);
        var parcial = destino + ".parcial";
        try
        {
            if (Uri.TryCreate(dados.Url, UriKind.Absolute, out var uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                await BaixarHttp(dados.Url, parcial, token);
            }
            else if (PermitirArquivoLocal && File.Exists(dados.Url))
            {
                File.Copy(dados.Url, parcial, overwrite: true);
            }
            else
            {
                await Zallarel.Resultado(versaoAtual, verificacao.Versao, "falhou", "Link de download inválido: " + dados.Url);
                return (null, true);
            }
        }
        catch (HttpRequestException ex) when (ex.StatusCode is HttpStatusCode.NotFound or HttpStatusCode.Forbidden or HttpStatusCode.Gone)
        {
            File.Delete(parcial);
            await Zallarel.Resultado(versaoAtual, verificacao.Versao, "falhou", "Link de download recusado: " + ex.Message);
            return (null, true);
        }

        if (!Conferir(parcial, dados))
        {
            // Apagado para a próxima tentativa não continuar um arquivo errado.
            File.Delete(parcial);
            await Zallarel.Resultado(versaoAtual, verificacao.Versao, "falhou", $"O arquivo baixado ({dados.Nome}) não confere com o tamanho e o sha256 informados");
            return (null, false);
        }

        File.Move(parcial, destino, overwrite: true);
        pacoteConferido = destino;
        return (destino, false);
    }
}
