using System.Text.Json.Serialization;

namespace Belvabex.Atualizador.Models;

/// <summary>O pacote.json assinado que vai dentro do .zip: a lista de arquivos com o hash de cada um.</summary>
public class Pacote
{
    public string Produto { get; set; } = "";
    public string Versao { get; set; } = "";
    public List<ArquivoPacote> Arquivos { get; set; } = new();
    /// <summary>Assinatura RSA-SHA256 (PKCS#1) do TextoAssinado, em base64.</summary>
    public string? Assinatura { get; set; }

    /// <summary>
    /// O que a assinatura cobre: produto, versão e uma linha "caminho|sha256" por arquivo, na ordem da lista,
    /// separados por "\n". Quem assina monta o mesmo texto.
    /// </summary>
    [JsonIgnore]
    public string TextoAssinado =>
        string.Join("\n", new[] { Produto, Versao }.Concat(Arquivos.Select(x => x.Caminho + "|" + x.Sha256)));
}

public class ArquivoPacote
{
    /// <summary>Caminho relativo à pasta do sistema.</summary>
    public string Caminho { get; set; } = "";
    /// <summary>Hash do arquivo em hexadecimal minúsculo.</summary>
    public string Sha256 { get; set; } = "";
}
