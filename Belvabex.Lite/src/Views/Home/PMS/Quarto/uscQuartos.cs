/*
 * Builds the room board from scratch on each load or refresh: it empties the panel, reads the
 * active, undeleted rooms ordered by number, and adds one card per room. Plans are read once up
 * front, and each room's booking and companion count are queried separately.
 */
using Belvabex.Data;
using Microsoft.EntityFrameworkCore;

namespace Belvabex.Lite.Views.Home.PMS.Quarto
{
    /// <summary>
    /// The room board: one card per active room, coloured by its status, with the stay or booking it holds now
    /// (the checked-in stay first, else the next booking not cancelled).
    /// </summary>
    public partial class uscQuartos : UserControl
    {
        public uscQuartos()
        {
            InitializeComponent();
        }

        private void uscQuartos_Load(object sender, EventArgs e)
        {
            Carregar();
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        public void Carregar()
        {
            // Layout is suspended while the old cards are removed and the new ones added, and it
            // resumes once at the end.
            flpQuartos.SuspendLayout();
            flpQuartos.Controls.Clear();
            using (var db = Banco.Conexao())
            {
                var planos = db.Plano.ToList();
                foreach (var q in db.Quarto.Where(x => x.Ativo && x.Excluido == false).OrderBy(x => x.Numero).ToList())
                {
                    // Checkin is a flag, so ordering it descending puts the stay already checked
                    // in first; after that comes the booking with the earliest check-in date.
                    var reserva = db.Reserva.Where(x => x.QuartoId == q.Id && x.Cancelada == false && x.Checkout == false)
                        .OrderByDescending(x => x.Checkin).ThenBy(x => x.DataCheckin).FirstOrDefault();
                    var quarto = new Help.Quarto
                    {
                        Id = q.Id,
                        Descricao = $"{q.Numero} - {q.Descricao}",
                        Status = q.Status,
                        Valor = planos.FirstOrDefault(x => x.Id == q.PlanoId)?.Valor ?? 0
                    };
                    if (reserva != null)
                    {
                        quarto.Data = $"{reserva.DataCheckin:dd/MM HH:mm} - {reserva.DataCheckout:dd/MM HH:mm}";
                        quarto.Hospede = reserva.HospedeNome;
                        // The guest count is the main guest plus the companions not deleted, so a
                        // booking with two companions shows 3.
                        quarto.Hopedes = 1 + db.Acompanhante.Count(x => x.ReservaId == reserva.Id && x.Excluido == false);
                        quarto.Reserva = reserva.Codigo;
                        quarto.Confirmada = reserva.Confirmada;
                        quarto.Valor = reserva.ValorTotal;
                    }
                    // The card receives this board and the booking id, which is 0 when the room
                    // has none.
                    flpQuartos.Controls.Add(Help.Controls.Quarto.ControlQuarto(quarto, this, reserva?.Id ?? 0));
                }
            }
            flpQuartos.ResumeLayout();
        }
    }
}
