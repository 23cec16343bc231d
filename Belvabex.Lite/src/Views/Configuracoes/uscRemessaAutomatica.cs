/*
 * Lets the user set up automatic sending of the previous month's remittance to the accounting
 * office. On load, the newest ConfigRemessa row (highest Id) and the first Empresa row fill the
 * controls, and CarregarSituacao builds the status text. Saving checks the email first, then
 * writes the checkbox and day to that config row (creating one if none exists) and the email to
 * the company row, all in one SaveChanges. Resend clears the stored last period on the config row.
 * Each handler opens its own database connection, and failures are logged.
 */
using Belvabex.Util;
using Serilog;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Configuracoes {
    public partial class uscRemessaAutomatica : UserControl {
        public uscRemessaAutomatica() {
            InitializeComponent();
        }

        private void uscRemessaAutomatica_Load(object sender, EventArgs e) {
            CarregarConfig();
        }

        /// <summary>
        /// Errors here are only logged, with no message box, so a failed load leaves the designer
        /// defaults in place: unchecked, day 5, empty email.
        /// </summary>
        private void CarregarConfig() {
            try {
                using (var db = Data.Banco.Conexao()) {
                    var config = db.ConfigRemessa.OrderBy(x => x.Id).LastOrDefault();
                    if (config != null) {
                        ckbAutomatica.Checked = config.Automatica;
                        // The stored day is used only if it is within the spinner's 1 to 28 range,
                        // because setting Value outside that range would throw. For example, a
                        // stored 31 leaves the day at 5.
                        if (config.Dia >= nudDia.Minimum && config.Dia <= nudDia.Maximum) {
                            nudDia.Value = config.Dia;
                        }
                        CarregarSituacao(config);
                    }
                    var empresa = db.Empresa.OrderBy(x => x.Id).FirstOrDefault();
                    if (empresa != null) {
                        txtEmail.Text = empresa.ContabilidadeEmail;
                    }
                }
            } catch (Exception ex) {
                Log.Error(ex, ex.Message);
            }
        }

        private void CarregarSituacao(Data.Models.ConfigRemessa config) {
            var texto = "";
            // UltimoPeriodo is expected to be a year-month text: adding "-01" makes it the first
            // day of that month. An empty value, such as the one set by btnReenviar_Click, fails
            // to parse and takes the "nenhuma" branch.
            if (DateTime.TryParse(config.UltimoPeriodo + "-01", out var periodo)) {
                texto = "Última remessa: " + periodo.ToString("MM/yyyy");
            } else {
                texto = "Última remessa: nenhuma (o Assistente envia a do mês anterior no próximo dia de envio)";
            }
            if (config.UltimoEnvio.HasValue) {
                texto += ", enviada em " + config.UltimoEnvio.Value.ToString("dd/MM/yyyy HH:mm");
            }
            if (!string.IsNullOrEmpty(config.UltimaMensagem)) {
                texto += "\r\n\r\nÚltima tentativa: " + config.UltimaMensagem;
            }
            lblSituacao.Text = texto;
        }

        /// <summary>
        /// An empty email is accepted only when automatic sending is off. Any email that is entered
        /// is still checked, including several addresses separated by semicolons.
        /// </summary>
        private bool VerificarEmail() {
            var email = txtEmail.Text.Trim();
            if (ckbAutomatica.Checked && string.IsNullOrEmpty(email)) {
                MessageBox.Show("Informe o email da contabilidade para o envio automático.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtEmail.Focus();
                return false;
            }
            if (!string.IsNullOrEmpty(email)) {
                if (!EnvioEmail.EmailsValidos(email)) {
                    MessageBox.Show("Email da contabilidade inválido.\r\n\r\nPara mais de um email, separe com ponto e vírgula.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtEmail.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Nothing is written if validation fails. The spinner's decimal value is cast to int; its
        /// range keeps it between 1 and 28.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e) {
            if (VerificarEmail() == false) {
                return;
            }
            try {
                using (var db = Data.Banco.Conexao()) {
                    var config = db.ConfigRemessa.OrderBy(x => x.Id).LastOrDefault();
                    // With no config row, a new one is created to hold the sending settings.
                    if (config == null) {
                        config = new Data.Models.ConfigRemessa();
                        db.ConfigRemessa.Add(config);
                    }
                    config.Automatica = ckbAutomatica.Checked;
                    config.Dia = (int)nudDia.Value;
                    var empresa = db.Empresa.OrderBy(x => x.Id).FirstOrDefault();
                    if (empresa != null) {
                        empresa.ContabilidadeEmail = txtEmail.Text.Trim();
                        // Copies the saved email into the shared Help.Dados.Empresa object as well
                        // as the database row.
                        Help.Dados.Empresa.ContabilidadeEmail = empresa.ContabilidadeEmail;
                    }
                    db.SaveChanges();
                    MessageBox.Show("Configuração salva com sucesso", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            } catch (Exception ex) {
                Log.Error(ex, ex.Message);
                MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// mesAnterior is only used in the confirmation text; nothing about the month is stored.
        /// </summary>
        private void btnReenviar_Click(object sender, EventArgs e) {
            var mesAnterior = DateTime.Now.AddMonths(-1);
            var resposta = MessageBox.Show("O Assistente vai enviar de novo a remessa de " + mesAnterior.ToString("MM/yyyy") + " para a contabilidade.\r\n\r\n" + "Se o dia de envio deste mês ainda não chegou, o envio é feito nesse dia.\r\n\r\nDeseja continuar?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (resposta == DialogResult.Yes) {
                try {
                    using (var db = Data.Banco.Conexao()) {
                        var config = db.ConfigRemessa.OrderBy(x => x.Id).LastOrDefault();
                        // If there is no config row, nothing is written and the status text is not
                        // updated.
                        if (config != null) {
                            // Clearing UltimoPeriodo removes the record of the last month sent, so
                            // the status then shows "nenhuma".
                            config.UltimoPeriodo = string.Empty;
                            config.UltimaMensagem = "Reenvio pedido pelo ERP";
                            db.SaveChanges();
                            CarregarSituacao(config);
                        }
                    }
                } catch (Exception ex) {
                    Log.Error(ex, ex.Message);
                    MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
