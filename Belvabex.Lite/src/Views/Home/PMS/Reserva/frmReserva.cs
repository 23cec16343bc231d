/*
 * Edits a booking, or creates one when Id matches no booking. Load fills the room list and the
 * fields, then Calcular prices the stay from the room's plan into the value fields, and any change
 * of room, dates or children reprices it. Saving validates the inputs, checks the room against
 * other open bookings, writes the booking and then matches its companion rows to the count chosen.
 */
using Belvabex.Data;
using Belvabex.Lite.Help;

namespace Belvabex.Lite.Views.Home.PMS.Reserva
{
    /// <summary>
    /// A booking: the guest, the room and the dates of the stay. The room's plan prices it: nights times the
    /// daily rate, plus the children's rate per night; consumption and the adjustments of the account are kept.
    /// A room already booked for part of the period is refused.
    /// </summary>
    public partial class frmReserva : Form
    {
        public uscReservas uscR { get; set; }
        private int Id { get; set; }
        /// <summary>
        /// Consumption, surcharge and discount come from the loaded booking and stay 0 for a new
        /// one; they are used only for the total on screen.
        /// </summary>
        private decimal ValorQuartos, ValorCriancas, ValorConsumo, ValorAcrescimo, ValorDesconto;

        public frmReserva(int id)
        {
            Id = id;
            InitializeComponent();
        }

        private void frmReserva_Load(object sender, EventArgs e)
        {
            using (var db = Banco.Conexao())
            {
                cmbQuarto.DisplayMember = "Descricao";
                cmbQuarto.ValueMember = "Id";
                cmbQuarto.DataSource = db.Quarto.Where(x => x.Ativo && x.Excluido == false).OrderBy(x => x.Numero).ToList()
                    .Select(x => new { x.Id, Descricao = $"{x.Numero} - {x.Descricao}" }).ToList();
                // No room is preselected, so a new booking starts with no plan and prices of 0.
                cmbQuarto.SelectedIndex = -1;
                // New bookings default to check-in today at 14:00 and check-out tomorrow at 12:00.
                dtpCheckin.Value = DateTime.Today.AddHours(14);
                dtpCheckout.Value = DateTime.Today.AddDays(1).AddHours(12);

                var reserva = db.Reserva.FirstOrDefault(x => x.Id == Id);
                if (reserva != null)
                {
                    txtCodigo.Text = reserva.Codigo.ToString();
                    txtClienteCodigo.Text = reserva.HospedeId > 0 ? reserva.HospedeId.ToString() : "";
                    txtHospede.Text = reserva.HospedeNome;
                    mskCpf.Text = reserva.HospedeCpf;
                    mskCelular.Text = reserva.Celular;
                    cmbQuarto.SelectedValue = reserva.QuartoId;
                    dtpCheckin.Value = reserva.DataCheckin;
                    dtpCheckout.Value = reserva.DataCheckout;
                    nudAcompanhantes.Value = db.Acompanhante.Count(x => x.ReservaId == reserva.Id && x.Excluido == false);
                    txtObs.Text = reserva.Obs;
                    ValorConsumo = reserva.ValorConsumo;
                    ValorAcrescimo = reserva.ValorAcrescimo;
                    ValorDesconto = reserva.ValorDesconto;
                    // The room and the dates must already be set here, because the plan and the
                    // number of nights are read from the controls.
                    var plano = Plano(db);
                    // The number of children is not stored, so it is recovered from the saved
                    // amount: 300 over 3 nights at a rate of 50 gives 2, capped at the control's
                    // maximum of 20.
                    decimal diaria = Diarias() * (plano?.ValorCrianca ?? 0);
                    if (diaria > 0)
                        nudCriancas.Value = Math.Min(nudCriancas.Maximum, Math.Round(reserva.ValorCriancas / diaria));
                    // Bookings that are checked out or cancelled open read-only in effect, as
                    // saving is disabled.
                    btnSalvar.Enabled = !reserva.Checkout && !reserva.Cancelada;
                }
            }
            Calcular();
        }

        /// <summary>
        /// Only calendar days count and the result is at least 1: check-in on the 10th at 14:00 and
        /// check-out on the 12th at 12:00 gives 2, and the same day gives 1.
        /// </summary>
        private int Diarias() => Math.Max(1, (dtpCheckout.Value.Date - dtpCheckin.Value.Date).Days);

        private Data.Models.Plano Plano(IDbContext db)
        {
            // Returns null when no room is selected (index -1) or when the room or its plan is
            // missing; callers then price with 0.
            if (cmbQuarto.SelectedValue is not int quartoId)
                return null;
            var quarto = db.Quarto.FirstOrDefault(x => x.Id == quartoId);
            return quarto == null ? null : db.Plano.FirstOrDefault(x => x.Id == quarto.PlanoId);
        }

        private void Calcular()
        {
            using (var db = Banco.Conexao())
            {
                var plano = Plano(db);
                // Nights times the plan's daily rate: 2 nights at 150 gives 300.
                ValorQuartos = Diarias() * (plano?.Valor ?? 0);
                ValorCriancas = Diarias() * (plano?.ValorCrianca ?? 0) * nudCriancas.Value;
            }
            txtDiarias.Text = Diarias().ToString();
            txtValorQuartos.Text = $"{ValorQuartos:C}";
            txtValorCriancas.Text = $"{ValorCriancas:C}";
            // The total adds the loaded consumption and surcharge and subtracts the discount, all
            // of which stay 0 for a new booking.
            txtTotal.Text = $"{ValorQuartos + ValorCriancas + ValorConsumo + ValorAcrescimo - ValorDesconto:C}";
        }

