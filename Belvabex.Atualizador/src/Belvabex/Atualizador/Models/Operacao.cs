using System.Text.Json;

namespace Belvabex.Atualizador.Models;

/// <summary>
/// A aplicação em andamento, gravada em operacao.json antes de cada arquivo tocado:
/// se a máquina cair no meio, a próxima execução sabe o que reverter.
/// </summary>
public class Operacao
{
    public string Pasta { get; set; } = "";
    public string VersaoAnterior { get; set; } = "";
    public string VersaoNova { get; set; } = "";
    public string PastaBackup { get; set; } = "";
    public DateTime Data { get; set; }
    public bool Concluida { get; set; }
    /// <summary>Arquivos que existiam e têm cópia na PastaBackup.</summary>
    public List<string> Substituidos { get; set; } = new();
    /// <summary>Arquivos que o pacote trouxe e a reversão apaga.</summary>
    public List<string> Novos { get; set; } = new();

    public void Gravar()
    {
        Directory.CreateDirectory(Dados.PastaDados);
        // Grava ao lado e troca: uma queda no meio da gravação não deixa o registro pela metade.
        var temporario = Dados.ArquivoOperacao + ".tmp";
        File.WriteAllText(temporario, JsonSerializer.Serialize(this));
        File.Move(temporario, Dados.ArquivoOperacao, overwrite: true);
    }

    public static Operacao? Carregar()
    {
        if (!File.Exists(Dados.ArquivoOperacao))
            return null;
        return JsonSerializer.Deserialize<Operacao>(File.ReadAllText(Dados.ArquivoOperacao));
    }
}
