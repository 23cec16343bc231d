/*
 * Edits a single subgroup, where Id 0 means a new record and any other Id loads the existing row
 * on Load. Saving first requires a description, then applies the deactivation rule. It then writes
 * a new or tracked entity in a fresh context, marks subgroups as not synchronized, refreshes the
 * owning list if one was set, and closes.
 */
using Belvabex.Data;

namespace Belvabex.Lite.Views.Cadastros.Subgrupos
{
    public partial class frmSubgrupo : Form
    {
        public uscSubgrupos uscP { get; set; }
        private int Id { get; set; } = 0;

        public frmSubgrupo(int id = 0)
        {
            this.Id = id;
            InitializeComponent();
        }

        private void frmSubgrupo_Load(object sender, EventArgs e)
        {
            // New records start checked as active.
            if (this.Id > 0)
                Carregar();
            else
                this.ckbAtivo.Checked = true;
        }

        private void Carregar()
        {
            using IDbContext db = Banco.Conexao();

            // First throws if no subgroup has this Id.
            var rst = db.Subgrupo.First(x => x.Id == Id);
            this.txtCodigo.Text = rst.Id.ToString();
            this.txtDescricao.Text = rst.Descricao;
            this.txtObs.Text = rst.Obs;
            this.ckbAtivo.Checked = rst.Ativo;
            this.txtDataCadastro.Text = rst.DataCadastro.ToString(System.Globalization.CultureInfo.CurrentCulture);
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.txtDescricao.Text))
            {
                MessageBox.Show("Informe a descrição.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            using IDbContext db = Banco.Conexao();

            // When this returns false, a message has already been shown and the form stays open.
            if (VerificarDesativacao(this.ckbAtivo.Checked))
            {
                var rst = new Data.Models.Subgrupo();

                // For an edit, the new instance is replaced by the tracked entity, so SaveChanges
                // updates that entity instead of inserting.
                if (this.Id > 0)
                    rst = db.Subgrupo.First(x => x.Id == Id);
                else
                {
                    rst.Guid = Guid.NewGuid();
                    rst.DataCadastro = DateTime.Now;
                }

                rst.Descricao = this.txtDescricao.Text.Trim();
                rst.Obs = this.txtObs.Text.Trim();
                rst.Ativo = this.ckbAtivo.Checked;

                // Only an entity that was never saved still has Id 0, so only new records are
                // added.
                if (rst.Id == 0)
                    db.Subgrupo.Add(rst);

                db.SaveChanges();
                Mobile.Sincronizacao.NaoSincronizado(Mobile.Sincronizacao.TipoSincronizacao.Subgrupos);

                if (this.uscP != null)
                    this.uscP.Carregar();

                this.Close();
            }
        }

        private bool VerificarDesativacao(bool situacao)
        {
            // Activating a record, or saving a new one, is always allowed.
            if (situacao || this.Id == 0)
                return true;
            else
            {
                using IDbContext db = Banco.Conexao();

                // Counts every active, non-deleted subgroup. For example, with 3 active the count
                // is 3 and saving goes ahead; with only 1 active the save is refused.
                if (db.Subgrupo.Where(x => x.Ativo && !x.Excluido).ToList().Count > 1)
                    return true;
            }

            MessageBox.Show("Não é possível desativar este subgrupo",
                "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            return false;
        }
    }
}
