using System.Text.Json;
using Belvabex.Util;
using Serilog;

namespace Belvabex.Assistente.Help
{
    /// <summary>
    /// Summary of the licence file Belvabex Lite keeps in the program folder (NewKey.dll: JSON encrypted with the
    /// vendor cipher). The Assistente only reads it; a missing or unreadable file leaves it not loaded.
    /// </summary>
    public static class ArquivoLicencaResumido
    {
        public static bool Carregada { get; private set; }
        public static bool Bloqueado { get; private set; }
        public static string MotivoBloqueio { get; private set; } = "";
        public static bool Fiscal { get; private set; }

        class Resumo
        {
            public bool Bloqueado { get; set; }
            public string MotivoBloqueio { get; set; }
            public bool Fiscal { get; set; }
        }

        public static void CarregarLicenca()
        {
            try
            {
                var arquivo = Path.Combine(Pastas.Raiz, "NewKey.dll");
                if (!File.Exists(arquivo))
                    return;
                var licenca = JsonSerializer.Deserialize<Resumo>(global::Belvabex.Util.Util.DeCriptografar(File.ReadAllText(arquivo)));
                Bloqueado = licenca.Bloqueado;
                MotivoBloqueio = licenca.MotivoBloqueio ?? "";
                Fiscal = licenca.Fiscal;
                Carregada = true;
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
            }
        }
    }
}
