/*
 * Product code kinds; CodigoBarras, CodBalanca and CodigoProduto are aliases only.
 */
namespace Belvabex.Data.Enuns
{
	public enum TipoCodigoBalanca
	{
		Interno,
		Barras,
		Balanca,
		Referencia,
		Codigo8Digitos,
		CodigoBarras = Barras,
		CodBalanca = Balanca,
		CodigoProduto = Interno
	}
}
