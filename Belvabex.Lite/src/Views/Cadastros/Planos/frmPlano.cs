/*
 * Lets the user view, create or edit a single Plano record. The constructor stores the id, and
 * Load either fills the fields from the database or, for a new record, ticks the active box.
 * Saving opens a fresh context, copies the fields onto a loaded or newly built Plano, adds it if
 * new, saves, refreshes the owning uscPlanos list when one was set, and closes the form.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;

namespace Belvabex.Lite.Views.Cadastros.Planos
{
    public partial class frmPlano : Form
    {
        /// <summary>
        /// Set by the caller before showing the form; when it is null, saving skips the list
        /// refresh.
        /// </summary>
        public uscPlanos uscP { get; set; }
        private int Id { get; set; }
        /// <summary>
        /// An id of 0 (the default) means a new plan; a positive id is loaded on Load and updated
        /// on save.
        /// </summary>
        public frmPlano(Int32 id = 0)
        {
            Id = id;
            InitializeComponent();
        } 
        
        private void frmPlano_Load(object sender, EventArgs e)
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
            using (IDbContext db = Banco.Conexao())
            {
                var obj = db.Plano.First(x => x.Id == Id);
                var Opcionais = db.Opcional.ToList();
                if (obj != null)
                {
                    txtCodigo.Text = obj.Id.ToString();
                    txtDescricao.Text = obj.Descricao;
                    txtObs.Text = obj.Obs;
                    ckbAtivo.Checked = obj.Ativo;
                    txtDataCadastro.Text = obj.DataCadastro.ToString(System.Globalization.CultureInfo.CurrentCulture);
                    // The "0.00" format uses the current culture, so a value of 12.5 shows as
                    // "12.50" with the local decimal separator.
                    txtValor.Text = String.Format("{0:0.00}", obj.Valor);
                    txtValorCrianca.Text = String.Format("{0:0.00}", obj.ValorCrianca);
                }                
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            using (IDbContext db = Banco.Conexao())
            {
                Plano obj;
                if (Id > 0)
                {
                    obj = db.Plano.First(x => x.Id == Id);
                }
                else
                {
                    obj = new Plano();
                    obj.Guid = Guid.NewGuid();
                    obj.DataCadastro = DateTime.Now;
                }               
                obj.Descricao = txtDescricao.Text.Trim();
                obj.Obs = txtObs.Text.Trim();
                obj.Ativo = ckbAtivo.Checked;
                // When the text does not parse, the property keeps whatever value it already held.
                if (Decimal.TryParse(txtValor.Text.Trim(), out var valor))
                {
                    obj.Valor = valor;
                }
                if (Decimal.TryParse(txtValorCrianca.Text.Trim(), out var valorCrianca))
                {
                    obj.ValorCrianca = valorCrianca;
                }

                // Only an object built above still has Id 0, so records loaded from the database
                // are updated in place rather than added again.
                if (obj.Id == 0)
                {
                    db.Plano.Add(obj);
                }

                db.SaveChanges();

                if (uscP != null)
                {
                    uscP.Carregar();
                }
                this.Close();
            }
        }

        private void txtValor_TextChanged(object sender, EventArgs e)
        {
            var txtBox = (TextBox)sender;
            // A local variable is needed because ref cannot take a cast expression.
            Help.Util.DuasDecimais(ref txtBox);
        }

        private void txtValorCrianca_TextChanged(object sender, EventArgs e)
        {
            var txtBox = (TextBox)sender;
            Help.Util.DuasDecimais(ref txtBox);
        }
    }
}
