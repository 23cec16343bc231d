using System.Diagnostics;
using System.IO.Compression;
using System.Net;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text.Json;
using Belvabex.Atualizador.Models;
using Serilog;

namespace Belvabex.Atualizador;

/// <summary>
/// Executa uma atualização: baixa o pacote, confere, copia com reserva para reverter e valida a instalação.
/// Em qualquer falha reverte sozinho — a máquina nunca fica com versão parcial.
/// </summary>
public static partial class Atualizacao
{
    /// <summary>
    /// Only declared here and defaults to false; the download code that would read it lives in
    /// another part of this partial class.
    /// </summary>
    public static bool PermitirArquivoLocal { get; set; } = false;

    /// <summary>
    /// Cleared after a package fails checks and after cleanup, so a later run does not treat an old
    /// download as already checked.
    /// </summary>
    private static string pacoteConferido = "";

    /// <summary>
    /// Executa o pedido de instalar. Devolve o que aconteceu, para o serviço saber se ainda está pendente.
    /// </summary>
    public static async Task<Resultado> Executar(Verificacao verificacao, string pasta, CancellationToken token)
    {
        var versaoAtual = VersaoInstalada(pasta);
        var versaoNova = verificacao.Versao;

        try
        {
            if (verificacao.Arquivo == null || string.IsNullOrEmpty(versaoNova))
            {
                await Zallarel.Resultado(versaoAtual, versaoNova, "falhou", "Resposta do Zallarel sem arquivo ou versão");
                return Resultado.Erro;
            }

            // Plain string comparison: "1.2" and "1.2.0" count as different versions and lead to
            // an install.
            if (versaoAtual == versaoNova)
                return Resultado.SemAtualizacao;

            // O arquivo tem de ser o pacote, e o pacote é conferido depois por assinatura,
            // versão, produto e hash de cada arquivo.
            if (!string.Equals(Path.GetExtension(verificacao.Arquivo.Nome), ".zip", StringComparison.OrdinalIgnoreCase))
            {
                await Zallarel.Resultado(versaoAtual, versaoNova, "falhou",
                    $"O arquivo cadastrado ({verificacao.Arquivo.Nome}) não é um pacote de atualização. Cadastre o \"Setup BelvabexERP <versão>.zip\".");
                return Resultado.Erro;
            }

            // "invalido" means the download link itself was refused, and the caller handles that
            // apart from other failures. A null path with invalido false is a plain error.
            var (arquivo, invalido) = await Baixar(verificacao, versaoAtual, token);
            if (invalido)
                return Resultado.LinkInvalido;
            if (arquivo == null)
                return Resultado.Erro;

            // Checked after the download, so a slow download does not hold the system closed. The
            // caller keeps the request pending and tries again next cycle.
            if (SistemaAberto())
            {
                Assistente.Reabrir(pasta);
                return Resultado.Aguardando;
            }

            // If the assistant cannot close the system, nothing has been touched yet, so waiting
            // is enough.
            if (!Assistente.Fechar())
                return Resultado.Aguardando;

            try
            {
                return await AplicarPacote(verificacao, arquivo, pasta, versaoAtual);
            }
            finally
            {
                // Reopens on every outcome, including a revert or an exception, so the operator is
                // never left without the system.
                Assistente.Reabrir(pasta);
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);
            await Zallarel.Resultado(versaoAtual, versaoNova, "falhou", ex.Message);
            return Resultado.Erro;
        }
    }

    /// <summary>A versão do executável do sistema na pasta, vazia se ele não existe.</summary>
    public static string VersaoInstalada(string pasta)
    {
        var caminho = Path.Combine(pasta, Dados.Executavel);
        if (!File.Exists(caminho))
            return string.Empty;

        // Returns an empty string when the file has no version resource, so it looks the same as a
        // missing executable.
        return FileVersionInfo.GetVersionInfo(caminho).FileVersion ?? string.Empty;
    }

    /// <summary>
    /// Se o sistema está aberto não dá para substituir os arquivos — fica para depois.
    /// </summary>
    public static bool SistemaAberto()
    {
        foreach (var nome in Dados.Processos)
        {
            var processos = Sessao.Procurar(nome);
            var encontrados = processos.Length > 0;
            // Every Process handle is disposed before returning, including when the first name
            // already matched.
            foreach (var p in processos) p.Dispose();
            if (encontrados) return true;
        }
        return false;
    }

