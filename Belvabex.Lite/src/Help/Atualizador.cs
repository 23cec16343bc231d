/*
 * Gives an external updater two entry points. InformarVersao writes the application version to
 * standard output and returns 0 on success or 1 with the error message on failure, so it can serve
 * as a process exit code. GravarDadosMaquina writes a JSON snapshot of this installation to a
 * fixed file in the shared application data folder. The snapshot holds the customer key, machine
 * name, MAC, install path, system and version. Errors while writing the snapshot are discarded.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.Json;
using Belvabex.Adm.Data.Banco.Enuns;
using Belvabex.Lite.Help.Licenca;

namespace Belvabex.Lite.Help
{
    public static class Atualizador
    {
        /// <summary>
        /// Shared by all users of the machine, under a Belvabex subfolder of the common application
        /// data folder.
        /// </summary>
        public static string ArquivoMaquina = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Belvabex", "atualizador.json");

        public static int InformarVersao()
        {
            try
            {
                // Loads every assembly the entry assembly references before the version is
                // written. A missing dependency then throws into the catch, and its message is
                // written with code 1 instead of a version.
                Assembly? callingAssembly = Assembly.GetEntryAssembly();
                if (callingAssembly != null)
                {
                    AssemblyName[] referencedAssemblies = callingAssembly.GetReferencedAssemblies();
                    foreach (AssemblyName assemblyName in referencedAssemblies)
                        Assembly.Load(assemblyName);
                }
                // Replace removes every lowercase 'v' in the string returned by Util.Versao, not
                // only a leading one.
                Console.Out.Write(Util.Versao().Replace("v", ""));
                Console.Out.Flush();
                return 0;
            }
            catch (Exception e)
            {
                Console.Out.Write(e.Message);
                Console.Out.Flush();
                return 1;
            }
        }
        public static void GravarDadosMaquina()
        {
            try
            {
                // The anonymous type's property names become the JSON keys. Banco is always "lite"
                // in this build.
                var dadosMaquina = new
                {
                    ChaveCliente = Metodos.ChaveCliente(),
                    Name = Windows.CapturarNome(),
                    Mac = Windows.CapturarMAC(),
                    Caminho = AppContext.BaseDirectory,
                    Banco = "lite",
                    Sistema = Dados.Sistema.ToString(),
                    Versao = Util.Versao().Replace("v", ""),
                    Data = DateTime.Now
                };
                // Creates the Belvabex folder when it is missing; WriteAllText would fail without
                // it.
                Directory.CreateDirectory(Path.GetDirectoryName(ArquivoMaquina)!);
                string jsonString = JsonSerializer.Serialize(dadosMaquina, new JsonSerializerOptions { WriteIndented = true });
                File.WriteAllText(ArquivoMaquina, jsonString, Encoding.UTF8);
            }
            catch
            {

            }
        }
    }
}
