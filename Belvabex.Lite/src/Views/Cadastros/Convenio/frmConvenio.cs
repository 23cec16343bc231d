/*
 * Edits one Convenio record. On load it either fills the fields from the row whose Id matches or,
 * for a new record, pre-checks Ativo. Saving reuses the existing row or builds a new one with a
 * fresh Guid and the current time, copies the trimmed field text, persists, flags pending
 * synchronization, then calls Carregar on uscP when it is set and closes. Turning an existing
 * record inactive must first pass VerificarDesativacao.
 */
using System.Globalization;
using Belvabex.Data;
using Belvabex.Data.Models;

namespace Belvabex.Lite.Views.Cadastros.Convenio
{
    public partial class frmConvenio : Form
    {
        public uscConvenio uscP { get; set; }
        private int Id { get; set; }
        /// <summary>
        /// An id of 0 opens the form for a new record; a positive id loads that row on Load.
        /// </summary>
        public frmConvenio(int id = 0)
        {
            Id = id;
            InitializeComponent();
        }

        private void frmGrupo_Load(object sender, EventArgs e)
        {
            if (Id > 0)
            {
                Carregar();
            }
            else
            {
                ckbAtivo.Checked = true;
            }
        }

        private void Carregar()
        {
            using (IDbContext c = Banco.Conexao())
            {
                var TODO = c.Convenio.First(x => x.Id == Id);
               

                if (TODO != null)
                {
                    txtCodigo.Text = TODO.Id.ToString();
                    txtDescricao.Text = TODO.Descricao;
                    txtResponsavel.Text = TODO.Responsavel;
                    txtTelefone.Text = TODO.Telefone;
                    txtObs.Text = TODO.Obs;
                    ckbAtivo.Checked = TODO.Ativo;
                    // The date is shown in the current culture's format, so its text varies by
                    // machine.
                    txtDataCadastro.Text = TODO.DataCadastro.ToString(CultureInfo.CurrentCulture);
                }
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            using (IDbContext c = Banco.Conexao())
            {
                // When the check fails, nothing is saved and the form stays open.
                if (VerificarDesativacao(ckbAtivo.Checked))
                {
                    Belvabex.Data.Models.Convenio todo;
                    if (Id > 0)
                        todo = c.Convenio.First(x => x.Id == Id);
                    else
                    {
                        todo = new Belvabex.Data.Models.Convenio();
                        todo.Guid = Guid.NewGuid();
                        // Guid and DataCadastro are set only on creation, so editing keeps the
                        // original values.
                        todo.DataCadastro = DateTime.Now;

                    }

                    todo.Responsavel = txtResponsavel.Text.Trim();
                    todo.Telefone = txtTelefone.Text.Trim();
                    todo.Descricao = txtDescricao.Text.Trim();
                    todo.Obs = txtObs.Text.Trim();
                    todo.Ativo = ckbAtivo.Checked;

                    // Only a newly built entity, whose Id is still 0, is added; an existing one
                    // was read through c.
                    if (todo.Id == 0)
                        c.Convenio.Add(todo);

                    c.SaveChanges();
                    Belvabex.Lite.Mobile.Sincronizacao.NaoSincronizado(Belvabex.Lite.Mobile.Sincronizacao.TipoSincronizacao.Grupos);

                    if (uscP != null)
                        uscP.Carregar();
                    Close();
                }

            }
        }

        private bool VerificarDesativacao(bool situacao)
        {
            // Keeping a record active, or saving a new one, needs no count check.
            if (situacao || Id == 0)
            {
                return true;
            }

            using (Belvabex.Data.IDbContext c = Banco.Conexao())
            {
                // Deactivation proceeds only when more than one active, non-deleted Convenio row
                // exists; with one or none, a warning is shown and nothing is saved.
                var grupos = c.Convenio.Where(x => x.Ativo && !x.Excluido).ToList();
                if (grupos.Count > 1)
                {
                    return true;
                }
            }

            MessageBox.Show("Não é possível desativar este convênio", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }
    }
}