    /// <summary>Confere o pacote baixado, copia sobre a pasta e valida a versão nova; reverte se algo falhar.</summary>
    private static async Task<Resultado> AplicarPacote(Verificacao verificacao, string arquivo, string pasta, string versaoAtual)
    {
        var versaoNova = verificacao.Versao;

        // Checked again because the system may have been opened between the first check and now.
        if (SistemaAberto())
            return Resultado.Aguardando;

        var (extraido, erro) = Extrair(arquivo, versaoNova);
        if (extraido == null)
        {
            pacoteConferido = "";
            // The failed download is deleted so the next attempt fetches a fresh copy and does not
            // resume a bad file.
            File.Delete(arquivo);
            await Zallarel.Resultado(versaoAtual, versaoNova, "falhou", erro);
            return Resultado.Erro;
        }

        Log.Information("Aplicando {De:l} -> {Para:l}{Reversao:l}", versaoAtual, versaoNova, verificacao.Reverter ? " (reversão)" : "");

        var operacao = new Operacao
        {
            Pasta = pasta,
            VersaoAnterior = versaoAtual,
            VersaoNova = versaoNova,
            PastaBackup = Path.Combine(Dados.PastaAnterior, string.IsNullOrEmpty(versaoAtual) ? "sem-versao" : versaoAtual),
            Data = DateTime.Now
        };

        try
        {
            Aplicar(extraido, operacao);
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);
            // Files already copied are put back. Reverter only uses the Substituidos and Novos
            // lists, so a partial copy is undone up to the failing file.
            Reverter(operacao);
            await Zallarel.Resultado(versaoAtual, versaoNova, "falhou", "Falha ao copiar, versão anterior mantida: " + ex.Message);
            return Resultado.Revertida;
        }

        var (ok, detalhe) = await VerificarInstalacao(pasta, versaoNova);
        if (!ok)
        {
            Reverter(operacao);
            await Zallarel.Resultado(versaoAtual, versaoNova, "falhou", detalhe + ". Versão anterior restaurada.");
            return Resultado.Revertida;
        }

        // Concluida is saved before cleanup. If the machine stops now, recovery deletes the record
        // and does not revert a good install.
        operacao.Concluida = true;
        operacao.Gravar();
        Limpar(operacao);

