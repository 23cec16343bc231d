using System.Net.Http;
using System.ServiceProcess;
using System.Text.Json;
using Belvabex.Atualizador;
using Belvabex.Atualizador.Models;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Serilog;

// Logs
Directory.CreateDirectory(Dados.PastaLogs);
Log.Logger = new LoggerConfiguration()
    .WriteTo.File(
        Path.Combine(Dados.PastaLogs, "atualizador-.txt"),
        outputTemplate: "{Timestamp:yyyy-MM-dd HH:mm:ss.fff zzz} [{Level:u3}] {Message:lj}{NewLine}{Exception}",
        rollingInterval: RollingInterval.Day,
        rollOnFileSizeLimit: true,
        fileSizeLimitBytes: 1024 * 1024 * 1024, // 1 GB
        retainedFileCountLimit: 30
    )
    .CreateLogger();

try
{
    // Checked in this order, so if several mode switches are given, the earliest of these wins.
    if (args.Contains("--instalar")) return Instalador.Instalar();
    if (args.Contains("--desinstalar")) return Instalador.Desinstalar();
    if (args.Contains("--verificar")) return await Verificar();

    // Requisição falsa pra testar a atualização: --testar <arquivo.json> [--pasta <pasta>]
    if (args.Length > 1 && args[0] == "--testar") return await Testar(args);

    // With none of the mode switches, the program runs as the BelvabexAtualizador Windows service.
    IHost host = Host.CreateDefaultBuilder(args)
        .UseWindowsService(options => options.ServiceName = "BelvabexAtualizador")
        .ConfigureServices(services => services.AddHostedService<Servico>())
        .Build();

    await host.RunAsync();
    return 0;
}
catch (Exception ex)
{
    Log.Error(ex, ex.Message);
    Console.WriteLine(ex.Message);
    return 1;
}
finally
{
    Log.CloseAndFlush();
}

/// <summary>
/// Roda uma rodada manual: consulta a Zallarel, baixa, aplica. Pra testar/depurar.
/// </summary>
static async Task<int> Verificar()
{
    var maquina = Maquina.Carregar();
    if (maquina == null)
    {
        Console.WriteLine(Dados.ArquivoMaquina + " não encontrado: faça login no Belvabex.Lite nesta máquina.");
        return 1;
    }

    string versao = Atualizacao.VersaoInstalada(Dados.PastaPadrao);

    Console.WriteLine("Chave: " + (String.IsNullOrEmpty(maquina.Chave) ? "(sem chave)" : maquina.Chave));
    Console.WriteLine("MAC: " + maquina.Mac + "  Terminal: " + maquina.NomeTerminal);
    Console.WriteLine("Versão instalada: " + versao);

    var (ok, resposta, erro) = await Zallarel.Verificar(maquina, versao);
    Console.WriteLine(ok
        ? JsonSerializer.Serialize(resposta, new JsonSerializerOptions { WriteIndented = true })
        : "Erro: " + erro);

    // Exit code 1 lets scripts detect a failed check.
    return !ok ? 1 : 0;
}

/// <summary>
/// Simula uma requisição da Zallarel com um json local e aplica a atualização pra valer
/// (faz backup, substitui instala de novo, abre o Assistente).
/// Não fala com a Zallarel — o pacote vem do json.
/// </summary>
static async Task<int> Testar(string[] args)
{
    string pasta = Dados.PastaPadrao;
    int i = Array.IndexOf(args, "--pasta");
    // i > 0 because index 0 is --testar; the value must follow the switch.
    if (i > 0 && args.Length > i + 1) pasta = args[i + 1];

    var verificacao = JsonSerializer.Deserialize<Verificacao>(File.ReadAllText(args[1]));
    if (verificacao == null)
    {
        Console.WriteLine("Resposta inválida");
        return 1;
    }

    // Both flags let a local package run without contacting the Zallarel server.
    Atualizacao.PermitirArquivoLocal = true;
    Zallarel.Simular = true;

    Console.WriteLine("Pasta: " + pasta);
    Console.WriteLine("Versão instalada: " + Atualizacao.VersaoInstalada(pasta));
    Console.WriteLine("Versão do Zallarel: " + verificacao.Versao + (verificacao.Reverter ? " (reversão)" : ""));

    var limite = Array.IndexOf(args, "--limite-assistente");
    // Lets a test shorten the helper timeout, given in seconds.
    if (limite > 0 && args.Length > limite + 1 && Int32.TryParse(args[limite + 1], out int segundos))
        Assistente.Limite = TimeSpan.FromSeconds(segundos);

    // Finishes or undoes an interrupted earlier run before applying the new one.
    Atualizacao.RecuperarOperacaoInterrompida();

    // Repete igual ao Servico, pra testar o Assistente de ponta a ponta.
    var resultado = Resultado.Aguardando;
    // At most 120 tries, 5 seconds apart, about 10 minutes, stopping as soon as the result is no
    // longer Aguardando.
    for (int tentativa = 0; tentativa < 120 && resultado == Resultado.Aguardando; tentativa++)
    {
        if (tentativa > 0) await Task.Delay(TimeSpan.FromSeconds(5));
        resultado = await Atualizacao.Executar(verificacao, pasta, CancellationToken.None);
        Console.WriteLine($"Tentativa {tentativa + 1}: {resultado}");
    }

    Console.WriteLine($"Resultado: {resultado}");
    Console.WriteLine("Versão instalada: " + Atualizacao.VersaoInstalada(pasta));
    Console.WriteLine("Log: " + Dados.PastaLogs);
    // Only Concluida counts as success; a timeout still waiting returns 1.
    return resultado == Resultado.Concluida ? 0 : 1;
}
