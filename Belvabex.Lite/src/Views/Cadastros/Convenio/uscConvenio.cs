/*
 * Lists convênios that are not marked deleted, each with its count of linked non-deleted clients,
 * and lets the user filter by description, open the editor form, or soft-delete a row. Load and
 * the search button both go through Carregar, which rebuilds the grid from a fresh query. Enter,
 * Delete and double-click on the grid are routed to the Editar and Excluir button handlers, so all
 * edit and delete rules live in those two handlers.
 */
using Belvabex.Adm.Data.Banco.Enuns;
using Belvabex.Data.Models;
using static Belvabex.Lite.Help.Dados;
using Belvabex.Lite.Help;
using Belvabex.Lite.Views.Cadastros.Convenio;


namespace Belvabex.Lite.Views.Cadastros.Convenio
{
    public partial class uscConvenio : UserControl
    {
        /// <summary>
        /// Optional host form; it is used only to hide its menu after an editor opens, and a null
        /// value just skips that step.
        /// </summary>
        public frmPrincipal? frmP { get; set; }

        public uscConvenio()
        {
            InitializeComponent();
            
        }

        private void uscGrupos_Load(object sender, EventArgs e)
        {
            // The tutorial button starts hidden and is shown only for partners of type Comum.
            btnTutorial.Visible = Parceiro.Tipo == TipoParceiro.Comum;

            Carregar();
        }

        /// <summary>
        /// Each call opens its own connection, disposed when the method returns. Clientes is
        /// computed per row as a nested count of non-deleted clients whose ConvenioId matches.
        /// </summary>
        public void Carregar()
        {
            using var con = Belvabex.Data.Banco.Conexao();

            var contagem = from c in con.Convenio
                        where c.Excluido == false
                        select new
                        {
                            c.Id ,
                            c.Descricao,
                            c.Responsavel,
                            Contato = c.Telefone,
                            c.Ativo,
                            Clientes = (from s in con.Cliente
                                        where s.Excluido == false && s.ConvenioId == c.Id
                                        select s).Count()
                        };



            // The trimmed text only decides whether to filter. The match uses the whole lowercased
            // text, spaces included, as a substring of the lowercased Descricao, so "saúde"
            // matches "Convênio Saúde".
            if (!string.IsNullOrEmpty(txtDescricao.Text.Trim()))
            {
                String abc = txtDescricao.Text.ToLower();

                contagem = contagem.Where(x => x.Descricao.ToLower().Contains(abc));
            }

            // ToList runs the query before binding. Unselecting afterwards only removes the
            // highlight; CurrentRow stays set, so Editar and Excluir still act on it.
            dgvLista.DataSource = contagem.ToList();
            if (dgvLista.CurrentRow != null)
            {
                dgvLista.CurrentRow.Selected = false;
            }
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            // Id 0 opens the editor for a new record.
            frmConvenio f = new frmConvenio(0);
            // Only one editor is shown at a time. If one is already open, the new instance is
            // never shown and the open form is focused instead.
            if (Application.OpenForms.OfType<frmConvenio>().Count() > 0)
            {
                Application.OpenForms[f.Name].MaximizeBox = true;
                Application.OpenForms[f.Name].Focus();
            }
            else
            {
                // The editor gets a reference to this control before it is shown.
                f.uscP = this;
                f.Show();
            }

            if (frmP != null)
            {
                frmP.AnimacaoMenu("Ocultar");
            }
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
             if(dgvLista.CurrentRow != null)
             {
                 // If parsing fails, Id stays 0 and the Id > 0 check skips the edit.
                 int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out int Id);
                if (Id > 0)
                {
                    frmConvenio f = new frmConvenio(Id);
                    if (Application.OpenForms.OfType<frmConvenio>().Count() > 0)
                    {
                        Application.OpenForms[f.Name].MaximizeBox = true;
                        Application.OpenForms[f.Name].Focus();
                    }
                    else
                    {
                        f.uscP = this;
                        f.Show();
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
            if(dgvLista.CurrentRow != null)
            {
                int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out int Id);
                // The active-count rule is checked before the linked-client rule, and each shows
                // its own message when it fails.
                if (Id > 0 && VerificarExclusao())
                {
                    using var con = Belvabex.Data.Banco.Conexao();
                    // Deletion is refused while any non-deleted client still points to this
                    // convênio.
                    if (!con.Cliente.Where(x => x.Excluido == false).Any(x => x.ConvenioId == Id))
                    {
                        if (MessageBox.Show("Tem certeza que deseja remover?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Belvabex.Data.Models.Convenio? cv = con.Convenio.FirstOrDefault(x => x.Id == Id);
                            if (cv != null)
                            {
                                // This is a soft delete. Carregar filters on Excluido, so the row
                                // disappears on reload, which runs only when SaveChanges reports
                                // at least one change.
                                cv.Excluido = true;
                                if (con.SaveChanges() > 0)
                                {
                                    Carregar();
                                }
                            }
                        }
                    } else
                    {
                        MessageBox.Show("Não é possível excluir Convênios com clientes vinculados.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                  
                    }




                }


            }
    
        }

        /// <summary>
        /// Returns true only when more than one active, non-deleted Convenio exists. Otherwise it
        /// shows a warning and returns false.
        /// </summary>
        private bool VerificarExclusao()
        {
            using (var con = Belvabex.Data.Banco.Conexao())
            {
                // This counts every active, non-deleted convênio, not just the selected one. With
                // exactly one active convênio, every deletion is refused, even of an inactive row.
                if (con.Convenio.Where(x => x.Excluido == false && x.Ativo).ToList().Count > 1)
                {
                    return true;
                }
            }

            MessageBox.Show("Não é possível excluir este convênio", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        private void dgvLista_KeyDown(object sender, KeyEventArgs e)
        {
            // SuppressKeyPress keeps the grid from also handling the key, for example Enter moving
            // to the next row.
            if (e.KeyCode == Keys.Enter)
            {
                btnEditar.PerformClick();
                e.SuppressKeyPress = true;
            }
            else
            if (e.KeyCode == Keys.Delete)
            {
                btnExcluir.PerformClick();
                e.SuppressKeyPress = true;
            }
        }

        private void dgvLista_DoubleClick(object sender, EventArgs e)
        {
            btnEditar.PerformClick();
        }

        private void btnTutorial_Click(object sender, EventArgs e)
        {
            Tutoriais.Executar("Grupo");
        }
    }
}
