/*
 * Loads and saves the Pix settings in two tabs: dynamic Pix credentials from the newest
 * ConfigRalberex row and static Pix details from the newest Config row. The Load handler fills the
 * bank list from the Banco enum, copies both rows into the fields and then calls AjustarBanco.
 * AjustarBanco sets which controls are visible for the selected bank. It runs again on every bank
 * change and after each save, using the Certificado bytes cached in this control. Extra buttons
 * run a Zallarel connection test and open a small cash-in test through frmPix.
 */
using Belvabex.Integra.Enuns.Bancos;
using Belvabex.Lite.Help;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Configuracoes.Integracoes
{
    public partial class uscPix : UserControl
    {
        #region Propriedades
        /// <summary>
        /// Caches the stored certificate bytes only so AjustarBanco can decide whether to show the
        /// certificate image; saving reads new bytes from the chosen file path instead.
        /// </summary>
        private byte[] Certificado { get; set; }
        #endregion

        public uscPix()
        {
            InitializeComponent();
        }

        #region Eventos da tela
        private void uscPix_Load(object sender, EventArgs e)
        {
            // The combo holds boxed Banco values, so the stored config.Banco can be selected
            // directly and btnSalvar can cast SelectedItem back to Banco.
            cmbBanco.DataSource = Enum.GetValues(typeof(Banco));

            using (var db = Data.Banco.Conexao())
            {
                var altera = false;
                // The row with the highest Id is treated as the current configuration; btnSalvar
                // uses the same query, so both handlers act on the same row.
                var config = db.ConfigRalberex.OrderBy(x => x.Id).LastOrDefault();
                if (config == null)
                {
                    // Cria as configurações
                    config = new Data.Models.ConfigRalberex();
                    config.Guid = Guid.NewGuid();
                    config.UsuarioId = Dados.Usuario.Id;

                    if (altera)
                    {
                        db.ConfigRalberex.Add(config);
                    }

                    if (db.ChangeTracker.HasChanges())
                    {
                        db.SaveChanges();
                    }
                }
                else
                {
                    cmbBanco.SelectedItem = config.Banco;
                    Certificado = config.Certificado;
                    // The password is stored encrypted and is decrypted here only to fill the
                    // masked box.
                    txtSenha.Text = Help.Util.DeCriptografar(config.Senha);
                    txtClienteId.Text = config.ClientId;
                    txtClientSecret.Text = config.ClientSecret;
                    txtChavePixDinamico.Text = config.Chave;
                    ckbAtivo.Checked = config.Ativo;
                    pcbCertificado.Visible = Certificado != null;

                }
                // Runs after Certificado and the bank are set, so visibility matches the loaded
                // bank and whether a certificate exists.
                AjustarBanco();

                // Pix estático
                var configGeral = db.Config.OrderBy(x => x.Id).LastOrDefault();
                // When no general Config row exists, the static Pix fields stay empty.
                if (configGeral != null)
                {
                    txtEstaticoTitular.Text = configGeral.PixTitular;
                    txtEstaticoChave.Text = configGeral.PixChave;
                    ckbPixUsuario.Checked = configGeral.PixUsuario;
                }
            }
        }

        private void AjustarBanco()
        {
            // For Zallarel, the credential fields and certificate are hidden and only the
            // connection test is offered. Every other bank shows them.
            var apenasZallarel = cmbBanco.SelectedItem is Banco banco && banco == Banco.Zallarel;

            foreach (var controle in new Control[] { label2, label3, label4, label5, label6, txtClienteId, txtClientSecret, txtChavePixDinamico, txtSenha, panCliente })
            {
                controle.Visible = !apenasZallarel;
            }

            pcbCertificado.Visible = !apenasZallarel && Certificado != null;
            btnTestar.Visible = apenasZallarel;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            using (var db = Data.Banco.Conexao())
            {
                var insere = false;
                var config = db.ConfigRalberex.OrderBy(x => x.Id).LastOrDefault();
                if (config == null)
                {
                    config = new Data.Models.ConfigRalberex();
                    insere = true;

                    // Cria as configurações_
                    config.Guid = Guid.NewGuid();
                    config.UsuarioId = Dados.Usuario.Id;
                }

                // The cast holds because the combo is bound to Banco enum values.
                config.Banco = (Banco)cmbBanco.SelectedItem;
                // The stored certificate is replaced only when the box names an existing file;
                // with an empty or missing path the previous bytes are kept.
                if (!string.IsNullOrEmpty(txtCertificado.Text) && File.Exists(txtCertificado.Text))
                {
                    config.Certificado = File.ReadAllBytes(txtCertificado.Text);
                }
                // An empty password box keeps the stored encrypted password, so other fields can
                // be saved without retyping it.
                if (!string.IsNullOrEmpty(txtSenha.Text))
                {
                    config.Senha = Help.Util.Criptografar(txtSenha.Text);
                }
                config.ClientId = txtClienteId.Text.Trim();
                config.ClientSecret = txtClientSecret.Text.Trim();
                config.Chave = txtChavePixDinamico.Text.Trim();
                config.Ativo = ckbAtivo.Checked;

                if (insere)
                {
                    db.ConfigRalberex.Add(config);
                }

                // Pix estático
                var configGeral = db.Config.OrderBy(x => x.Id).LastOrDefault();
                // Static Pix settings are saved only onto an existing Config row; none is created
                // here.
                if (configGeral != null)
                {
                    configGeral.PixTitular = txtEstaticoTitular.Text.Trim();
                    configGeral.PixChave = txtEstaticoChave.Text;
                    configGeral.PixUsuario = ckbPixUsuario.Checked;
                }

                // SaveChanges is called only when the tracker reports pending changes, and a
                // result of zero rows is reported as a failure.
                if (db.ChangeTracker.HasChanges())
                {
                    if (db.SaveChanges() == 0)
                    {
                        MessageBox.Show("Falha ao salvar as alterações", "Falha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                MessageBox.Show("Alterações realizadas com sucesso", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Refreshes the cache from the saved entity so the certificate image and the field
                // visibility match what is now stored.
                Certificado = config.Certificado;
                pcbCertificado.Visible = Certificado != null;
                AjustarBanco();
            }
        }
        #endregion

        private void cmbBanco_SelectedIndexChanged(object sender, EventArgs e)
        {
            AjustarBanco();
        }

        private async void btnTestar_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Disabling the button stops overlapping tests while the await is pending. The lines
            // after the try/catch restore the button and cursor after success or a caught
            // exception.
            btnTestar.Enabled = false;
            try
            {
                // Asks for today's movements as a connection check, one day from today to today;
                // on success the result's final balance is shown in currency format, or 0 when the
                // result is null.
                var (sucess, ret, error) = await Zallarel.Pix.Movimentos(DateTime.Today, DateTime.Today, 1);
                if (sucess)
                {
                    MessageBox.Show("Conexão com o Pix do Zallarel realizada com sucesso.\r\n\r\nSaldo da conta: " + (ret?.SaldoFinal ?? 0).ToString("C"), "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(error?.Mensagem ?? "Falha ao conectar ao Pix do Zallarel.", "Falha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception erro)
            {
                Serilog.Log.Error(erro, erro.Message);
                MessageBox.Show(erro.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            btnTestar.Enabled = true;
            Cursor = Cursors.Default;
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Only the path is recorded here; the file is read when Salvar is clicked.
                txtCertificado.Text = openFileDialog.FileName;
            }
        }

        private void btnCashin_Click(object sender, EventArgs e)
        {
            bool PagamentoConfirmado = false;
            var rand = new Random();

            // Next's upper bound is exclusive, so the text ranges from "1,50" to "1,89". With a
            // culture whose decimal separator is a comma, a draw of 73 parses to 1.73.
            var aleatorio = Decimal.Parse($"1,{rand.Next(50, 90)}");
            var idTransacao = Guid.NewGuid().ToString("N");
            var cliente = $"Teste{rand.Next(1, 9999)}";
            var frm = new frmPix(aleatorio, idTransacao, cliente, true);

            // The owning top-level control and this control are disabled while frmPix is open, and
            // the FormClosing handler enables both again.
            var topo = TopLevelControl;
            topo.Enabled = false;
            Enabled = false;
            frm.FormClosing += (s, e) =>
            {
                Enabled = true;
                topo.Enabled = true;
                if (frm.DialogResult == DialogResult.Yes)
                {
                    PagamentoConfirmado = true;
                }
            };
            frm.ShowDialog(this);
        }

        private void btnCashout_Click(object sender, EventArgs e)
        {
        }
    }
}
