/*
 * Shows one reservation's account. It loads guest and stay details, consumption items and
 * payments, keeps the running figures in TotalAtual and shows them as subtotal, total, paid and
 * pending. The user can add or cancel payments and items, edit the discount and surcharge, check
 * in, check out, reopen or save. Load fills the payment methods, then the reservation, payments
 * and consumption, and only then derives the totals, so CalcularTotais always works on freshly
 * loaded figures. Salvar writes those figures back to the Reserva row, and the check-in and
 * check-out buttons call it before acting. Every database step opens its own context from
 * Banco.Conexao and disposes it when the step ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;

namespace Belvabex.Lite.Views.Home.PMS.Quarto
{
    /// <summary>
    /// The designer-generated layout sits in this same class, so the control fields and
    /// InitializeComponent are declared near the end.
    /// </summary>
    public class frmQuarto : Form
    {
        /// <summary>
        /// Null when the Config table has no rows, because LastOrDefault returns the default value
        /// in that case.
        /// </summary>
        public Config Config { get; set; }
        /// <summary>
        /// The reservation list to refresh after saving. When it is null, the null-conditional call
        /// in btnSalvar_Click skips the refresh.
        /// </summary>
        public Reserva.uscReservas? uscR { get; set; }
        /// <summary>
        /// Set only by the constructor. The loaders and actions read it to find this stay's
        /// reservation, payments and items.
        /// </summary>
        private int ReservaId { get; set; }

        /// <summary>
        /// Running figures for the account shown on screen; all values are in the reservation's
        /// currency and start at zero.
        /// </summary>
        protected class Total
        {
            /// <summary>
            /// Room daily amount as stored in ValorQuartos. It is kept apart from vCrianca, even
            /// though txtDiarias shows the two added together.
            /// </summary>
            public decimal vDiarias { get; set; }
            /// <summary>
            /// First taken from the stored ValorConsumo in CarregarReserva, then overwritten by
            /// CarregarConsumo from the active items, which runs right after it in Load.
            /// </summary>
            public decimal vConsumo { get; set; }
            public decimal vCrianca { get; set; }
            /// <summary>
            /// Derived only in CalcularTotais and never read from the database; Salvar writes it
            /// back as ValorSubtotal.
            /// </summary>
            public decimal vSubtotal { get; set; }
            public decimal vDesconto { get; set; }
            public decimal vAcrescimo { get; set; }
            /// <summary>
            /// Derived in CalcularTotais. Checkout compares payments against the stored ValorTotal
            /// that Salvar writes from this value.
            /// </summary>
            public decimal vTotal { get; set; }
            /// <summary>
            /// Can be negative when payments exceed the total. Example: a total of 100 with 120
            /// paid gives -20.
            /// </summary>
            public decimal vPendente { get; set; }
            /// <summary>
            /// Set only by CarregarPagamentos, so it follows the saved payments and ignores the
            /// value being typed.
            /// </summary>
            public decimal vPago { get; set; }
        }
        /// <summary>
        /// One instance for the form's whole life, shared by the loaders, CalcularTotais and
        /// Salvar. It is never reset, so a loader that returns early leaves the earlier values in
        /// place.
        /// </summary>
        private Total TotalAtual = new Total();

        /// <summary>
        /// A reservation Id of zero or less leaves the form empty, since every loader returns early
        /// in that case.
        /// </summary>
        public frmQuarto(int reservaId = 0)
        {

            ReservaId = reservaId;
            InitializeComponent();
        }

        #region LOAD
        /// <summary>
        /// Order matters: the reservation and payments must be loaded before CalcularTotais, and
        /// the totals before CapturarValorPendente, which fills the payment box with the pending
        /// amount.
        /// </summary>
        private void frmReserva_Load(object sender, EventArgs e)
        {
            // A short-lived context used only for the configuration; each loader below opens its
            // own.
            using (var db = Banco.Conexao())
            {
                // Takes the configuration row with the highest Id.
                Config = db.Config.OrderBy(x => x.Id).LastOrDefault();
            }

            // The payment methods do not depend on the reservation, so they are loaded even when
            // ReservaId is zero.
            CarregarDoc();
            // Sets the header boxes and the daily, children, discount, surcharge and consumption
            // figures, and adjusts the buttons to the reservation's state.
            CarregarReserva();
            CarregarPagamentos();
            // Replaces the consumption figure just read from the reservation with the sum of the
            // active items.
            CarregarConsumo();
            CalcularTotais();
            CapturarValorPendente();
        }
        #endregion

        #region CARREGAR
        /// <summary>
        /// Copies one reservation into the header boxes and into the base figures of TotalAtual,
        /// then lets VerificarStatus pick the buttons.
        /// </summary>
        public void CarregarReserva()
        {
            // With no reservation Id nothing is loaded and TotalAtual keeps all zeros.
            if (ReservaId <= 0)
            {
                return;
            }

            using (var db = Banco.Conexao())
            {
                // First throws if the Id does not exist in the database.
                var reservaAtual = db.Reserva.Where(x => x.Id == ReservaId).First();

                txtCodigoCliente.Text = reservaAtual.HospedeId.ToString();
                txtHospede.Text = reservaAtual.HospedeNome;
                txtDataCheckin.Text = reservaAtual.DataCheckin.ToString();
                txtDataCheckout.Text = reservaAtual.DataCheckout.ToString();
                txtQuarto.Text = reservaAtual.Descricao ?? "";
                TotalAtual.vCrianca = reservaAtual.ValorCriancas;
                TotalAtual.vDiarias = reservaAtual.ValorQuartos;
                TotalAtual.vDesconto = reservaAtual.ValorDesconto;
                TotalAtual.vAcrescimo = reservaAtual.ValorAcrescimo;
                TotalAtual.vConsumo = reservaAtual.ValorConsumo;

                // Two decimals in the current culture with no currency symbol, unlike the
                // currency-formatted totals. Example: daily 300 and children 50 show 350.00.
                txtDiarias.Text = string.Format("{0:0.00}", TotalAtual.vDiarias + TotalAtual.vCrianca);
                // Discount and surcharge are written as plain numbers so their TextChanged
                // handlers can parse them back with decimal.TryParse.
                txtDesconto.Text = string.Format("{0:0.00}", reservaAtual.ValorDesconto);
                txtAcrescimo.Text = string.Format("{0:0.00}", reservaAtual.ValorAcrescimo);

                VerificarStatus(reservaAtual);
            }
        }
        /// <summary>
        /// Fills the payment-method list with non-deleted methods in their configured order,
        /// binding Descricao as text and Id as value.
        /// </summary>
        public void CarregarDoc()
        {
            using var db = Banco.Conexao();

            // ToList reads all rows before binding, so the combo box still has its items after the
            // context is disposed at the end of the method.
            var tpagamentos = db.TipoPagamento.Where(x => x.Excluido == false).OrderBy(x => x.Ordem).ToList();
            // DisplayMember and ValueMember are set before DataSource, so the first binding
            // already uses them and SelectedValue returns the Id that btnAdicionarFp_Click parses.
            cmbFormaPagamento.DisplayMember = "Descricao";
            cmbFormaPagamento.ValueMember = "Id";
            cmbFormaPagamento.DataSource = tpagamentos;
        }
        /// <summary>
        /// Rebinds the payments grid and recomputes vPago. It does not redraw the totals, so
        /// callers follow it with CalcularTotais.
        /// </summary>
        public void CarregarPagamentos()
        {
            if (ReservaId <= 0)
            {
                return;
            }

            using (var db = Banco.Conexao())
            {
                // Sorted by description, so payments made with the same method appear together
                // instead of in date order.
                var pagamentos = db.Pagamento.Where(x => x.Cancelado == false && x.ReservaId == ReservaId)
                    .OrderBy(x => x.Descricao).ToList();
                // Projected to the four properties that the grid's columns name in
                // DataPropertyName.
                dgvPagamentos.DataSource = pagamentos.Select(x => new
                {
                    x.Id,
                    x.Descricao,
                    x.Data,
                    x.Valor,

                }).ToList();

                // vPago is the sum of non-cancelled payments for this reservation; an empty list
                // gives zero.
                TotalAtual.vPago = pagamentos.Sum(x => x.Valor);
            }

            // Clears the automatic selection of the first row after binding, so no row looks
            // picked until the user clicks one.
            if (dgvPagamentos.Rows.Count > 0 && dgvPagamentos.CurrentRow != null)
            {
                dgvPagamentos.CurrentRow.Selected = false;
            }
        }
        /// <summary>
        /// Suggests the pending amount as the next payment value.
        /// </summary>
        private void CapturarValorPendente()
        {
            // Uses the plain 0.00 format so btnAdicionarFp_Click can parse the text back. A
            // negative pending amount, such as -20.00, shows as is, and the valorPagamento > 0
            // check then rejects it.
            txtValorPagamento.Text = string.Format("{0:0.00}", TotalAtual.vPendente);
        }
        /// <summary>
        /// Rebinds the consumption grid and recomputes vConsumo. Like CarregarPagamentos, it leaves
        /// the redraw of the totals to CalcularTotais.
        /// </summary>
        public void CarregarConsumo()
        {
            if (ReservaId <= 0)
            {
                return;
            }

            using (var db = Banco.Conexao())
            {
                // Items are listed in Id order, and cancelled items are left out.
                var list = db.ReservaItem.Where(x => x.Cancelado == false && x.ReservaId == ReservaId)
                    .OrderBy(x => x.Id).ToList();
                // The projection matches the DataPropertyName of each consumption column,
                // including the hidden Id column.
                dgvConsumo.DataSource = list.Select(x => new
                {
                    x.Id,
                    x.Codigo,
                    x.Descricao,
                    x.Unidade,
                    x.Valor,
                    x.Quantidade,
                    x.ValorTotal,
                    x.Data

                }).ToList();

                if (list.Count > 0)
                {
                    // Only non-cancelled items are loaded, so this sum is the consumption total of
                    // the active items. When the list is empty vConsumo is zero.
                    TotalAtual.vConsumo = (from x in list where x.Cancelado == false select x.ValorTotal).Sum();
                }
                else
                {
                    TotalAtual.vConsumo = 0;
                }
            }
            if (dgvConsumo.Rows.Count > 0 && dgvConsumo.CurrentRow != null)
            {
                dgvConsumo.CurrentRow.Selected = false;
            }
        }

        /// <summary>
        /// Subtotal = daily rates + consumption + children; total = subtotal + surcharge -
        /// discount; pending = total - paid. Example: 300 + 80 + 50 = 430, plus 20 minus 30 gives
        /// 420, and with 400 paid 20 is pending.
        /// </summary>
        public void CalcularTotais()
        {
            // The daily and children values are added separately here, while txtDiarias shows
            // their sum in a single box.
            TotalAtual.vSubtotal = TotalAtual.vDiarias + TotalAtual.vConsumo + TotalAtual.vCrianca;
            TotalAtual.vTotal = TotalAtual.vSubtotal + TotalAtual.vAcrescimo - TotalAtual.vDesconto;
            TotalAtual.vPendente = TotalAtual.vTotal - TotalAtual.vPago;
            // The five read-only boxes use the current culture's currency format, while the
            // editable boxes use plain 0.00 so they can be typed into and parsed.
            txtConsumo.Text = string.Format("{0:C}", TotalAtual.vConsumo);
            txtSubtotal.Text = string.Format("{0:C}", TotalAtual.vSubtotal);
            txtTotal.Text = string.Format("{0:C}", TotalAtual.vTotal);
            txtValorPendente.Text = string.Format("{0:C}", TotalAtual.vPendente);
            txtValorPago.Text = string.Format("{0:C}", TotalAtual.vPago);
        }
        #endregion

        private void txtDesconto_TextChanged(object sender, EventArgs e)
        {
            // The cast uses as, so a sender that is not a TextBox reaches DuasDecimais as null.
            var isParse = sender as TextBox;
            Help.Util.DuasDecimais(ref isParse);
            // Totals are recalculated only while the user is typing in this box; the text set by
            // CarregarReserva also raises TextChanged but must not trigger a recalculation.
            if (txtDesconto.ContainsFocus)
            {
                // Text that does not parse leaves the previous discount in place, yet the totals
                // are still redrawn.
                if (decimal.TryParse(txtDesconto.Text, out decimal val))
                {
                    // Example: typing 30 with a subtotal of 430 and a surcharge of 20 gives a
                    // total of 420.
                    TotalAtual.vDesconto = val;
                }
                CalcularTotais();
            }
        }

        private void txtAcrescimo_TextChanged(object sender, EventArgs e)
        {
            var isParse = sender as TextBox;
            Help.Util.DuasDecimais(ref isParse);
            // Same rule as the discount box: recalculate only on user input, and keep the old
            // surcharge when the text does not parse.
            if (txtAcrescimo.ContainsFocus)
            {
                if (decimal.TryParse(txtAcrescimo.Text, out decimal val))
                {
                    TotalAtual.vAcrescimo = val;
                }
                CalcularTotais();
            }
        }

        /// <summary>
        /// Wired to txtValorPagamento's TextChanged in InitializeComponent.
        /// </summary>
        private void txtAdiantamento_TextChanged(object sender, EventArgs e)
        {
            var isParse = sender as TextBox;
            Help.Util.DuasDecimais(ref isParse);
            // The typed payment value is not part of the totals; this only redraws them while the
            // box has focus.
            if (txtValorPagamento.ContainsFocus)
            {
                CalcularTotais();
            }
        }

        #region ROTINAS

        /// <summary>
        /// Writes the screen's totals back to the reservation; when the reservation is not found
        /// nothing is saved, and it returns true in both cases.
        /// </summary>
        private bool Salvar()
        {
            using (var db = Banco.Conexao())
            {
                // Uses FirstOrDefault instead of the First used in CarregarReserva, so a missing
                // row skips the save instead of throwing.
                var reservaAtual = db.Reserva.Where(x => x.Id == ReservaId).FirstOrDefault();

                if (reservaAtual != null)
                {
                    // Six fields are written. The daily amount (ValorQuartos) and the paid and
                    // pending figures are not written to the reservation.
                    reservaAtual.ValorSubtotal = TotalAtual.vSubtotal;
                    reservaAtual.ValorDesconto = TotalAtual.vDesconto;
                    reservaAtual.ValorAcrescimo = TotalAtual.vAcrescimo;
                    reservaAtual.ValorConsumo = TotalAtual.vConsumo;
                    reservaAtual.ValorCriancas = TotalAtual.vCrianca;
                    reservaAtual.ValorTotal = TotalAtual.vTotal;
                    db.SaveChanges();
                }

                return true;
            }
        }

        /// <summary>
        /// Sets which buttons and panels are visible from the reservation state: checked out hides
        /// editing and shows only Reabrir; checked in shows check-out; otherwise only check-in is
        /// offered.
        /// </summary>
        private void VerificarStatus(Data.Models.Reserva reserva)
        {
            // Reabrir is hidden first and made visible only in the checked-out branch.
            btnReabrir.Visible = false;
            if (reserva.Checkout)
            {
                btnCheckin.Visible = false;
                btnCheckout.Visible = false;
                btnSalvar.Visible = false;
                panMenuConsumo.Visible = false;
                panMenuConta.Visible = false;
                btnReabrir.Visible = true;
            }
            else if (reserva.Checkin)
            {
                btnCheckin.Visible = false;
                btnCheckout.Visible = true;
                panMenuConsumo.Visible = true;
                panMenuConta.Visible = true;
            }
            else
            {
                btnCheckin.Visible = true;
                btnCheckout.Visible = false;
                panMenuConsumo.Visible = true;
                panMenuConta.Visible = true;
            }

            // The status text follows the same order as the buttons: checked out takes precedence
            // over checked in.
            if (reserva.Checkout && reserva.Checkout)
            {
                txtStatus.Text = "Check-out realizado";
            }
            else if (reserva.Checkin)
            {
                txtStatus.Text = "Conta em andamento";
            }
            else
            {
                txtStatus.Text = "Aguardando check-in";
            }
        }

        private bool Checkout()
        {
            using (var db = Banco.Conexao())
            {
                // When ReservaId is zero or less, or no row is found, the method ends with no
                // message and still returns true.
                if (ReservaId > 0)
                {
                    var reserva = db.Reserva.Where(x => x.Id == ReservaId).FirstOrDefault();

                    if (reserva != null)
                    {
                        // When the stay is already checked out, this path offers to undo the
                        // check-out instead of repeating it.
                        if (reserva.Checkout)
                        {
                            if (MessageBox.Show("Este check-out ja foi realizado, deseja desfazer?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                reserva.Checkout = false;
                                VerificarStatus(reserva);
                                db.SaveChanges();
                            }
                        }
                        else
                        {
                            if (MessageBox.Show("Tem certeza que deseja fazer o check-out?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // Payments are read again from the database instead of using
                                // TotalAtual.vPago, so the comparison uses what is stored.
                                var pag = db.Pagamento.Where(x => x.Cancelado == false && x.ReservaId == ReservaId)
                                    .OrderBy(x => x.Descricao).ToList();
                                decimal total;

                                total = default;
                                if (pag.Count > 0)
                                {
                                    total = (from x in pag select x.Valor).Sum();
                                }

                                // Check-out only proceeds when the stored reservation total equals
                                // the sum of active payments exactly; a balance left over or an
                                // overpayment both show the "not fully paid" message. Example:
                                // total 450.00 with payments 300.00 + 150.00 passes, 300.00 +
                                // 100.00 does not.
                                if (reserva.ValorTotal == total)
                                {
                                    reserva.Checkout = true;
                                    db.SaveChanges();

                                    // The room is set back to available only after the check-out
                                    // flag is saved; a missing room is skipped without error.
                                    var quarto = db.Quarto.Where(x => x.Id == reserva.QuartoId).FirstOrDefault();
                                    if (quarto != null)
                                    {
                                        quarto.Status = Data.Enuns.StatusQuarto.Status.DISPONIVEL;
                                    }
                                    // This second save commits only the room status, because the
                                    // check-out flag was already committed by the first one.
                                    db.SaveChanges();
                                    // Redraws the buttons from the entity in memory, which now has
                                    // Checkout set, so only Reabrir stays visible.
                                    VerificarStatus(reserva);

                                    MessageBox.Show("Check-out realizado com sucesso.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    MessageBox.Show("A conta ainda não foi completamente paga!", "Informe os pagamentos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }

                            }
                        }
                    }

                }

                // Returns true on every path, including a declined dialog and a total that does
                // not match.
                return true;
            }
        }

        private bool Checkin()
        {
            using (var db = Banco.Conexao())
            {
                if (ReservaId > 0)
                {
                    var reserva = db.Reserva.Where(x => x.Id == ReservaId).FirstOrDefault();

                    if (reserva != null)
                    {
                        if (MessageBox.Show("Tem certeza que deseja fazer o check-in?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            var pag = db.Pagamento.Where(x => x.Cancelado == false && x.ReservaId == ReservaId)
                                    .OrderBy(x => x.Descricao).ToList();
                            decimal total;

                            if (pag.Count > 0)
                            {
                                total = (from x in pag select x.Valor).Sum();
                            }

                            // Check-in is flagged and saved first, then the room is marked
                            // occupied in a second save.
                            reserva.Checkin = true;
                            db.SaveChanges();
                            var quarto = db.Quarto.Where(x => x.Id == reserva.QuartoId).FirstOrDefault();
                            if (quarto != null)
                            {
                                // The room's Status is set to OCUPADO on the tracked entity; the
                                // SaveChanges that follows commits it.
                                quarto.Status = Data.Enuns.StatusQuarto.Status.OCUPADO;
                            }
                            db.SaveChanges();
                            // With Checkin now set and Checkout not set, the buttons switch to the
                            // check-out state.
                            VerificarStatus(reserva);

                            MessageBox.Show("Check-in realizado com sucesso.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }

                }

                // Returns true on every path, including a declined dialog and a missing
                // reservation.
                return true;
            }
        }
        #endregion

        #region EVENTS

        #region BUTTONS

        /// <summary>
        /// The reservation list that opened this form, when there is one, is reloaded before
        /// closing so it shows the saved totals.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Salvar returns true or throws, so the list refresh and Close follow every save that
            // finishes without an exception.
            if (Salvar())
            {
                uscR?.Carregar();
                Close();
            }
        }

        /// <summary>
        /// Handles gpb2's Enter event, as wired in InitializeComponent.
        /// </summary>
        private void groupBox5_Enter(object sender, EventArgs e)
        {

        }

        #endregion

        #region ROTINAS DE CARREGAR
        /// <summary>
        /// Looks a guest up by code and shows name and code; when no guest matches, the fields are
        /// left unchanged.
        /// </summary>
        private void CarregarCliente(int codigo)
        {
            using (var db = Banco.Conexao())
            {
                // Guests are looked up in the Cliente table by Codigo, and at most one match is
                // used.
                var hospede = db.Cliente.Where(x => x.Codigo == codigo).FirstOrDefault();
                if (hospede != null)
                {
                    // First throws if the guest has no matching contact row.
                    hospede.Contato = db.Contato.Where(x => x.Guid == hospede.ContatoGuid).First();
                    txtHospede.Text = hospede.NomeRazao;
                    txtCodigoCliente.Text = hospede.Codigo.ToString();
                }
            }
        }
        #endregion

        private void btnAdicionarFp_Click(object sender, EventArgs e)
        {
            var salvar = true;
            // Salvar returns true on every path, so the payment steps below run whether or not a
            // reservation row exists.
            if (ReservaId == 0)
            {
                salvar = Salvar();
            }

            if (salvar)
            {
                // Unparseable values leave IdPag and valorPagamento at zero, which the checks
                // below reject.
                int.TryParse(cmbFormaPagamento.SelectedValue.ToString(), out int IdPag);
                decimal.TryParse(txtValorPagamento.Text, out decimal valorPagamento);

                if (IdPag > 0)
                {
                    if (valorPagamento > 0)
                    {
                        // A payment may not exceed the pending amount, so active payments can
                        // never sum past the total from this screen. Example: pending 120.00
                        // rejects 150.00 and accepts 120.00.
                        if (valorPagamento <= TotalAtual.vPendente)
                        {
                            using (var db = Banco.Conexao())
                            {
                                // Payments are tied to the most recent open, non-deleted cash
                                // register belonging to the logged-in user; without one, nothing
                                // is recorded and only a warning is shown.
                                var caixa = db.Caixa.OrderBy(x => x.Id).
                                    LastOrDefault(x => x.UsuarioId == Dados.Usuario.Id && x.Excluido == false && x.Fechado == false);
                                if (caixa != null)
                                {
                                    // First is used here, so a reservation Id with no row raises
                                    // an exception before anything is added.
                                    var reserva = db.Reserva.Where(x => x.Id == ReservaId).First();
                                    var tipoPagamento = db.TipoPagamento.Where(x => x.Id == IdPag).First();

                                    // The payment sets both the foreign keys and the loaded
                                    // entities. Its description is the method's display text taken
                                    // from the combo box.
                                    var fpReservaAtual = new Data.Models.Pagamento
                                    {

                                        Guid = Guid.NewGuid(),
                                        Data = DateTime.Now,
                                        ReservaId = ReservaId,
                                        Reserva = reserva,
                                        Descricao = cmbFormaPagamento.Text,
                                        TipoPagamentoId = IdPag,
                                        TipoPagamento = tipoPagamento,
                                        Valor = valorPagamento,
                                        UsuarioId = Dados.Usuario.Id
                                    };
                                    db.Pagamento.Add(fpReservaAtual);
                                    // The payment is saved first so it has an Id that the cash
                                    // movement below can reference through PagamentoId.
                                    db.SaveChanges();

                                    var nFp = 1;
                                    // The count includes the payment just saved, so the first
                                    // payment on a reservation gets number R{id}/1, the second
                                    // R{id}/2, and so on.
                                    var nPagtos = db.Pagamento.Where(x => x.ReservaId == reserva.Id && x.Cancelado == false);
                                    if (nPagtos.Count() > 0)
                                    {
                                        nFp = nPagtos.Count();
                                    }

                                    // A credit of the same value and payment method is recorded in
                                    // the open register and linked back to the payment through
                                    // PagamentoId.
                                    var mov = new Data.Models.CaixaMovimentacao()
                                    {
                                        CaixaId = caixa.Id,
                                        Numero = $"R{reserva.Id}/{nFp}",
                                        Data = DateTime.Now,
                                        TipoPagamentoId = fpReservaAtual.TipoPagamentoId,
                                        Descricao = Data.Enuns.DescricaoMovimento.PAGAMENTO,
                                        UsuarioId = Dados.Usuario.Id,
                                        Guid = Guid.NewGuid(),
                                        Valor = fpReservaAtual.Valor,
                                        Tipo = Data.Enuns.TipoFinanceiro.CREDITO,
                                        UsuarioNome = Dados.Usuario.Login,
                                        PagamentoId = fpReservaAtual.Id
                                    };
                                    // A separate save. The payment committed earlier stays even if
                                    // this save fails.
                                    db.CaixaMovimentacao.Add(mov);
                                    db.SaveChanges();
                                }
                                else
                                {
                                    // The verbatim string keeps the line break and the leading
                                    // spaces of the second line as part of the message text.
                                    MessageBox.Show(@"Não há caixa aberto para o seu usuário.
                                    Vá em Financeiro > Caixa > Abrir", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }

                                // Grid, totals and the suggested value are refreshed whether or
                                // not the payment was recorded.
                                CarregarPagamentos();
                                CalcularTotais();
                                CapturarValorPendente();
                                // Focus goes back to the value box, which now holds the new
                                // pending amount.
                                txtValorPagamento.Focus();
                            }
                        }
                        else
                        {
                            // Returns without a refresh, so the rejected value stays in the box
                            // for correction.
                            MessageBox.Show("O valor do pagamento não deve ser maior do que o valor pendente", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Informe o valor do pagamento", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        private void btnRemoverFp_Click(object sender, EventArgs e)
        {
            if (dgvPagamentos.CurrentRow != null)
            {
                // The hidden cId column holds the payment Id bound from the grid's data source.
                int.TryParse(dgvPagamentos.CurrentRow.Cells["cId"].Value.ToString(), out int IdPag);

                if (IdPag > 0)
                {
                    if (MessageBox.Show("Tem certeza que deseja remover essa forma de pagamento?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        using (var db = Banco.Conexao())
                        {
                            // The payment is marked cancelled rather than deleted, so
                            // CarregarPagamentos and the check-out sum stop counting it.
                            var pagamento = db.Pagamento.Where(x => x.Id == IdPag).First();
                            pagamento.Cancelado = true;
                            pagamento.CanceladoData = DateTime.Now;
                            pagamento.CanceladoUsuarioId = Dados.Usuario.Id;

                            // The cash movement is cancelled only after the payment cancellation
                            // is saved, and only while its cash register is still open; a movement
                            // in a closed register stays as it is.
                            if (db.SaveChanges() > 0)
                            {
                                var mov = db.CaixaMovimentacao.Where(x => x.PagamentoId == IdPag).FirstOrDefault();
                                if (mov != null)
                                {
                                    var caixa = db.Caixa.Where(x => x.Id == mov.CaixaId).FirstOrDefault();

                                    if (caixa != null && !caixa.Fechado)
                                    {
                                        mov.Cancelado = true;
                                        mov.CanceladoData = DateTime.Now;
                                        mov.CanceladoUsuarioId = Dados.Usuario.Id;
                                        db.SaveChanges();
                                    }
                                }
                                // The grid and the totals are refreshed only when the payment's
                                // cancellation save reported changed rows.
                                CarregarPagamentos();
                                CalcularTotais();
                                CapturarValorPendente();
                                txtValorPagamento.Focus();
                            }
                        }
                    }
                }
            }
        }

        private void btnCancelarConsumo_Click(object sender, EventArgs e)
        {
            // The question is asked before checking for a selected row, so answering Yes with no
            // selection does nothing.
            if (MessageBox.Show("Tem certeza que deseja cancelar este consumo?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {

                if (dgvConsumo.CurrentRow != null)
                {
                    // The hidden cIdProduto column holds the consumption item's Id.
                    int.TryParse(dgvConsumo.CurrentRow.Cells["cIdProduto"].Value.ToString(), out int id);

                    if (id > 0)
                    {
                        using (var db = Banco.Conexao())
                        {
                            // Marking the item cancelled is enough to drop it from
                            // CarregarConsumo, whose query skips cancelled items.
                            var ri = db.ReservaItem.Where(x => x.Id == id).First();
                            ri.Cancelado = true;
                            ri.CanceladoData = DateTime.Now;
                            ri.CanceladoUsuarioId = Dados.Usuario.Id;
                            db.SaveChanges();

                            // Items are reloaded and totals recalculated before Salvar so the
                            // stored consumption value and total drop the cancelled item.
                            CarregarConsumo();
                            CalcularTotais();
                            Salvar();
                        }
                    }
                }
            }
        }

        private void btnAdicionarConsumo_Click(object sender, EventArgs e)
        {
            // The product form receives the reservation Id, an item Id of 0 and false; the edit
            // button passes the selected item's Id instead.
            var frm = new Restaurante.frmProduto(ReservaId, 0, false);
            // Both this form and its top-level window are disabled while the product form is open,
            // and re-enabled when it closes, so it behaves like a modal window while shown with
            // Show.
            var parent = TopLevelControl;
            parent.Enabled = false;
            Enabled = false;
            // The handler runs on FormClosing, before the product form has finished closing.
            frm.FormClosing += (a, b) =>
            {
                Enabled = true;
                parent.Enabled = true;
                // Consumption is reloaded on close because the product form may have added or
                // changed items.
                CarregarConsumo();
                CalcularTotais();
                return;
            };
            // Show returns at once, so all follow-up work happens in the closing handler.
            frm.Show();
        }

        private void btnRemoverVeiculo_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Tem certeza que deseja remover este veículo?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        private void btnAdicionarVeiculo_Click(object sender, EventArgs e)
        {
        }

        private void btnCheckout_Click(object sender, EventArgs e)
        {
            // Salvar runs first so the reservation's stored ValorTotal reflects the discount and
            // surcharge now on screen, because Checkout compares against the stored value, not
            // TotalAtual.
            if (Salvar())
            {
                // Checkout reloads the reservation in its own context, so it reads the ValorTotal
                // that Salvar has just committed.
                Checkout();
            }
        }

        private void btnCheckin_Click(object sender, EventArgs e)
        {
            // The current totals are written to the reservation before check-in, the same way as
            // before check-out.
            if (Salvar())
            {
                // Checkin sets only the check-in flag and the room status; it does not read the
                // saved totals.
                Checkin();
            }
        }
        #endregion

        private void btnEditarConsumo_Click(object sender, EventArgs e)
        {
            if (dgvConsumo.CurrentRow != null)
            {
                int.TryParse(dgvConsumo.CurrentRow.Cells["cIdProduto"].Value.ToString(), out int id);

                if (id > 0)
                {
                    // Same pattern as adding, but the product form is opened on the selected
                    // item's Id.
                    var frm = new Restaurante.frmProduto(ReservaId, id, false);
                    var parent = TopLevelControl;
                    parent.Enabled = false;
                    Enabled = false;
                    // Closing the product form re-enables both windows and reloads items and
                    // totals, the same as after adding an item.
                    frm.FormClosing += (a, b) =>
                    {
                        Enabled = true;
                        parent.Enabled = true;
                        CarregarConsumo();
                        CalcularTotais();
                        return;
                    };
                    frm.Show();
                }
            }
        }

        private void btnReabrir_Click(object sender, EventArgs e)
        {
            // A form without a reservation has nothing to reopen.
            if (ReservaId <= 0)
            {
                return;
            }

            using (var db = Banco.Conexao())
            {
                var reservaAtual = db.Reserva.Where(x => x.Id == ReservaId).FirstOrDefault();

                // Reopening is offered only for a reservation that is checked out; it clears only
                // the check-out flag, so the stay returns to the checked-in state when that flag
                // is set.
                if (reservaAtual != null && reservaAtual.Checkout)
                {
                    if (MessageBox.Show("Deseja mesmo abrir novamente essa reserva?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        reservaAtual.Checkout = false;
                        db.SaveChanges();
                        VerificarStatus(reservaAtual);
                    }
                }
            }
        }

        #region DESIGNER

        /// <summary>
        /// Container for disposable components. InitializeComponent never creates it, so it stays
        /// null and Dispose skips it.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Disposes the container only on an explicit dispose, then lets the Form base class
        /// dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: header panel at the top, tab area filling the middle and button bar
        /// at the bottom. The form adds them as fill, top, bottom because the last control added
        /// docks first, so the fill panel takes the space left over. Layout is suspended on every
        /// container during setup and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            var dataGridViewCellStyle4 = new DataGridViewCellStyle();
            var dataGridViewCellStyle5 = new DataGridViewCellStyle();
            var dataGridViewCellStyle6 = new DataGridViewCellStyle();
            var dataGridViewCellStyle7 = new DataGridViewCellStyle();
            var dataGridViewCellStyle8 = new DataGridViewCellStyle();
            panMenu = new Panel();
            btnReabrir = new Button();
            btnSalvar = new Button();
            btnCheckin = new Button();
            btnCheckout = new Button();
            label1 = new Label();
            txtCodigoCliente = new TextBox();
            label3 = new Label();
            pgb1 = new Panel();
            txtHospede = new TextBox();
            label8 = new Label();
            txtQuarto = new TextBox();
            lblCheckin = new Label();
            txtDataCheckout = new TextBox();
            lblCheckout = new Label();
            txtStatus = new TextBox();
            label17 = new Label();
            txtDataCheckin = new TextBox();
            gpb2 = new Panel();
            tbcReserva = new TabControl();
            tabConsumo = new TabPage();
            dgvConsumo = new DataGridView();
            cIdProduto = new DataGridViewTextBoxColumn();
            cCodigo = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            cUnidade = new DataGridViewTextBoxColumn();
            cQuantidade = new DataGridViewTextBoxColumn();
            cValorProduto = new DataGridViewTextBoxColumn();
            cTotal = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            panMenuConsumo = new Panel();
            btnAdicionarConsumo = new Button();
            btnEditarConsumo = new Button();
            btnCancelarConsumo = new Button();
            tabPagamentos = new TabPage();
            groupBox1 = new GroupBox();
            dgvPagamentos = new DataGridView();
            cId = new DataGridViewTextBoxColumn();
            cDescricao = new DataGridViewTextBoxColumn();
            cData = new DataGridViewTextBoxColumn();
            cValor = new DataGridViewTextBoxColumn();
            panMenuConta = new Panel();
            btnRemoverFp = new Button();
            btnAdicionarFp = new Button();
            panel3 = new Panel();
            label16 = new Label();
            label19 = new Label();
            txtValorPagamento = new TextBox();
            cmbFormaPagamento = new ComboBox();
            panel1 = new Panel();
            label13 = new Label();
            txtValorPago = new TextBox();
            txtTotal = new TextBox();
            label11 = new Label();
            label15 = new Label();
            label14 = new Label();
            txtAcrescimo = new TextBox();
            txtDesconto = new TextBox();
            txtValorPendente = new TextBox();
            label10 = new Label();
            panel2 = new Panel();
            label4 = new Label();
            txtDiarias = new TextBox();
            label9 = new Label();
            txtSubtotal = new TextBox();
            txtConsumo = new TextBox();
            label2 = new Label();
            panMenu.SuspendLayout();
            pgb1.SuspendLayout();
            gpb2.SuspendLayout();
            tbcReserva.SuspendLayout();
            tabConsumo.SuspendLayout();
            ((ISupportInitialize)dgvConsumo).BeginInit();
            panMenuConsumo.SuspendLayout();
            tabPagamentos.SuspendLayout();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)dgvPagamentos).BeginInit();
            panMenuConta.SuspendLayout();
            panel3.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // panMenu
            // 
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnReabrir);
            panMenu.Controls.Add(btnCheckin);
            panMenu.Controls.Add(btnCheckout);
            panMenu.Controls.Add(btnSalvar);
            panMenu.Dock = DockStyle.Bottom;
            panMenu.Location = new Point(5, 506);
            panMenu.Name = "panMenu";
            panMenu.Size = new Size(614, 30);
            panMenu.TabIndex = 4;
            // 
            // btnReabrir
            // 
            btnReabrir.Dock = DockStyle.Right;
            btnReabrir.Location = new Point(212, 0);
            btnReabrir.Name = "btnReabrir";
            btnReabrir.Size = new Size(100, 28);
            btnReabrir.TabIndex = 3;
            btnReabrir.Tag = "4";
            btnReabrir.Text = "Reabrir";
            btnReabrir.UseVisualStyleBackColor = true;
            btnReabrir.Click += btnReabrir_Click;
            // 
            // btnSalvar
            // 
            btnSalvar.Dock = DockStyle.Right;
            btnSalvar.Location = new Point(512, 0);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new Size(100, 28);
            btnSalvar.TabIndex = 0;
            btnSalvar.Tag = "4";
            btnSalvar.Text = "Salvar";
            btnSalvar.UseVisualStyleBackColor = true;
            btnSalvar.Click += btnSalvar_Click;
            // 
            // btnCheckin
            // 
            btnCheckin.Dock = DockStyle.Right;
            btnCheckin.Location = new Point(312, 0);
            btnCheckin.Name = "btnCheckin";
            btnCheckin.Size = new Size(100, 28);
            btnCheckin.TabIndex = 2;
            btnCheckin.Tag = "4";
            btnCheckin.Text = "Check-in";
            btnCheckin.UseVisualStyleBackColor = true;
            btnCheckin.Click += btnCheckin_Click;
            // 
            // btnCheckout
            // 
            btnCheckout.Dock = DockStyle.Right;
            btnCheckout.Location = new Point(412, 0);
            btnCheckout.Name = "btnCheckout";
            btnCheckout.Size = new Size(100, 28);
            btnCheckout.TabIndex = 1;
            btnCheckout.Tag = "4";
            btnCheckout.Text = "Check-out";
            btnCheckout.UseVisualStyleBackColor = true;
            btnCheckout.Click += btnCheckout_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(14, 6);
            label1.Name = "label1";
            label1.Size = new Size(46, 15);
            label1.TabIndex = 9;
            label1.Text = "Codigo";
            // 
            // txtCodigoCliente
            // 
            txtCodigoCliente.Location = new Point(14, 24);
            txtCodigoCliente.Name = "txtCodigoCliente";
            txtCodigoCliente.ReadOnly = true;
            txtCodigoCliente.Size = new Size(70, 23);
            txtCodigoCliente.TabIndex = 0;
            txtCodigoCliente.TabStop = false;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(90, 6);
            label3.Name = "label3";
            label3.Size = new Size(54, 15);
            label3.TabIndex = 6;
            label3.Text = "Hospede";
            // 
            // pgb1
            // 
            pgb1.BorderStyle = BorderStyle.FixedSingle;
            pgb1.Controls.Add(txtHospede);
            pgb1.Controls.Add(label8);
            pgb1.Controls.Add(txtQuarto);
            pgb1.Controls.Add(lblCheckin);
            pgb1.Controls.Add(txtDataCheckout);
            pgb1.Controls.Add(lblCheckout);
            pgb1.Controls.Add(label1);
            pgb1.Controls.Add(txtStatus);
            pgb1.Controls.Add(label17);
            pgb1.Controls.Add(txtCodigoCliente);
            pgb1.Controls.Add(txtDataCheckin);
            pgb1.Controls.Add(label3);
            pgb1.Dock = DockStyle.Top;
            pgb1.Location = new Point(5, 5);
            pgb1.Name = "pgb1";
            pgb1.Size = new Size(614, 110);
            pgb1.TabIndex = 0;
            // 
            // txtHospede
            // 
            txtHospede.Location = new Point(90, 24);
            txtHospede.Name = "txtHospede";
            txtHospede.ReadOnly = true;
            txtHospede.Size = new Size(513, 23);
            txtHospede.TabIndex = 37;
            txtHospede.TabStop = false;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(474, 59);
            label8.Name = "label8";
            label8.Size = new Size(52, 15);
            label8.TabIndex = 20;
            label8.Text = "Situação";
            // 
            // txtQuarto
            // 
            txtQuarto.Location = new Point(14, 77);
            txtQuarto.Name = "txtQuarto";
            txtQuarto.ReadOnly = true;
            txtQuarto.Size = new Size(182, 23);
            txtQuarto.TabIndex = 36;
            txtQuarto.TabStop = false;
            txtQuarto.TextAlign = HorizontalAlignment.Center;
            // 
            // lblCheckin
            // 
            lblCheckin.AutoSize = true;
            lblCheckin.Location = new Point(202, 59);
            lblCheckin.Name = "lblCheckin";
            lblCheckin.Size = new Size(55, 15);
            lblCheckin.TabIndex = 16;
            lblCheckin.Text = "Check-in";
            // 
            // txtDataCheckout
            // 
            txtDataCheckout.Location = new Point(338, 77);
            txtDataCheckout.Name = "txtDataCheckout";
            txtDataCheckout.ReadOnly = true;
            txtDataCheckout.Size = new Size(130, 23);
            txtDataCheckout.TabIndex = 1;
            txtDataCheckout.TabStop = false;
            txtDataCheckout.TextAlign = HorizontalAlignment.Center;
            // 
            // lblCheckout
            // 
            lblCheckout.AutoSize = true;
            lblCheckout.Location = new Point(338, 58);
            lblCheckout.Name = "lblCheckout";
            lblCheckout.Size = new Size(63, 15);
            lblCheckout.TabIndex = 18;
            lblCheckout.Text = "Check-out";
            // 
            // txtStatus
            // 
            txtStatus.Location = new Point(474, 77);
            txtStatus.Name = "txtStatus";
            txtStatus.ReadOnly = true;
            txtStatus.Size = new Size(130, 23);
            txtStatus.TabIndex = 2;
            txtStatus.TabStop = false;
            txtStatus.TextAlign = HorizontalAlignment.Center;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(14, 60);
            label17.Name = "label17";
            label17.Size = new Size(44, 15);
            label17.TabIndex = 30;
            label17.Text = "Quarto";
            // 
            // txtDataCheckin
            // 
            txtDataCheckin.Location = new Point(202, 77);
            txtDataCheckin.Name = "txtDataCheckin";
            txtDataCheckin.ReadOnly = true;
            txtDataCheckin.Size = new Size(130, 23);
            txtDataCheckin.TabIndex = 0;
            txtDataCheckin.TabStop = false;
            txtDataCheckin.TextAlign = HorizontalAlignment.Center;
            // 
            // gpb2
            // 
            gpb2.Controls.Add(tbcReserva);
            gpb2.Controls.Add(panel2);
            gpb2.Dock = DockStyle.Fill;
            gpb2.Location = new Point(5, 115);
            gpb2.Name = "gpb2";
            gpb2.Size = new Size(614, 391);
            gpb2.TabIndex = 2;
            gpb2.Enter += groupBox5_Enter;
            // 
            // tbcReserva
            // 
            tbcReserva.Controls.Add(tabConsumo);
            tbcReserva.Controls.Add(tabPagamentos);
            tbcReserva.Dock = DockStyle.Fill;
            tbcReserva.Location = new Point(0, 60);
            tbcReserva.Name = "tbcReserva";
            tbcReserva.SelectedIndex = 0;
            tbcReserva.Size = new Size(614, 331);
            tbcReserva.TabIndex = 10;
            // 
            // tabConsumo
            // 
            tabConsumo.Controls.Add(dgvConsumo);
            tabConsumo.Controls.Add(panMenuConsumo);
            tabConsumo.Location = new Point(4, 24);
            tabConsumo.Name = "tabConsumo";
            tabConsumo.Padding = new Padding(3);
            tabConsumo.Size = new Size(606, 303);
            tabConsumo.TabIndex = 3;
            tabConsumo.Text = "Consumo";
            tabConsumo.UseVisualStyleBackColor = true;
            // 
            // dgvConsumo
            // 
            dgvConsumo.AllowUserToAddRows = false;
            dgvConsumo.AllowUserToDeleteRows = false;
            dgvConsumo.AllowUserToResizeColumns = false;
            dgvConsumo.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(189, 195, 199);
            dgvConsumo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvConsumo.BackgroundColor = Color.WhiteSmoke;
            dgvConsumo.BorderStyle = BorderStyle.None;
            dgvConsumo.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvConsumo.ColumnHeadersHeight = 25;
            dgvConsumo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvConsumo.Columns.AddRange(new DataGridViewColumn[] { cIdProduto, cCodigo, dataGridViewTextBoxColumn2, cUnidade, cQuantidade, cValorProduto, cTotal, dataGridViewTextBoxColumn3 });
            dgvConsumo.Dock = DockStyle.Fill;
            dgvConsumo.Location = new Point(3, 3);
            dgvConsumo.MultiSelect = false;
            dgvConsumo.Name = "dgvConsumo";
            dgvConsumo.ReadOnly = true;
            dgvConsumo.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvConsumo.RowHeadersVisible = false;
            dgvConsumo.RowTemplate.Height = 25;
            dgvConsumo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvConsumo.Size = new Size(600, 272);
            dgvConsumo.TabIndex = 0;
            // 
            // cIdProduto
            // 
            cIdProduto.DataPropertyName = "Id";
            cIdProduto.HeaderText = "Id";
            cIdProduto.Name = "cIdProduto";
            cIdProduto.ReadOnly = true;
            cIdProduto.Visible = false;
            cIdProduto.Width = 30;
            // 
            // cCodigo
            // 
            cCodigo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cCodigo.DataPropertyName = "Codigo";
            cCodigo.HeaderText = "Cód";
            cCodigo.Name = "cCodigo";
            cCodigo.ReadOnly = true;
            cCodigo.Width = 54;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn2.DataPropertyName = "Descricao";
            dataGridViewTextBoxColumn2.HeaderText = "Descrição";
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // cUnidade
            // 
            cUnidade.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cUnidade.DataPropertyName = "Unidade";
            cUnidade.HeaderText = "Un.";
            cUnidade.Name = "cUnidade";
            cUnidade.ReadOnly = true;
            cUnidade.Width = 50;
            // 
            // cQuantidade
            // 
            cQuantidade.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cQuantidade.DataPropertyName = "Quantidade";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N3";
            dataGridViewCellStyle2.NullValue = null;
            cQuantidade.DefaultCellStyle = dataGridViewCellStyle2;
            cQuantidade.HeaderText = "Quan.";
            cQuantidade.Name = "cQuantidade";
            cQuantidade.ReadOnly = true;
            cQuantidade.Width = 64;
            // 
            // cValorProduto
            // 
            cValorProduto.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cValorProduto.DataPropertyName = "Valor";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.NullValue = null;
            cValorProduto.DefaultCellStyle = dataGridViewCellStyle3;
            cValorProduto.HeaderText = "Valor";
            cValorProduto.Name = "cValorProduto";
            cValorProduto.ReadOnly = true;
            cValorProduto.Width = 58;
            // 
            // cTotal
            // 
            cTotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cTotal.DataPropertyName = "ValorTotal";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "c2";
            cTotal.DefaultCellStyle = dataGridViewCellStyle4;
            cTotal.HeaderText = "Total";
            cTotal.Name = "cTotal";
            cTotal.ReadOnly = true;
            cTotal.Width = 57;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewTextBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewTextBoxColumn3.DataPropertyName = "Data";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = null;
            dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle5;
            dataGridViewTextBoxColumn3.HeaderText = "Data";
            dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            dataGridViewTextBoxColumn3.ReadOnly = true;
            dataGridViewTextBoxColumn3.Width = 56;
            // 
            // panMenuConsumo
            // 
            panMenuConsumo.BorderStyle = BorderStyle.FixedSingle;
            panMenuConsumo.Controls.Add(btnCancelarConsumo);
            panMenuConsumo.Controls.Add(btnEditarConsumo);
            panMenuConsumo.Controls.Add(btnAdicionarConsumo);
            panMenuConsumo.Dock = DockStyle.Bottom;
            panMenuConsumo.Location = new Point(3, 275);
            panMenuConsumo.Name = "panMenuConsumo";
            panMenuConsumo.Size = new Size(600, 25);
            panMenuConsumo.TabIndex = 35;
            // 
            // btnAdicionarConsumo
            // 
            btnAdicionarConsumo.Dock = DockStyle.Right;
            btnAdicionarConsumo.Location = new Point(518, 0);
            btnAdicionarConsumo.Name = "btnAdicionarConsumo";
            btnAdicionarConsumo.Size = new Size(80, 23);
            btnAdicionarConsumo.TabIndex = 3;
            btnAdicionarConsumo.Text = "Adicionar";
            btnAdicionarConsumo.UseVisualStyleBackColor = true;
            btnAdicionarConsumo.Click += btnAdicionarConsumo_Click;
            // 
            // btnEditarConsumo
            // 
            btnEditarConsumo.Dock = DockStyle.Right;
            btnEditarConsumo.Location = new Point(438, 0);
            btnEditarConsumo.Name = "btnEditarConsumo";
            btnEditarConsumo.Size = new Size(80, 23);
            btnEditarConsumo.TabIndex = 5;
            btnEditarConsumo.Text = "Editar";
            btnEditarConsumo.UseVisualStyleBackColor = true;
            btnEditarConsumo.Click += btnEditarConsumo_Click;
            // 
            // btnCancelarConsumo
            // 
            btnCancelarConsumo.Dock = DockStyle.Right;
            btnCancelarConsumo.Location = new Point(358, 0);
            btnCancelarConsumo.Name = "btnCancelarConsumo";
            btnCancelarConsumo.Size = new Size(80, 23);
            btnCancelarConsumo.TabIndex = 4;
            btnCancelarConsumo.Text = "Remover";
            btnCancelarConsumo.UseVisualStyleBackColor = true;
            btnCancelarConsumo.Click += btnCancelarConsumo_Click;
            // 
            // tabPagamentos
            // 
            tabPagamentos.Controls.Add(groupBox1);
            tabPagamentos.Controls.Add(panel1);
            tabPagamentos.Location = new Point(4, 24);
            tabPagamentos.Name = "tabPagamentos";
            tabPagamentos.Padding = new Padding(3);
            tabPagamentos.Size = new Size(606, 303);
            tabPagamentos.TabIndex = 1;
            tabPagamentos.Text = "Conta";
            tabPagamentos.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(dgvPagamentos);
            groupBox1.Controls.Add(panMenuConta);
            groupBox1.Controls.Add(panel3);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new Point(3, 56);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(600, 244);
            groupBox1.TabIndex = 36;
            groupBox1.TabStop = false;
            groupBox1.Text = "Pagamentos";
            // 
            // dgvPagamentos
            // 
            dgvPagamentos.AllowUserToAddRows = false;
            dgvPagamentos.AllowUserToDeleteRows = false;
            dgvPagamentos.AllowUserToResizeColumns = false;
            dgvPagamentos.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.BackColor = Color.FromArgb(189, 195, 199);
            dgvPagamentos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            dgvPagamentos.BackgroundColor = Color.WhiteSmoke;
            dgvPagamentos.BorderStyle = BorderStyle.None;
            dgvPagamentos.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvPagamentos.ColumnHeadersHeight = 25;
            dgvPagamentos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvPagamentos.Columns.AddRange(new DataGridViewColumn[] { cId, cDescricao, cData, cValor });
            dgvPagamentos.Dock = DockStyle.Fill;
            dgvPagamentos.Location = new Point(3, 69);
            dgvPagamentos.MultiSelect = false;
            dgvPagamentos.Name = "dgvPagamentos";
            dgvPagamentos.ReadOnly = true;
            dgvPagamentos.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvPagamentos.RowHeadersVisible = false;
            dgvPagamentos.RowTemplate.Height = 25;
            dgvPagamentos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvPagamentos.Size = new Size(594, 147);
            dgvPagamentos.TabIndex = 1;
            // 
            // cId
            // 
            cId.DataPropertyName = "Id";
            cId.HeaderText = "Id";
            cId.Name = "cId";
            cId.ReadOnly = true;
            cId.Visible = false;
            cId.Width = 30;
            // 
            // cDescricao
            // 
            cDescricao.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            cDescricao.DataPropertyName = "Descricao";
            cDescricao.HeaderText = "Descrição";
            cDescricao.Name = "cDescricao";
            cDescricao.ReadOnly = true;
            // 
            // cData
            // 
            cData.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cData.DataPropertyName = "Data";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "d";
            dataGridViewCellStyle7.NullValue = null;
            cData.DefaultCellStyle = dataGridViewCellStyle7;
            cData.HeaderText = "Data";
            cData.Name = "cData";
            cData.ReadOnly = true;
            cData.Width = 56;
            // 
            // cValor
            // 
            cValor.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cValor.DataPropertyName = "Valor";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "C2";
            cValor.DefaultCellStyle = dataGridViewCellStyle8;
            cValor.HeaderText = "Valor";
            cValor.Name = "cValor";
            cValor.ReadOnly = true;
            cValor.Width = 58;
            // 
            // panMenuConta
            // 
            panMenuConta.BorderStyle = BorderStyle.FixedSingle;
            panMenuConta.Controls.Add(btnRemoverFp);
            panMenuConta.Controls.Add(btnAdicionarFp);
            panMenuConta.Dock = DockStyle.Bottom;
            panMenuConta.Location = new Point(3, 216);
            panMenuConta.Name = "panMenuConta";
            panMenuConta.Size = new Size(594, 25);
            panMenuConta.TabIndex = 35;
            // 
            // btnRemoverFp
            // 
            btnRemoverFp.Dock = DockStyle.Right;
            btnRemoverFp.Location = new Point(432, 0);
            btnRemoverFp.Name = "btnRemoverFp";
            btnRemoverFp.Size = new Size(80, 23);
            btnRemoverFp.TabIndex = 4;
            btnRemoverFp.Text = "Remover";
            btnRemoverFp.UseVisualStyleBackColor = true;
            btnRemoverFp.Click += btnRemoverFp_Click;
            // 
            // btnAdicionarFp
            // 
            btnAdicionarFp.Dock = DockStyle.Right;
            btnAdicionarFp.Location = new Point(512, 0);
            btnAdicionarFp.Name = "btnAdicionarFp";
            btnAdicionarFp.Size = new Size(80, 23);
            btnAdicionarFp.TabIndex = 2;
            btnAdicionarFp.Text = "Adicionar";
            btnAdicionarFp.UseVisualStyleBackColor = true;
            btnAdicionarFp.Click += btnAdicionarFp_Click;
            // 
            // panel3
            // 
            panel3.Controls.Add(label16);
            panel3.Controls.Add(label19);
            panel3.Controls.Add(txtValorPagamento);
            panel3.Controls.Add(cmbFormaPagamento);
            panel3.Dock = DockStyle.Top;
            panel3.Location = new Point(3, 19);
            panel3.Name = "panel3";
            panel3.Size = new Size(594, 50);
            panel3.TabIndex = 0;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(4, 6);
            label16.Name = "label16";
            label16.Size = new Size(33, 15);
            label16.TabIndex = 36;
            label16.Text = "Valor";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new Point(100, 6);
            label19.Name = "label19";
            label19.Size = new Size(121, 15);
            label19.TabIndex = 38;
            label19.Text = "Forma de pagamento";
            // 
            // txtValorPagamento
            // 
            txtValorPagamento.Location = new Point(4, 24);
            txtValorPagamento.Name = "txtValorPagamento";
            txtValorPagamento.Size = new Size(90, 23);
            txtValorPagamento.TabIndex = 0;
            txtValorPagamento.TextAlign = HorizontalAlignment.Center;
            txtValorPagamento.TextChanged += txtAdiantamento_TextChanged;
            // 
            // cmbFormaPagamento
            // 
            cmbFormaPagamento.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbFormaPagamento.FormattingEnabled = true;
            cmbFormaPagamento.Location = new Point(100, 24);
            cmbFormaPagamento.Name = "cmbFormaPagamento";
            cmbFormaPagamento.Size = new Size(210, 23);
            cmbFormaPagamento.TabIndex = 1;
            // 
            // panel1
            // 
            panel1.Controls.Add(label13);
            panel1.Controls.Add(txtValorPago);
            panel1.Controls.Add(txtTotal);
            panel1.Controls.Add(label11);
            panel1.Controls.Add(label15);
            panel1.Controls.Add(label14);
            panel1.Controls.Add(txtAcrescimo);
            panel1.Controls.Add(txtDesconto);
            panel1.Controls.Add(txtValorPendente);
            panel1.Controls.Add(label10);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(3, 3);
            panel1.Name = "panel1";
            panel1.Size = new Size(600, 53);
            panel1.TabIndex = 37;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(208, 8);
            label13.Name = "label13";
            label13.Size = new Size(32, 15);
            label13.TabIndex = 22;
            label13.Text = "Total";
            // 
            // txtValorPago
            // 
            txtValorPago.Location = new Point(304, 26);
            txtValorPago.Name = "txtValorPago";
            txtValorPago.ReadOnly = true;
            txtValorPago.Size = new Size(90, 23);
            txtValorPago.TabIndex = 8;
            txtValorPago.TextAlign = HorizontalAlignment.Center;
            // 
            // txtTotal
            // 
            txtTotal.Location = new Point(208, 26);
            txtTotal.Name = "txtTotal";
            txtTotal.ReadOnly = true;
            txtTotal.Size = new Size(90, 23);
            txtTotal.TabIndex = 7;
            txtTotal.TextAlign = HorizontalAlignment.Center;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(103, 8);
            label11.Name = "label11";
            label11.Size = new Size(63, 15);
            label11.TabIndex = 20;
            label11.Text = "Acréscimo";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(304, 8);
            label15.Name = "label15";
            label15.Size = new Size(47, 15);
            label15.TabIndex = 35;
            label15.Text = "V. Pago";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(400, 8);
            label14.Name = "label14";
            label14.Size = new Size(70, 15);
            label14.TabIndex = 26;
            label14.Text = "V. Pendente";
            // 
            // txtAcrescimo
            // 
            txtAcrescimo.Location = new Point(103, 26);
            txtAcrescimo.Name = "txtAcrescimo";
            txtAcrescimo.Size = new Size(99, 23);
            txtAcrescimo.TabIndex = 6;
            txtAcrescimo.TextAlign = HorizontalAlignment.Center;
            txtAcrescimo.TextChanged += txtAcrescimo_TextChanged;
            // 
            // txtDesconto
            // 
            txtDesconto.Location = new Point(7, 26);
            txtDesconto.Name = "txtDesconto";
            txtDesconto.Size = new Size(90, 23);
            txtDesconto.TabIndex = 5;
            txtDesconto.TextAlign = HorizontalAlignment.Center;
            txtDesconto.TextChanged += txtDesconto_TextChanged;
            // 
            // txtValorPendente
            // 
            txtValorPendente.Location = new Point(400, 26);
            txtValorPendente.Name = "txtValorPendente";
            txtValorPendente.ReadOnly = true;
            txtValorPendente.Size = new Size(80, 23);
            txtValorPendente.TabIndex = 9;
            txtValorPendente.TextAlign = HorizontalAlignment.Center;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(7, 8);
            label10.Name = "label10";
            label10.Size = new Size(57, 15);
            label10.TabIndex = 18;
            label10.Text = "Desconto";
            // 
            // panel2
            // 
            panel2.Controls.Add(label4);
            panel2.Controls.Add(txtDiarias);
            panel2.Controls.Add(label9);
            panel2.Controls.Add(txtSubtotal);
            panel2.Controls.Add(txtConsumo);
            panel2.Controls.Add(label2);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(614, 60);
            panel2.TabIndex = 21;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(12, 11);
            label4.Name = "label4";
            label4.Size = new Size(42, 15);
            label4.TabIndex = 20;
            label4.Text = "Diárias";
            // 
            // txtDiarias
            // 
            txtDiarias.Location = new Point(12, 29);
            txtDiarias.Name = "txtDiarias";
            txtDiarias.ReadOnly = true;
            txtDiarias.Size = new Size(100, 23);
            txtDiarias.TabIndex = 19;
            txtDiarias.TabStop = false;
            txtDiarias.TextAlign = HorizontalAlignment.Center;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(224, 11);
            label9.Name = "label9";
            label9.Size = new Size(51, 15);
            label9.TabIndex = 16;
            label9.Text = "Subtotal";
            // 
            // txtSubtotal
            // 
            txtSubtotal.Location = new Point(224, 29);
            txtSubtotal.Name = "txtSubtotal";
            txtSubtotal.ReadOnly = true;
            txtSubtotal.Size = new Size(100, 23);
            txtSubtotal.TabIndex = 4;
            txtSubtotal.TabStop = false;
            txtSubtotal.TextAlign = HorizontalAlignment.Center;
            // 
            // txtConsumo
            // 
            txtConsumo.Location = new Point(118, 29);
            txtConsumo.Name = "txtConsumo";
            txtConsumo.ReadOnly = true;
            txtConsumo.Size = new Size(100, 23);
            txtConsumo.TabIndex = 17;
            txtConsumo.TabStop = false;
            txtConsumo.TextAlign = HorizontalAlignment.Center;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(118, 11);
            label2.Name = "label2";
            label2.Size = new Size(59, 15);
            label2.TabIndex = 18;
            label2.Text = "Consumo";
            // 
            // frmQuarto
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(624, 541);
            Controls.Add(gpb2);
            Controls.Add(pgb1);
            Controls.Add(panMenu);
            Name = "frmQuarto";
            Padding = new Padding(5);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Detalhamento da conta";
            Load += frmReserva_Load;
            panMenu.ResumeLayout(false);
            pgb1.ResumeLayout(false);
            pgb1.PerformLayout();
            gpb2.ResumeLayout(false);
            tbcReserva.ResumeLayout(false);
            tabConsumo.ResumeLayout(false);
            ((ISupportInitialize)dgvConsumo).EndInit();
            panMenuConsumo.ResumeLayout(false);
            tabPagamentos.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            ((ISupportInitialize)dgvPagamentos).EndInit();
            panMenuConta.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ResumeLayout(false);
        }

        private Panel panMenu;
        /// <summary>
        /// Hidden by VerificarStatus when the reservation is checked out.
        /// </summary>
        private Button btnSalvar;
        private Label label3;
        private Label label1;
        private TextBox txtCodigoCliente;
        private Panel pgb1;
        private Panel gpb2;
        private Label lblCheckin;
        private TextBox txtDataCheckin;
        private Label label8;
        /// <summary>
        /// Read-only status text that VerificarStatus sets from the check-in and check-out flags.
        /// </summary>
        private TextBox txtStatus;
        private Label lblCheckout;
        private TextBox txtDataCheckout;
        private Label label17;
        private TextBox txtQuarto;
        private TabControl tbcReserva;
        private TabPage tabConsumo;
        private DataGridView dgvConsumo;
        /// <summary>
        /// Holds the add, edit and remove buttons for consumption; hidden after check-out.
        /// </summary>
        private Panel panMenuConsumo;
        private Button btnCancelarConsumo;
        private Button btnAdicionarConsumo;
        private TabPage tabPagamentos;
        private GroupBox groupBox1;
        private DataGridView dgvPagamentos;
        /// <summary>
        /// Hidden column bound to Id; btnRemoverFp_Click looks it up by name.
        /// </summary>
        private DataGridViewTextBoxColumn cId;
        private DataGridViewTextBoxColumn cDescricao;
        private DataGridViewTextBoxColumn cData;
        private DataGridViewTextBoxColumn cValor;
        /// <summary>
        /// Holds the add and remove buttons for payments; hidden after check-out.
        /// </summary>
        private Panel panMenuConta;
        private Button btnRemoverFp;
        private Button btnAdicionarFp;
        private Panel panel3;
        private Label label16;
        private Label label19;
        /// <summary>
        /// Editable payment value, filled by CapturarValorPendente and parsed when a payment is
        /// added.
        /// </summary>
        private TextBox txtValorPagamento;
        /// <summary>
        /// DropDownList style, so only methods loaded by CarregarDoc can be chosen.
        /// </summary>
        private ComboBox cmbFormaPagamento;
        private Panel panel1;
        private TextBox txtSubtotal;
        private Label label13;
        private TextBox txtValorPago;
        private TextBox txtTotal;
        private Label label11;
        private Label label15;
        private Label label14;
        private Label label9;
        /// <summary>
        /// Editable surcharge; while it has focus, its TextChanged handler updates
        /// TotalAtual.vAcrescimo.
        /// </summary>
        private TextBox txtAcrescimo;
        /// <summary>
        /// Editable discount; while it has focus, its TextChanged handler updates
        /// TotalAtual.vDesconto.
        /// </summary>
        private TextBox txtDesconto;
        private TextBox txtValorPendente;
        private Label label10;
        private Panel panel2;
        private Label label4;
        private TextBox txtDiarias;
        private TextBox txtConsumo;
        private Label label2;
        private Button btnCheckout;
        private TextBox txtHospede;
        private Button btnCheckin;
        /// <summary>
        /// Hidden consumption Id column, read by name in the cancel and edit handlers.
        /// </summary>
        private DataGridViewTextBoxColumn cIdProduto;
        private DataGridViewTextBoxColumn cCodigo;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn cUnidade;
        private DataGridViewTextBoxColumn cQuantidade;
        private DataGridViewTextBoxColumn cValorProduto;
        private DataGridViewTextBoxColumn cTotal;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Button btnEditarConsumo;
        /// <summary>
        /// Visible only when VerificarStatus finds the reservation checked out.
        /// </summary>
        private Button btnReabrir;

        #endregion
    }
}
