namespace Belvabex.Atualizador.Models;

/// <summary>O pacote que o Zallarel manda baixar.</summary>
public class ArquivoAtualizacao
{
    public string Nome { get; set; } = "";
    /// <summary>Hash do .zip em hexadecimal.</summary>
    public string Sha256 { get; set; } = "";
    /// <summary>Tamanho em bytes; 0 quando não informado.</summary>
    public long Tamanho { get; set; }
    /// <summary>Endereço http(s) do download; no --testar pode ser o caminho de um arquivo local.</summary>
    public string Url { get; set; } = "";
}