        private void Alterado(object sender, EventArgs e)
        {
            // Skips the change events raised while the designer code sets values, before the
            // form's window exists.
            if (IsHandleCreated)
                Calcular();
        }

        private void CarregarCliente(int codigo)
        {
            using (var db = Banco.Conexao())
            {
                var cliente = db.Cliente.FirstOrDefault(x => x.Codigo == codigo);
                // An unknown code changes nothing, so the fields keep what they held.
                if (cliente != null)
                {
                    txtClienteCodigo.Text = cliente.Codigo.ToString();
                    txtHospede.Text = cliente.NomeRazao;
                    mskCpf.Text = cliente.CpfCnpj;
                    mskCelular.Text = db.Contato.FirstOrDefault(x => x.Guid == cliente.ContatoGuid)?.Phone1;
                }
            }
        }

        private void btnPesquisarCliente_Click(object sender, EventArgs e)
        {
            int codigo = Help.Util.PesquisadorCliente(this);
            if (codigo > 0)
                CarregarCliente(codigo);
        }

        private void txtClienteCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && int.TryParse(txtClienteCodigo.Text, out int codigo))
            {
                CarregarCliente(codigo);
                // The Enter key is suppressed so it goes no further once the client is loaded.
                e.SuppressKeyPress = true;
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtHospede.Text))
            {
                MessageBox.Show("Informe o hóspede.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (cmbQuarto.SelectedValue is not int quartoId)
            {
                MessageBox.Show("Selecione o quarto.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DateTime checkin = dtpCheckin.Value, checkout = dtpCheckout.Value;
            if (checkout <= checkin)
            {
                MessageBox.Show("A data de check-out deve ser posterior à de check-in.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Recalculated here so the values saved match the current inputs, even if no change
            // event has fired.
            Calcular();
            using (var db = Banco.Conexao())
            {
                // Periods overlap when the other booking starts before this check-out and ends
                // after this check-in. A booking for 10–12 and a new one for 12–14 do not clash,
                // because 12 > 12 is false. The booking being edited is left out by its Id.
                var ocupado = db.Reserva.FirstOrDefault(x => x.Id != Id && x.QuartoId == quartoId && x.Cancelada == false && x.Checkout == false
                    && x.DataCheckin < checkout && x.DataCheckout > checkin);
                if (ocupado != null)
                {
                    MessageBox.Show($"O quarto já está reservado neste período (reserva {ocupado.Codigo}).", "Quarto ocupado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                var reserva = db.Reserva.FirstOrDefault(x => x.Id == Id);
                if (reserva == null)
                {
                    reserva = new Data.Models.Reserva
                    {
                        Codigo = (db.Reserva.Max(x => (int?)x.Codigo) ?? 0) + 1,
                        DataCadastro = DateTime.Now
                    };
                    db.Reserva.Add(reserva);
                }
                // An empty or non-numeric client code saves 0 as the guest id.
                int.TryParse(txtClienteCodigo.Text, out int hospedeId);
                reserva.HospedeId = hospedeId;
                reserva.HospedeNome = txtHospede.Text.Trim();
                reserva.HospedeCpf = Help.Util.LimparMascara(mskCpf.Text);
                reserva.Celular = Help.Util.LimparMascara(mskCelular.Text);
                reserva.QuartoId = quartoId;
                reserva.Descricao = cmbQuarto.Text;
                reserva.DataCheckin = checkin;
                reserva.DataCheckout = checkout;
                reserva.Obs = txtObs.Text.Trim();
                reserva.ValorQuartos = ValorQuartos;
                reserva.ValorCriancas = ValorCriancas;
                // The subtotal and the total use the consumption, surcharge and discount held on
                // the record, not the fields loaded into the form.
                reserva.ValorSubtotal = ValorQuartos + ValorCriancas + reserva.ValorConsumo;
                reserva.ValorTotal = reserva.ValorSubtotal + reserva.ValorAcrescimo - reserva.ValorDesconto;
                // Saved first so that a new booking has its Id before any companion rows point to
                // it.
                db.SaveChanges();

                var acompanhantes = db.Acompanhante.Where(x => x.ReservaId == reserva.Id && x.Excluido == false).ToList();
                // Blank companions are added up to the chosen count, and those beyond it are
                // marked deleted. With 3 saved and a count of 1, the last two are deleted; with 1
                // saved and a count of 3, two are added.
                for (int i = acompanhantes.Count; i < nudAcompanhantes.Value; i++)
                    db.Acompanhante.Add(new Data.Models.Acompanhante { ReservaId = reserva.Id });
                foreach (var a in acompanhantes.Skip((int)nudAcompanhantes.Value))
                    a.Excluido = true;
                db.SaveChanges();
            }
            // Refreshes the bookings list that opened this form, if one was set.
            uscR?.Carregar();
            Close();
        }

        private void frmReserva_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.KeyCode == Keys.F8)
                btnPesquisarCliente.PerformClick();
        }
    }
}
