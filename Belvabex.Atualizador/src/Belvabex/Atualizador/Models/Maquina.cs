using System.Text.Json;
using System.Text.Json.Serialization;

namespace Belvabex.Atualizador.Models;

/// <summary>
/// Esta máquina no Zallarel, lida do atualizador.json que o Belvabex.Lite grava no login
/// (Help.Atualizador.GravarDadosMaquina: ChaveCliente, Name, Mac, Caminho, Banco, Sistema, Versao, Data).
/// </summary>
public class Maquina
{
    [JsonPropertyName("ChaveCliente")]
    public string Chave { get; set; } = "";
    public string Mac { get; set; } = "";
    [JsonPropertyName("Name")]
    public string NomeTerminal { get; set; } = "";

    /// <summary>Null enquanto o Lite não gravou o arquivo nesta máquina.</summary>
    public static Maquina? Carregar()
    {
        if (!File.Exists(Dados.ArquivoMaquina))
            return null;
        return JsonSerializer.Deserialize<Maquina>(File.ReadAllText(Dados.ArquivoMaquina));
    }
}
