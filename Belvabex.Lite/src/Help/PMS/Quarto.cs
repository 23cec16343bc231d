using Belvabex.Data.Enuns;

namespace Belvabex.Lite.Help
{
    /// <summary>
    /// What one card of the room board shows: the room, its status, and the stay or booking it holds now.
    /// </summary>
    public class Quarto
    {
        public int Id { get; set; }
        public string Descricao { get; set; }
        public string Data { get; set; }
        public string Hospede { get; set; }
        public int Hopedes { get; set; }
        public int Reserva { get; set; }
        public bool Confirmada { get; set; }
        public decimal Valor { get; set; }
        public StatusQuarto.Status Status { get; set; }
    }
}
