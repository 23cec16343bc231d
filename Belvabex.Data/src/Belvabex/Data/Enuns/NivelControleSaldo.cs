/*
 * Balance-control strictness, from 0 (no control) up to 4 (total block).
 */
namespace Belvabex.Data.Enuns
{
    public enum NivelControleSaldo
    {
        SemControle = 0,
        Destaca = 1,
        DestacaAvisa = 2,
        LiberaComSenha = 3,
        BloqueioTotal = 4
    }
}
