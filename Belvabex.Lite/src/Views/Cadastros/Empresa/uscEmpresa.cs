/*
 * Edits the first company row stored in the database, together with the Contato and Endereco rows
 * it links to by Guid. On Load, Carregar copies those three records into the fields, and
 * btnSalvar_Click reads the fields back into the same records, creating all three when no company
 * exists, then saves. Two lookup buttons fill fields from remote queries, one by CNPJ and one by
 * CEP. The constructor adjusts the layout for the configured country before the shared translator
 * is run over the control.
 */
using Belvabex.Adm.Data.Banco.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Serilog;
using System;
using System.Windows.Forms;
using Belvabex.Util;
using Belvabex.Data;
using System.Linq;
using Belvabex.Lite.Help.WS;
using Belvabex.Util.WS.Estados;
using Belvabex.Data.Enuns;

namespace Belvabex.Lite.Views.Cadastros.Empresa
{
    public partial class uscEmpresa : UserControl
    {
        public frmPrincipal frmP { get; set; }

        public uscEmpresa(int id = 0)
        {
            InitializeComponent();

            // In the Adm system the control takes the window background colour instead of the
            // designer default.
            if (Dados.Sistema == Sistema.Adm)
            {
                this.BackColor = System.Drawing.SystemColors.Window;
            }

            // Country-specific hiding and resizing runs before the whole control is handed to
            // Help.Traducao.Traduzir.
            Traducao();
            Belvabex.Lite.Help.Traducao.Traduzir(this);
        }

        private void uscEmpresa_Load(object sender, EventArgs e)
        {
            Carregar();
        }

        private void Traducao()
        {
            // Brazil keeps the designer layout. Portugal hides the CNPJ lookup, IE, CEP lookup and
            // IBGE controls and widens neighbours into the freed space.
            switch (Dados.Config.Pais)
            {
                case Pais.Brasil:
                    break;
                case Pais.Portugal:
                    btnCnpj.Visible = false;
                    lblRg.Visible = false;
                    txtIE.Visible = false;
                    // With IE hidden, the email box grows from 304 to 447, so it ends at 455
                    // instead of 312.
                    txtEmail.Width += 143;
                    btnCep.Visible = false;
                    txtCidade.Width -= 150;
                    // The Brazilian state codes are removed, so the UF box holds only what is
                    // typed or loaded.
                    cmbUF.Items.Clear();
                    // Cidade shrinks from 376 to 226 (ending at 234), and UF moves from X 390 to
                    // 240 and widens from 68 to 218, so it still ends at 458.
                    cmbUF.Location = new System.Drawing.Point(cmbUF.Location.X - 150, cmbUF.Location.Y);
                    // This reads cmbUF's new X, so it must run after the combo has been moved.
                    lblUF.Location = new System.Drawing.Point(cmbUF.Location.X, lblUF.Location.Y);
                    cmbUF.Width += 150;
                    lblIBGE.Visible = false;
                    txtIBGE.Visible = false;
                    // With IBGE hidden, Complemento grows from 376 to 449 and ends at 457.
                    txtComplemento.Width += 73;
                    break;
            }
        }

