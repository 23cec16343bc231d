namespace Belvabex.Atualizador.Models;

/// <summary>O que uma tentativa de atualização deu; o serviço decide por ele se o pedido continua pendente.</summary>
public enum Resultado
{
    Aguardando,
    SemAtualizacao,
    Concluida,
    LinkInvalido,
    Revertida,
    Erro
}
