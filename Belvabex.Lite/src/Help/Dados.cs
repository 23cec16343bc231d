/*
 * Holds the application's shared session state as static properties: the logged-in user, company,
 * current cash register, configuration objects and the fiscal component instance. Partner branding
 * is read live from the license data in DadosLicenca, so the system name, phone and footer derived
 * here follow whatever license object is currently stored there.
 */
using ACBrLib.NFe;
using Belvabex.Adm.Data.Banco.Enuns;
using Parceiro = Belvabex.Adm.Data.Banco.Models.Parceiro;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Help.Licenca.Models;

namespace Belvabex.Lite.Help
{
    public static class Dados
    {
        /// <summary>
        /// Null until a user is set; Custos reads its Id when stamping cost entries.
        /// </summary>
        public static Usuario? Usuario { get; set; }
        public static Empresa? Empresa { get; set; }
        public static Parceiro Parceiro
        {
            get
            {
                return DadosLicenca.Dados.Parceiro;
            }
        }
        public static ConfigBalanca? ConfigBalanca { get; set; }
        public static string ConfigACBr { get; set; } = "Config_1.ini";
        /// <summary>
        /// Static initializers run in declaration order, so this instance is built with
        /// ConfigACBr's default file; assigning ConfigACBr later does not reconfigure it.
        /// </summary>
        public static ACBrNFe ACBrNFe { get; set; } = new ACBrNFe(ConfigACBr, "");
        public static ConfigTEF? ConfigTEF { get; set; }
        public static Config Config { get; set; }
        public static ConfigFinanceiro ConfigFinanceiro { get; set; }
        public static Caixa? CaixaAtual { get; set; }
        public static string NomeSistemaPersonalizado
        {
            get
            {
                // Falls back to the default name only when the partner's name is exactly empty.
                if (Parceiro.NomeSistema != string.Empty)
                {
                    return Parceiro.NomeSistema;
                }
                return "Belvabex";
            }
        }
        public static string NomeSistema
        {
            get
            {
                // Appends the module suffix to the name, e.g. the default name plus PDV for
                // Sistema.PDV; any unlisted Sistema value gets ERP.
                switch (Sistema)
                {
                    default:
                        return NomeSistemaPersonalizado + "ERP";
                    case Sistema.PDV:
                        return NomeSistemaPersonalizado + "PDV";
                    case Sistema.PMS:
                        return NomeSistemaPersonalizado + "PMS";
                    case Sistema.ID:
                        return NomeSistemaPersonalizado + "ID";
                }
            }
        }
        public static Sistema Sistema { get; set; }
        public static string Endereco { get; set; }
        public static string Telefone
        {
            get
            {
                return Mascaras.CelularTelefone(Parceiro.Whatsapp, false);
            }
        }
        public static string Rodape
        {
            get
            {
                // Outside Brasil the phone is prefixed with the +55 country code; Config must be
                // set before this is read.
                if (Config.Pais != global::Belvabex.Data.Enuns.Pais.Brasil)
                {
                    return "+55 " + Telefone + " - " + Parceiro.Site;
                }
                else
                {
                    return Telefone + " - " + Parceiro.Site;
                }
            }
        }
        public static string Pais
        {
            get
            {
                // Countries not listed fall to the default, which reads Argentina.
                switch (Config.Pais)
                {
                    default:
                        return "Argentina";
                    case global::Belvabex.Data.Enuns.Pais.Brasil:
                        return "Brasil";
                    case global::Belvabex.Data.Enuns.Pais.Moçambique:
                        return "Moçambique";
                    case global::Belvabex.Data.Enuns.Pais.Portugal:
                        return "Portugal";
                    case global::Belvabex.Data.Enuns.Pais.Mexico:
                        return "Mexico";
                    case global::Belvabex.Data.Enuns.Pais.Argentina:
                        return "Argentina";
                }
            }
        }
        public static bool NFCeContigencia { get; set; } = false;
    }
    
}
