/*
 * Only two values exist: every alias resolves to Entrada (0) or Saida (1).
 */
namespace Belvabex.Data.Enuns
{
	public enum TipoFinanceiro
	{
		Entrada,
		Saida,
		Receber = Entrada,
		Pagar = Saida,
		Credito = Entrada,
		Debito = Saida,
		Lancado = Saida,
		Contas_A_Receber = Receber,
		Contas_a_Pagar = Pagar,
		CREDITO = Credito
	}
}
