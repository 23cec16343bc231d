using System.Diagnostics;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using Belvabex.Atualizador.Models;
using ZallarelServer;

namespace Belvabex.Atualizador.Tests;

/// <summary>
/// Uma máquina de teste: pastas próprias (passadas ao programa pelas variáveis de ambiente, que os processos
/// filhos herdam), um par de chaves próprio para assinar pacotes e o stand-in do Zallarel numa porta livre.
/// O sistema instalado é um Belvabex.Lite.exe de mentira (compilado pelo mcs) que responde ao --versao.
/// </summary>
public sealed class Ambiente : IDisposable
{
    public readonly string Raiz = Directory.CreateTempSubdirectory("atualizador-").FullName;
    public string Pasta => Path.Combine(Raiz, "sistema");
    public readonly RSA Chave = RSA.Create(2048);
    public readonly Servidor Zallarel;
    public readonly string Url;

    public Ambiente()
    {
        Directory.CreateDirectory(Pasta);
        File.Copy(Lite("1.0.0.0"), Path.Combine(Pasta, "Belvabex.Lite.exe"));
        File.WriteAllText(Path.Combine(Pasta, "a.dll"), "a 1");
        File.WriteAllText(Path.Combine(Pasta, "NewKey.dll"), "licença do cliente");

        var chave = Path.Combine(Raiz, "chave.xml");
        File.WriteAllText(chave, Chave.ToXmlString(false));
        var porta = new TcpListener(IPAddress.Loopback, 0);
        porta.Start();
        Url = $"http://127.0.0.1:{((IPEndPoint)porta.LocalEndpoint).Port}/";
        porta.Stop();
        Zallarel = new Servidor(Url, Path.Combine(Raiz, "zallarel"));

        Environment.SetEnvironmentVariable("BELVABEX_PROGRAMDATA", Path.Combine(Raiz, "programdata"));
        Environment.SetEnvironmentVariable("BELVABEX_CHAVE_PACOTES", chave);
        Environment.SetEnvironmentVariable("BELVABEX_ZALLAREL_URL", Url + "api/v2/");
        Environment.SetEnvironmentVariable("BELVABEX_PASTA", Pasta);
        Dados.PastaPadrao = Pasta;
    }

    /// <summary>O atualizador.json como o Help.Atualizador.GravarDadosMaquina do Lite grava.</summary>
    public void GravarMaquina()
    {
        Directory.CreateDirectory(Path.GetDirectoryName(Dados.ArquivoMaquina)!);
        File.WriteAllText(Dados.ArquivoMaquina, JsonSerializer.Serialize(new
        {
            ChaveCliente = "K-123", Name = "CAIXA1", Mac = "00:11:22:33:44:55", Caminho = Pasta,
            Banco = "lite", Sistema = "Lite", Versao = "1.0.0.0", Data = DateTime.Now
        }, new JsonSerializerOptions { WriteIndented = true }), Encoding.UTF8);
    }

    /// <summary>
    /// Monta o .zip com o pacote.json assinado na pasta do stand-in e devolve a resposta que o Zallarel daria.
    /// noZip troca o conteúdo gravado de um arquivo depois da lista assinada.
    /// </summary>
    public Verificacao Pacote(string versao, Dictionary<string, byte[]> arquivos, RSA? assinante = null, Dictionary<string, byte[]>? noZip = null)
    {
        var pacote = new Pacote
        {
            Produto = "lite", Versao = versao,
            Arquivos = arquivos.Select(x => new ArquivoPacote { Caminho = x.Key, Sha256 = Hash(x.Value) }).ToList()
        };
        pacote.Assinatura = Convert.ToBase64String((assinante ?? Chave).SignData(Encoding.UTF8.GetBytes(pacote.TextoAssinado),
            HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));

        var nome = $"Setup BelvabexERP {versao}.zip";
        var zip = Path.Combine(Zallarel.Pasta, nome);
        using (var arquivo = ZipFile.Open(zip, ZipArchiveMode.Create))
        {
            foreach (var (caminho, conteudo) in arquivos)
                using (var s = arquivo.CreateEntry(caminho).Open())
                    s.Write(noZip != null && noZip.TryGetValue(caminho, out var outro) ? outro : conteudo);
            using var manifesto = arquivo.CreateEntry("pacote.json").Open();
            JsonSerializer.Serialize(manifesto, pacote);
        }

        var bytes = File.ReadAllBytes(zip);
        return new Verificacao
        {
            Atualizar = true, Versao = versao,
            Arquivo = new ArquivoAtualizacao { Nome = nome, Sha256 = Hash(bytes), Tamanho = bytes.Length, Url = Url + "arquivos/" + Uri.EscapeDataString(nome) }
        };
    }

