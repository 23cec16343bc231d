namespace Belvabex.Adm.Data.Banco.Enuns
{
    /// <summary>The billing period of a plan; the subscription screen opens on the fourth, Anual.</summary>
    public enum TipoPlano
    {
        Mensal,
        Trimestral,
        Semestral,
        Anual
    }

    /// <summary>The product a plan is sold for.</summary>
    public enum SistemaPlano
    {
        Lite,
        PMS
    }
}
