namespace Belvabex.Lite.TEF.PayGo
{
    /// <summary>One return code of PGWebLib: its constant name, number and the text shown for it.</summary>
    public class Modelo
    {
        public string Nome { get; set; }
        public int Numero { get; set; }
        public string Descricao { get; set; }
    }
}
