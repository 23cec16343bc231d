using ACBrLib.NFe;

namespace Belvabex.Lite.Help.NFe
{
    public static partial class Lista
    {
        /// <summary>
        /// The card brand of a TEF payment for the NFC-e's tBand, from the name the terminal reports
        /// ("VISA", "MASTERCARD", "ELO", ...); any other name is Outros.
        /// </summary>
        public static BandeiraCartao TipoBandeira(string bandeira)
        {
            var nome = (bandeira ?? "").ToUpperInvariant();
            if (nome.Contains("VISA")) return BandeiraCartao.bcVisa;
            if (nome.Contains("MASTER")) return BandeiraCartao.bcMasterCard;
            if (nome.Contains("AMEX") || nome.Contains("AMERICAN")) return BandeiraCartao.bcAmericanExpress;
            if (nome.Contains("SOROCRED")) return BandeiraCartao.bcSorocred;
            if (nome.Contains("DINERS")) return BandeiraCartao.bcDinersClub;
            if (nome.Contains("ELO")) return BandeiraCartao.bcElo;
            if (nome.Contains("HIPER")) return BandeiraCartao.bcHipercard;
            if (nome.Contains("AURA")) return BandeiraCartao.bcAura;
            if (nome.Contains("CABAL")) return BandeiraCartao.bcCabal;
            return BandeiraCartao.bcOutros;
        }
    }
}
