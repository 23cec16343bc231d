/*
 * Edits one tax profile (Tributacao). On load it fills the CST, origin and modality combos through
 * Comb, and for a positive Id it reads the stored row into the controls. Saving copies every
 * control back into an existing or newly added row, saves it, reloads the owning list and closes.
 * In copy mode the row is only read: Id is cleared after loading, so saving inserts a new profile.
 */
using Belvabex.Data;
using Belvabex.Lite.Help.Tributacao;

namespace Belvabex.Lite.Views.Cadastros.Tributacao
{
    public partial class frmTributacao : Form
    {
        /// <summary>
        /// Owning list; when set, it is reloaded after a successful save so the new or changed
        /// profile shows up.
        /// </summary>
        public uscTributacao uscP { get; set; }
        /// <summary>
        /// Zero means a new profile; a positive value selects the row to load and later update.
        /// </summary>
        private int Id { get; set; }
        private bool Copiar { get; set; }

        /// <summary>
        /// With copiar the profile id is only read to fill the form, and saving creates a new
        /// profile.
        /// </summary>
        public frmTributacao(int id = 0, bool copiar = false)
        {
            Id = id;
            Copiar = copiar;
            InitializeComponent();
        }

        private void frmTributacao_Load(object sender, EventArgs e)
        {
            Comb.CarregarOrigem(cmbOrigem);
            Comb.CarregarIcms(cmbIcmsCst);
            Comb.CarregarModBcIcms(cmbIcmsModalidade);
            Comb.CarregarModBcIcmsSt(cmbIcmsStModalidade);
            Comb.CarregarPis(cmbPisCst);
            Comb.CarregarCofins(cmbCofinsCst);
            Comb.CarregarIpi(cmbIpiCst);

            // Carregar must run before the copy reset below, because it looks the row up by Id.
            if (Id > 0)
                Carregar();
            else
                ckbAtivo.Checked = true;

            if (Copiar)
            {
                // Clearing Id makes btnSalvar_Click take the insert branch, and blanking code and
                // date keeps the source profile's values from showing as this copy's.
                Id = 0;
                txtCodigo.Text = string.Empty;
                txtDataCadastro.Text = string.Empty;
            }
        }

        private void Carregar()
        {
            using IDbContext db = Banco.Conexao();

            var trib = db.Tributacao.First(x => x.Id == Id);
            txtCodigo.Text = trib.Id.ToString();
            txtDataCadastro.Text = trib.DataCadastro.ToString(System.Globalization.CultureInfo.CurrentCulture);
            txtDescricao.Text = trib.Descricao;
            ckbAtivo.Checked = trib.Ativo;
            // Each combo is loaded again with the stored value, passed as a string, so the saved
            // choice is selected.
            Comb.CarregarOrigem(cmbOrigem, trib.Origem.ToString());
            Comb.CarregarIcms(cmbIcmsCst, trib.IcmsCst);
            Comb.CarregarModBcIcms(cmbIcmsModalidade, trib.IcmsModalidade.ToString());
            Comb.CarregarModBcIcmsSt(cmbIcmsStModalidade, trib.IcmsStModalidade.ToString());
            Comb.CarregarPis(cmbPisCst, trib.PisCst);
            Comb.CarregarCofins(cmbCofinsCst, trib.CofinsCst);
            Comb.CarregarIpi(cmbIpiCst, trib.IpiCst);
            // Rates show two decimal places using the current culture's separator, so 18 appears
            // as 18.00 or 18,00.
            txtIcmsAliquota.Text = $"{trib.IcmsAliquota:0.00}";
            txtIcmsAliquotaReducao.Text = $"{trib.IcmsAliquotaReducao:0.00}";
            txtIcmsStAliquota.Text = $"{trib.IcmsStAliquota:0.00}";
            txtIcmsStAliquotaReducao.Text = $"{trib.IcmsStAliquotaReducao:0.00}";
            txtPisAliquota.Text = $"{trib.PisAliquota:0.00}";
            txtCofinsAliquota.Text = $"{trib.CofinsAliquota:0.00}";
            txtIpiAliquota.Text = $"{trib.IpiAliquota:0.00}";
            txtIpiEnquadramento.Text = trib.IpiClasseEnquadramento;
            txtNFCeCfop.Text = trib.NFCeCfop;
            txtNFeCfop.Text = trib.NFeCfop;
            txtNFeCfopFora.Text = trib.NFeCfopFora;
            txtNFeCfopDevolucao.Text = trib.NFeCfopDevolucao;
            txtNFeCfopDevolucaoFora.Text = trib.NFeCfopDevolucaoFora;
        }

