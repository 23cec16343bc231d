namespace Belvabex.Lite.Help
{
    /// <summary>Colours of the system's theme: Cor2 is the hotel (PMS) one that frmPrincipal paints its bars with.</summary>
    public static class Tema
    {
        public static Color Cor2() => Color.FromArgb(41, 128, 185);
    }
}
