/*
 * Edits one client record in a dialog. On load it fills the agreement list from active,
 * non-deleted agreements, with a blank first entry, and loads the client whose code is Codigo when
 * that is positive. Saving checks the name and the CPF/CNPJ, then either re-reads that client or
 * builds a new one with the next code. It copies every control into the client, its contact and
 * its address, saves, refreshes the owning list control if one is set, and closes. The CEP button
 * fills the address fields from ViaCep. Each handler opens and disposes its own database context.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help.WS;
using Belvabex.Util;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace Belvabex.Lite.Views.Cadastros.Clientes
{
    public partial class frmCliente : Form
    {
        /// <summary>
        /// When set, its Carregar runs after a successful save so the list shows the change; when
        /// null, the refresh is skipped.
        /// </summary>
        public uscClientes uscP { get; set; }
        /// <summary>
        /// This is the client's business code, not its Id. Zero means a new client, and after a
        /// save it holds the saved client's code.
        /// </summary>
        public int Codigo { get; set; }

        public frmCliente(int codigo = 0)
        {
            Codigo = codigo;
            InitializeComponent();
        }

        private void frmCliente_Load(object sender, EventArgs e)
        {
            using (IDbContext db = Banco.Conexao())
            {
                var convenios = db.Convenio.Where(x => !x.Excluido && x.Ativo).OrderBy(x => x.Descricao).ToList();
                // The blank entry with Id 0 stands for "no agreement"; saving maps 0 back to a
                // null ConvenioId.
                convenios.Insert(0, new Data.Models.Convenio { Id = 0, Descricao = "" });
                cmbConvenio.ValueMember = "Id";
                cmbConvenio.DisplayMember = "Descricao";
                cmbConvenio.DataSource = convenios;

                if (Codigo > 0)
                    Carregar(db);
                else
                {
                    // Defaults for a new client; leaving the date unchecked makes saving store no
                    // birth date.
                    rdbFisica.Checked = true;
                    ckbAtivo.Checked = true;
                    dtpNascimento.Checked = false;
                }
            }
        }

        private void Carregar(IDbContext db)
        {
            // First throws when no non-deleted client has this code.
            var cliente = db.Cliente.Include(x => x.Contato).Include(x => x.Endereco).First(x => x.Codigo == Codigo && !x.Excluido);
            txtCodigo.Text = cliente.Codigo.ToString();
            txtDataCadastro.Text = cliente.DataCadastro.ToString(System.Globalization.CultureInfo.CurrentCulture);
            rdbFisica.Checked = cliente.Fisica;
            rdbJuridica.Checked = !cliente.Fisica;
            txtNomeRazao.Text = cliente.NomeRazao;
            txtApelidoFantasia.Text = cliente.ApelidoFantasia;
            txtCpfCnpj.Text = cliente.CpfCnpj;
            txtRgIe.Text = cliente.RgIe;
            // A missing birth date is stored as default(DateTime), which is not greater than
            // MinDate, so the picker stays unchecked; saving an unchecked picker stores default
            // again.
            dtpNascimento.Checked = cliente.Nascimento > dtpNascimento.MinDate;
            if (dtpNascimento.Checked)
                dtpNascimento.Value = cliente.Nascimento;
            cmbGenero.Text = cliente.Genero;
            txtNacionalidade.Text = cliente.Nacionalidade;
            cmbConvenio.SelectedValue = cliente.ConvenioId.GetValueOrDefault();
            // Always shows two decimals, e.g. 150 becomes "150.00", with the current culture's
            // separator.
            txtCreditoLimite.Text = $"{cliente.CreditoLimite:0.00}";
            txtObs.Text = cliente.Obs;
            ckbAtivo.Checked = cliente.Ativo;
            if (cliente.Contato != null)
            {
                txtTelefone1.Text = cliente.Contato.Phone1;
                txtTelefone2.Text = cliente.Contato.Phone2;
                txtEmail.Text = cliente.Contato.Email;
                txtInstagram.Text = cliente.Contato.Instagram;
            }
            if (cliente.Endereco != null)
            {
                txtCEP.Text = cliente.Endereco.CEP;
                txtLogradouro.Text = cliente.Endereco.Logradouro;
                txtNumero.Text = cliente.Endereco.Numero;
                txtBairro.Text = cliente.Endereco.Bairro;
                txtCidade.Text = cliente.Endereco.Cidade;
                cmbUF.Text = cliente.Endereco.UF;
                txtComplemento.Text = cliente.Endereco.Complemento;
                txtIBGE.Text = cliente.Endereco.IBGE;
            }
        }

        /// <summary>
        /// The name is required. A CPF (11 digits) or CNPJ (14 digits), when given, must be valid
        /// and not belong to another client that is not deleted.
        /// </summary>
        private bool Validar(IDbContext db, string documento)
        {
            // The rules run in order and only the first failure is shown. documento arrives
            // without its mask; length 11 is checked as a CPF, and any other non-empty length,
            // such as 14 or 12, as a CNPJ. The duplicate check skips this client's own Codigo, so
            // re-saving an unchanged document passes.
            string mensagem = null;
            if (string.IsNullOrWhiteSpace(txtNomeRazao.Text))
                mensagem = "Informe o nome do cliente.";
            else if (documento.Length > 0 && !(documento.Length == 11 ? Belvabex.Util.Validar.Cpf(documento) : Belvabex.Util.Validar.Cnpj(documento)))
                mensagem = "Informe um CPF ou CNPJ válido.";
            else if (documento.Length > 0 && db.Cliente.Any(x => !x.Excluido && x.Codigo != Codigo && x.CpfCnpj == documento))
                mensagem = "Já existe um cliente cadastrado com este CPF/CNPJ.";

            if (mensagem == null)
                return true;
            MessageBox.Show(mensagem, "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            using (IDbContext db = Banco.Conexao())
            {
                // The mask is stripped before both validation and storage, so the duplicate check
                // compares against the same unmasked form that is saved.
                var documento = Help.Util.LimparMascara(txtCpfCnpj.Text.Trim());
                if (!Validar(db, documento))
                    return;

                Cliente cliente;
                // The existing client is re-read in this context so it is tracked. The Includes
                // let the ??= steps below reuse the stored contact and address instead of creating
                // new ones.
                if (Codigo > 0)
                    cliente = db.Cliente.Include(x => x.Contato).Include(x => x.Endereco).First(x => x.Codigo == Codigo && !x.Excluido);
                else
                {
                    // The new code is the highest existing code plus one, deleted clients
                    // included: with codes 1, 2 and 5 it is 6, and with an empty table it is 1.
                    cliente = new Cliente
                    {
                        Guid = Guid.NewGuid(),
                        DataCadastro = DateTime.Now,
                        Codigo = (db.Cliente.OrderBy(x => x.Codigo).LastOrDefault()?.Codigo ?? 0) + 1
                    };
                }

                cliente.Fisica = rdbFisica.Checked;
                cliente.NomeRazao = txtNomeRazao.Text.Trim();
                cliente.ApelidoFantasia = txtApelidoFantasia.Text.Trim();
                cliente.CpfCnpj = documento;
                cliente.RgIe = Help.Util.LimparMascara(txtRgIe.Text.Trim());
                cliente.Nascimento = dtpNascimento.Checked ? dtpNascimento.Value.Date : default;
                cliente.Genero = cmbGenero.Text.Trim();
                cliente.Nacionalidade = txtNacionalidade.Text.Trim();
                // The blank entry (0) becomes null, and any other id is kept.
                cliente.ConvenioId = (int)cmbConvenio.SelectedValue > 0 ? (int)cmbConvenio.SelectedValue : null;
                // Text that does not parse leaves CreditoLimite unchanged: the stored value for an
                // existing client, the default for a new one.
                if (decimal.TryParse(txtCreditoLimite.Text.Trim(), out decimal credito))
                    cliente.CreditoLimite = credito;
                cliente.Obs = txtObs.Text.Trim();
                cliente.Ativo = ckbAtivo.Checked;

                // A contact is created only when the client has none.
                cliente.Contato ??= new Contato();
                cliente.Contato.Phone1 = Help.Util.LimparMascara(txtTelefone1.Text.Trim());
                cliente.Contato.Phone2 = Help.Util.LimparMascara(txtTelefone2.Text.Trim());
                cliente.Contato.Email = txtEmail.Text.Trim();
                cliente.Contato.Instagram = txtInstagram.Text.Trim();

                cliente.Endereco ??= new Endereco();
                cliente.Endereco.CEP = Help.Util.LimparMascara(txtCEP.Text.Trim());
                cliente.Endereco.Logradouro = txtLogradouro.Text.Trim();
                cliente.Endereco.Numero = txtNumero.Text.Trim();
                cliente.Endereco.Bairro = txtBairro.Text.Trim();
                cliente.Endereco.Cidade = txtCidade.Text.Trim();
                cliente.Endereco.UF = cmbUF.Text.Trim();
                cliente.Endereco.Complemento = txtComplemento.Text.Trim();
                cliente.Endereco.IBGE = txtIBGE.Text.Trim();

                // Id 0 marks a client not yet in the database. A loaded client is tracked, so
                // SaveChanges writes its edits without Add.
                if (cliente.Id == 0)
                    db.Cliente.Add(cliente);
                db.SaveChanges();
                // Codigo now refers to the saved client, which matters for a client that was new.
                Codigo = cliente.Codigo;
            }

            // The refresh runs after this context is disposed, so the list reads through its own
            // access.
            uscP?.Carregar();
            Close();
        }

        private void rdbFisica_CheckedChanged(object sender, EventArgs e)
        {
            // The labels switch between person and company terms to match the selected type.
            lblNomeRazao.Text = rdbFisica.Checked ? "Nome" : "Razão social";
            lblApelidoFantasia.Text = rdbFisica.Checked ? "Apelido" : "Fantasia";
            lblCpfCnpj.Text = rdbFisica.Checked ? "CPF" : "CNPJ";
            lblRgIe.Text = rdbFisica.Checked ? "RG" : "IE";
        }

        private void txtCreditoLimite_TextChanged(object sender, EventArgs e)
        {
            var txt = (TextBox)sender;
            // Every text change passes through DuasDecimais. The cast assumes the handler is
            // attached only to TextBoxes.
            Help.Util.DuasDecimais(ref txt);
        }

        /// <summary>
        /// Exceptions are caught here because this is an async void handler. A null result leaves
        /// the fields as they were, and Numero is never filled by the lookup.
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
                // The error is logged in full before the user sees only its message.
                Log.Error(ex, ex.Message);
                MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
