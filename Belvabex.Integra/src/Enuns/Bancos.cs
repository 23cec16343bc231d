namespace Belvabex.Integra.Enuns.Bancos
{
    /// <summary>Bank integrated with a payment type or the Pix/boleto settings.</summary>
    public enum Banco
    {
        Nenhum,
        Desconhecido,
        BancoDoBrasil,
        BBBank,
        Zallarel
    }
}
