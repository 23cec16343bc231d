namespace Belvabex.Lite.Properties
{
    sealed partial class Settings
    {
        /// <summary>The scale's load file (Help.Balanca.Arquivo.Carga); empty: Balanca/CARGA.TXT in the program's folder.</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string balancaArquivo
        {
            get { return ((string)(this["balancaArquivo"])); }
            set { this["balancaArquivo"] = value; }
        }
    }
}
