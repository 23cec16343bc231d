/*
 * Card-terminal integration choices; Desativado is 0, the default value.
 */
namespace Belvabex.Data.Enuns
{
    public enum TipoTEF
    {
        Desativado,
        SmartTEF,
        PayGo,
        Elgin,
        NaoInformado,
        ATM,
        Moderninha,
        BelvabexTEF,
        Multiplos,
        SemIntegracao,
        ElginHub
    }
}