        private static decimal Valor(TextBox txt)
        {
            // On failure TryParse leaves valor at 0, so a blank or unreadable rate is saved as 0;
            // parsing follows the current culture, the same one Carregar formats with.
            decimal.TryParse(txt.Text.Trim(), out decimal valor);
            return valor;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Only the description is required; every other field is saved as entered.
            if (string.IsNullOrWhiteSpace(txtDescricao.Text))
            {
                MessageBox.Show("Informe a descrição da tributação.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            using IDbContext db = Banco.Conexao();

            Data.Models.Tributacao trib;
            if (Id > 0)
                trib = db.Tributacao.First(x => x.Id == Id);
            else
            {
                // Guid and DataCadastro are set only on insert, so an update keeps the original
                // values.
                trib = new Data.Models.Tributacao { Guid = Guid.NewGuid(), DataCadastro = DateTime.Now };
                db.Tributacao.Add(trib);
            }

            trib.Descricao = txtDescricao.Text.Trim();
            trib.Ativo = ckbAtivo.Checked;
            // Origin and the two ICMS modalities are stored as integers parsed from the selected
            // value, while the CST codes stay strings.
            trib.Origem = int.Parse(cmbOrigem.SelectedValue.ToString());
            trib.IcmsCst = cmbIcmsCst.SelectedValue.ToString();
            trib.IcmsModalidade = int.Parse(cmbIcmsModalidade.SelectedValue.ToString());
            trib.IcmsStModalidade = int.Parse(cmbIcmsStModalidade.SelectedValue.ToString());
            trib.PisCst = cmbPisCst.SelectedValue.ToString();
            trib.CofinsCst = cmbCofinsCst.SelectedValue.ToString();
            trib.IpiCst = cmbIpiCst.SelectedValue.ToString();
            trib.IcmsAliquota = Valor(txtIcmsAliquota);
            trib.IcmsAliquotaReducao = Valor(txtIcmsAliquotaReducao);
            trib.IcmsStAliquota = Valor(txtIcmsStAliquota);
            trib.IcmsStAliquotaReducao = Valor(txtIcmsStAliquotaReducao);
            trib.PisAliquota = Valor(txtPisAliquota);
            trib.CofinsAliquota = Valor(txtCofinsAliquota);
            trib.IpiAliquota = Valor(txtIpiAliquota);
            trib.IpiClasseEnquadramento = txtIpiEnquadramento.Text.Trim();
            trib.NFCeCfop = txtNFCeCfop.Text.Trim();
            trib.NFeCfop = txtNFeCfop.Text.Trim();
            trib.NFeCfopFora = txtNFeCfopFora.Text.Trim();
            trib.NFeCfopDevolucao = txtNFeCfopDevolucao.Text.Trim();
            trib.NFeCfopDevolucaoFora = txtNFeCfopDevolucaoFora.Text.Trim();

            db.SaveChanges();

            // The list reloads only after SaveChanges, so it reads the stored data.
            uscP?.Carregar();
            Close();
        }

        private void duasDecimais_TextChanged(object sender, EventArgs e)
        {
            // Casting sender lets one handler serve any TextBox wired to it; the box is passed by
            // ref to Help.Util.DuasDecimais.
            var txt = (TextBox)sender;
            Help.Util.DuasDecimais(ref txt);
        }
    }
}