        private void Carregar()
        {
            // Only the first Empresa row is read. When the table is empty, every field keeps its
            // designer value.
            using (var db = Banco.Conexao())
            {
                var empresa = db.Empresa.FirstOrDefault();
                if (empresa != null)
                {
                    txtCodigo.Text = empresa.Id.ToString();
                    txtRazao.Text = empresa.Razao;
                    txtFantasia.Text = empresa.Fantasia;
                    // Mono's MaskedTextBox throws on a null Text, so empty fields are given as "".
                    mskCNPJ.Text = empresa.CNPJ ?? "";
                    txtIE.Text = empresa.IE;
                    // First throws when no Contato or Endereco row matches the stored Guid; the
                    // exception is not caught here.
                    empresa.Contato = db.Contato.First(x => x.Guid == empresa.ContatoGuid);
                    mskTelefone1.Text = empresa.Contato.Phone1 ?? "";
                    mskTelefone2.Text = empresa.Contato.Phone2 ?? "";
                    mskTelefone3.Text = empresa.Contato.Phone3 ?? "";
                    txtEmail.Text = empresa.Contato.Email;
                    empresa.Endereco = db.Endereco.First(x => x.Guid == empresa.EnderecoGuid);
                    mskCEP.Text = empresa.Endereco.CEP ?? "";
                    txtLogradouro.Text = empresa.Endereco.Logradouro;
                    txtNumero.Text = empresa.Endereco.Numero;
                    txtBairro.Text = empresa.Endereco.Bairro;
                    txtCidade.Text = empresa.Endereco.Cidade;
                    cmbUF.Text = empresa.Endereco.UF;
                    txtComplemento.Text = empresa.Endereco.Complemento;
                    txtIBGE.Text = empresa.Endereco.IBGE;
                    // Formatted with the current culture; the field is read-only and is not read
                    // back on save.
                    txtDataCadastro.Text = empresa.DataCadastro.ToString();
                }
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            using (var db = Banco.Conexao())
            {
                // Uses the same first-row lookup as Carregar, so a save updates the record that
                // was shown.
                var empresa = db.Empresa.FirstOrDefault();
                if (empresa != null)
                {
                    empresa.Contato = db.Contato.First(x => x.Guid == empresa.ContatoGuid);
                    empresa.Endereco = db.Endereco.First(x => x.Guid == empresa.EnderecoGuid);
                }
                else
                {
                    // A new company gets a fresh Guid and the current time as its registration
                    // date.
                    empresa = new Belvabex.Data.Models.Empresa();
                    empresa.Guid = Guid.NewGuid();
                    empresa.DataCadastro = DateTime.Now;
                    var ultimo = db.Empresa.OrderBy(x => x.Codigo).LastOrDefault();
                    if (ultimo != null)
                    {
                        empresa.Codigo = ultimo.Codigo + 1;
                    }
                    else
                    {
                        empresa.Codigo = 1;
                    }
                }

                empresa.Fantasia = txtFantasia.Text.Trim();
                empresa.Razao = txtRazao.Text.Trim();
                // Set to true on every save, whatever the form shows.
                empresa.Fisica = true;
                empresa.CNPJ = Help.Util.LimparMascara(mskCNPJ.Text);

                // LicencaCNPJ is filled only once, from the first non-empty CNPJ saved. Later CNPJ
                // edits leave it unchanged.
                if (string.IsNullOrEmpty(empresa.LicencaCNPJ) && !string.IsNullOrEmpty(empresa.CNPJ))
                    empresa.LicencaCNPJ = empresa.CNPJ;

                empresa.IE = Help.Util.LimparMascara(txtIE.Text.Trim());

                // A new company has no Contato yet, so one is created with its own Guid. An
                // existing company's loaded Contato is updated in place.
                if (empresa.Contato == null)
                {
                    empresa.Contato = new Data.Models.Contato();
                    empresa.Contato.Guid = Guid.NewGuid();
                }

                empresa.Contato.Phone1 = Help.Util.LimparMascara(mskTelefone1.Text);
                empresa.Contato.Phone2 = Help.Util.LimparMascara(mskTelefone2.Text);
                empresa.Contato.Phone3 = Help.Util.LimparMascara(mskTelefone3.Text);
                empresa.Contato.Email = txtEmail.Text.Trim();

                if (empresa.Endereco == null)
                {
                    empresa.Endereco = new Data.Models.Endereco();
                    empresa.Endereco.Guid = Guid.NewGuid();
                }

                empresa.Endereco.CEP = Help.Util.LimparMascara(mskCEP.Text);
                empresa.Endereco.Logradouro = txtLogradouro.Text;
                empresa.Endereco.Numero = txtNumero.Text;
                empresa.Endereco.Bairro = txtBairro.Text;
                empresa.Endereco.Cidade = txtCidade.Text;
                empresa.Endereco.UF = cmbUF.Text.Trim();
                empresa.Endereco.Complemento = txtComplemento.Text.Trim();
                empresa.Endereco.IBGE = txtIBGE.Text.Trim();

                // Id stays 0 only for the record created above, so only a new company is added to
                // the context.
                if (empresa.Id == 0)
                {
                    db.Empresa.Add(empresa);
                }

                // The success message appears only when SaveChanges reports at least one written
                // row. Saving unchanged data shows nothing.
                if (db.SaveChanges() > 0)
                {
                    MessageBox.Show("Dados salvos com sucesso", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // The shared Dados.Empresa is replaced even when no rows were written.
                Dados.Empresa = empresa;

                ArquivoLicenca.AtualizarMaquinaOnlineAsync();
            }
        }

        private void btnCnpj_Click(object sender, EventArgs e)
        {
            try
            {
                // The masked text is checked with Validar.Cnpj before any remote query is made.
                if (Validar.Cnpj(mskCNPJ.Text))
                {
                    var result = Util.WS.CnpjJa.Consultar(mskCNPJ.Text);
                    // An empty Retorno means success. Otherwise Retorno holds the text shown to
                    // the user, and no field changes.
                    if (string.IsNullOrEmpty(result.Retorno))
                    {
                        txtFantasia.Text = result.alias;
                        txtRazao.Text = result.name;
                        mskTelefone1.Text = result.phone;
                        mskTelefone2.Text = result.phone_alt;
                        txtEmail.Text = result.email;
                        mskCEP.Text = result.address.zip;
                        txtLogradouro.Text = result.address.street;
                        txtNumero.Text = result.address.number;
                        cmbUF.Text = result.address.state;
                        txtCidade.Text = result.address.city;
                        txtIBGE.Text = result.address.city_ibge;
                        txtBairro.Text = result.address.neighborhood;
                    }
                    else
                    {
                        MessageBox.Show(result.Retorno, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("Informe um CNPJ válido.", "CNPJ Inválido", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// As an async void handler, this method surfaces an exception from the awaited query only
        /// through the catch below.
        /// </summary>
        private async void btnCep_Click(object sender, EventArgs e)
        {
            try
            {
                var result = await ViaCep.Consultar(mskCEP.Text.Replace("-", ""));

                // A null result leaves every field as it was. Unlike the CNPJ lookup, this lookup
                // never changes Numero, the phones or the email.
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
                Log.Logger.Error(ex, ex.Message);
                MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
