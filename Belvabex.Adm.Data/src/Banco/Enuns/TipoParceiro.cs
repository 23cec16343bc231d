namespace Belvabex.Adm.Data.Banco.Enuns
{
    /// <summary>The kind of partner (reseller) behind a licence; Nenhum is the vendor itself.</summary>
    public enum TipoParceiro
    {
        Nenhum,
        Leigo,
        Cliente,
        COMPARTILHADO,
        Produto,
        PLUS,
        Parceiro,
        Principal,
        Comum,
        Loja,
        Lojista,
        Pizzaria,
        LabBase,
        BELVABEX_ADM,
        Belvabexgem,
        ClienteLiteMobile
    }
}
