/*
 * Manages restaurant tables and hotel rooms from one screen, storing table orders in Comanda and
 * ComandaItem and room consumption in Reserva and ReservaItem. Three controls hold the shared
 * selection: txtMesa holds the chosen number, lblQuartoMesa's text ("Mesa" or not) decides which
 * set of tables every method works on, and txtId holds the record id that txtId_TextChanged copies
 * into ComandaIdSelecionada or ReservaIdSelecionada. CarregarComandas rebuilds the room and table
 * buttons through Mesa.ControlMesa, handing it those three controls, and CarregarConsumo then
 * loads the latest record for the chosen number into the grid, totals and button states. Button
 * handlers save the header with SalvarComanda, open frmProduto or frmFinalizacao with this control
 * and its window disabled, and reload both panels when the form closes. Each database step opens
 * its own context from Banco.Conexao inside a using block.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Help.Controls;
using Belvabex.Lite.Views.PDV;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Belvabex.Adm.Data.Banco.Enuns;

namespace Belvabex.Lite.Views.Restaurante
{
    public partial class uscRestaurante : UserControl
    {
        public uscRestaurante()
        {
            InitializeComponent();
        }

        #region Propriedades

        /// <summary>
        /// Id of the selected table order, copied from txtId while the label reads "Mesa".
        /// IniciarComanda also sets it. Zero means no order, and btnFinalizar and btnAdicionar test
        /// for a value above zero.
        /// </summary>
        private int ComandaIdSelecionada { get; set; } = 0;
        /// <summary>
        /// Id of the selected room reservation, copied from txtId while the label is not "Mesa".
        /// frmProduto receives it for room items. IniciarComanda resets it to zero when it opens a
        /// table order.
        /// </summary>
        private int ReservaIdSelecionada { get; set; } = 0;
        /// <summary>
        /// Client code taken from the search form by AtualizarCliente. It is reset to zero when the
        /// client is cleared or when the user types in txtCliente.
        /// </summary>
        private int ClienteSelecionado { get; set; } = 0;
        #endregion

        #region Eventos

        private void uscRestaurante_Load(object sender, EventArgs e)
        {
            // Stores this instance on Mesa before CarregarComandas hands controls to
            // Mesa.ControlMesa, so the reference is already set when the buttons are built.
            Mesa.uscR = this;
            if (Dados.Sistema == Sistema.Restaurante)
            {
                // In a restaurant-only system the rooms row gets no height and the tables row
                // below it a fixed one.
                int i = tlpPrincipal.GetRow(gpbAcomodacoes);
                tlpPrincipal.RowStyles[i].Height = 0;
                // Row i + 1 is the tables group (rooms sit in row 1 and tables in row 2). Giving
                // it an absolute 155 leaves the last 60 percent row to take the remaining height.
                tlpPrincipal.RowStyles[(i + 1)].SizeType = SizeType.Absolute;
                tlpPrincipal.RowStyles[(i + 1)].Height = 155;
                tlpPrincipal.PerformLayout();
                // Removing the group box hides the room buttons. CarregarComandas still fills
                // flpAcomodacoes, which stays a child of the detached box.
                tlpPrincipal.Controls.Remove(gpbAcomodacoes);
            }
            // The designer starts with rdbTodos checked, so the first load lists every active room
            // and all 100 table buttons.
            CarregarComandas();
        }

        private void btnFinalizar_Click(object sender, EventArgs e)
        {
            if (ComandaIdSelecionada > 0)
            {
                // The check looks up the newest order by the number in txtMesa, not by
                // ComandaIdSelecionada. A cancelled newest order therefore passes this test and
                // reaches the finalization form.
                if (!VerificarComandaFinalizaada())
                {
                    // Saves the people count and client name that are on screen before the
                    // finalization form reads the order.
                    SalvarComanda();
                    frmFinalizacao frm = new frmFinalizacao(ComandaIdSelecionada, Data.Enuns.TipoNota.RESTAURANTE);
                    // The top-level window is captured in a local so the closing lambda re-enables
                    // the same window it disabled.
                    var topControl = TopLevelControl;
                    topControl.Enabled = false;
                    Enabled = false;
                    // On closing, both the button panels and the order panel are reloaded, so a
                    // finalized order shows its new state and the table shows as free.
                    frm.FormClosing += (a, b) =>
                    {
                        Enabled = true;
                        topControl.Enabled = true;
                        CarregarComandas();
                        CarregarConsumo();
                    };
                    frm.ShowDialog(this);
                }
                else
                    MessageBox.Show("Comanda já finalizada", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                MessageBox.Show("Selecione uma comanda para finalizar.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Cancellation applies only to table orders. In room mode the click does nothing.
            if (lblQuartoMesa.Text == "Mesa")
            {
                if (MessageBox.Show("Deseja mesmo cancelar essa comanda?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    // A non-numeric txtMesa ends the method silently. Zero or a negative number
                    // shows the selection message instead.
                    if (int.TryParse(txtMesa.Text, out int mesa))
                    {
                        if (mesa > 0)
                        {
                            using (var db = Banco.Conexao())
                            {
                                // Orders by Id and takes the last match, which is the newest order
                                // for this table. For example, orders 5 and 9 for table 3 give 9.
                                // This query does not filter on Finalizada or Cancelado;
                                // CarregarConsumo enables this button only while that same newest
                                // order is open.
                                var comanda = db.Comanda.OrderBy(x => x.Id).LastOrDefault(x => x.Numero == mesa);
                                if (comanda != null)
                                {
                                    comanda.Cancelado = true;
                                    comanda.CanceladoData = DateTime.Now;
                                    comanda.CanceladoUsuarioId = Dados.Usuario!.Id;
                                    // HasChanges avoids a save round trip when nothing changed.
                                    // The panels reload only when at least one row was written.
                                    if (db.ChangeTracker.HasChanges() && db.SaveChanges() > 0)
                                    {
                                        CarregarComandas();
                                        CarregarConsumo();
                                    }
                                }
                            }
                        }
                        else
                            MessageBox.Show("Selecione uma comanda para fazer o cancelamento.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if (lblQuartoMesa.Text == "Mesa")
            {
                // An existing order gets its header saved. Otherwise IniciarComanda asks whether
                // to open a new one and, on success, sets ComandaIdSelecionada.
                if (ComandaIdSelecionada > 0)
                    SalvarComanda();
                else
                    IniciarComanda();
                // Checked again because IniciarComanda leaves the id at zero when the user
                // declines or no order is created. In that case no product form opens.
                if (ComandaIdSelecionada > 0)
                {
                    // The zero first argument and the order id as second argument open the product
                    // form for a new item on this order.
                    frmProduto frm = new frmProduto(0, ComandaIdSelecionada);
                    var topControl = TopLevelControl;
                    topControl.Enabled = false;
                    Enabled = false;
                    frm.FormClosing += (a, b) =>
                    {
                        Enabled = true;
                        topControl.Enabled = true;
                        CarregarComandas();
                        CarregarConsumo();
                        // Recomputes the stored totals on the order after reloading.
                        // CarregarConsumo does not depend on them because it sums the items
                        // itself.
                        AtualizarTotalComanda(ComandaIdSelecionada);
                    };
                    // Show is non-modal, so this control and its window are disabled by hand until
                    // FormClosing re-enables them.
                    frm.Show();
                }
            }
            else
            {
                // Room items go through the reservation id. ReservaIdSelecionada is not checked
                // here, but CarregarConsumo disables panMenuItem, which holds this button, when no
                // reservation is found.
                frmProduto frm = new frmProduto(ReservaIdSelecionada, 0, false);
                var topControl = TopLevelControl;
                topControl.Enabled = false;
                Enabled = false;
                frm.FormClosing += (a, b) =>
                {
                    Enabled = true;
                    topControl.Enabled = true;
                    CarregarComandas();
                    CarregarConsumo();
                };
                frm.Show();
            }
        }

        /// <summary>
        /// Rewrites the stored totals of an order from its items that are not cancelled. Subtotal
        /// is the sum of item Total, and Desconto and Acrescimo are the sums of the item fields.
        /// With items totalling 30 and 20, discounts of 5 and a surcharge of 2, Subtotal is 50 and
        /// Total is 50 + 2 − 5 = 47. An unknown id saves nothing. The on-screen figures in
        /// CarregarConsumo are calculated separately and do not read these fields.
        /// </summary>
        public void AtualizarTotalComanda(int comandaId)
        {
            using (var db = Banco.Conexao())
            {
                Comanda comanda = db.Comanda.FirstOrDefault(x => x.Id == comandaId);
                if (comanda != null)
                {
                    var lComandaItens = db.ComandaItem.Where(x =>
                        x.ComandaId == comanda.Id && x.Cancelado == false).ToList();
                    comanda.Subtotal = lComandaItens.Sum(x => x.Total);
                    comanda.Desconto = lComandaItens.Sum(x => x.Desconto);
                    comanda.Acrescimo = lComandaItens.Sum(x => x.Acrescimo);
                    comanda.Total = comanda.Subtotal + comanda.Acrescimo - comanda.Desconto;
                    db.SaveChanges();
                }
            }
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            if (dgvItens.CurrentRow != null)
            {
                int itemId = 0;
                // The id comes from the hidden cId column, read by column name. When the text does
                // not parse, itemId stays zero and the click does nothing.
                int.TryParse(dgvItens.CurrentRow.Cells[cId.Name].Value.ToString(), out itemId);
                if (itemId > 0)
                {
                    if (lblQuartoMesa.Text == "Mesa")
                    {
                        // Named arguments choose the edit overload for a table item. Closing the
                        // form reloads only the order panel, not the button panels or the stored
                        // order totals.
                        frmProduto frm = new frmProduto(itemId: itemId, comandaId: ComandaIdSelecionada);
                        var topControl = TopLevelControl;
                        topControl.Enabled = false;
                        Enabled = false;
                        frm.FormClosing += (a, b) =>
                        {
                            Enabled = true;
                            topControl.Enabled = true;
                            CarregarConsumo();
                        };
                        frm.Show();
                    }

                    else
                    {
                        // The room item overload takes the reservation id, the item id and false
                        // as its third argument, the same flag used when adding a room item.
                        frmProduto frm = new frmProduto(reservaId: ReservaIdSelecionada, itemId: itemId, false);
                        var topControl = TopLevelControl;
                        topControl.Enabled = false;
                        Enabled = false;
                        frm.FormClosing += (a, b) =>
                        {
                            Enabled = true;
                            topControl.Enabled = true;
                            CarregarConsumo(); ;
                        };
                        frm.Show();
                    }
                }
            }
            else
                MessageBox.Show("Selecione um item para editar", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (dgvItens.CurrentRow != null)
            {
                // The item id is read from the hidden cId cell. A value that does not parse gives
                // zero and leads to the message below.
                int.TryParse(dgvItens.CurrentRow.Cells[cId.Name].Value.ToString(), out int ItemId);
                if (ItemId > 0)
                {
                    if (MessageBox.Show("Deseja remover este item?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        using (var db = Banco.Conexao())
                        {
                            if (lblQuartoMesa.Text == "Mesa")
                            {
                                // Removal is a soft cancel: the item keeps its row and gets
                                // Cancelado, a date and the current user. Queries across this
                                // control exclude cancelled items.
                                var comandaItem = db.ComandaItem.First(x => x.Id == ItemId);
                                comandaItem.Cancelado = true;
                                comandaItem.CanceladoData = DateTime.Now;
                                comandaItem.CanceladoUsuarioId = Dados.Usuario!.Id;
                                // For table items only the grid is reloaded. The order's stored
                                // Subtotal and Total are recalculated by AtualizarTotalComanda,
                                // which runs when the add form closes.
                                if (db.ChangeTracker.HasChanges() && db.SaveChanges() > 0)
                                    CarregarConsumo();
                            }
                            else
                            {
                                var reservaItem = db.ReservaItem.First(x => x.Id == ItemId);
                                reservaItem.Cancelado = true;
                                reservaItem.CanceladoData = DateTime.Now;
                                reservaItem.CanceladoUsuarioId = Dados.Usuario!.Id;
                                if (db.ChangeTracker.HasChanges() && db.SaveChanges() > 0)
                                {
                                    var reserva = db.Reserva.FirstOrDefault(x => x.Id == reservaItem.ReservaId);
                                    // Loaded after the save, from the same context, so the item
                                    // just cancelled already reads Cancelado true and drops out of
                                    // the sum below.
                                    var itens = db.ReservaItem.Where(x => x.ReservaId == reservaItem.ReservaId).ToList();
                                    if (reserva != null)
                                    {
                                        // ValorConsumo is the sum of ValorTotal over items that
                                        // are not cancelled. The subtotal adds rooms, children and
                                        // consumption, and the total applies surcharge and
                                        // discount. For example, 300 + 50 + 80 = 430, and 430 + 10
                                        // − 20 = 420.
                                        reserva.ValorConsumo = itens.Where(x => x.Cancelado == false).Sum(x => x.ValorTotal);
                                        reserva.ValorSubtotal = reserva.ValorQuartos + reserva.ValorCriancas + reserva.ValorConsumo;
                                        reserva.ValorTotal = reserva.ValorSubtotal + reserva.ValorAcrescimo - reserva.ValorDesconto;
                                        db.SaveChanges();
                                    }
                                }
                                // Reloads the grid even when nothing was saved, so the screen
                                // always shows the current rows.
                                CarregarConsumo();
                            }

                        }
                    }
                }
                else
                    MessageBox.Show("Selecione um item para remover", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            CarregarComandas();
        }

        private void rdbTodos_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both the radio losing its check and the one gaining it. Only
            // the clicked one has focus, so each click reloads once, and changes made in code do
            // not reload.
            if (rdbTodos.ContainsFocus)
                CarregarComandas();
        }

        private void rdbOcupadas_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbOcupadas.ContainsFocus)
                CarregarComandas();
        }

        private void rdbLivres_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbLivres.ContainsFocus)
                CarregarComandas();
        }

        /// <summary>
        /// The label is read at the moment the text changes, so the label must already say "Mesa"
        /// or not before txtId is set. That decides which id field receives the value. Empty or
        /// non-numeric text sets the chosen field to zero.
        /// </summary>
        private void txtId_TextChanged(object sender, EventArgs e)
        {
            if (lblQuartoMesa.Text == "Mesa")
            {
                if (int.TryParse(txtId.Text, out int id))
                    ComandaIdSelecionada = id;
                else
                    ComandaIdSelecionada = 0;
            }
            else
            {
                if (int.TryParse(txtId.Text, out int id))
                    ReservaIdSelecionada = id;
                else
                    ReservaIdSelecionada = 0;
            }
        }

        private void btnIniciar_Click(object sender, EventArgs e)
        {
            // The panels reload only when a new order was actually saved. A declined confirmation
            // or an order already open leaves the screen as it was.
            if (IniciarComanda())
            {
                CarregarComandas();
                CarregarConsumo();
            }
        }

        /// <summary>
        /// Double-clicking a row goes through the same path as the Edit button, including its
        /// selection checks.
        /// </summary>
        private void dgvItens_DoubleClick(object sender, EventArgs e)
        {
            btnEditar.PerformClick();
        }

        private void dgvItens_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnEditar.PerformClick();
                // Suppressing the key stops the grid's own Enter handling from moving to the next
                // row after the edit form opens.
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == Keys.Delete)
            {
                // Delete goes through the button so the confirmation dialog is always shown before
                // an item is cancelled.
                btnRemover.PerformClick();
                e.SuppressKeyPress = true;
            }

        }

        private void btnTutorial_Click(object sender, EventArgs e)
        {
            // Opens the tutorial registered under the "Comandas" key.
            Tutoriais.Executar("Comandas");
        }

        private void txtCliente_TextChanged(object sender, EventArgs e)
        {
        }


        private void txtCliente_KeyDown(object sender, KeyEventArgs e)
        {
        }

        #endregion

        #region Metodos

        private void CarregarComandas()
        {
            // Radio states are read once up front so the room and table loops filter by the same
            // choice.
            bool bOcupadas = rdbOcupadas.Checked;
            bool bLivres = rdbLivres.Checked;
            bool bTodos = rdbTodos.Checked;
            // Both panels are cleared before rebuilding, so each call replaces every button
            // instead of appending to the previous set.
            flpAcomodacoes.Controls.Clear();
            flpMesas.Controls.Clear();
            using (var db = Banco.Conexao())
            {
                // Rooms must be active and not deleted to get a button.
                var lQuarto = db.Quarto.Where(x => x.Ativo && x.Excluido == false).ToList();
                if (lQuarto != null)
                {
                    foreach (var item in lQuarto.ToList())
                    {
                        var b = false;
                        // A room counts as occupied when any reservation for it is checked in, not
                        // checked out and not cancelled. This query runs once per room.
                        if (db.Reserva.OrderBy(x => x.Id).LastOrDefault(x => x.QuartoId == item.Id && x.Cancelada == false && x.Checkin == true && x.Checkout == false) != null)
                            b = true;
                        // With Todas every room is added. Ocupadas keeps only occupied rooms and
                        // Livres only free ones. The false argument marks the button as a room,
                        // while tables pass true.
                        if (bTodos)
                            flpAcomodacoes.Controls.Add(Mesa.ControlMesa(item.Numero.ToString(), false, b, txtMesa, txtId, lblQuartoMesa));
                        else if (bOcupadas && b)
                            flpAcomodacoes.Controls.Add(Mesa.ControlMesa(item.Numero.ToString(), false, b, txtMesa, txtId, lblQuartoMesa));
                        else if (bLivres && !b)
                            flpAcomodacoes.Controls.Add(Mesa.ControlMesa(item.Numero.ToString(), false, b, txtMesa, txtId, lblQuartoMesa));
                    }
                }

                // Open orders (not cancelled and not finalized) are loaded once, and the loop
                // below checks each table number against this list in memory.
                var lComanda = db.Comanda.Where(x => x.Cancelado == false && x.Finalizada == false).ToList();
                // Tables are a fixed range from 1 to 100 and are not read from the database.
                for (int i = 1; i <= 100; i++)
                {
                    bool bFinalizada = false;
                    if (lComanda != null)
                    {
                        // bFinalizada is true when lComanda holds an order with Numero i, and that
                        // drives the filter below. For example, open orders for tables 4 and 7
                        // with Ocupadas checked add only buttons 4 and 7.
                        bFinalizada = lComanda.OrderByDescending(x => x.Id).FirstOrDefault(x => x.Numero == i) != null;
                    }
                    if (bTodos)
                        flpMesas.Controls.Add(Mesa.ControlMesa($"{i}", true, bFinalizada, txtMesa, txtId, lblQuartoMesa));
                    else if (bOcupadas && bFinalizada)
                        flpMesas.Controls.Add(Mesa.ControlMesa($"{i}", true, bFinalizada, txtMesa, txtId, lblQuartoMesa));
                    else if (bLivres && !bFinalizada)
                        flpMesas.Controls.Add(Mesa.ControlMesa($"{i}", true, bFinalizada, txtMesa, txtId, lblQuartoMesa));
                }

            }
        }

        /// <summary>
        /// Writes the people count, client name and current user to the newest order for the number
        /// in txtMesa, whatever that order's state. It returns true when such an order exists.
        /// Non-table mode and non-numeric text return false silently, while a number of zero or
        /// less also shows a message.
        /// </summary>
        private bool SalvarComanda()
        {
            if (lblQuartoMesa.Text == "Mesa")
            {
                int numero;
                if (int.TryParse(txtMesa.Text, out numero))
                {
                    if (numero > 0)
                    {
                        using (var db = Banco.Conexao())
                        {
                            var comanda = db.Comanda.OrderBy(x => x.Id).LastOrDefault(x => x.Numero == numero);
                            if (comanda != null)
                            {
                                comanda.Pessoas = (int)nudPessoas.Value;
                                comanda.Cliente = txtCliente.Text;
                                // The order's UsuarioId is overwritten with whoever saved last.
                                comanda.UsuarioId = Dados.Usuario!.Id;
                                db.SaveChanges();
                                return true;
                            }
                        }
                    }
                    else
                        MessageBox.Show("Selecione uma mesa.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            return false;
        }

        /// <summary>
        /// Opens a new order for the table in txtMesa after confirmation. It returns whether the
        /// insert wrote rows, and false in every other case.
        /// </summary>
        private bool IniciarComanda()
        {
            if (lblQuartoMesa.Text == "Mesa")
            {
                int numero;
                if (int.TryParse(txtMesa.Text, out numero))
                {
                    if (numero > 0)
                    {
                        if (MessageBox.Show("Deseja iniciar uma nova comanda?", "Confirmação", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            using (var db = Banco.Conexao())
                            {
                                // Only an order that is neither finalized nor cancelled blocks a
                                // new one. A finished or cancelled order for the same table still
                                // allows another to start.
                                var comanda = db.Comanda.OrderBy(x => x.Id).LastOrDefault(x =>
                                    x.Numero == numero && x.Finalizada == false && x.Cancelado == false);
                                if (comanda == null)
                                {
                                    // Clearing txtId first makes txtId_TextChanged reset
                                    // ComandaIdSelecionada to zero while the insert runs.
                                    txtId.Text = string.Empty;
                                    comanda = new Comanda();
                                    comanda.Guid = Guid.NewGuid();
                                    comanda.Data = DateTime.Now;
                                    comanda.UsuarioId = Dados.Usuario!.Id;
                                    comanda.Finalizada = false;
                                    comanda.Numero = numero;
                                    comanda.Pessoas = (int)nudPessoas.Value;
                                    comanda.Cliente = txtCliente.Text;
                                    db.Comanda.Add(comanda);
                                    bool bSave = db.SaveChanges() > 0;
                                    // Entity Framework fills comanda.Id during SaveChanges.
                                    // Setting txtId routes it through TextChanged, and the next
                                    // line sets it directly too.
                                    txtId.Text = $"{comanda.Id}";
                                    ComandaIdSelecionada = comanda.Id;
                                    // The reservation id is cleared so nothing left over from a
                                    // room selection is reused after a table order is opened.
                                    ReservaIdSelecionada = 0;
                                    return bSave;
                                }
                                else
                                    MessageBox.Show("Já tem uma comanda iniciada para essa mesa.", "Mensagem",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                    else
                        MessageBox.Show("Selecione uma mesa para abrir a comanda.", "Mensagem", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true only when the newest order for the number in txtMesa is finalized. A
        /// cancelled or missing order returns false. Zero or a negative number shows a message.
        /// </summary>
        private bool VerificarComandaFinalizaada()
        {
            if (lblQuartoMesa.Text == "Mesa")
            {
                int numero;
                if (int.TryParse(txtMesa.Text, out numero))
                {
                    if (numero > 0)
                    {
                        using (var db = Banco.Conexao())
                        {
                            var comanda = db.Comanda.OrderBy(x => x.Id).LastOrDefault(x => x.Numero == numero);
                            if (comanda != null)
                            {
                                if (comanda.Finalizada)
                                    return true;
                            }
                        }
                    }
                    else
                        MessageBox.Show("Selecione uma mesa.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            return false;
        }

        public bool CarregarConsumo()
        {
            // Totals start at zero, so when txtMesa is not a positive number the four boxes show
            // zero currency and the rest of the panel is left as it was.
            decimal subtotal = 0;
            decimal desconto = 0;
            decimal acrescimo = 0;
            decimal total = 0;
            if (int.TryParse(txtMesa.Text, out int mesa) && mesa > 0)
            {
                if (lblQuartoMesa.Text == "Mesa")
                {
                    panMenu.Enabled = true;
                    panMenuItem.Enabled = true;
                    // Finalize and cancel stay disabled unless an order is found and still open
                    // further down.
                    btnFinalizar.Enabled = false;
                    btnCancelar.Enabled = false;

                    lblAbertura.Text = "Abertura";
                    lblEncerramento.Text = "Encerramento";
                    using (var con = Banco.Conexao())
                    {
                        // Takes the newest order for this table, including finalized or cancelled
                        // ones. A closed order stays on screen until a new one is started.
                        var comanda = con.Comanda.OrderBy(x => x.Id).LastOrDefault(x => x.Numero == mesa);
                        if (comanda != null)
                        {
                            // Setting txtId runs txtId_TextChanged, which stores the order id in
                            // ComandaIdSelecionada.
                            txtId.Text = comanda.Id.ToString();
                            txtAbertura.Text = comanda.Data.ToShortDateString() + " " + comanda.Data.ToShortTimeString();
                            if (comanda.DataEncerramento != null)
                                txtEncerramento.Text = comanda.DataEncerramento!.Value.ToShortDateString() + " " + comanda.DataEncerramento!.Value.ToShortTimeString();
                            // Set in code, so nudPessoas_ValueChanged and the client TextChanged
                            // handler see no focus and neither saves nor resets anything.
                            nudPessoas.Value = comanda.Pessoas;
                            txtCliente.Text = comanda.Cliente;
                            var lItem = con.ComandaItem.Where(x => x.ComandaId == comanda.Id && x.Cancelado == false).ToList();
                            var lItens = new List<ModelItens>();
                            // The user login is looked up with one query per item, because the
                            // projection runs in memory after ToList.
                            var lGrid = lItem.Select(x => new
                            {
                                x.Id,
                                x.Codigo,
                                x.Descricao,
                                x.Unidade,
                                x.Data,
                                x.Quantidade,
                                x.Valor,
                                x.Total,
                                Usuario = con.Usuario.First(y => y.Id == x.UsuarioId).Login,
                                x.Obs
                            }).ToList();
                            // Seq numbers the rows from 1 in the order the items were loaded. It
                            // is a display position, not a stored value.
                            int seq = 1;
                            foreach (var item in lGrid)
                            {
                                lItens.Add(new ModelItens()
                                {
                                    Id = item.Id,
                                    Seq = seq,
                                    Codigo = item.Codigo,
                                    Descricao = item.Descricao,
                                    Unidade = item.Unidade,
                                    Data = item.Data,
                                    Quantidade = item.Quantidade,
                                    Valor = item.Valor,
                                    Total = item.Total,
                                    Usuario = item.Usuario,
                                    Obs = item.Obs
                                });
                                seq++;
                            }
                            // The grid's designer columns bind by DataPropertyName to the
                            // ModelItens property names, including Data for the date column.
                            dgvItens.DataSource = lItens;
                            dgvItens.ClearSelection();

                            // Subtotal is price times quantity before adjustments, while total
                            // sums each item's stored Total. For example, 2 × 12.50 plus 1 × 8.00
                            // gives a subtotal of 33.00.
                            subtotal = lItem.Sum(x => x.Valor * x.Quantidade);
                            desconto = lItem.Sum(x => x.Desconto);
                            acrescimo = lItem.Sum(x => x.Acrescimo);
                            total = lItem.Sum(x => x.Total);
                            // Finalize and cancel are enabled only for an open order. Start and
                            // read-only people and client fields apply only once the order is
                            // finalized or cancelled.
                            btnFinalizar.Enabled = comanda.Finalizada == false && comanda.Cancelado == false;
                            btnCancelar.Enabled = comanda.Finalizada == false && comanda.Cancelado == false;
                            btnIniciar.Enabled = comanda.Finalizada == true || comanda.Cancelado == true;
                            nudPessoas.ReadOnly = comanda.Finalizada == true || comanda.Cancelado == true;
                            txtCliente.ReadOnly = comanda.Finalizada == true || comanda.Cancelado == true;
                        }
                        else
                        {
                            btnIniciar.Enabled = true;
                            // An empty list with the same column shape clears the grid while
                            // keeping the columns bound.
                            dgvItens.DataSource = new List<ComandaItem>().Select(x => new
                            {
                                x.Id,
                                Seq = 0,
                                x.Codigo,
                                x.Descricao,
                                x.Unidade,
                                x.Data,
                                x.Quantidade,
                                x.Valor,
                                x.Total,
                                Usuario = string.Empty,
                                x.Obs
                            }).ToList();
                        }

                        if (comanda != null)
                        {
                            // Cancelled is checked before finalized, so a record with both flags
                            // shows as cancelled and item editing is disabled in either case.
                            if (comanda.Cancelado == true)
                            {
                                txtSituacao.Text = "Cancelada";
                                panMenuItem.Enabled = false;
                            }
                            else
                            {
                                if (comanda.Finalizada == true)
                                {
                                    txtSituacao.Text = "Finalizada";
                                    panMenuItem.Enabled = false;
                                }
                                else
                                {
                                    txtSituacao.Text = "Em andamento";
                                    panMenuItem.Enabled = true;
                                }
                            }
                        }
                        else
                            panMenuItem.Enabled = false;
                    }
                }
                else
                {
                    // The whole bottom menu is disabled in room mode, which covers finalize,
                    // cancel, start and the tutorial button.
                    panMenu.Enabled = false;
                    lblAbertura.Text = "Checkin";
                    lblEncerramento.Text = "Checkout";

                    using (var con = Banco.Conexao())
                    {
                        // The room is matched by number among rooms that are not deleted.
                        var quarto = con.Quarto.First(x => x.Numero == mesa && x.Excluido == false);
                        // Takes the newest checked-in reservation for the room, whether or not it
                        // was checked out or cancelled. The state is shown further down.
                        var reserva = con.Reserva.OrderBy(x => x.Id).LastOrDefault(x => x.QuartoId == quarto.Id && x.Checkin == true);
                        if (reserva != null)
                        {
                            panMenuItem.Enabled = true;
                            txtId.Text = reserva.Id.ToString();

                            txtAbertura.Text = reserva.DataCheckin.ToShortDateString() + " " + reserva.DataCheckin.ToShortTimeString();
                            // A date that formats as 01/01/0001 is the default DateTime, so an
                            // unset checkout leaves the box untouched.
                            if (reserva.DataCheckout.ToString("dd/MM/yyyy") != "01/01/0001")
                                txtEncerramento.Text = reserva.DataCheckout.ToShortDateString() + " " + reserva.DataCheckout.ToShortTimeString();
                            if (reserva.Acompanhante != null)
                                nudPessoas.Value = Math.Max(nudPessoas.Minimum, reserva.Acompanhante.Count());

                            var lItem = con.ReservaItem.Where(x => x.ReservaId == reserva.Id && x.Cancelado == false).ToList();
                            // Total maps from ValorTotal so the room rows bind to the same Total
                            // column as table items.
                            var lGrid = lItem.Select(x => new
                            {
                                x.Id,
                                x.Codigo,
                                x.Descricao,
                                x.Unidade,
                                x.Data,
                                x.Quantidade,
                                x.Valor,
                                Total = x.ValorTotal,
                                Usuario = con.Usuario.First(y => y.Id == x.UsuarioId).Login,
                                x.Obs
                            }).ToList();
                            dgvItens.DataSource = lGrid;
                            dgvItens.ClearSelection();

                            // Same formulas as the table branch, using the reservation item fields
                            // ValorDesconto, ValorAcrescimo and ValorTotal.
                            subtotal = lItem.Sum(x => x.Valor * x.Quantidade);
                            desconto = lItem.Sum(x => x.ValorDesconto);
                            acrescimo = lItem.Sum(x => x.ValorAcrescimo);
                            total = lItem.Sum(x => x.ValorTotal);
                        }
                        else
                        {
                            panMenuItem.Enabled = false;
                            dgvItens.DataSource = new List<ComandaItem>().Select(x => new
                            {
                                x.Id,
                                x.Codigo,
                                x.Descricao,
                                x.Unidade,
                                x.Data,
                                x.Quantidade,
                                x.Valor,
                                x.Total,
                                Usuario = string.Empty,
                                x.Obs
                            }).ToList();
                        }

                        if (reserva != null)
                        {
                            if (reserva.Cancelada)
                            {
                                txtSituacao.Text = "Cancelada";
                                panMenuItem.Enabled = false;
                            }
                            else
                            {
                                // For rooms, a checkout marks the stay as finished and blocks
                                // further item changes.
                                if (reserva.Checkout)
                                {
                                    txtSituacao.Text = "Finalizada";
                                    panMenuItem.Enabled = false;
                                }
                                else
                                {
                                    txtSituacao.Text = "Em andamento";
                                    panMenuItem.Enabled = true;
                                }
                            }
                        }
                        else
                            panMenuItem.Enabled = false;
                    }
                }
            }
            // {0:C} formats with the current culture's currency settings.
            txtSubtotal.Text = string.Format("{0:C}", subtotal);
            txtDesconto.Text = string.Format("{0:C}", desconto);
            txtAcrescimo.Text = string.Format("{0:C}", acrescimo);
            txtTotal.Text = string.Format("{0:C}", total);
            return false;
        }
        /// <summary>
        /// Clears the order panel's controls through LimparObjetos.LimparTodos and then puts the
        /// people count back to its minimum of 1.
        /// </summary>
        public void Redefinir()
        {
            LimparObjetos.LimparTodos(tlpConta);
            nudPessoas.Value = 1;
        }

        #endregion

        #region Metodos Privados

        /// <summary>
        /// Sets or clears the client on the newest order for the table in txtMesa. Zero clears the
        /// field and the box first, even when no order is found. It returns true only after saving
        /// to an existing order.
        /// </summary>
        private bool AtualizarCliente(int codigo = 0)
        {
            if (codigo == 0)
            {
                ClienteSelecionado = 0;
                txtCliente.Text = string.Empty;
            }
            if (lblQuartoMesa.Text == "Mesa")
            {
                int numero;
                if (int.TryParse(txtMesa.Text, out numero))
                {
                    if (numero > 0)
                    {
                        using (var db = Banco.Conexao())
                        {
                            var comanda = db.Comanda.OrderBy(x => x.Id).LastOrDefault(x => x.Numero == numero);
                            if (comanda != null)
                            {
                                // ClienteCodigo is saved even when no client matches the code. In
                                // that case the stored name and txtCliente keep their previous
                                // values.
                                ClienteSelecionado = codigo;
                                comanda.ClienteCodigo = codigo;
                                if (codigo == 0)
                                    comanda.Cliente = string.Empty;
                                else
                                {
                                    var cliente = db.Cliente.Where(x => x.Codigo == codigo).FirstOrDefault();
                                    if (cliente != null)
                                    {
                                        comanda.Cliente = cliente.NomeRazao;
                                        txtCliente.Text = cliente.NomeRazao;
                                    }
                                }
                                db.SaveChanges();
                                return true;
                            }
                        }
                    }
                    else
                        MessageBox.Show("Selecione uma mesa.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            return false;
        }

        private void txtCliente_TextChanged_1(object sender, EventArgs e)
        {
            // Only typing by the user resets the selected code. Text set in code, such as by
            // CarregarConsumo, does not.
            if (txtCliente.ContainsFocus)
                ClienteSelecionado = 0;
        }

        #endregion
        /// <summary>
        /// Row shape for the table-item grid. Property names must match the designer columns'
        /// DataPropertyName for the cells to fill.
        /// </summary>
        class ModelItens
        {
            public int Id { get; set; }
            public int Seq { get; set; }
            public int Codigo { get; set; }
            public string Descricao { get; set; }
            public string Unidade { get; set; }
            public DateTime Data { get; set; }
            public decimal Quantidade { get; set; }
            public decimal Valor { get; set; }
            public decimal Total { get; set; }
            public string Usuario { get; set; }
            public string Obs { get; set; }
        }

        private void nudPessoas_ValueChanged(object sender, EventArgs e)
        {
            // The focus check means only changes made by the user save the order, not values set
            // by CarregarConsumo or Redefinir.
            if (nudPessoas.ContainsFocus)
                SalvarComanda();
        }

        private void txtCliente_Leave(object sender, EventArgs e)
        {
            // Saves every time focus leaves the box, even without changes. In room mode
            // SalvarComanda writes nothing and returns false.
            SalvarComanda();
        }

        private void btnF8_Click(object sender, EventArgs e)
        {
            // A returned code above zero is saved onto the order. Zero or less means nothing was
            // chosen, and nothing changes.
            var returnCli = Help.Util.PesquisadorCliente(this);
            if (returnCli > 0)
                AtualizarCliente(returnCli);           
        }

        private void btnRemoverCliente_Click(object sender, EventArgs e)
        {
            // The default argument of zero clears the client from the order and from the screen.
            AtualizarCliente();
        }
    }
}
