using Belvabex.Data.Enuns;

namespace Belvabex.Lite.Views.Financeiro.AjusteColetivo;

public class uscAjusteRecebimentos : uscAjusteFinanceiro
{
    public uscAjusteRecebimentos() : base(TipoFinanceiro.Contas_A_Receber) { }
}
