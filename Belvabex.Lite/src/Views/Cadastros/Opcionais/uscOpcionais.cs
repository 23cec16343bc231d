/*
 * Lists the non-deleted optional items in a grid, narrowed by a description search, and opens
 * frmOpcional to create or edit one. Carregar is the single refresh path: load, the search button
 * and Enter in the search box call it, and a deletion calls it again after saving. Edit and delete
 * read the Id from the current grid row, and the grid's double click, Enter and Delete keys reach
 * them by pressing those buttons.
 */
using Belvabex.Data;

namespace Belvabex.Lite.Views.Cadastros.Opcionais
{
    public partial class uscOpcionais : UserControl
    {
        public frmPrincipal frmP { get; set; }

        public uscOpcionais()
        {
            InitializeComponent();
        }

        private void uscOpcionais_Load(object sender, EventArgs e)
        {
            Carregar();
        }

        public void Carregar()
        {
            using (var con = Banco.Conexao())
            {
                // Rows with Excluido set are left out, so a soft-deleted item disappears on the
                // next refresh; Cobranca turns the Quarto flag into text, for example true shows
                // "Por quarto".
                var qry = con.Opcional
                    .Where(x => x.Excluido == false)
                    .Select(x => new
                    {
                        x.Id,
                        x.Descricao,
                        x.Valor,
                        Cobranca = x.Quarto ? "Por quarto" : "Por reserva",
                        x.Obs,
                        x.Ativo
                    });

                if (!string.IsNullOrEmpty(txtDescricao.Text.Trim()))
                {
                    var descricao = txtDescricao.Text.ToLower();
                    // The filter is added to the query before ToList, so the case-insensitive
                    // search is part of the same query; a blank or all-space box adds no filter.
                    qry = qry.Where(x => x.Descricao.ToLower().Contains(descricao));
                }

                dgvLista.DataSource = qry.OrderBy(x => x.Descricao).ToList();
                // Clearing Selected only removes the highlight; CurrentRow stays on the first row,
                // so Editar and Excluir still act on it.
                if (dgvLista.CurrentRow != null)
                    dgvLista.CurrentRow.Selected = false;
            }
        }

        private void Abrir(int id)
        {
            var frm = new frmOpcional(id);
            // When a frmOpcional is already open that one is focused, and the instance built above
            // is never shown.
            if (Application.OpenForms.OfType<frmOpcional>().Count() > 0)
            {
                Application.OpenForms[frm.Name].MaximizeBox = true;
                Application.OpenForms[frm.Name].Focus();
            }
            else
            {
                frm.uscP = this;
                frm.Show();
            }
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
                // A cell that does not parse leaves Id at 0, which the next check treats as no
                // selection.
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
                if (Id > 0 && MessageBox.Show("Tem certeza que deseja remover?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    using (var con = Banco.Conexao())
                    {
                        var reg = con.Opcional.FirstOrDefault(x => x.Id == Id);
                        if (reg != null)
                        {
                            // The row is flagged rather than removed, and the list is reloaded
                            // only when SaveChanges reports a written row.
                            reg.Excluido = true;
                            if (con.SaveChanges() > 0)
                                Carregar();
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
                e.SuppressKeyPress = true;
            }
        }

        private void dgvLista_DoubleClick(object sender, EventArgs e)
        {
            btnEditar.PerformClick();
        }

        private void dgvLista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The edit runs before the grid's own Enter handling, and suppressing the key
                // keeps the grid from moving to the next row.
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
