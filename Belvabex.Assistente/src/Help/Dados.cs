using Belvabex.Data.Models;

namespace Belvabex.Assistente.Help
{
    /// <summary>
    /// Data shared by the tabs: the records frmPrincipal loads at start (empty ones until then, the tabs read
    /// them in their constructors), the ACBr ini and the sync progress.
    /// </summary>
    public static class Dados
    {
        public static Config Config { get; set; } = new Config();
        public static Empresa Empresa { get; set; } = new Empresa();
        public static Usuario Usuario { get; set; } = new Usuario();

        /// <summary>Settings file of the NF-e component, the one Belvabex Lite writes in the same folder.</summary>
        public static string ConfigACBr { get; set; } = "Config_1.ini";

        public static string Tarefa { get; set; } = "";
        public static int Progresso { get; set; }
        public static int Total { get; set; }
    }
}
