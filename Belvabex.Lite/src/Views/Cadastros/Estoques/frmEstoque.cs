/*
 * Edits one stock location (Estoque): it loads an existing record or prepares a new one, then
 * saves the name, description, notes, order, balance control level and active flag. For a new
 * record the order defaults to one past the highest order already stored. Before saving,
 * VerificarDesativacao opens its own connection and may block turning an existing stock inactive.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Lite.Help;

namespace Belvabex.Lite.Views.Cadastros.Estoques
{
    public partial class frmEstoque : Form
    {
        /// <summary>
        /// List control reloaded after a save, when it is set.
        /// </summary>
        public uscEstoques uscP { get; set; }
        /// <summary>
        /// Zero means create and any positive value is the key being edited.
        /// </summary>
        private int Id { get; set; } = 0;

        public frmEstoque(int id = 0)
        {
            this.Id = id;
            InitializeComponent();
        }

        private void frmEstoque_Load(object sender, EventArgs e)
        {
            // Binds the enum values so SelectedItem holds a NivelControleSaldo, which Carregar and
            // the save both cast.
            cmbNivelControleSaldo.DataSource = Enum.GetValues(typeof(NivelControleSaldo));
            if (this.Id > 0)
                Carregar();
            else
            {
                this.ckbAtivo.Checked = true;
                using IDbContext db = Banco.Conexao();
                // With stocks at order 1, 2 and 5, the new one proposes 6; with none, the control
                // keeps its default.
                var ultimo = db.Estoque.OrderBy(x => x.Ordem).LastOrDefault();
                if (ultimo != null)
                    nudOrdem.Value = ultimo.Ordem + 1;
            }
        }

        private void Carregar()
        {
            using IDbContext db = Banco.Conexao();

            var rst = db.Estoque.First(x => x.Id == Id);
            this.txtCodigo.Text = rst.Id.ToString();
            this.txtNome.Text = rst.Nome;
            this.txtDescricao.Text = rst.Descricao;
            this.txtObs.Text = rst.Obs;
            this.nudOrdem.Value = rst.Ordem;
            // The stored int is cast to the enum so it matches an item of the bound list.
            this.cmbNivelControleSaldo.SelectedItem = (NivelControleSaldo)rst.NivelControleSaldo;
            this.ckbAtivo.Checked = rst.Ativo;
            this.txtDataCadastro.Text = rst.Data.ToString(System.Globalization.CultureInfo.CurrentCulture);
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.txtNome.Text))
            {
                MessageBox.Show("Informe o nome do estoque.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            using IDbContext db = Banco.Conexao();

            // For an active or new stock this always passes; otherwise it can stop the save with a
            // message.
            if (VerificarDesativacao(this.ckbAtivo.Checked))
            {
                var rst = new Data.Models.Estoque();

                if (this.Id > 0)
                    rst = db.Estoque.First(x => x.Id == Id);
                else
                {
                    // Guid, Data, user and company are set only when creating; the company is the
                    // first row in Empresa.
                    rst.Guid = Guid.NewGuid();
                    rst.Data = DateTime.Now;
                    rst.UsuarioId = Dados.Usuario.Id;
                    rst.EmpresaId = db.Empresa.First().Id;
                }

                rst.Nome = this.txtNome.Text.Trim();
                rst.Descricao = this.txtDescricao.Text.Trim();
                rst.Obs = this.txtObs.Text.Trim();
                rst.Ordem = (int)this.nudOrdem.Value;
                rst.NivelControleSaldo = (int)(NivelControleSaldo)this.cmbNivelControleSaldo.SelectedItem;
                rst.Ativo = this.ckbAtivo.Checked;

                // Id 0 means the entity was created above and still has to be added.
                if (rst.Id == 0)
                    db.Estoque.Add(rst);

                db.SaveChanges();

                if (this.uscP != null)
                    this.uscP.Carregar();

                this.Close();
            }
        }

        private bool VerificarDesativacao(bool situacao)
        {
            // Keeping a stock active, or creating one, needs no check.
            if (situacao || this.Id == 0)
                return true;
            else
            {
                using IDbContext db = Banco.Conexao();

                // Deactivating is allowed only when more than one stock is active: two active
                // stocks pass, while a single active one shows the message and nothing is saved.
                if (db.Estoque.Where(x => x.Ativo).ToList().Count > 1)
                    return true;
            }

            MessageBox.Show("Não é possível desativar este estoque",
                "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            return false;
        }
    }
}
