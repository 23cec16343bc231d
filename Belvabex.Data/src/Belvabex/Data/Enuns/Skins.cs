/*
 * Interface themes; Dark is only an alias of Escuro (2).
 */
namespace Belvabex.Data.Enuns
{
    public enum Skins
    {
        Classico,
        Contraste,
        Escuro,
        Dark = Escuro
    }
}
