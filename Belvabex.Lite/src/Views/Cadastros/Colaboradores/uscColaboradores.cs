/*
 * Lists non-deleted collaborators in a grid and drives their create, edit, soft-delete and badge
 * screens. Carregar queries the database, filters by the name box and rebinds the grid; it runs on
 * load, on search and after a successful delete. The edit, delete and badge handlers each read the
 * Id from the current row, and double-click, Enter and Delete route to them through PerformClick.
 * Each form-opening handler brings an already open instance forward instead of showing the new
 * one, and asks the hosting frmP menu to hide when one is set.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Belvabex.Data;
using Belvabex.Lite.Views.Menu;

namespace Belvabex.Lite.Views.Cadastros.Colaboradores
{
    public partial class uscColaboradores : UserControl
    {
        public uscColaboradores(frmPrincipalID frmPiD = null)
        {
            FrmPiD = frmPiD;
            InitializeComponent();

            // When hosted through frmPrincipalID, the control gets a border and a WhiteSmoke
            // background.
            if (frmPiD != null)
            {
                this.BackColor = System.Drawing.Color.WhiteSmoke;
                this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public frmPrincipal frmP { set; get; }
        public frmPrincipalID FrmPiD { set; get; }

        private void uscColaboradores_Load(object sender, EventArgs e)
        {
            Carregar();
        }

        public void Carregar()
        {
            // The query is deferred, so ToList must run inside this using block, before the
            // context is disposed.
            using (IDbContext con = Banco.Conexao())
            {
                // Nome is built as first name plus surname, so the search below matches the full
                // name. Horas counts only non-cancelled time entries for the collaborator.
                var itens = con.Colaborador
                .Where(x => x.Excluido == false)

                .Select(x => new
                {
                    x.Id,
                    Nome = x.Nome + " " + x.Sobrenome,
                    x.Obs,
                    x.Ativo,
                    x.Data,
                    Horas = con.ColaboradorPonto.Where(y => y.ColaboradorId == x.Id && y.Cancelado == false).Count(),
                });

                // A blank or whitespace-only search box skips the filter and lists everyone.
                // Lowercasing both sides makes the match case-insensitive.
                if (!string.IsNullOrEmpty(txtNome.Text.Trim()))
                {
                    var nome = txtNome.Text.ToLower();
                    itens = itens.Where(x => x.Nome.ToLower().Contains(nome));
                }

                dgvLista.DataSource = itens.ToList();
                // Binding selects the first row; deselecting it leaves no row highlighted after a
                // reload.
                if (dgvLista.CurrentRow != null)
                {
                    dgvLista.CurrentRow.Selected = false;
                }
            }
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            var frm = new frmColaborador(0);
            // Any open frmColaborador counts, even one editing another record. That form is then
            // found by the Name of the new instance, and the new instance is never shown.
            var openForms = Application.OpenForms.OfType<frmColaborador>();
            if (openForms.Count() > 0)
            {
                Application.OpenForms[frm.Name].MaximizeBox = true;
                Application.OpenForms[frm.Name].Focus();
            }
            else
            {
                // The open form gets a reference back to this list control.
                frm.uscP = this;
                frm.Show();
            }
            if (frmP != null)
                frmP.AnimacaoMenu("Ocultar");
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                // A value that fails to parse leaves Id at 0, which the next check rejects.
                int.TryParse(dgvLista.CurrentRow.Cells[cId.Name].Value.ToString(), out int Id);
                if (Id > 0)
                {
                    var frm = new frmColaborador(Id);
                    var openForms = Application.OpenForms.OfType<frmColaborador>();
                    if (openForms.Count() > 0)
                    {
                        Application.OpenForms[frm.Name].MaximizeBox = true;
                        Application.OpenForms[frm.Name].Focus();
                    }
                    else
                    {
                        frm.uscP = this;
                        frm.Show();
                    }

                    if (frmP != null)
                        frmP.AnimacaoMenu("Ocultar");
                }
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                int.TryParse(dgvLista.CurrentRow.Cells[cId.Name].Value.ToString(), out int Id);
                if (Id > 0)
                {
                    using (IDbContext con = Banco.Conexao())
                    {
                        // This check counts cancelled entries too. A collaborator whose grid row
                        // shows 0 Horas can still be refused here.
                        if (!con.ColaboradorPonto.Any(x => x.ColaboradorId == Id))
                        {
                            if (MessageBox.Show("Tem certeza que deseja remover?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                var entity = con.Colaborador.FirstOrDefault(x => x.Id == Id);
                                if (entity != null)
                                {
                                    // Deletion only sets the Excluido flag, which Carregar filters
                                    // out. The grid reloads only when SaveChanges reports a
                                    // changed row.
                                    entity.Excluido = true;
                                    if (con.SaveChanges() > 0)
                                    {
                                        Carregar();
                                    }
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Não é possível excluir Colaboradores com Pontos vinculados.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        private void dgvLista_DoubleClick(object sender, EventArgs e)
        {
            btnEditar.PerformClick();
        }

        private void dgvLista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnEditar.PerformClick();
                // Suppressing the key keeps the grid from handling Enter or Delete itself after
                // the button has run.
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Delete)
            {
                btnExcluir.PerformClick();
                e.SuppressKeyPress = true;
            }
        }

        private void btnCracha_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                int.TryParse(dgvLista.CurrentRow.Cells[cId.Name].Value.ToString(), out int Id);
                if (Id > 0)
                {
                    // The badge form is opened with the row's Id and null, and gets no reference
                    // back to this control.
                    var frm = new frmColaboradorChave(Id, null);
                    var openForms = Application.OpenForms.OfType<frmColaboradorChave>();
                    if (openForms.Count() > 0)
                    {
                        Application.OpenForms[frm.Name].MaximizeBox = true;
                        Application.OpenForms[frm.Name].Focus();
                    }
                    else
                    {
                        frm.Show();
                    }

                    if (frmP != null)
                        frmP.AnimacaoMenu("Ocultar");
                }
            }
        }
    }
}
