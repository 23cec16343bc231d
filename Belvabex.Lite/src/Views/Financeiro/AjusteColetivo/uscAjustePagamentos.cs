using Belvabex.Data.Enuns;

namespace Belvabex.Lite.Views.Financeiro.AjusteColetivo;

public class uscAjustePagamentos : uscAjusteFinanceiro
{
    public uscAjustePagamentos() : base(TipoFinanceiro.Contas_a_Pagar) { }
}
