/*
 * Lists reservations in a read-only grid, filtered by situation, guest name, CPF/passport and
 * code, and acts on the selected row. Carregar builds an Entity Framework query from the filter
 * controls, projects it to rows whose property names match the grid columns, and binds the
 * resulting list. Cancelling and confirming each open a short-lived context, change flags on the
 * loaded reservation and save, then call Carregar to reload. New and detail open a single
 * frmReserva and hand it this control through uscR.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using static Belvabex.Lite.Help.Dados;
using Microsoft.EntityFrameworkCore;

namespace Belvabex.Lite.Views.Home.PMS.Reserva
{
    public partial class uscReservas : UserControl
    {
        /// <summary>
        /// Optional host form; when set, its menu is hidden after a reservation form is opened.
        /// </summary>
        public frmPrincipal frmP { get; set; }
        public uscReservas()
        {
            InitializeComponent();
        }
        private void uscReservas_Load(object sender, EventArgs e)
        {
            // Index 0 is "Todas", which adds no situation filter, so the first load shows every
            // reservation.
            cmbSituacao.SelectedIndex = 0;

            Carregar();
        }

        public void Carregar()
        {
            using (var banco = Banco.Conexao())
            {
                // Wrapping each entity in an anonymous type gives one IQueryable type that the
                // optional Where calls below can keep reassigning before the final projection.
                var query = banco.Reserva.Select(x => new { x });
                // Indexes follow the combo's item order, 1 Confirmadas through 5 Canceladas; any
                // other index leaves the situation unfiltered.
                if (cmbSituacao.SelectedIndex == 1)
                {
                    // "Confirmadas" excludes cancelled rows, so a reservation both
                    // confirmed and cancelled appears only under Canceladas.
                    query = query.Where(x => x.x.Confirmada == true && x.x.Checkin == false && x.x.Cancelada == false);
                }
                else if (cmbSituacao.SelectedIndex == 2)
                {
                    // Pendentes are neither confirmed, checked in nor cancelled, the same rows the
                    // projection labels "Aguardando".
                    query = query.Where(x => x.x.Checkin == false && x.x.Cancelada == false && x.x.Confirmada == false);
                }
                else if (cmbSituacao.SelectedIndex == 3)
                {
                    query = query.Where(x => x.x.Checkin == true && x.x.Checkout == false && x.x.Cancelada == false);
                }
                else if (cmbSituacao.SelectedIndex == 4)
                {
                    query = query.Where(x => x.x.Checkin == true && x.x.Checkout == true && x.x.Cancelada == false);
                }
                else if (cmbSituacao.SelectedIndex == 5)
                {
                    query = query.Where(x => x.x.Cancelada == true);
                }
                // Only the emptiness test trims; the search text keeps its spaces. Lowercasing
                // both sides makes the match case-insensitive, so "ana" finds "Ana Souza".
                if (!string.IsNullOrEmpty(txtCliente.Text.Trim()))
                {
                    var nome = txtCliente.Text.ToLower();
                    query = query.Where(x => x.x.HospedeNome.ToLower().Contains(nome));
                }
                // The masked text goes through LimparMascara; a non-empty result must equal
                // HospedeCpf exactly.
                var cpf = Help.Util.LimparMascara(mskCpf.Text);
                if (!string.IsNullOrEmpty(cpf))
                {
                    query = query.Where(x => x.x.HospedeCpf.Equals(cpf));
                }

                if (!string.IsNullOrEmpty(txtCodigo.Text.Trim()))
                {
                    // A code that does not parse, such as "12a", is ignored and filters nothing
                    // rather than matching no rows.
                    if (int.TryParse(txtCodigo.Text.Trim(), out int codigo))
                    {
                        query = query.Where(x => x.x.Codigo == codigo);
                    }
                }
                // Each property name must equal a column's DataPropertyName (Obs, Data, Valor…),
                // or that column stays blank. Situacao is picked in priority order: cancelled,
                // then checked out, then checked in, then confirmed, else "Aguardando". ToList
                // runs the query before the context is disposed.
                dgvReservas.DataSource = query.Select(x => new
                    {
                        Id = x.x.Id,
                        Acomodacao = x.x.Descricao,
                        Cliente = x.x.HospedeNome,
                        Celular = x.x.Celular,
                        Data = x.x.DataCadastro,
                        DataCheckin = x.x.DataCheckin,
                        DataCheckout = x.x.DataCheckout,
                        Obs = x.x.Obs,
                        Valor = (double)x.x.ValorTotal,
                        Situacao = x.x.Cancelada ? "Cancelada" : x.x.Checkout ? "Finalizada" : x.x.Checkin ? "Em andamento" : x.x.Confirmada ? "Confirmada" : "Aguardando",
                    }).ToList();


                // Binding highlights the first row; this clears the highlight, but CurrentRow
                // stays set, so Detalhar, Cancelar and Confirmar still act on that row.
                if (dgvReservas.CurrentRow != null)
                {

                    dgvReservas.CurrentRow.Selected = false;
                }
            }
        }

        /// <summary>
        /// Copies code, name and CPF/CNPJ of the client with this Codigo into the filter boxes;
        /// nothing changes when none exists, and no search is run.
        /// </summary>
        private void CarregarCliente(int codigo)
        {
            using (var banco = Banco.Conexao())
            {
                var clt = banco.Cliente.FirstOrDefault(x => x.Codigo == codigo);
                if (clt != null)
                {
                    txtCodigo.Text = clt.Codigo.ToString();
                    txtCliente.Text = clt.NomeRazao;
                    mskCpf.Text = clt.CpfCnpj;
                }
            }
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            var frm = new frmReserva(0);
            // Only one frmReserva may be open; an existing one is found by the Name of the newly
            // built form and focused, and the new instance is never shown.
            if (Application.OpenForms.OfType<frmReserva>().Count() > 0)
            {
                Application.OpenForms[frm.Name].MaximizeBox = true;
                Application.OpenForms[frm.Name].Focus();
            }
            else
            {
                frm.uscR = this;
                frm.Show();
            }

            if (frmP != null)
            {
                frmP.AnimacaoMenu("Ocultar");
            }

        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            if (dgvReservas.CurrentRow != null)
            {
                // A value that fails to parse leaves Id at 0, which the next check rejects.
                int.TryParse(dgvReservas.CurrentRow.Cells["cId"].Value.ToString(), out int Id);
                if (Id > 0)
                {

                    var frm = new frmReserva(Id);
                    // An already open frmReserva is focused even if it shows another reservation.
                    if (Application.OpenForms.OfType<frmReserva>().Count() > 0)
                    {
                        Application.OpenForms[frm.Name].MaximizeBox = true;
                        Application.OpenForms[frm.Name].Focus();
                    }
                    else
                    {
                        frm.uscR = this;
                        frm.Show();
                    }
                    if (frmP != null)
                    {
                        frmP.AnimacaoMenu("Ocultar");
                    }
                }
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (dgvReservas.CurrentRow != null)
            {
                int.TryParse(dgvReservas.CurrentRow.Cells["cId"].Value.ToString(), out int Id);
                if (Id > 0)
                {
                    using (var banco = Banco.Conexao())
                    {
                        var res = banco.Reserva.FirstOrDefault(x => x.Id == Id);
                        if (res != null)
                        {
                            // Finalized reservations cannot be cancelled; the user is told and
                            // nothing is saved.
                            if (res.Checkout)
                            {
                                MessageBox.Show("Não é possível cancelar uma reserva finalizada.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            if (MessageBox.Show("Tem certeza que deseja cancelar essa reserva?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                res.Cancelada = true;
                                // The grid reloads only when SaveChanges reports a change, so
                                // cancelling an already cancelled reservation writes nothing and
                                // skips the reload.
                                if ( banco.SaveChanges() > 0) {
                                      Carregar();
                                }
                              
                            }
                        }
                    }
                }
            }
        }
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (dgvReservas.CurrentRow == null)
            {
                return;
            }
            int.TryParse(dgvReservas.CurrentRow.Cells["cId"].Value.ToString(), out int Id);
            if (Id > 0)
            {
                using (var banco = Banco.Conexao())
                {
                    var res = banco.Reserva.Where(x => x.Id == Id).FirstOrDefault();
                    if (res.Checkout)
                    {
                        MessageBox.Show("Reserva ja finalizada", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (res.Confirmada)
                    {
                        MessageBox.Show("Reserva já confirmada", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (MessageBox.Show("Tem certeza que deseja confirmar essa reserva?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Confirmation records the time and the logged-in user's Id from
                        // Dados.Usuario.
                        res.Confirmada = true;
                        res.ConfirmadaData = DateTime.Now;
                        res.ConfirmadaUsuarioId = Dados.Usuario.Id;
                        banco.SaveChanges();
                        Carregar();
                    }
                }
            }
        }

        private void btnPesquisarCliente_Click(object sender, EventArgs e)
        {
            // A positive result is looked up as the client's Codigo; zero or less leaves the
            // filters as they were.
            int Id = Help.Util.PesquisadorCliente(this);
            if(Id > 0)
            {
                CarregarCliente(Id);
            }
           
        }

        private void dgvReservas_DoubleClick(object sender, EventArgs e)
        {
            if (dgvReservas.CurrentRow != null)
            {
                // Double-clicking a row runs the same path as the Detalhar button.
                btnEditar.PerformClick();
            }
        }
    }
}