        await Zallarel.Resultado(versaoAtual, versaoNova, "instalado", "");
        return Resultado.Concluida;
    }

    /// <summary>Baixa o arquivo, retomando de onde parou se o servidor aceitar.</summary>
    private static async Task BaixarHttp(string url, string parcial, CancellationToken token)
    {
        using var http = new HttpClient { Timeout = TimeSpan.FromMinutes(30) };

        // Resumes from the size of a partial file already on disk. With no file, the download
        // starts at 0.
        var inicio = File.Exists(parcial) ? new FileInfo(parcial).Length : 0;

        using var pedido = new HttpRequestMessage(HttpMethod.Get, url);
        if (inicio > 0)
            pedido.Headers.Range = new RangeHeaderValue(inicio, null);

        using var resposta = await http.SendAsync(pedido, HttpCompletionOption.ResponseHeadersRead, token);
        // A server that ignores Range answers 200 with the whole file. Resetting to 0 makes the
        // file get rewritten with Create instead of having the full body appended.
        if (inicio > 0 && resposta.StatusCode != HttpStatusCode.PartialContent)
            inicio = 0;

        resposta.EnsureSuccessStatusCode();

        using var origem = await resposta.Content.ReadAsStreamAsync(token);
        using var destino = new FileStream(parcial, inicio > 0 ? FileMode.Append : FileMode.Create, FileAccess.Write);
        await origem.CopyToAsync(destino, token);
    }

    /// <summary>Compara tamanho e sha256 com o que o Zallarel.exe informou. Tamanho 0 significa não informado.</summary>
    private static bool Conferir(string arquivo, ArquivoAtualizacao dados)
    {
        // A size of 0 skips the size check, and only the hash decides.
        if (dados.Tamanho > 0 && new FileInfo(arquivo).Length != dados.Tamanho)
            return false;

        // The expected hash is lowercased to match the lowercase hex from Hash.
        return Hash(arquivo) == dados.Sha256.ToLowerInvariant();
    }

    private static string Hash(string arquivo)
    {
        using var sha256 = SHA256.Create();
        using var stream = File.OpenRead(arquivo);
        return Convert.ToHexString(sha256.ComputeHash(stream)).ToLowerInvariant();
    }

    /// <summary>
    /// Confere o pacote: o JSON tem de ser nosso, a versão tem de ser a que o Zallarel.exe escolheu,
    /// nenhum arquivo pode vir de dados do cliente, e os arquivos têm de bater com a lista,
    /// que foi assinada inteira. A lista é onde fica o hash de cada um.
    /// </summary>
    private static (string? caminho, string erro) Extrair(string arquivo, string versao)
    {
        // The target folder is cleared first so files from an earlier extraction cannot be counted
        // as part of this package.
        var destino = Path.Combine(Dados.PastaExtraido, "lite-" + versao);
        if (Directory.Exists(destino))
            Directory.Delete(destino, recursive: true);

        try
        {
            ZipFile.ExtractToDirectory(arquivo, destino);
        }
        catch (InvalidDataException)
        {
            return (null, "O arquivo baixado não é um zip válido");
        }

        var manifestoArquivo = Path.Combine(destino, "pacote.json");
        if (!File.Exists(manifestoArquivo))
            return (null, "O pacote não tem o pacote.json assinado");

        var manifesto = JsonSerializer.Deserialize<Pacote>(File.ReadAllText(manifestoArquivo));

        // The signature covers the whole manifest, including the file list and hashes, so the
        // checks below depend on it.
        if (manifesto == null || !Assinatura.Verificar(manifesto))
            return (null, "Assinatura do pacote inválida");

        if (manifesto.Produto != Dados.Produto)
            return (null, $"Pacote de outro produto ({manifesto.Produto})");
        if (manifesto.Versao != versao)
            return (null, $"O pacote é da versão {manifesto.Versao}, mas o Zallarel mandou instalar a {versao}");

        // Keys are case-insensitive, matching the Windows file system. ToDictionary throws on a
        // duplicate path, and the caller's catch reports that as a failure.
        var lista = manifesto.Arquivos.ToDictionary(x => x.Caminho, StringComparer.OrdinalIgnoreCase);

        var reais = Directory.EnumerateFiles(destino, "*", SearchOption.AllDirectories)
                             .Select(x => Path.GetRelativePath(destino, x))
                             .Where(x => !string.Equals(x, "pacote.json", StringComparison.OrdinalIgnoreCase))
                             .ToList();

        // Together with the lookup below, the same count means the extracted set and the signed
        // list are exactly equal, with nothing extra and nothing missing.
        if (reais.Count != lista.Count)
            return (null, $"O pacote tem {reais.Count} arquivos, mas a lista assinada tem {lista.Count}");

        foreach (var relativo in reais)
        {
            if (!lista.TryGetValue(relativo, out var esperado))
                return (null, "Arquivo fora da lista assinada: " + relativo);

            if (Dados.Protegido(relativo))
                return (null, "O pacote contém um arquivo de dados do cliente: " + relativo);

            // Exact compare: manifest hashes must be lowercase hex, because Hash returns
            // lowercase.
            if (Hash(Path.Combine(destino, relativo)) != esperado.Sha256)
                return (null, "Arquivo alterado: " + relativo);
        }

        // Dados.Executavel is a bare file name, so it must sit at the package root to match.
        if (!lista.ContainsKey(Dados.Executavel))
            return (null, "O pacote não tem o " + Dados.Executavel + " na raiz");

        // O manifesto não é copiado para a pasta do sistema.
        File.Delete(manifestoArquivo);

        return (destino, string.Empty);
    }

    /// <summary>
    /// Copia o conteúdo sobre a pasta, reservando os arquivos antigos para a reversão.
    /// Os .ini nunca vêm dentro de um pacote, então não há o que preservar.
    /// </summary>
    private static void Aplicar(string extraido, Operacao operacao)
    {
        // A backup left from an older attempt for this same version is removed so the revert does
        // not restore stale files.
        if (Directory.Exists(operacao.PastaBackup))
            Directory.Delete(operacao.PastaBackup, recursive: true);
        Directory.CreateDirectory(operacao.PastaBackup);
        // The record is saved before any file is touched, so recovery after a crash knows where
        // the backup is.
        operacao.Gravar();

        foreach (var origem in Directory.EnumerateFiles(extraido, "*", SearchOption.AllDirectories))
        {
            var relativo = Path.GetRelativePath(extraido, origem);
            var destino = Path.Combine(operacao.Pasta, relativo);

            if (File.Exists(destino))
            {
                var reserva = Path.Combine(operacao.PastaBackup, relativo);
                Directory.CreateDirectory(Path.GetDirectoryName(reserva)!);
                File.Copy(destino, reserva, overwrite: true);
                operacao.Substituidos.Add(relativo);
            }
            else
            {
                operacao.Novos.Add(relativo);
            }

            // The record is saved before each copy. If a crash happens mid-copy, that file is
            // already listed for the revert.
            operacao.Gravar();

            Directory.CreateDirectory(Path.GetDirectoryName(destino)!);
            File.Copy(origem, destino, overwrite: true);
        }
    }

    /// <summary>
    /// A instalação só está pronta quando a versão nova carrega e responde ao --versao com a versão esperada.
    /// </summary>
    private static async Task<(bool ok, string detalhe)> VerificarInstalacao(string pasta, string versao)
    {
        try
        {
            var info = new ProcessStartInfo
            {
                // Fora do Windows o sistema roda sob o mono.
                FileName = OperatingSystem.IsWindows() ? Path.Combine(pasta, Dados.Executavel) : "mono",
                Arguments = OperatingSystem.IsWindows() ? "--versao" : $"\"{Path.Combine(pasta, Dados.Executavel)}\" --versao",
                WorkingDirectory = pasta,
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardOutput = true
            };

            using var processo = Process.Start(info);
            if (processo == null)
                return (false, "Não foi possível executar a versão nova");

            // Reading starts before waiting, so a full output pipe cannot block the child and make
            // it look hung.
            var leitura = processo.StandardOutput.ReadToEndAsync();

            using var limite = new CancellationTokenSource(TimeSpan.FromSeconds(60));
            try
            {
                await processo.WaitForExitAsync(limite.Token);
            }
            catch (OperationCanceledException)
            {
                // The whole process tree is killed so nothing stays running from the new version
                // while it is being reverted.
                processo.Kill(entireProcessTree: true);
                return (false, "A versão nova não respondeu ao --versao em 60 segundos");
            }

            var saida = (await leitura).Trim();

            if (processo.ExitCode != 0)
                return (false, "A versão nova falhou ao carregar: " + saida);

            // Exact match after Trim: the executable must print only the version, with nothing
            // else.
            if (saida != versao)
                return (false, $"Versão instalada ({saida}) diferente da esperada ({versao})");

            return (true, string.Empty);
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);
            return (false, ex.Message);
        }
    }

    /// <summary>Devolve a versão anterior. Idempotente: pode ser chamada de novo se a máquina cair no meio.</summary>
    public static void Reverter(Operacao operacao)
    {
        // Each file is restored on its own. One failure is logged, and the others are still
        // attempted.
        foreach (var relativo in operacao.Substituidos)
        {
            try
            {
                File.Copy(Path.Combine(operacao.PastaBackup, relativo),
                          Path.Combine(operacao.Pasta, relativo),
                          overwrite: true);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Revertendo " + relativo + ": " + ex.Message);
            }
        }

        foreach (var relativo in operacao.Novos)
        {
            try
            {
                var destino = Path.Combine(operacao.Pasta, relativo);
                if (File.Exists(destino))
                    File.Delete(destino);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Revertendo " + relativo + ": " + ex.Message);
            }
        }

        try
        {
            // The record is removed even if some files failed, so the revert does not repeat at
            // the next start.
            File.Delete(Dados.ArquivoOperacao);
        }
        catch { }

        Log.Warning("Revertido para a versão {Versao:l}", operacao.VersaoAnterior);
    }

    /// <summary>Se a última execução não terminou, desfaz para a máquina não ficar misturando duas versões.</summary>
    public static void RecuperarOperacaoInterrompida()
    {
        var operacao = Operacao.Carregar();
        if (operacao == null)
            return;

        if (operacao.Concluida)
        {
            File.Delete(Dados.ArquivoOperacao);
            return;
        }

        Log.Warning("Aplicação da versão {Versao:l} interrompida, revertendo", operacao.VersaoNova);
        Reverter(operacao);
        // Blocking wait: this runs once at service start, before the loop.
        Zallarel.Resultado(operacao.VersaoAnterior, operacao.VersaoNova, "falhou", "Aplicação interrompida. Versão anterior restaurada.").Wait();
    }

    private static void Limpar(Operacao operacao)
    {
        try
        {
            if (Directory.Exists(Dados.PastaExtraido))
                Directory.Delete(Dados.PastaExtraido, recursive: true);
            if (Directory.Exists(Dados.PastaDownloads))
                Directory.Delete(Dados.PastaDownloads, recursive: true);

            foreach (var pasta in Directory.GetDirectories(Dados.PastaAnterior))
            {
                // Only the backup of this install is kept. Older backups are deleted.
                if (!string.Equals(Path.GetFullPath(pasta), Path.GetFullPath(operacao.PastaBackup), StringComparison.OrdinalIgnoreCase))
                    Directory.Delete(pasta, recursive: true);
            }

            File.Delete(Dados.ArquivoOperacao);
            pacoteConferido = "";
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);
        }
    }
}
