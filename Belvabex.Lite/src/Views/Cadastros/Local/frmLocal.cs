/*
 * Edits one Local record in a single form. On load it either fills the fields from the database,
 * when an id above zero was passed, or checks Ativo by default for a new record. Saving shares one
 * path for insert and update, then reloads the owning list control and closes. Deactivating an
 * existing record is refused unless more than one active, non-deleted record exists.
 */
using Belvabex.Data;
using Belvabex.Data.Models;

namespace Belvabex.Lite.Views.Cadastros.Local
{
    public partial class frmLocal : System.Windows.Forms.Form
    {
        public uscLocal uscP { get; set; }
        /// <summary>
        /// Zero means a new record; it is set only through the constructor.
        /// </summary>
        private int Id { get; set; } = 0;

        public frmLocal(int id = 0)
        {
            this.Id = id;
            InitializeComponent();
        }

        private void frmGrupo_Load(object sender, EventArgs e)
        {
            if (this.Id > 0)
                Carregar();
            else
                this.ckbAtivo.Checked = true;
        }

        private void Carregar()
        {
            using IDbContext db = Banco.Conexao();

            // First throws if no row has this Id.
            var rst = db.Local.First(x => x.Id == Id);
            if (rst != null)
            {
                this.txtCodigo.Text = rst.Id.ToString();
                this.txtDescricao.Text = rst.Descricao;
                this.txtObs.Text = rst.Obs;
                this.ckbAtivo.Checked = rst.Ativo;
                this.txtDataCadastro.Text = rst.DataCadastro.ToString(System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            using IDbContext db = Banco.Conexao();

            if (VerificarDesativacao(this.ckbAtivo.Checked))
            {
                var rst = new Data.Models.Local();

                // An existing record is loaded from the database and changed in place; Guid and
                // DataCadastro are set only when creating.
                if (this.Id>0)
                    rst = db.Local.First(x => x.Id == Id);
                else
                {
                    rst.Guid = Guid.NewGuid();
                    rst.DataCadastro = DateTime.Now;
                }

                rst.Descricao = this.txtDescricao.Text.Trim();
                rst.Obs = this.txtObs.Text.Trim();
                rst.Ativo = this.ckbAtivo.Checked;

                // A new record still has Id 0 here, so only it is added; an existing one is
                // written by SaveChanges.
                if (rst.Id==0)
                    db.Local.Add(rst);

                db.SaveChanges();

                if (this.uscP != null)
                    this.uscP.Carregar();

                this.Close();
            }
        }

        private bool VerificarDesativacao(bool situacao)
        {
            // Example: with two active records, deactivating one passes (2 > 1); with only one,
            // the warning is shown.
            if (situacao || this.Id == 0)
                return true;
            else
            {
                using IDbContext db = Banco.Conexao();

                if (db.Local.Where(x => x.Ativo && !x.Excluido).ToList().Count > 1)
                    return true;
            }

            MessageBox.Show("Não é possível desativar este grupo",
                "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            return false;
        }
    }
}
