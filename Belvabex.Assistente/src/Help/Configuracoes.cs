namespace Belvabex.Assistente.Help
{
    /// <summary>
    /// The user settings as the program started with them (Program.Main copies Properties.Settings here), the
    /// password already decrypted.
    /// </summary>
    public static class Configuracoes
    {
        public static bool Iniciar { get; set; }
        public static bool BancoLocal { get; set; }
        public static string BancoHost { get; set; } = "";
        public static string BancoPort { get; set; } = "";
        public static string BancoUser { get; set; } = "";
        public static string BancoSchema { get; set; } = "";
        public static string BancoPass { get; set; } = "";
    }
}
