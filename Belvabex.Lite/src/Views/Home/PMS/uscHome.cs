/*
 * Reads the hotel's rooms and reservations and binds three grids from them whenever the panel
 * loads or the refresh button is pressed. Carregar uses one database context: it loads active,
 * undeleted rooms, builds an id-to-number map, then reads today's pending arrivals and every open
 * stay. The open stays feed both the departures grid and the guest column of the room grid. The
 * other two buttons replace the main form's panel.
 */
using Belvabex.Data;
using Serilog;

namespace Belvabex.Lite.Views.Home.PMS
{
    /// <summary>
    /// Start panel of the hotel: today's arrivals (confirmed or not, not yet checked in), the stays due to leave
    /// by today (checked in, not checked out) and every active room with its status and current guest.
    /// </summary>
    public partial class uscHome : UserControl
    {
        public uscHome()
        {
            InitializeComponent();
        }

        private void uscHome_Load(object sender, EventArgs e)
        {
            Carregar();
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        /// <summary>The room board (check-in, the account and check-out from each room's card).</summary>
        private void btnQuartos_Click(object sender, EventArgs e)
        {
            (FindForm() as frmPrincipal)?.Painel(new Quarto.uscQuartos());
        }

        private void btnReservas_Click(object sender, EventArgs e)
        {
            var frmP = FindForm() as frmPrincipal;
            // If FindForm returns null or a form that is not frmPrincipal, the panel stays
            // unchanged.
            frmP?.Painel(new Reserva.uscReservas { frmP = frmP });
        }

        public void Carregar()
        {
            try
            {
                var hoje = DateTime.Today;
                // Arrivals fall in [today, tomorrow): a check-in at 23:59 today is listed, one at
                // midnight tomorrow is not.
                var amanha = hoje.AddDays(1);
                using IDbContext db = Banco.Conexao();
                var quartos = db.Quarto.Where(x => !x.Excluido && x.Ativo).OrderBy(x => x.Numero)
                    .Select(x => new { x.Id, x.Numero, x.Descricao, x.Status }).ToList();
                // Reservations whose room is not in this map, such as an inactive room, show an
                // empty room number.
                var numeros = quartos.ToDictionary(x => x.Id, x => x.Numero);
                var chegadas = db.Reserva.Where(x => !x.Cancelada && !x.Checkin && x.DataCheckin >= hoje && x.DataCheckin < amanha)
                    .OrderBy(x => x.DataCheckin).Select(x => new { x.Codigo, x.HospedeNome, x.QuartoId, x.DataCheckin, x.Confirmada }).ToList();
                var hospedados = db.Reserva.Where(x => !x.Cancelada && x.Checkin && !x.Checkout)
                    .Select(x => new { x.Codigo, x.HospedeNome, x.QuartoId, x.DataCheckout }).ToList();

                dgvChegadas.DataSource = chegadas.Select(x => new
                {
                    x.Codigo,
                    Hospede = x.HospedeNome,
                    Quarto = numeros.ContainsKey(x.QuartoId) ? numeros[x.QuartoId].ToString() : "",
                    Confirmada = x.Confirmada ? "Sim" : "Não"
                }).ToList();
                // Checkouts before tomorrow include overdue stays, so a guest due out yesterday
                // still appears.
                dgvSaidas.DataSource = hospedados.Where(x => x.DataCheckout < amanha).OrderBy(x => x.DataCheckout).Select(x => new
                {
                    x.Codigo,
                    Hospede = x.HospedeNome,
                    Quarto = numeros.ContainsKey(x.QuartoId) ? numeros[x.QuartoId].ToString() : "",
                    Saida = x.DataCheckout
                }).ToList();
                dgvQuartos.DataSource = quartos.Select(x => new
                {
                    x.Numero,
                    x.Descricao,
                    Situacao = x.Status.ToString(),
                    Hospede = hospedados.Where(h => h.QuartoId == x.Id).Select(h => h.HospedeNome).FirstOrDefault()
                }).ToList();
                dgvChegadas.ClearSelection();
                dgvSaidas.ClearSelection();
                dgvQuartos.ClearSelection();
            }
            catch (Exception ex)
            {
                // Failures are only logged; grids already rebound before the error keep their new
                // rows.
                Log.Error(ex, ex.Message);
            }
        }
    }
}
