using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using Serilog;

namespace Belvabex.Atualizador;

/// <summary>
/// Os programas do cliente vistos do serviço: achar os abertos e abrir um na sessão do usuário.
/// Fora do Windows eles rodam sob o mono, e é assim que são achados e abertos.
/// </summary>
public static class Sessao
{
    /// <summary>Os processos do programa (nome sem ".exe"), também os que rodam como "mono programa.exe".</summary>
    public static Process[] Procurar(string nome)
    {
        var achados = Process.GetProcessesByName(nome).ToList();
        if (OperatingSystem.IsWindows())
            return achados.ToArray();

        foreach (var p in Process.GetProcesses())
        {
            if (SobMono(p.Id, nome + ".exe")) achados.Add(p);
            else p.Dispose();
        }
        return achados.ToArray();
    }

    private static bool SobMono(int id, string exe)
    {
        try
        {
            var argumentos = File.ReadAllText($"/proc/{id}/cmdline").Split('\0');
            return Path.GetFileName(argumentos[0]).StartsWith("mono")
                && argumentos.Skip(1).Any(x => string.Equals(Path.GetFileName(x), exe, StringComparison.OrdinalIgnoreCase));
        }
        catch
        {
            return false; // o processo já terminou
        }
    }

    /// <summary>
    /// Abre o programa na sessão dada. O serviço roda na sessão 0: de lá é preciso o token do usuário
    /// logado, senão a janela abre onde ninguém vê.
    /// </summary>
    public static bool Iniciar(int sessao, string exe, string pasta)
    {
        try
        {
            if (!OperatingSystem.IsWindows())
                return Process.Start(new ProcessStartInfo("mono", $"\"{exe}\"") { WorkingDirectory = pasta, UseShellExecute = false }) != null;

            using (var atual = Process.GetCurrentProcess())
                if (atual.SessionId == sessao)
                    return Process.Start(new ProcessStartInfo(exe) { WorkingDirectory = pasta, UseShellExecute = false }) != null;

            return ComoUsuario(sessao, exe, pasta);
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);
            return false;
        }
    }

    private static bool ComoUsuario(int sessao, string exe, string pasta)
    {
        if (!WTSQueryUserToken(sessao, out var token))
            return false; // ninguém logado nessa sessão
        var ambiente = IntPtr.Zero;
        try
        {
            CreateEnvironmentBlock(out ambiente, token, false);
            var inicio = new STARTUPINFO { cb = Marshal.SizeOf<STARTUPINFO>(), lpDesktop = @"winsta0\default" };
            if (!CreateProcessAsUser(token, null, new StringBuilder($"\"{exe}\""), IntPtr.Zero, IntPtr.Zero, false,
                    CREATE_UNICODE_ENVIRONMENT, ambiente, pasta, ref inicio, out var processo))
                return false;
            CloseHandle(processo.hThread);
            CloseHandle(processo.hProcess);
            return true;
        }
        finally
        {
            if (ambiente != IntPtr.Zero) DestroyEnvironmentBlock(ambiente);
            CloseHandle(token);
        }
    }

    private const uint CREATE_UNICODE_ENVIRONMENT = 0x400;

    [DllImport("wtsapi32.dll", SetLastError = true)]
    private static extern bool WTSQueryUserToken(int sessionId, out IntPtr token);

    [DllImport("userenv.dll", SetLastError = true)]
    private static extern bool CreateEnvironmentBlock(out IntPtr environment, IntPtr token, bool inherit);

    [DllImport("userenv.dll")]
    private static extern bool DestroyEnvironmentBlock(IntPtr environment);

    [DllImport("kernel32.dll")]
    private static extern bool CloseHandle(IntPtr handle);

    [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
    private static extern bool CreateProcessAsUser(IntPtr token, string? application, StringBuilder commandLine, IntPtr processAttributes,
        IntPtr threadAttributes, bool inheritHandles, uint flags, IntPtr environment, string directory,
        ref STARTUPINFO startup, out PROCESS_INFORMATION information);

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    private struct STARTUPINFO
    {
        public int cb;
        public string? lpReserved, lpDesktop, lpTitle;
        public int dwX, dwY, dwXSize, dwYSize, dwXCountChars, dwYCountChars, dwFillAttribute, dwFlags;
        public short wShowWindow, cbReserved2;
        public IntPtr lpReserved2, hStdInput, hStdOutput, hStdError;
    }

    private struct PROCESS_INFORMATION
    {
        public IntPtr hProcess, hThread;
        public int dwProcessId, dwThreadId;
    }
}
