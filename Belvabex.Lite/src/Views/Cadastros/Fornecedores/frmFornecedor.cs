/*
 * Edits one supplier with its Contato and Endereco, identified by Codigo rather than Id; Codigo 0
 * means a new supplier. Load and Salvar each open their own context from Banco.Conexao, so no
 * tracked entity carries over between them. Salvar validates, loads or creates the supplier,
 * copies every field from the controls, saves, asks uscP to reload and closes. The CEP button only
 * fills address fields from a ViaCep lookup and saves nothing.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help.WS;
using Belvabex.Util;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace Belvabex.Lite.Views.Cadastros.Fornecedores
{
    public partial class frmFornecedor : Form
    {
        public uscFornecedores uscP { get; set; }
        public int Codigo { get; set; }

        public frmFornecedor(int codigo = 0)
        {
            Codigo = codigo;
            InitializeComponent();
        }

        private void frmFornecedor_Load(object sender, EventArgs e)
        {
            using (IDbContext db = Banco.Conexao())
            {
                // Checking rdbJuridica while both are unchecked leaves rdbFisica unchanged, so its
                // CheckedChanged does not fire and the labels keep the designer's company texts,
                // which already match.
                if (Codigo > 0)
                    Carregar(db);
                else
                {
                    rdbJuridica.Checked = true;
                    ckbAtivo.Checked = true;
                }
            }
        }

        private void Carregar(IDbContext db)
        {
            // First throws when no non-deleted supplier has this Codigo. Contato and Endereco may
            // still be null and are checked below.
            var fornecedor = db.Fornecedor.Include(x => x.Contato).Include(x => x.Endereco).First(x => x.Codigo == Codigo && !x.Excluido);
            txtCodigo.Text = fornecedor.Codigo.ToString();
            txtDataCadastro.Text = fornecedor.DataCadastro.ToString(System.Globalization.CultureInfo.CurrentCulture);
            // Checking rdbFisica here fires its CheckedChanged, which switches the labels to the
            // person texts.
            rdbFisica.Checked = fornecedor.Fisica;
            rdbJuridica.Checked = !fornecedor.Fisica;
            txtNomeRazao.Text = fornecedor.Razao;
            txtApelidoFantasia.Text = fornecedor.Fantasia;
            txtCpfCnpj.Text = fornecedor.CNPJ;
            txtRgIe.Text = fornecedor.IE;
            txtObs.Text = fornecedor.Obs;
            ckbAtivo.Checked = fornecedor.Ativo;
            if (fornecedor.Contato != null)
            {
                txtTelefone1.Text = fornecedor.Contato.Phone1;
                txtTelefone2.Text = fornecedor.Contato.Phone2;
                txtEmail.Text = fornecedor.Contato.Email;
            }
            if (fornecedor.Endereco != null)
            {
                txtCEP.Text = fornecedor.Endereco.CEP;
                txtLogradouro.Text = fornecedor.Endereco.Logradouro;
                txtNumero.Text = fornecedor.Endereco.Numero;
                txtBairro.Text = fornecedor.Endereco.Bairro;
                txtCidade.Text = fornecedor.Endereco.Cidade;
                cmbUF.Text = fornecedor.Endereco.UF;
                txtComplemento.Text = fornecedor.Endereco.Complemento;
                txtIBGE.Text = fornecedor.Endereco.IBGE;
            }
        }

        /// <summary>
        /// The name is required. A CPF (11 digits) or CNPJ (14 digits), when given, must be valid
        /// and not belong to another supplier that is not deleted.
        /// </summary>
        private bool Validar(IDbContext db, string documento)
        {
            // Rules run in order and only the first failure is shown. Exactly 11 characters go to
            // the CPF check and any other non-zero length to the CNPJ check, so 13 digits fail as
            // an invalid CNPJ. The duplicate search skips this supplier's own Codigo and compares
            // with the CNPJ column, which stores CPFs too.
            string mensagem = null;
            if (string.IsNullOrWhiteSpace(txtNomeRazao.Text))
                mensagem = "Informe a razão social do fornecedor.";
            else if (documento.Length > 0 && !(documento.Length == 11 ? Belvabex.Util.Validar.Cpf(documento) : Belvabex.Util.Validar.Cnpj(documento)))
                mensagem = "Informe um CPF ou CNPJ válido.";
            else if (documento.Length > 0 && db.Fornecedor.Any(x => !x.Excluido && x.Codigo != Codigo && x.CNPJ == documento))
                mensagem = "Já existe um fornecedor cadastrado com este CPF/CNPJ.";

            if (mensagem == null)
                return true;
            MessageBox.Show(mensagem, "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            using (IDbContext db = Banco.Conexao())
            {
                // The document is cleaned once, and the same value is validated and stored.
                var documento = Help.Util.LimparMascara(txtCpfCnpj.Text.Trim());
                if (!Validar(db, documento))
                    return;

                Fornecedor fornecedor;
                if (Codigo > 0)
                    fornecedor = db.Fornecedor.Include(x => x.Contato).Include(x => x.Endereco).First(x => x.Codigo == Codigo && !x.Excluido);
                else
                {
                    // The new Codigo is the highest existing one plus one, deleted suppliers
                    // included: with codes 1, 2 and 5 it is 6; with none it is 1.
                    fornecedor = new Fornecedor
                    {
                        Guid = Guid.NewGuid(),
                        DataCadastro = DateTime.Now,
                        Codigo = (db.Fornecedor.OrderBy(x => x.Codigo).LastOrDefault()?.Codigo ?? 0) + 1
                    };
                }

                fornecedor.Fisica = rdbFisica.Checked;
                fornecedor.Razao = txtNomeRazao.Text.Trim();
                fornecedor.Fantasia = txtApelidoFantasia.Text.Trim();
                fornecedor.CNPJ = documento;
                fornecedor.IE = Help.Util.LimparMascara(txtRgIe.Text.Trim());
                fornecedor.Obs = txtObs.Text.Trim();
                fornecedor.Ativo = ckbAtivo.Checked;

                // Creates Contato and Endereco when missing, so after a save both always exist.
                fornecedor.Contato ??= new Contato();
                fornecedor.Contato.Phone1 = Help.Util.LimparMascara(txtTelefone1.Text.Trim());
                fornecedor.Contato.Phone2 = Help.Util.LimparMascara(txtTelefone2.Text.Trim());
                fornecedor.Contato.Email = txtEmail.Text.Trim();

                fornecedor.Endereco ??= new Endereco();
                fornecedor.Endereco.CEP = Help.Util.LimparMascara(txtCEP.Text.Trim());
                fornecedor.Endereco.Logradouro = txtLogradouro.Text.Trim();
                fornecedor.Endereco.Numero = txtNumero.Text.Trim();
                fornecedor.Endereco.Bairro = txtBairro.Text.Trim();
                fornecedor.Endereco.Cidade = txtCidade.Text.Trim();
                fornecedor.Endereco.UF = cmbUF.Text.Trim();
                fornecedor.Endereco.Complemento = txtComplemento.Text.Trim();
                fornecedor.Endereco.IBGE = txtIBGE.Text.Trim();

                // A loaded supplier is already tracked by this context, so only a new one, with Id
                // still 0, needs Add.
                if (fornecedor.Id == 0)
                    db.Fornecedor.Add(fornecedor);
                db.SaveChanges();
                Codigo = fornecedor.Codigo;
            }

            // Without uscP the save still happens but no list is refreshed.
            uscP?.Carregar();
            Close();
        }

        private void rdbFisica_CheckedChanged(object sender, EventArgs e)
        {
            // Runs when rdbFisica is checked and when it loses its check to rdbJuridica, so this
            // one handler keeps all four labels in step.
            lblNomeRazao.Text = rdbFisica.Checked ? "Nome" : "Razão social";
            lblApelidoFantasia.Text = rdbFisica.Checked ? "Apelido" : "Fantasia";
            lblCpfCnpj.Text = rdbFisica.Checked ? "CPF" : "CNPJ";
            lblRgIe.Text = rdbFisica.Checked ? "RG" : "IE";
        }

        /// <summary>
        /// Being async void, this try/catch is the only place a failed lookup is handled; it is
        /// logged and shown. A null result leaves the fields as typed, and txtNumero is never
        /// touched.
        /// </summary>
        private async void btnCep_Click(object sender, EventArgs e)
        {
            try
            {
                var result = await ViaCep.Consultar(Help.Util.LimparMascara(txtCEP.Text));
                if (result != null)
                {
                    txtLogradouro.Text = result.Logradouro;
                    txtCidade.Text = result.Localidade;
                    txtBairro.Text = result.Bairro;
                    cmbUF.Text = result.Uf;
                    txtComplemento.Text = result.Complemento;
                    txtIBGE.Text = result.Ibge;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
