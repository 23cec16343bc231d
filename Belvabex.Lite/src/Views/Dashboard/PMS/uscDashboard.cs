/*
 * Reads the active rooms and the period's non-cancelled reservations, then fills the summary
 * labels and two grids from those two lists. Loading sets the period and runs Carregar, and the
 * refresh button runs it again. Each call opens its own database connection. If anything fails,
 * the error is only logged, so the labels and grids keep whatever they showed before.
 */
using Belvabex.Data;
using Serilog;
using StatusQuarto = Belvabex.Data.Enuns.StatusQuarto.Status;

namespace Belvabex.Lite.Views.Dashboard.PMS
{
    /// <summary>
    /// Hotel dashboard: the active rooms now (how many, occupied, occupancy rate and how many per status) and the
    /// reservations of the period (those not cancelled whose stay touches it), with the revenue of the stays
    /// checked out in it.
    /// </summary>
    public partial class uscDashboard : UserControl
    {
        public uscDashboard()
        {
            InitializeComponent();
        }

        private void uscDashboard_Load(object sender, EventArgs e)
        {
            // Starts the period on the first day of the current month: on the 17th, AddDays(1 -
            // 17) goes back 16 days to the 1st.
            dtpInicial.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            dtpFinal.Value = DateTime.Today;
            Carregar();
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        public void Carregar()
        {
            try
            {
                var inicio = dtpInicial.Value.Date;
                // The end bound is exclusive and set to midnight after the chosen final day, so
                // every time on that day is included.
                var fim = dtpFinal.Value.Date.AddDays(1);
                using IDbContext db = Banco.Conexao();
                var quartos = db.Quarto.Where(x => !x.Excluido && x.Ativo).Select(x => new { x.Id, x.Numero, x.Status }).ToList();
                // Overlap test: the stay begins before the end bound and leaves on or after the
                // start, so a guest checking out on the first day of the period still counts.
                var reservas = db.Reserva
                    .Where(x => !x.Cancelada && x.DataCheckin < fim && x.DataCheckout >= inicio)
                    .OrderBy(x => x.DataCheckin)
                    .Select(x => new { x.Codigo, x.HospedeNome, x.QuartoId, x.DataCheckin, x.DataCheckout, x.Checkout, x.ValorTotal })
                    .ToList();

                // A room counts as occupied under either the Ocupado or the Checkin status.
                int ocupados = quartos.Count(x => x.Status == StatusQuarto.Ocupado || x.Status == StatusQuarto.Checkin);
                lblQuartos.Text = quartos.Count.ToString();
                lblOcupados.Text = ocupados.ToString();
                // With no active rooms the rate is 0 instead of dividing by zero; 7 occupied of 20
                // gives 0.35, shown as 35%.
                lblOcupacao.Text = string.Format("{0:P0}", quartos.Count == 0 ? 0 : (decimal)ocupados / quartos.Count);
                lblReservasPeriodo.Text = reservas.Count.ToString();
                // Revenue counts only stays marked as checked out whose checkout date falls inside
                // the period, which is a narrower set than the reservations counted above.
                lblReceita.Text = string.Format("{0:C}", reservas.Where(x => x.Checkout && x.DataCheckout >= inicio && x.DataCheckout < fim).Sum(x => x.ValorTotal));

                dgvStatus.DataSource = quartos.GroupBy(x => x.Status).OrderBy(x => x.Key)
                    .Select(x => new { Situacao = x.Key.ToString(), Quartos = x.Count() }).ToList();
                // Lets each reservation show its room number; a room that is inactive or excluded
                // has no entry, so its Quarto cell is left blank.
                var numeros = quartos.ToDictionary(x => x.Id, x => x.Numero);
                dgvReservas.DataSource = reservas.Select(x => new
                {
                    x.Codigo,
                    Hospede = x.HospedeNome,
                    Quarto = numeros.ContainsKey(x.QuartoId) ? numeros[x.QuartoId].ToString() : "",
                    Entrada = x.DataCheckin,
                    Saida = x.DataCheckout,
                    Valor = x.ValorTotal
                }).ToList();
                dgvStatus.ClearSelection();
                dgvReservas.ClearSelection();
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
            }
        }
    }
}
