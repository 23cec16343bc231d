/*
 * A settings panel for SmartTEF that keeps the API tokens in the ConfigTEF table and the POS id in
 * the user settings. Every handler opens its own database context and treats the ConfigTEF row
 * with the highest Id as the current one. Load fills the text boxes, Salvar writes them back, and
 * Testar sends a test payment using the saved tokens. Results and errors from the remote calls
 * appear in txtRetorno.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.TEF.SmartTEF;
using Belvabex.Lite.TEF.SmartTEF.Card.Model;
using Belvabex.Lite.TEF.SmartTEF.Card.Model.Envio;
using Belvabex.Lite.TEF.SmartTEF.Card.Model.Retorno;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Configuracoes.TEF.SmartTEF {
    public partial class uscSmartTEF : UserControl {
        public uscSmartTEF() {
            InitializeComponent();
        }

        /// <summary>
        /// The POS id comes from the settings file, not the database. If no ConfigTEF row exists,
        /// the token boxes keep their empty designer values.
        /// </summary>
        private void uscSmartTEF_Load(object sender, EventArgs e) {
            txtPosId.Text = Properties.Settings.Default.tefPosId;

            using IDbContext con = Banco.Conexao();
            ConfigTEF? config = con.ConfigTEF.OrderBy(x => x.Id).LastOrDefault();

            if (config != null) {
                txtBearer.Text = config.TokenBearer;
                txtApim.Text = config.TokenApim;
            }
        }

        /// <summary>
        /// Being async void, this method must catch its own exceptions, because nothing awaits it.
        /// Either the returned token or the error text ends up in txtRetorno.
        /// </summary>
        private async void CriarLoja() {
            var token = string.Empty;

            try {
                var smartTEF = new SmartTefClient();

                CriarLojaRequest loja = new CriarLojaRequest {
                    Cnpj = "12345678000102",
                    CnpjIntegrador = "00000000000000",
                    Email = "sac@loja.example",
                    Password = "<password>",
                    Name = "Teste Loja 4",
                    StoreName = "Teste Loja 4"
                };

                var result = await smartTEF.CriarLojaAsync(loja, "<integrator-key>", null);
                token = result.Token;

            } catch (Exception ex) {
                token = ex.Message;
            }

            txtRetorno.Text = token;
        }

        /// <summary>
        /// Updates the newest ConfigTEF row in place, or builds a new one when the table is empty.
        /// Either way the row is stamped with the current user and time.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e) {
            using IDbContext con = Banco.Conexao();
            ConfigTEF? config = con.ConfigTEF.OrderBy(x => x.Id).LastOrDefault();

            if (config == null) {
                config = new ConfigTEF();
            }

            config.TipoTEF = TipoTEF.SmartTEF;
            config.Data = DateTime.Now;
            config.UsuarioId = Dados.Usuario.Id;
            config.TokenBearer = txtBearer.Text;
            config.TokenApim = txtApim.Text;

            // An Id of 0 means the row was just created rather than loaded, so it must be added to
            // be inserted. A loaded row is already tracked.
            if (config.Id == 0) {
                con.ConfigTEF.Add(config);
            }

            bool ok = true;

            // When nothing changed, saving is skipped and ok stays true. Otherwise zero affected
            // rows counts as a failure.
            if (con.ChangeTracker.HasChanges()) {
                if (con.SaveChanges() <= 0) {
                    ok = false;
                }
            }

            // The POS id is saved even when the database save fails.
            Properties.Settings.Default.tefPosId = txtPosId.Text;
            Properties.Settings.Default.Save();

            if (ok) {
                MessageBox.Show("Configurações salvas com sucesso", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } else {
                MessageBox.Show("Falha ao salvar configurações", "Falha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnPortal_Click(object sender, EventArgs e) {
            Help.Util.OpenUrl("https://tef-portal.example/auth/signin");
        }

        private void btnCriar_Click(object sender, EventArgs e) {
            CriarLoja();
        }

        /// <summary>
        /// The test reads the tokens from the database, so unsaved edits in the text boxes are not
        /// used. With no ConfigTEF row, nothing happens.
        /// </summary>
        private async void btnTestar_Click(object sender, EventArgs e) {
            using IDbContext con = Banco.Conexao();
            ConfigTEF? config = con.ConfigTEF.OrderBy(x => x.Id).LastOrDefault();

            if (config != null) {
                var retorno = string.Empty;
                try {
                    var smartTEF = new Lite.TEF.SmartTEF.Client();

                    // Next(99999) excludes its upper bound, so the payment id ranges from 0 to
                    // 99998.
                    var pagamento = new CreateModel {
                        Valor = 1,
                        TipoPagamento = "CREDIT",
                        Parcelas = 1,
                        PagamentoId = new Random().Next(99999).ToString(),
                        TipoCard = "CRD_UNICO",
                        SerialPOS = txtPosId.Text,
                        TemDetalhes = false
                    };

                    (RetCreateModel? result, RetError err) =
                        await smartTEF.Pagamento(pagamento, config.TokenBearer, config.TokenApim);

                    // When there is no result, the error's friendly message is shown instead.
                    if (result != null) {
                        retorno = result.Id;
                    } else {
                        retorno = err.GetFriendlyMessage();
                    }

                } catch (Exception ex) {
                    retorno = ex.Message;
                }

                txtRetorno.Text = retorno;
            }
        }
    }
}
