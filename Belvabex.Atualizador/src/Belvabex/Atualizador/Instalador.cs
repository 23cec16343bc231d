/*
 * Registers or removes the updater as a Windows service by running sc.exe, and refuses to install
 * when the executable sits directly in the system's install folder. Installing stops an existing
 * service before reconfiguring it, otherwise creates it, then sets the description and failure
 * restarts and starts it through ServiceController. Both entry points catch every exception, log
 * it, print it, and return 0 whatever happened.
 */
using System.Diagnostics;
using System.ServiceProcess;
using Serilog;

namespace Belvabex.Atualizador;

/// <summary>
/// Instala o atualizador como serviço do Windows.
/// </summary>
public static class Instalador
{
    public static int Instalar()
    {
        try
        {
            // ProcessPath can be null, so the fallback assumes the executable name next to the
            // app's base directory.
            var executavel = Environment.ProcessPath ?? Path.Combine(AppContext.BaseDirectory, "Belvabex.Atualizador.exe");
            // Trailing backslashes are trimmed on both sides so "C:\X\" and "C:\X" compare equal,
            // ignoring case.
            var pasta = Path.GetDirectoryName(executavel)!.TrimEnd('\\');

            // O atualizador não pode ficar na mesma pasta do sistema que ele substitui.
            if (string.Equals(pasta, Dados.PastaPadrao.TrimEnd('\\'), StringComparison.OrdinalIgnoreCase))
            {
                Informar("O atualizador não pode ficar na raiz de " + Dados.PastaPadrao + ". Use uma subpasta.");
                return 0;
            }

            const string servicoNome = Dados.NomeServico;
            // sc.exe needs the space after "binPath=" and "start="; the escaped inner quotes keep
            // a path with spaces as one token, e.g. C:\A B\x.exe becomes binPath= "\"C:\A
            // B\x.exe\"".
            var binPath = $"binPath= \"\\\"{executavel}\\\"\" start= delayed-auto";

            if (Existe())
            {
                // The service is stopped first so the new configuration takes effect on the start
                // below.
                Parar();
                Sc($"config {servicoNome} {binPath}");
            }
            else
            {
                Sc($"create {servicoNome} {binPath} DisplayName= \"Belvabex Atualizador\"");
            }

            Sc($"description {servicoNome} \"Atualiza o sistema Belvabex conforme os comandos do Zallarel\"");

            // Cada falha reinicia o serviço depois de um minuto; a contagem de falhas zera a cada dia.
            Sc($"failure {servicoNome} reset= 86400 actions= restart/60000/restart/60000/restart/60000");

            using var servico = new ServiceController(servicoNome);
            servico.Start();

            Informar("Serviço instalado e iniciado");
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);
            Console.WriteLine(ex.Message);
        }

        return 0;
    }

    public static int Desinstalar()
    {
        try
        {
            if (!Existe())
                return 0;

            Parar();
            Sc($"delete {Dados.NomeServico}");
            Informar("Serviço removido");
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);
            Console.WriteLine(ex.Message);
        }

        return 0;
    }

    private static bool Existe()
    {
        var nome = Dados.NomeServico;
        // The name match is exact and case-sensitive.
        return ServiceController.GetServices().Any(x => x.ServiceName == nome);
    }

    private static void Parar()
    {
        var nome = Dados.NomeServico;
        using var servico = new ServiceController(nome);

        if (servico.Status == ServiceControllerStatus.Stopped)
            return;

        if (servico.Status != ServiceControllerStatus.StopPending)
            servico.Stop();

        // If the service isn't stopped within 30 seconds this throws, and the caller's catch
        // handles it.
        servico.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
    }

    private static int Sc(string argumentos)
    {
        var info = new ProcessStartInfo
        {
            FileName = "sc.exe",
            Arguments = argumentos,
            UseShellExecute = false,
            RedirectStandardOutput = true,
            CreateNoWindow = true
        };

        using var processo = Process.Start(info)!;
        // Standard output is read to the end before WaitForExit, so a full output buffer cannot
        // leave both processes waiting on each other.
        var saida = processo.StandardOutput.ReadToEnd();
        processo.WaitForExit();

        Log.Information("sc {Argumentos:l}: {Saida:l}", argumentos, saida.Trim());

        if (processo.ExitCode != 0)
            Console.WriteLine(saida.Trim());

        return processo.ExitCode;
    }

    private static void Informar(string mensagem)
    {
        Log.Information(mensagem);
        Console.WriteLine(mensagem);
    }
}
