// Stand-in pieces of ACBrLib that the stock's import of a supplier's NF-e reads: the authorisation of the loaded note
// (its access key, the infNFe Id less "NFe"), the FCP fields of an item and of the totals, and the helper that gives an
// enum member's layout value.
using System.Reflection;
using ACBrLib.Core;

namespace ACBrLib.NFe
{
    public partial class NotaFiscal
    {
        public ProcNFe ProcNFe => new() { chNFe = InfNFe.ID?.Replace("NFe", "") };
    }

    public partial class ProcNFe
    {
        public string chNFe { get; set; }
    }

    public partial class ICMSProduto
    {
        public decimal? vBCFCP { get; set; }
        public decimal? pFCP { get; set; }
        public decimal? vFCP { get; set; }
        public decimal? vBCFCPST { get; set; }
        public decimal? pFCPST { get; set; }
        public decimal? vFCPST { get; set; }
    }

    public partial class TotalNFe
    {
        public decimal? vFCP { get; set; }
        public decimal? vFCPST { get; set; }
        public decimal? vFCPSTRet { get; set; }
    }
}

namespace ACBrLib.Core.Extensions
{
    public static class EnumExtensions
    {
        /// <summary>The member's EnumValue text ("00", "55", ...), else its number.</summary>
        public static string GetEnumValueOrInt<T>(this T valor) where T : Enum
        {
            var campo = typeof(T).GetField(valor.ToString());
            return campo?.GetCustomAttribute<EnumValueAttribute>()?.Value ?? Convert.ToInt32(valor).ToString();
        }
    }
}
