/*
 * Lists the non-deleted tax setups in the grid and routes the grid's buttons, keys and
 * double-click to one editor form or to a soft delete. Carregar is the single refresh path, called
 * on load, on search and after a delete. The new, edit and copy handlers all reuse any open
 * frmTributacao instead of opening a second one, and hand this control to a newly shown form
 * through uscP. Each of these handlers also asks frmP, when set, to run its menu animation with
 * "Ocultar".
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Cadastros.Tributacao
{
    public partial class uscTributacao : UserControl
    {
        public frmPrincipal frmP { get; set; }

        public uscTributacao()
        {
            InitializeComponent();
        }

        private void uscTiposPagamentos_Load(object sender, EventArgs e)
        {
            Carregar();
        }

        public void Carregar()
        {
            // Each call opens its own connection and disposes it after the grid is bound, so no
            // context outlives the refresh.
            using(var db = Banco.Conexao())
            {
                var listar = db.Tributacao.Where(x => x.Excluido == false).OrderBy(x => x.Descricao).Select(x => new { x.Id, x.Descricao, 
                    x.NFCeCfop, x.IcmsAliquota, x.IcmsCst, x.PisCst, x.CofinsCst, x.Ativo });
                
                // The emptiness test uses the trimmed text, but the filter below uses the
                // untrimmed text, so "  " loads everything while " icms" keeps its leading space
                // in the match.
                if (!string.IsNullOrEmpty(txtDescricao.Text.Trim()))
                {
                    string d = txtDescricao.Text.ToLower();
                    listar = listar.Where(x => x.Descricao.ToLower().Contains(d));
                }

                // ToList runs the query while the connection is still open; the grid then gets an
                // in-memory list.
                dgvLista.DataSource = listar.OrderBy(x => x.Descricao).ToList();
                // Binding makes the first row current and selected; clearing it leaves no row
                // highlighted after each load.
                if (dgvLista.CurrentRow != null)
                    dgvLista.CurrentRow.Selected = false;
            }
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            // The instance is built before the check; when a form is already open, only its Name
            // is used to look up the open one, and this instance is never shown.
            var frmTributacao = new frmTributacao(0, false);
            if (Application.OpenForms.OfType<frmTributacao>().Count() > 0)
            {
                Application.OpenForms[frmTributacao.Name].MaximizeBox = true;
                Application.OpenForms[frmTributacao.Name].Focus();
            }
            else
            {
                frmTributacao.uscP = this;
                frmTributacao.Show();
            }

            if (frmP != null)
                frmP.AnimacaoMenu("Ocultar");
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                // A cell value that does not parse falls back to 0, which the next check rejects.
                int Id = int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out int n) ? n : 0;
                if (Id > 0)
                {
                    var frmTributacao = new frmTributacao(Id, false);
                    if (Application.OpenForms.OfType<frmTributacao>().Count() > 0)
                    {
                        Application.OpenForms[frmTributacao.Name].MaximizeBox = true;
                        Application.OpenForms[frmTributacao.Name].Focus();
                    }
                    else
                    {
                        frmTributacao.uscP = this;
                        frmTributacao.Show();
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
                int Id = int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out int n) ? n : 0;
                if (Id > 0)
                {
                    if (MessageBox.Show("Tem certeza que deseja remover?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        using (var db = Banco.Conexao())
                        {
                            // Only products not marked Excluido count as links, so a tax setup
                            // used solely by deleted products can still be removed.
                            bool estaUtilizado = db.Produto.Where(x => x.Excluido == false).Any(x => x.TributacaoId == Id);

                            if (!estaUtilizado)
                            {
                                var upd = db.Tributacao.FirstOrDefault(x => x.Id == Id);
                                if (upd != null)
                                {
                                    // The row is kept and only flagged, which is why Carregar
                                    // filters on Excluido.
                                    upd.Excluido = true;
                                    // The grid reloads only when the save reports at least one
                                    // written row.
                                    if (db.SaveChanges() > 0)
                                        Carregar();
                                }
                            }
                            else
                            {
                                MessageBox.Show("Não é possível excluir tributações com produtos vinculados.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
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

        private void dgvLista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnEditar.PerformClick();
                // Suppressing the key stops the grid's own Enter and Delete handling, such as
                // moving to the next row, after the button runs.
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Delete)
            {
                btnExcluir.PerformClick();
                e.SuppressKeyPress = true;
            }
        }

        private void dgvLista_DoubleClick(object sender, EventArgs e)
        {
            btnEditar.PerformClick();
        }

        private void btnCopiar_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                int Id = int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out int n) ? n : 0;
                if (Id > 0)
                {
                    // Same flow as editing, except the second constructor argument is true.
                    var frmTributacao = new frmTributacao(Id, true);
                    if (Application.OpenForms.OfType<frmTributacao>().Count() > 0)
                    {
                        Application.OpenForms[frmTributacao.Name].MaximizeBox = true;
                        Application.OpenForms[frmTributacao.Name].Focus();
                    }
                    else
                    {
                        frmTributacao.uscP = this;
                        frmTributacao.Show();
                    }

                    if (frmP != null)
                        frmP.AnimacaoMenu("Ocultar");
                }
            }
        }
    }
}
