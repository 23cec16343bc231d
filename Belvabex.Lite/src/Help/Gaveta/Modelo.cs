namespace Belvabex.Lite.Help.Gaveta
{
    /// <summary>The cash drawer's brand; Settings.gavetaModelo keeps its number (the combo's index).</summary>
    public enum Modelo
    {
        Nenhuma,
        Epson,
        Samsung,
        Bematech,
        Daruma,
        Mecaf,
        Schalter
    }
}
