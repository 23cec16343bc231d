/*
 * Lists the WhatsApp integration choices; Desativado is 0, the default.
 */
namespace Belvabex.Data.Enuns
{
    public enum ApiWhatsapp
    {
        Desativado,
        SMClick
    }
}
