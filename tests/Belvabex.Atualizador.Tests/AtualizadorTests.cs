/*
 * Tests the updater's command line (--verificar and --testar), its recovery of an interrupted
 * operation, one service cycle, and its wait while the program runs under mono. Each test gets a
 * fresh Ambiente that is disposed afterwards. Results are checked through the exit code, the
 * output, the log, the folder contents before and after, and the results file of the local server.
 */
using System.Diagnostics;
using System.Reflection;
using System.Security.Cryptography;
using Belvabex.Atualizador.Models;

namespace Belvabex.Atualizador.Tests;

public class AtualizadorTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test gets its own Ambiente.
    /// </summary>
    private readonly Ambiente amb = new();

    public void Dispose() => amb.Dispose();

    /// <summary>
    /// The package's a.dll and b.dll hold "a 2" and "b 2", while the installed a.dll holds "a 1".
    /// The Lite exe comes from Ambiente.Lite with the given version, so a test can ship an exe that
    /// reports a different version.
    /// </summary>
    private static Dictionary<string, byte[]> Arquivos(string versaoLite = "2.0.0.0") => new()
    {
        ["Belvabex.Lite.exe"] = File.ReadAllBytes(Ambiente.Lite(versaoLite)),
        ["a.dll"] = "a 2"u8.ToArray(),
        ["b.dll"] = "b 2"u8.ToArray()
    };

    [Fact]
    public void Verificar_LeAMaquinaDoLiteEConsultaOStandIn()
    {
        // The first run has no offer, so the server repeats the installed version with Atualizar
        // false.
        amb.GravarMaquina();
        var (codigo, saida) = amb.Rodar("--verificar");
        Assert.True(codigo == 0, saida);
        Assert.Contains("Chave: K-123", saida);
        Assert.Contains("MAC: 00:11:22:33:44:55  Terminal: CAIXA1", saida);
        Assert.Contains("Versão instalada: 1.0.0.0", saida);
        Assert.Contains("\"Atualizar\": false", saida);

        amb.Oferecer(amb.Pacote("2.0.0.0", Arquivos()));
        (codigo, saida) = amb.Rodar("--verificar");
        Assert.True(codigo == 0, saida);
        Assert.Contains("\"Atualizar\": true", saida);
        Assert.Contains("\"Versao\": \"2.0.0.0\"", saida);
    }

    [Fact]
    public void Verificar_SemAtualizadorJson_Falha()
    {
        // Without GravarMaquina the run must stop with exit code 1.
        var (codigo, saida) = amb.Rodar("--verificar");
        Assert.Equal(1, codigo);
        Assert.Contains("não encontrado", saida);
    }

    [Fact]
    public void Testar_AplicaPacoteAssinado()
    {
        var (codigo, saida) = amb.Rodar("--testar", amb.Json(amb.Pacote("2.0.0.0", Arquivos())), "--pasta", amb.Pasta);
        Assert.True(codigo == 0, saida);
        Assert.Contains("Resultado: Concluida", saida);
        Assert.Equal("2.0.0.0", Atualizacao.VersaoInstalada(amb.Pasta));
        Assert.Equal("b 2", File.ReadAllText(Path.Combine(amb.Pasta, "b.dll")));
        // NewKey.dll keeps the client's licence through the update, and the package's pacote.json
        // is not left in the folder.
        Assert.Equal("licença do cliente", File.ReadAllText(Path.Combine(amb.Pasta, "NewKey.dll")));
        Assert.False(File.Exists(Path.Combine(amb.Pasta, "pacote.json")));
        // A reserva da versão anterior fica.
        Assert.Equal("a 1", File.ReadAllText(Path.Combine(Dados.PastaAnterior, "1.0.0.0", "a.dll")));
    }

    [Theory]
    [InlineData("assinatura", "Assinatura do pacote inválida")]
    [InlineData("arquivo", "Arquivo alterado: a.dll")]
    [InlineData("zip", "não confere com o tamanho e o sha256")]
    [InlineData("protegido", "arquivo de dados do cliente: NewKey.dll")]
    public void Testar_RecusaPacoteQueNaoConfere_PastaFicaComoEstava(string defeito, string motivo)
    {
        var antes = amb.Conteudo();
        var arquivos = Arquivos();
        // Signing with a different 2048-bit key must fail the signature check.
        using var outraChave = RSA.Create(2048);
        if (defeito == "protegido") arquivos["NewKey.dll"] = "outra licença"u8.ToArray();
        var verificacao = amb.Pacote("2.0.0.0", arquivos, defeito == "assinatura" ? outraChave : null,
            defeito == "arquivo" ? new() { ["a.dll"] = "a adulterado"u8.ToArray() } : null);
        // A digest of zeros cannot match the zip, so the size-and-sha256 check fails.
        if (defeito == "zip") verificacao.Arquivo!.Sha256 = new string('0', 64);

        var (codigo, saida) = amb.Rodar("--testar", amb.Json(verificacao), "--pasta", amb.Pasta);

        Assert.Equal(1, codigo);
        Assert.Contains("Resultado: Erro", saida);
        Assert.Contains(motivo, amb.Log());
        // Every rejection must leave the folder byte for byte as it was.
        Assert.Equal(antes, amb.Conteudo());
    }

    [Fact]
    public void Testar_VersaoNovaNaoRespondeAVersaoEsperada_Reverte()
    {
        var antes = amb.Conteudo();
        // O pacote diz 2.0.0.0, mas o Belvabex.Lite.exe que ele traz responde 1.0.0.0.
        var (codigo, saida) = amb.Rodar("--testar", amb.Json(amb.Pacote("2.0.0.0", Arquivos("1.0.0.0"))), "--pasta", amb.Pasta);
        Assert.Equal(1, codigo);
        Assert.Contains("Resultado: Revertida", saida);
        Assert.Equal(antes, amb.Conteudo());
    }

    [Fact]
    public void OperacaoInterrompida_ERevertidaEInformada()
    {
        amb.GravarMaquina();
        // The backup folder is named after the previous version, with the original a.dll inside.
        var backup = Path.Combine(Dados.PastaAnterior, "1.0.0.0");
        Directory.CreateDirectory(backup);
        File.Copy(Path.Combine(amb.Pasta, "a.dll"), Path.Combine(backup, "a.dll"));
        // A máquina caiu com a.dll já trocado e b.dll já copiado.
        File.WriteAllText(Path.Combine(amb.Pasta, "a.dll"), "a 2");
        File.WriteAllText(Path.Combine(amb.Pasta, "b.dll"), "b 2");
        // Gravar writes the operation record, which lists a.dll as replaced and b.dll as new,
        // before recovery reads it back.
        new Operacao { Pasta = amb.Pasta, VersaoAnterior = "1.0.0.0", VersaoNova = "2.0.0.0", PastaBackup = backup, Substituidos = { "a.dll" }, Novos = { "b.dll" } }.Gravar();

        // Recovery restores replaced files from the backup, deletes the new files and the record,
        // and reports "falhou" to the server.
        Atualizacao.RecuperarOperacaoInterrompida();

        Assert.Equal("a 1", File.ReadAllText(Path.Combine(amb.Pasta, "a.dll")));
        Assert.False(File.Exists(Path.Combine(amb.Pasta, "b.dll")));
        Assert.False(File.Exists(Dados.ArquivoOperacao));
        Assert.Contains("\"status\":\"falhou\"", File.ReadAllText(amb.Zallarel.ArquivoResultados));
    }

    [Fact]
    public async Task Servico_CicloAplicaAAtualizacaoDoZallarel()
    {
        amb.GravarMaquina();
        amb.Oferecer(amb.Pacote("2.0.0.0", Arquivos()));
        // O ciclo que o serviço roda a cada minuto (o serviço espera de 30 a 300 s antes do primeiro).
        var ciclo = typeof(Servico).GetMethod("Ciclo", BindingFlags.NonPublic | BindingFlags.Instance)!;
        // Ciclo is invoked directly through reflection, with the folder and a token, so the
        // service's first wait is skipped.
        await (Task)ciclo.Invoke(new Servico(), new object[] { amb.Pasta, CancellationToken.None })!;

        Assert.Equal("2.0.0.0", Atualizacao.VersaoInstalada(amb.Pasta));
        Assert.Contains("\"status\":\"instalado\"", File.ReadAllText(amb.Zallarel.ArquivoResultados));
        Assert.False(File.Exists(Dados.ArquivoPendente));
    }

    [Fact]
    public async Task SistemaAbertoSobMono_Aguarda()
    {
        var antes = amb.Conteudo();
        // A running Lite makes Executar return Aguardando and leave the folder untouched. The
        // finally block kills the process either way.
        using var lite = Process.Start("mono", $"\"{Path.Combine(amb.Pasta, "Belvabex.Lite.exe")}\"");
        try
        {
            Assert.Equal(Resultado.Aguardando, await Atualizacao.Executar(amb.Pacote("2.0.0.0", Arquivos()), amb.Pasta, CancellationToken.None));
            Assert.Equal(antes, amb.Conteudo());
        }
        finally
        {
            lite.Kill();
        }
    }
}
