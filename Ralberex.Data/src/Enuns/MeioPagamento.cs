namespace Ralberex.Data.Enuns
{
    /// <summary>Holds the payment method enum; callers spell Pix both ways.</summary>
    public class MeioPagamento
    {
        public enum Tipo
        {
            Pix,
            PiX = Pix
        }
    }
}
