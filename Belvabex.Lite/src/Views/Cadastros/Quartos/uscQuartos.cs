/*
 * Lists the rooms not flagged as deleted in a read-only grid, showing each room's plan description
 * and optionally filtering by description, and opens the room editor for a new or selected room.
 * Carregar runs on load, on the search button, on Enter in the filter box and after a deletion;
 * each call opens its own context and binds a fully materialized list. Edit and delete both read
 * the Id from the cId cell of the current row, and the grid's Enter, Delete and double-click go
 * through those same button handlers via PerformClick.
 */
using Belvabex.Data;

namespace Belvabex.Lite.Views.Cadastros.Quartos
{
    public partial class uscQuartos : UserControl
    {
        public frmPrincipal frmP { get; set; }

        public uscQuartos()
        {
            InitializeComponent();
        }

        private void uscQuartos_Load(object sender, EventArgs e)
        {
            Carregar();
        }

        public void Carregar()
        {
            using (var con = Banco.Conexao())
            {
                // The query is only composed here and runs at ToList. The Plano subquery yields
                // null when no plan has the room's PlanoId.
                var qry = con.Quarto
                    .Where(x => x.Excluido == false)
                    .Select(x => new
                    {
                        x.Id,
                        x.Numero,
                        x.Descricao,
                        Plano = con.Plano.Where(y => y.Id == x.PlanoId).Select(y => y.Descricao).FirstOrDefault(),
                        x.Status,
                        x.Ativo
                    });

                // The filter applies only when the box has non-whitespace text. It is a
                // case-insensitive substring match, added to the query before it runs.
                if (!string.IsNullOrEmpty(txtDescricao.Text.Trim()))
                {
                    var descricao = txtDescricao.Text.ToLower();
                    qry = qry.Where(x => x.Descricao.ToLower().Contains(descricao));
                }

                // Materializing while the context is still open lets the grid bind to plain
                // objects. Clearing the selection afterwards means no row starts highlighted.
                dgvLista.DataSource = qry.OrderBy(x => x.Numero).ToList();
                if (dgvLista.CurrentRow != null)
                    dgvLista.CurrentRow.Selected = false;
            }
        }

        private void Abrir(int id)
        {
            var frm = new frmQuarto(id);
            // Only one frmQuarto is shown at a time: if one is already open, it is brought forward
            // and the instance just built is not shown.
            if (Application.OpenForms.OfType<frmQuarto>().Count() > 0)
            {
                Application.OpenForms[frm.Name].MaximizeBox = true;
                Application.OpenForms[frm.Name].Focus();
            }
            else
            {
                // Gives the editor a reference back to this list.
                frm.uscP = this;
                frm.Show();
            }
            // The menu call is skipped when frmP was never assigned.
            frmP?.AnimacaoMenu("Ocultar");
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            Abrir(0);
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                // If parsing fails, Id stays 0, so the check below does nothing.
                int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out var Id);
                if (Id > 0)
                    Abrir(Id);
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out var Id);
                if (Id > 0)
                {
                    using (var con = Banco.Conexao())
                    {
                        // Deletion is refused while any reservation for this room is neither
                        // cancelled nor checked out.
                        if (con.Reserva.Any(x => x.QuartoId == Id && !x.Cancelada && !x.Checkout))
                        {
                            MessageBox.Show("Não é possível excluir Quartos com reservas em aberto.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else if (MessageBox.Show("Tem certeza que deseja remover?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            var reg = con.Quarto.FirstOrDefault(x => x.Id == Id);
                            if (reg != null)
                            {
                                // The room is soft-deleted. Carregar filters on Excluido, so the
                                // row disappears from the list.
                                reg.Excluido = true;
                                // The list reloads only when the save reports changed rows.
                                if (con.SaveChanges() > 0)
                                    Carregar();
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

        private void txtDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Carregar();
                // Marks the Enter key as handled so the text box does not process it further.
                e.SuppressKeyPress = true;
            }
        }

        private void dgvLista_DoubleClick(object sender, EventArgs e)
        {
            btnEditar.PerformClick();
        }

        /// <summary>
        /// Enter edits the current row and Delete removes it, using the same checks as the buttons.
        /// </summary>
        private void dgvLista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnEditar.PerformClick();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Delete)
            {
                btnExcluir.PerformClick();
                e.SuppressKeyPress = true;
            }
        }
    }
}
