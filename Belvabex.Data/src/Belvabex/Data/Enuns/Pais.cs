/*
 * Supported countries; Mocambique and PT_MZ both alias Moçambique (1).
 */
namespace Belvabex.Data.Enuns
{
    public enum Pais
    {
        Brasil,
        Moçambique,
        Portugal,
        Argentina,
        Mexico,
        Angola,
        Mocambique = Moçambique,
        PT_MZ = Moçambique
    }
}
