/*
 * Runs a production screen with two grids: non-cancelled production orders, filtered by emission
 * date and status, and below them the non-cancelled items of the selected order. CarregarNotas and
 * CarregarItens rebuild the grids from a new database context on every call and try to keep the
 * current row and scroll position. CarregarItens takes the order id from the orders grid's current
 * row, so it has to run after CarregarNotas. The status and cancel buttons load the order or item
 * by id, change its fields, save only when the change tracker reports changes, and then reload.
 * The add and edit buttons open modal dialogs whose FormClosing handlers reload the grids.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Properties;
using Serilog;
using Belvabex.Lite.Help;
using Belvabex.Adm.Data.Banco.Enuns;

namespace Belvabex.Lite.Views.Estoque.Producao
{
    public partial class uscProducao : UserControl
    {
        public uscProducao()
        {
            InitializeComponent();
        }

        public frmPrincipal frmP { get; set; }



        private void uscProducao_Load(object sender, EventArgs e)
        {
            // The tutorial button is shown only when the partner type is Pizzaria. Its click
            // handler at the end of the class opens the "ControleProducao" tutorial.
            btnTutorial.Visible = Dados.Parceiro.Tipo == TipoParceiro.Pizzaria;

            cmbSitucacao.SelectedIndex = 0;

            // Orders load first, because CarregarItens reads the order id from
            // dgvPedidos.CurrentRow. Without this order the item grid would be filtered on no
            // order.
            CarregarNotas();
            CarregarItens();

            // The Painel tab has no controls of its own at design time. It is filled at runtime
            // with a uscPainel docked to fill the whole tab.
            uscPainel painel = new();
            painel.Dock = DockStyle.Fill;

            tabPainel.Controls.Add(painel);
        }

        /// <summary>
        /// Rebuilds the orders grid from the database using the date and status filters, then tries
        /// to put back the previous current row and scroll offset.
        /// </summary>
        private void CarregarNotas()
        {
            // idx0 stores the first visible row (scroll position) and idx1 the current row. Both
            // stay 0 when the grid has no current row, so after the first load the top row is
            // selected.
            int idx0 = 0;
            int idx1 = 0;

            if (dgvPedidos.CurrentRow is not null)
            {
                if (dgvPedidos.Rows.Count > 0)
                {
                    idx0 = dgvPedidos.FirstDisplayedScrollingRowIndex;
                }

                idx1 = dgvPedidos.CurrentRow.Index;
            }

            // Banco.Conexao returns a context. The using block disposes it once the data has been
            // copied into a list and bound to the grid.
            using (var con = Banco.Conexao())
            {

                // The query is still deferred here. The filters below are added to it and are
                // translated together when ToList runs. Only orders whose Cancelado is false are
                // kept, and each order's items are gathered with cancelled ones left out.
                var l1 = 
                    from x in con.Producao.Where(x => x.Cancelado == false) 
                    select new 
                    { 
                        // Usuario looks up the login of the user whose Id equals UsuarioId.
                        Id = x.Id, 
                        Cliente = x.ClienteNome,
                        Telefone = x.Telefone,
                        Usuario = con.Usuario.Where(y => y.Id == x.UsuarioId).First().Login,
                        Emissao = x.Data,
                        Entrega = x.DataEntrega,
                        Finalizacao = x.DataFinalizacao,
                        Situacao = x.Status,
                        Produtos = x.ProducaoItem.Where(y => y.Cancelado == false).ToList()
                    };

                // Both date filters are inclusive and compare only the date part, so the time
                // stored on Emissao is ignored. Each filter applies only while its picker's
                // checkbox is ticked; in the designer they start unchecked.
                if (dtpInicial.Checked is true)
                {
                    l1 = l1.Where(x => x.Emissao.Date >= dtpInicial.Value.Date);
                }

                if (dtpFinal.Checked is true)
                {
                    l1 = l1.Where(x => x.Emissao.Date <= dtpFinal.Value.Date);
                }

                // The combo index maps to the integer value of Status. Index 1 keeps status 0,
                // index 2 keeps 1, index 3 keeps 2 and index 4 keeps 3. Any other index, such as
                // 0, adds no filter.
                if (cmbSitucacao.SelectedIndex == 1)
                {
                    l1 = l1.Where(x => (int)x.Situacao == 0);
                }

                if (cmbSitucacao.SelectedIndex == 2)
                {
                    l1 = l1.Where(x => (int)x.Situacao == 1);
                }

                if (cmbSitucacao.SelectedIndex == 3)
                {
                    l1 = l1.Where(x => (int)x.Situacao == 2);
                }

                if (cmbSitucacao.SelectedIndex == 4)
                {
                    l1 = l1.Where(x => (int)x.Situacao == 3);
                }


                // Materializing here runs the filtered query once. Valor is then summed in memory
                // from the item lists that were loaded.
                var l2 = l1.ToList();

                // Newest orders come first (highest Id). Valor is the sum of ValorTotal over the
                // order's non-cancelled items; for example, items of 10.00 and 5.50 give 15.50,
                // and an order with no items gives 0. The grid columns bind to these property
                // names through DataPropertyName, so renaming a property here leaves its column
                // empty.
                dgvPedidos.DataSource = (from x in l2.OrderByDescending(x => x.Id) 
                                        select 
                                            new 
                                            { 
                                                Id = x.Id, 
                                                Cliente = x.Cliente, 
                                                Telefone = x.Telefone, 
                                                Usuario = x.Usuario, 
                                                Emissao = x.Emissao, 
                                                Entrega = x.Entrega, 
                                                Valor = x.Produtos.Sum(y => y.ValorTotal), 
                                                Finalizacao = x.Finalizacao,
                                                Situacao = x.Situacao
                                            }).ToList();
            }


            // Each restore step has its own try/catch. If the list got shorter and idx1 or idx0 is
            // now past the end, that step's exception is logged and the remaining steps still run.
            if (dgvPedidos.Rows.Count > 0)
            {
                try
                {
                    // Column 1 (Cliente) is used as the target cell so that the current row moves
                    // to idx1.
                    dgvPedidos.CurrentCell = dgvPedidos.Rows[idx1].Cells[1];
                }
                catch (Exception ex)
                {
                    Log.Error(ex, ex.Message);
                }

                try
                {
                    dgvPedidos.Rows[idx1].Selected = true;
                }
                catch (Exception ex)
                {
                    Log.Error(ex, ex.Message);
                }

                try
                {
                    // This is set last, so the scroll offset saved before the rebind wins over any
                    // scrolling caused by selecting the row.
                    dgvPedidos.FirstDisplayedScrollingRowIndex = idx0;
                }
                catch (Exception ex)
                {
                    Log.Error(ex, ex.Message);
                }
            }
        }

        /// <summary>
        /// Rebuilds the item grid for the order in the orders grid's current row. It restores the
        /// row and scroll position the same way CarregarNotas does.
        /// </summary>
        private void CarregarItens()
        {
            int idx2 = 0;
            int idx3 = 0;

            if (dgvItens.CurrentRow is not null)
            {
                if (dgvItens.Rows.Count > 0)
                {
                    idx2 = dgvItens.FirstDisplayedScrollingRowIndex;
                }

                idx3 = dgvItens.CurrentRow.Index;
            }

            // With no current order, producaoId stays 0 and the query filters on that value.
            int producaoId = 0;

            if (dgvPedidos.CurrentRow is not null)
            {
                // cNumero is bound to the order Id. If the text does not parse, TryParse leaves
                // producaoId at 0.
                int.TryParse(dgvPedidos.CurrentRow.Cells["cNumero"].Value.ToString(), out producaoId);
            }

            using (var con = Banco.Conexao())
            {
                // Only non-cancelled items are listed. Valor is renamed to ValorUnitario to match
                // the cValorItem column's DataPropertyName.
                var l1 = con.ProducaoItem.Where(x => x.ProducaoId == producaoId && x.Cancelado == false)
                    .Select(x => new
                    {
                        Id = x.Id,
                        Codigo = x.Codigo,
                        Descricao = x.Descricao,
                        Un = x.Un,
                        Quantidade = x.Quantidade,
                        ValorUnitario = x.Valor,
                        ValorTotal = x.ValorTotal,
                        Finalizado = x.Finalizado
                    }).ToList();

                dgvItens.DataSource = l1;
            }


            if (dgvItens.Rows.Count > 0)
            {
                try
                {
                    // Column 0 (cIdItem) is hidden, and a hidden cell cannot become the current
                    // cell, so column 1 (Codigo) is used instead.
                    dgvItens.CurrentCell = dgvItens.Rows[idx3].Cells[1];
                }
                catch (Exception ex)
                {
                    Log.Error(ex, ex.Message);
                }

                try
                {
                    dgvItens.Rows[idx3].Selected = true;
                }
                catch (Exception ex)
                {
                    Log.Error(ex, ex.Message);
                }

                try
                {
                    dgvItens.FirstDisplayedScrollingRowIndex = idx2;
                }
                catch (Exception ex)
                {
                    Log.Error(ex, ex.Message);
                }
            }
        }

        /// <summary>
        /// Opens frmNotas as a modal dialog. Both grids reload when it closes, whatever the result.
        /// </summary>
        private void btnImportar_Click(object sender, EventArgs e)
        {
            using (var context = Banco.Conexao())
            {
                frmNotas f1 = new();
                f1.FormClosing += (a, b) =>
                {
                    CarregarNotas();
                    CarregarItens();
                };
                f1.ShowDialog(this);
            }
        }

        /// <summary>
        /// Passing 0 to frmProducao opens the dialog for a new order. btnEditarNota passes the
        /// selected order's Id instead.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            using (var context = Banco.Conexao())
            {
                frmProducao f1 = new frmProducao(0);
                // The handler is attached before ShowDialog, so it runs while the dialog closes
                // and the grids show whatever the dialog saved.
                f1.FormClosing += (a, b) =>
                {
                    CarregarNotas();
                    CarregarItens();
                };
                f1.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opens the selected order in frmProducao and reloads both grids when the dialog closes.
        /// Double-clicking an order also runs this handler.
        /// </summary>
        private void btnEditarNota_Click(object sender, EventArgs e)
        {
            if (dgvPedidos.CurrentRow is not null)
            {
                int.TryParse(dgvPedidos.CurrentRow.Cells["cNumero"].Value.ToString(), out int idx);

                using (var context = Banco.Conexao())
                {
                    frmProducao f1 = new frmProducao(idx);
                    f1.FormClosing += (a, b) =>
                    {
                        CarregarNotas();
                        CarregarItens();
                    };
                    f1.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Cancels an order without deleting it: the Cancelado flag, date and user are set, and
        /// CarregarNotas then hides the order.
        /// </summary>
        private void btnCancelarNota_Click(object sender, EventArgs e)
        {
            if (dgvPedidos.CurrentRow is not null)
            {
                int.TryParse(dgvPedidos.CurrentRow.Cells["cNumero"].Value.ToString(), out int producaoId);


                // The default button is No (Button2), so pressing Enter does not confirm the
                // cancellation.
                if (MessageBox.Show("Deseja mesmo Cancelar todo este Pedido de Produção?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    using (var context = Banco.Conexao())
                    {
                        // If no order has this id, nothing changes and no message is shown.
                        var producao = context.Producao.Where(x => x.Id == producaoId).FirstOrDefault();
                        if (producao is not null)
                        {
                            if (producao.Cancelado == false)
                            {
                                producao.Cancelado = true;
                                producao.CanceladoData = DateTime.Now;
                                producao.CanceladoUsuarioId = Dados.Usuario.Id;
                            }

                            // HasChanges tells the two cases apart. When the order was already
                            // cancelled nothing was assigned, so the "already cancelled" message
                            // is shown instead of saving.
                            if (context.ChangeTracker.HasChanges())
                            {
                                context.SaveChanges();
                                CarregarNotas();
                                CarregarItens();

                                MessageBox.Show("Cancelamento realizado com sucesso.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                MessageBox.Show("Este Pedido já estava cancelado", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            };
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Selecione um Pedido para fazer o cancelamento", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Moves the selected order to Finalizado and stamps DataFinalizacao. When confirmed, it
        /// also marks as finished every item of the order whose Finalizado is false; this query
        /// does not check Cancelado.
        /// </summary>
        private void btnFinalizar_Click(object sender, EventArgs e)
        {
            if (dgvPedidos.CurrentRow is not null)
            {
                int.TryParse(dgvPedidos.CurrentRow.Cells["cNumero"].Value.ToString(), out int producaoId);

                using (var context = Banco.Conexao())
                {
                    var producao = context.Producao.Where(x => x.Id == producaoId).FirstOrDefault();

                    if(producao is not null)
                    {
                        string msg = "Deseja mesmo finalizar a produção?";

                        // Only the prompt text changes for an order already marked Entregue.
                        // Confirming still moves it back to Finalizado.
                        if(producao.Status == Data.Enuns.StatusProducao.Entregue)
                        {
                            msg = "Este pedido ja foi entregue.\r\n\r\nDeseja mudar para finalizado?";
                        }

                        if (MessageBox.Show(msg, "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            producao.Status = Data.Enuns.StatusProducao.Finalizado;
                            producao.DataFinalizacao = DateTime.Now;
                            // Each item that gets finished receives its own DataFinalizacao. Items
                            // that were already finished keep their original date.
                            var itens = context.ProducaoItem.Where(x => x.ProducaoId ==  producaoId).ToList();
                            foreach (var item in itens)
                            {
                                if(item.Finalizado == false)
                                {
                                    item.Finalizado = true;
                                    item.DataFinalizacao = DateTime.Now;
                                }
                            }

                            if (context.ChangeTracker.HasChanges())
                            {
                                context.SaveChanges();
                                CarregarNotas();
                                CarregarItens();
                            }
                            else
                            {
                                MessageBox.Show("Toda a produção deste pedido já foi realizada!", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            };
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Selecione um pedido", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Moves the selected order to Andamento. A Finalizado order asks for confirmation first,
        /// and confirming clears its DataFinalizacao. Answering No leaves the order as it was.
        /// </summary>
        private void btnAndamento_Click(object sender, EventArgs e)
        {
            if (dgvPedidos.CurrentRow is not null)
            {
                int.TryParse(dgvPedidos.CurrentRow.Cells["cNumero"].Value.ToString(), out int producaoId);

                using (var context = Banco.Conexao())
                {
                    var producao = context.Producao.Where(x => x.Id == producaoId).FirstOrDefault();

                    if (producao is not null)
                    {
                        // f becomes false only when the user declines to reopen a Finalizado
                        // order. Orders in any other status go straight to the assignment.
                        bool f = true;
                        if(producao.Status == Data.Enuns.StatusProducao.Finalizado)
                        {
                            f = false;
                            if (MessageBox.Show("Essa produção já foi finalizada.\r\n\r\nDeseja colocar em andamento novamente?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                f = true;
                                producao.DataFinalizacao = null;
                            }
                        }

                        if (f)
                        {
                            producao.Status = Data.Enuns.StatusProducao.Andamento;
                            // If the order is already in Andamento, assigning the same value
                            // registers no change, so nothing is saved or reloaded.
                            if (context.ChangeTracker.HasChanges())
                            {
                                context.SaveChanges();
                                CarregarNotas();
                                CarregarItens();
                            };
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Selecione um pedido", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Works the same way as btnAndamento_Click but sets Aguardando, and asks for confirmation
        /// only when the order is Finalizado.
        /// </summary>
        private void btnAguardando_Click(object sender, EventArgs e)
        {
            if (dgvPedidos.CurrentRow is not null)
            {
                int.TryParse(dgvPedidos.CurrentRow.Cells["cNumero"].Value.ToString(), out int producaoId);

                using (var context = Banco.Conexao())
                {
                    var producao = context.Producao.Where(x => x.Id == producaoId).FirstOrDefault();

                    if (producao is not null)
                    {
                        bool f = true;
                        if (producao.Status == Data.Enuns.StatusProducao.Finalizado)
                        {
                            f = false;
                            if (MessageBox.Show("Essa produção já foi finalizada.\r\n\r\nDeseja deixar em \"Aguardando\" novamente?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                f = true;
                                producao.DataFinalizacao = null;
                            }
                        }

                        if (f)
                        {
                            producao.Status = Data.Enuns.StatusProducao.Aguardando;
                            if (context.ChangeTracker.HasChanges())
                            {
                                context.SaveChanges();
                                CarregarNotas();
                                CarregarItens();
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Selecione um pedido", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens frmProduto for the selected order with 0 as the second argument;
        /// btnEditarItem_Click passes the selected item's Id there. Both grids reload afterwards,
        /// so the order's Valor total picks up the new item.
        /// </summary>
        private void btnAdicionarItem_Click(object sender, EventArgs e)
        {
            if (dgvPedidos.CurrentRow is not null)
            {
                int.TryParse(dgvPedidos.CurrentRow.Cells["cNumero"].Value.ToString(), out int pedidoId);

                using (var context = Banco.Conexao())
                {
                    frmProduto f1 = new frmProduto(pedidoId, 0);
                    f1.FormClosing += (a, b) =>
                    {
                        CarregarNotas();
                        CarregarItens();
                    };
                    f1.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Needs both a selected order and a selected item. Each missing selection has its own
        /// warning, and the order is checked first.
        /// </summary>
        private void btnEditarItem_Click(object sender, EventArgs e)
        {
            if (dgvPedidos.CurrentRow is not null)
            {
                int.TryParse(dgvPedidos.CurrentRow.Cells["cNumero"].Value.ToString(), out int producaoId);

                if (dgvItens.CurrentRow is not null)
                {
                    int.TryParse(dgvItens.CurrentRow.Cells["cIdItem"].Value.ToString(), out int idx);

                    using (var context = Banco.Conexao())
                    {
                        // The order id and the item id taken from the hidden cIdItem column are
                        // passed to frmProduto. Only the item grid reloads when the dialog closes.
                        frmProduto f1 = new frmProduto(producaoId, idx);
                        f1.FormClosing += (a, b) =>
                        {
                            CarregarItens();
                        };
                        f1.ShowDialog(this);
                    }
                }
                else
                {
                    MessageBox.Show("Selecione um item", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                MessageBox.Show("Selecione um pedido", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Cancels one item without deleting it by setting its Cancelado flag, date and user.
        /// CarregarItens then hides the item.
        /// </summary>
        private void btnCancelarItem_Click(object sender, EventArgs e)
        {
            if (dgvItens.CurrentRow is not null)
            {
                int.TryParse(dgvItens.CurrentRow.Cells["cIdItem"].Value.ToString(), out int producaoItemId);

                if (MessageBox.Show("Deseja mesmo Cancelar este item da produção?↔", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    using (var context = Banco.Conexao())
                    {
                        var item = context.ProducaoItem.Where(x => x.Id == producaoItemId).FirstOrDefault();

                        if (item.Cancelado == false)
                        {
                            item.Cancelado = true;
                            item.CanceladoData = DateTime.Now;
                            item.CanceladoUsuarioId = Dados.Usuario.Id;
                        }

                        // An item that was already cancelled registers no change, which selects
                        // the "already cancelled" message.
                        if (context.ChangeTracker.HasChanges())
                        {
                            context.SaveChanges();
                            // Only the item grid is reloaded here. The order's Valor column is
                            // recomputed on the next CarregarNotas call.
                            CarregarItens();

                            MessageBox.Show("Cancelamento realizado com sucesso.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Este item já estava cancelado", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        };
                    }
                }
            }
            else
            {
                MessageBox.Show("Selecione um item para fazer o cancelamento", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Items are reloaded only when the orders grid has focus, so row changes made by the user
        /// trigger a reload. Selection changes made by code, such as the rebind and restore in
        /// CarregarNotas, do not; the callers of CarregarNotas call CarregarItens themselves.
        /// </summary>
        private void dgvPedidos_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvPedidos.ContainsFocus)
            {
                CarregarItens();
            }
        }

        /// <summary>
        /// Marks the selected item as finished. When no unfinished, non-cancelled item is left in
        /// the same order, the order itself is also set to Finalizado.
        /// </summary>
        private void btnFinalizado_Click(object sender, EventArgs e)
        {
            if (dgvItens.CurrentRow is not null)
            {
                int.TryParse(dgvItens.CurrentRow.Cells["cIdItem"].Value.ToString(), out int producaoItemId);

                using (var context = Banco.Conexao())
                {
                    var item = context.ProducaoItem.Where(x => x.Id == producaoItemId).FirstOrDefault();
                    if (item.Finalizado == false)
                    {
                        item.Finalizado = true;
                        item.DataFinalizacao = DateTime.Now;
                    }

                    // HasChanges is false only when the item was already finished, and then only
                    // the message is shown.
                    if (context.ChangeTracker.HasChanges())
                    {
                        context.SaveChanges();
                        CarregarItens();

                        // This check runs after the first SaveChanges, so the item just finished
                        // counts as done. Example: for an order with items A (cancelled), B
                        // (finished) and C, finishing C leaves no pending item, so the order moves
                        // to Finalizado and is saved in a second SaveChanges.
                        if(context.ProducaoItem.Any(x => x.ProducaoId == item.ProducaoId && x.Finalizado == false && x.Cancelado == false) == false)
                        {
                            var producao = context.Producao.First(x => x.Id == item.ProducaoId);
                            producao.Status = Data.Enuns.StatusProducao.Finalizado;
                            producao.DataFinalizacao = DateTime.Now;
                            context.SaveChanges();

                            // The order grid is reloaded only when the order's status changed.
                            // Otherwise only the item grid, reloaded above, needs updating.
                            CarregarNotas();
                        }

                    }
                    else
                    {
                        MessageBox.Show("Este item já estava finalizado", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    };
                }
            }
            else
            {
                MessageBox.Show("Selecione um item para finalizar a produção", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Reapplies the current date and status filters. Items are reloaded after orders because
        /// they depend on the current order row.
        /// </summary>
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            CarregarNotas();
            CarregarItens();
        }

        /// <summary>
        /// Marks the selected order as Entregue. For any order not yet Entregue it first asks for
        /// confirmation, and confirming also stamps DataFinalizacao and finishes every unfinished
        /// item, as btnFinalizar_Click does.
        /// </summary>
        private void btnEntregue_Click(object sender, EventArgs e)
        {
            if (dgvPedidos.CurrentRow is not null)
            {
                int.TryParse(dgvPedidos.CurrentRow.Cells["cNumero"].Value.ToString(), out int producaoId);

                using (var context = Banco.Conexao())
                {
                    var producao = context.Producao.Where(x => x.Id == producaoId).FirstOrDefault();

                    if (producao is not null)
                    {
                        // When the order is already Entregue, f stays true and the same status is
                        // assigned again. The change tracker then sees no change, so nothing is
                        // saved or reloaded.
                        bool f = true;
                        if (producao.Status != Data.Enuns.StatusProducao.Entregue)
                        {
                            f = false;
                            if (MessageBox.Show("Essa produção ainda não foi finalizada.\r\n\r\nDeseja marcar como entregue?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                f = true;
                                producao.DataFinalizacao = DateTime.Now;
                                var itens = context.ProducaoItem.Where(x => x.ProducaoId == producaoId).ToList();
                                foreach (var item in itens)
                                {
                                    if (item.Finalizado == false)
                                    {
                                        item.Finalizado = true;
                                        item.DataFinalizacao = DateTime.Now;
                                    }
                                }
                            }
                        }

                        if (f)
                        {
                            producao.Status = Data.Enuns.StatusProducao.Entregue;
                            if (context.ChangeTracker.HasChanges())
                            {
                                context.SaveChanges();
                                CarregarNotas();
                                CarregarItens();
                            };
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Selecione um pedido", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Double-clicking an order reuses the edit button's handler through PerformClick, so both
        /// paths share the same selection check and reload.
        /// </summary>
        private void dgvPedidos_DoubleClick(object sender, EventArgs e)
        {
            if (dgvPedidos.CurrentRow is not null)
            {
                btnEditarNota.PerformClick();
            }
        }

        private void dgvItens_DoubleClick(object sender, EventArgs e)
        {
            if (dgvPedidos.CurrentRow is not null)
                btnEditarItem.PerformClick();
        }

        /// <summary>
        /// Formats the phone text in column 2 (cTelefone) of the orders grid by its digit count.
        /// Values of any other length are left as they are.
        /// </summary>
        private void dgvPedidos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 2 && e.Value is not null)
            {
                // Eleven characters get the mobile mask: "11987654321" parses to 11987654321 and
                // is shown as "(11) 9 8765-4321".
                if (e.Value.ToString().Length == 11)
                {
                    // If the text does not parse, tel stays 0 and the mask is applied to zero.
                    double.TryParse(e.Value.ToString(), out double tel);
                    e.Value = tel.ToString("(00) 0 0000-0000");
                }
                else if (e.Value.ToString().Length == 10)
                {
                    double.TryParse(e.Value.ToString(), out double tel);
                    e.Value = tel.ToString("(00) 0000-0000");
                }
            }
        }

        private void btnTutorial_Click(object sender, EventArgs e) => Tutoriais.Executar("ControleProducao"); 
    }
}
