/*
 * Account levels 1 to 4; default(NivelConta) is 0, which has no name.
 */
namespace Belvabex.Data.Enuns
{
    public enum NivelConta
    {
        Nivel1 = 1,
        Nivel2 = 2,
        Nivel3 = 3,
        Nivel4 = 4,
        Primeiro = Nivel1,
        Segundo = Nivel2,
        Terceiro = Nivel3
    }
}
