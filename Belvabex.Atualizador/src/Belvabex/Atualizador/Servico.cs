using Belvabex.Atualizador.Models;
using Serilog;
using System.Collections.Generic;
using System.Text.Json;
using Microsoft.Extensions.Hosting;
using System.Threading.Tasks;
using System.Threading;
using System;
using System.IO;
using System.Linq;

namespace Belvabex.Atualizador;

/// <summary>
/// Reage ao Zallarel.exe: a resposta da consulta traz a atualização aguardando e o serviço aplica quando o sistema estiver fechado.
/// </summary>
public class Servico : BackgroundService
{
    /// <summary>Atualização que o Zallarel.exe ofereceu e ainda não foi aplicada (sistema aberto).</summary>
    private Verificacao? pendente;
    /// <summary>
    /// MinValue makes the first cycle query right away.
    /// </summary>
    private DateTime proximaConsulta = DateTime.MinValue;

    /// <summary>
    /// Versões e pacotes que já falharam nesta execução. O Zallarel.exe pode repetir o mesmo
    /// comando enquanto nada o tira de vigor: sem isso o serviço baixaria o mesmo pacote
    /// a cada minuto e reverteria a cada vez.
    /// Quem muda a escolha é o Zallarel.exe, mandando outro arquivo; ou o serviço reiniciar.
    /// </summary>
    private readonly HashSet<string> recusadas = new();

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        Log.Information("Serviço iniciado");

        try
        {
            // Recovery runs before the loop so a half-applied version is undone before anything
            // new is tried.
            Atualizacao.RecuperarOperacaoInterrompida();
            // Reopens the system in case an earlier run closed it and stopped before reopening.
            Assistente.Reabrir(Dados.PastaPadrao);
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);
        }

        try
        {
            // Não deixa toda máquina consultar o Zallarel no mesmo segundo depois do boot.
            await Task.Delay(TimeSpan.FromSeconds(Random.Shared.Next(30, 300)), stoppingToken);

            while (!stoppingToken.IsCancellationRequested)
            {
                await Ciclo(Dados.PastaPadrao, stoppingToken);
                await Task.Delay(Dados.IntervaloCiclo, stoppingToken);
            }
        }
        catch (OperationCanceledException)
        {
        }

        Log.Information("Serviço parado");
    }
    private async Task Ciclo(string pasta, CancellationToken token)
    {
        try
        {
            await Zallarel.EnviarPendentes();

            var maquina = Maquina.Carregar();
            // Until the machine is activated, only pending results are sent.
            if (maquina == null || string.IsNullOrEmpty(maquina.Mac))
                return; // nunca foi ativado: sem o mac o Zallarel não sabe de quem é a consulta

            // Zallarel.BloqueadoAte lets the server push queries back. Either limit delays the
            // query.
            if (DateTime.Now >= proximaConsulta && DateTime.Now >= Zallarel.BloqueadoAte)
                await Consultar(maquina, pasta);

            if (pendente != null)
            {
                switch (await Atualizacao.Executar(pendente, pasta, token))
                {
                    case Resultado.SemAtualizacao:
                    case Resultado.Concluida:
                        // proximaConsulta = now forces a fresh query next cycle to learn what
                        // comes next.
                        Pendente(null);
                        proximaConsulta = DateTime.Now;
                        break;

                    case Resultado.LinkInvalido:
                        Pendente(null);
                        proximaConsulta = DateTime.Now;
                        break;

                    case Resultado.Revertida:
                    case Resultado.Erro:
                        // A máquina continua na versão antiga; esta versão não volta a ser tentada até
                        // um reinício do serviço, mas uma nova do Zallarel entra normalmente.
                        recusadas.Add(Chave(pendente));
                        Pendente(null);
                        break;

                    case Resultado.Aguardando:
                        // Sistema aberto: o serviço aplica quando o operador fechar.
                        break;
                }
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);
        }
    }

    /// <summary>Pergunta ao Zallarel.exe se existe versão para esta máquina.</summary>
    private async Task Consultar(Maquina maquina, string pasta)
    {
        // This is set before any early return, so a missing system or a failure still spaces out
        // queries. It adds up to 30 minutes of jitter.
        proximaConsulta = DateTime.Now.Add(Dados.Intervalo).AddMinutes(Random.Shared.Next(0, 30));

        var versaoAtual = Atualizacao.VersaoInstalada(pasta);
        if (string.IsNullOrEmpty(versaoAtual))
            return; // sistema não encontrado na pasta

        var (ok, verificacao, erro) = await Zallarel.Verificar(maquina, versaoAtual);
        if (!ok)
        {
            Log.Warning("Consulta ao Zallarel: {Erro:l}", erro);
            // After a failed query the wait is cut to 30 minutes instead of the full interval.
            proximaConsulta = DateTime.Now.AddMinutes(30);
            return;
        }

        if (verificacao == null || !verificacao.Atualizar)
        {
            // O Zallarel agora diz que não há nada: se ficou uma atualização aberta, ela saiu de vigor no painel.
            if (pendente != null)
                Assistente.Reabrir(pasta);

            Pendente(null);
            return;
        }

        if (recusadas.Contains(Chave(verificacao)))
        {
            Log.Warning("Zallarel: versão {Versao:l} ({Arquivo:l}) já falhou nesta máquina e foi ignorada. Será tentada de novo quando o serviço reiniciar ou o Zallarel mandar outro arquivo.",
                verificacao.Versao, verificacao.Arquivo?.Nome ?? "");
            // A refused offer also clears any pending one, so an older pending update is not left
            // behind.
            Pendente(null);
            return;
        }

        Log.Information("Zallarel: versão {Versao:l} disponível{Reversao:l}{Obrigatoria:l}",
            verificacao.Versao, verificacao.Reverter ? " (reversão)" : "", verificacao.Obrigatoria ? " (obrigatória)" : "");

        Pendente(verificacao);
    }

    private void Pendente(Verificacao? verificacao)
    {
        pendente = verificacao;

        try
        {
            if (verificacao == null)
            {
                if (File.Exists(Dados.ArquivoPendente))
                    File.Delete(Dados.ArquivoPendente);
            }
            else
            {
                Directory.CreateDirectory(Dados.PastaDados);

                // Only the fields shown here are saved; the download file is not written to disk.
                var dados = new
                {
                    verificacao.Versao,
                    verificacao.Obrigatoria,
                    verificacao.Reverter,
                    verificacao.Notas,
                    Recebida = DateTime.Now
                };

                File.WriteAllText(Dados.ArquivoPendente, JsonSerializer.Serialize(dados, new JsonSerializerOptions { WriteIndented = true }));
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);
        }
    }

    /// <summary>
    /// A null Arquivo gives a key ending in "|", so such offers are told apart only by version.
    /// </summary>
    private static string Chave(Verificacao verificacao) => verificacao.Versao + "|" + verificacao.Arquivo?.Sha256;
}