    /// <summary>Põe a oferta no stand-in.</summary>
    public void Oferecer(Verificacao verificacao) => File.WriteAllText(Zallarel.ArquivoOferta, JsonSerializer.Serialize(verificacao));

    /// <summary>O json do --testar, com o pacote como arquivo local.</summary>
    public string Json(Verificacao verificacao)
    {
        verificacao.Arquivo!.Url = Path.Combine(Zallarel.Pasta, verificacao.Arquivo.Nome);
        var json = Path.Combine(Raiz, "teste.json");
        File.WriteAllText(json, JsonSerializer.Serialize(verificacao));
        return json;
    }

    /// <summary>Roda o programa como um usuário: dotnet Belvabex.Atualizador.dll ...</summary>
    public (int codigo, string saida) Rodar(params string[] argumentos)
    {
        var info = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true };
        info.ArgumentList.Add(typeof(Dados).Assembly.Location);
        foreach (var a in argumentos) info.ArgumentList.Add(a);
        using var processo = Process.Start(info)!;
        var saida = processo.StandardOutput.ReadToEndAsync();
        var erro = processo.StandardError.ReadToEnd();
        processo.WaitForExit();
        return (processo.ExitCode, saida.Result + erro);
    }

    public string Log() => string.Concat(Directory.GetFiles(Dados.PastaLogs).Select(File.ReadAllText));

    /// <summary>Cada arquivo da pasta do sistema com o seu hash.</summary>
    public SortedDictionary<string, string> Conteudo() => new(Directory.GetFiles(Pasta, "*", SearchOption.AllDirectories)
        .ToDictionary(x => Path.GetRelativePath(Pasta, x), x => Hash(File.ReadAllBytes(x))));

    public static string Hash(byte[] bytes) => Convert.ToHexString(SHA256.HashData(bytes)).ToLowerInvariant();

    /// <summary>Um Belvabex.Lite.exe com a versão dada: responde ao --versao, sem argumento fica aberto.</summary>
    public static string Lite(string versao)
    {
        var pasta = Path.Combine(AppContext.BaseDirectory, "lite", versao);
        var exe = Path.Combine(pasta, "Belvabex.Lite.exe");
        lock (typeof(Ambiente))
        {
            if (File.Exists(exe)) return exe;
            Directory.CreateDirectory(pasta);
            File.WriteAllText(Path.Combine(pasta, "lite.cs"), $$"""
                [assembly: System.Reflection.AssemblyFileVersion("{{versao}}")]
                static class P
                {
                    static void Main(string[] a)
                    {
                        if (a.Length > 0 && a[0] == "--versao") System.Console.Write("{{versao}}");
                        else System.Threading.Thread.Sleep(120000);
                    }
                }
                """);
            using var mcs = Process.Start("mcs", $"-nologo -out:\"{exe}\" \"{Path.Combine(pasta, "lite.cs")}\"")!;
            mcs.WaitForExit();
            return exe;
        }
    }

    public void Dispose()
    {
        Zallarel.Dispose();
        Chave.Dispose();
        Directory.Delete(Raiz, recursive: true);
    }
}
