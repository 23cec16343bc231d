namespace Belvabex.Lite.Properties
{
    sealed partial class Settings
    {
        /// <summary>Where the SmartTEF cloud API answers; a test points it at the stand-in on this machine.</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://api.smarttef.mobi")]
        public string tefSmartUrl
        {
            get { return ((string)(this["tefSmartUrl"])); }
            set { this["tefSmartUrl"] = value; }
        }

        /// <summary>The serial port of the checkout scale (Help.Balanca.Util.LerPeso).</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COM1")]
        public string balancaPorta
        {
            get { return ((string)(this["balancaPorta"])); }
            set { this["balancaPorta"] = value; }
        }
    }
}
