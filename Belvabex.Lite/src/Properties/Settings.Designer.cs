namespace Belvabex.Lite.Properties {

    /// <summary>The user settings of the program (defaults in App.config): database, printers, devices and the PDV.</summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bancoMySQL {
            get { return ((bool)(this["bancoMySQL"])); }
            set { this["bancoMySQL"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1")]
        public string bancoHost {
            get { return ((string)(this["bancoHost"])); }
            set { this["bancoHost"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3306")]
        public string bancoPort {
            get { return ((string)(this["bancoPort"])); }
            set { this["bancoPort"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("erp")]
        public string bancoUser {
            get { return ((string)(this["bancoUser"])); }
            set { this["bancoUser"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("belvabexlite")]
        public string bancoSchema {
            get { return ((string)(this["bancoSchema"])); }
            set { this["bancoSchema"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("YmE8IAUY17bxbZQlXvMiaA==")]
        public string bancoPass {
            get { return ((string)(this["bancoPass"])); }
            set { this["bancoPass"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string versaoBanco {
            get { return ((string)(this["versaoBanco"])); }
            set { this["versaoBanco"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool pontoIniciarWindows {
            get { return ((bool)(this["pontoIniciarWindows"])); }
            set { this["pontoIniciarWindows"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool pontoBandeja {
            get { return ((bool)(this["pontoBandeja"])); }
            set { this["pontoBandeja"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool PrimeiroAcesso {
            get { return ((bool)(this["PrimeiroAcesso"])); }
            set { this["PrimeiroAcesso"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string davImpPadrao {
            get { return ((string)(this["davImpPadrao"])); }
            set { this["davImpPadrao"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int davImpTipo {
            get { return ((int)(this["davImpTipo"])); }
            set { this["davImpTipo"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string nfceImpPadrao {
            get { return ((string)(this["nfceImpPadrao"])); }
            set { this["nfceImpPadrao"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int nfceImpTipo {
            get { return ((int)(this["nfceImpTipo"])); }
            set { this["nfceImpTipo"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string etiquetaImpressora {
            get { return ((string)(this["etiquetaImpressora"])); }
            set { this["etiquetaImpressora"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int etiquetaTemperatura {
            get { return ((int)(this["etiquetaTemperatura"])); }
            set { this["etiquetaTemperatura"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int etiquetaSelecionada {
            get { return ((int)(this["etiquetaSelecionada"])); }
            set { this["etiquetaSelecionada"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int gavetaModelo {
            get { return ((int)(this["gavetaModelo"])); }
            set { this["gavetaModelo"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string arquivoLogo {
            get { return ((string)(this["arquivoLogo"])); }
            set { this["arquivoLogo"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string tefIp {
            get { return ((string)(this["tefIp"])); }
            set { this["tefIp"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string tefPorta {
            get { return ((string)(this["tefPorta"])); }
            set { this["tefPorta"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string tefPontoCaptura {
            get { return ((string)(this["tefPontoCaptura"])); }
            set { this["tefPontoCaptura"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool tefPinpad {
            get { return ((bool)(this["tefPinpad"])); }
            set { this["tefPinpad"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string tefPosId {
            get { return ((string)(this["tefPosId"])); }
            set { this["tefPosId"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int cameraPadrao {
            get { return ((int)(this["cameraPadrao"])); }
            set { this["cameraPadrao"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int cameraResolucao {
            get { return ((int)(this["cameraResolucao"])); }
            set { this["cameraResolucao"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool balancaCheckout {
            get { return ((bool)(this["balancaCheckout"])); }
            set { this["balancaCheckout"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool balancaArquivoAuto {
            get { return ((bool)(this["balancaArquivoAuto"])); }
            set { this["balancaArquivoAuto"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool pdvPercentualDesconto {
            get { return ((bool)(this["pdvPercentualDesconto"])); }
            set { this["pdvPercentualDesconto"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool pdvPercentualAcrescimo {
            get { return ((bool)(this["pdvPercentualAcrescimo"])); }
            set { this["pdvPercentualAcrescimo"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string remessaLocalArquivo {
            get { return ((string)(this["remessaLocalArquivo"])); }
            set { this["remessaLocalArquivo"] = value; }
        }
    }
}
