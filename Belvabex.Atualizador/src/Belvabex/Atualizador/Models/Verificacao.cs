namespace Belvabex.Atualizador.Models;

/// <summary>A resposta do Zallarel à consulta (ou o json do --testar): a versão que esta máquina deve ter.</summary>
public class Verificacao
{
    public bool Atualizar { get; set; }
    public string Versao { get; set; } = "";
    public bool Reverter { get; set; }
    public bool Obrigatoria { get; set; }
    public string? Notas { get; set; }
    public ArquivoAtualizacao? Arquivo { get; set; }
}
