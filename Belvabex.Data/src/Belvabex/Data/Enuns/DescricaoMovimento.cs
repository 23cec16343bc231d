/*
 * Names the kind of each stock or cash movement, numbered from zero in declaration order.
 */
namespace Belvabex.Data.Enuns
{
	public enum DescricaoMovimento
    {
        Venda,
		Compra,
		Recebimento,
		Pagamento,
		Suprimento,
		Sangria,
		Adiantamento,
		Producao,
		Devolucao,
		Cancelamento,
		Exclusao,
		Ajuste,
		Estorno,
		Balanco,
		CancelamentoDevolucao,
		Transferencia,
		CancelamentoTransferencia,
		CancelamentoProducao,
		Perda,
		CancPerda,
		Entrada,
		EntradaPorNota,
		EntradaPorNotaFiscal,
		EntradaPerda,
		Entrada_Estorno,
		SaidaPerda,
		SaidaCupaNaoFiscal,
		SaidaCupaNaoFiscalProducao,
		SaidaPorNotaFiscalCupaNaoFiscal,
		SaidaPorNotaFiscalProducao,
		CancelarCompra,
		CancelamentoVenda,
		CancelamentoNfe,
		Devolucao_de_compra,
		ESTOQUE_INICIAL,
		/// <summary>
		/// These upper-case names are aliases, so VENDA equals Venda (0) and BALANCO equals Balanco
		/// (13); ToString may return either spelling, and inserting a member above them renumbers
		/// every member after it.
		/// </summary>
		VENDA = Venda,
		PAGAMENTO = Pagamento,
		DEVOLUCAO = Devolucao,
		BALANCO = Balanco
	}
}
