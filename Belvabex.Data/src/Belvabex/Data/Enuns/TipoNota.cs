/*
 * Document types; the trailing names alias earlier ones, e.g. ECF equals DAV (4).
 */
namespace Belvabex.Data.Enuns
{
	public enum TipoNota
    {
        NFCe,
		NFe,
		NFSe,
		Orc,
		DAV,
		Comanda,
		VendaNaoFiscal,
		CFeSAT,
		SAT,
		MFe,
		PAF,
		CTe,
		Venda,
		NaoFiscal,
		Orcamento = Orc,
		NFce = NFCe,
		NFS = NFSe,
		ECF = DAV,
		NFE = NFe,
		NFCE = NFCe,
		NFeSimplificada = NFCe,
		RESTAURANTE = Comanda
    }
}
