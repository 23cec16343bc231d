/*
 * Lets the user pick a TEF integration and edit its settings, stored in two places: application
 * settings hold the IP, port, capture point, pinpad flag and POS Id, and ConfigTEF database rows
 * hold the type, tokens and receipt-copy flags. On load the combo is filled from the TipoTEF
 * names, then the settings and the ConfigTEF row with the highest Id are read back. Saving always
 * inserts a new row, so the newest row is the current configuration. The test button sends a
 * credit payment through the SmartTEF client and shows the outcome.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.TEF.SmartTEF;
using Belvabex.Lite.TEF.SmartTEF.Card.Model.Envio;
using Belvabex.Lite.Views.Configuracoes.TEF.PayGo;
using Serilog;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Configuracoes
{
    public partial class uscTEF : UserControl
    {
        string cnpj = "12.345.678/0001-90";
        string ponto = "00000";
        string ip = "esba-hom01.tpgweb.io";
        string porta = "17500";
        string senhaTecnica = "<SENHA_TECNICA>";
        string senhaLojista = "<SENHA_LOJISTA>";

        public uscTEF()
        {
            InitializeComponent();
        }

        private async void uscTEF_Load(object sender, EventArgs e)
        {
            // The data source must be set before CarregarConfig so SelectedIndex has items to
            // select; the SelectedIndexChanged this raises does not write, because the combo has
            // no focus yet.
            cmbTEF.DataSource = Enum.GetNames(typeof(TipoTEF));
            CarregarConfig();
        }

        private void CarregarConfig()
        {
            txtIp.Text = Properties.Settings.Default.tefIp;
            txtPorta.Text = Properties.Settings.Default.tefPorta;
            txtPontoCaptura.Text = Properties.Settings.Default.tefPontoCaptura;
            ckbPinpad.Checked = Properties.Settings.Default.tefPinpad;

            using (var con = Banco.Conexao())
            {
                // Rows are never updated by Salvar, only added, so the highest Id is the latest
                // saved configuration.
                var config = con.ConfigTEF.OrderBy(x => x.Id).LastOrDefault();
                if (config != null)
                {
                    // Enum.GetNames orders names by value, so an index equals the enum value only
                    // while TipoTEF values run 0, 1, 2 without gaps.
                    cmbTEF.SelectedIndex = (int)config.TipoTEF;
                    txtBearer.Text = config.TokenBearer;
                    txtApim.Text = config.TokenApim;
                    // POS Id comes from settings but is filled only when a row exists; with no row
                    // the field stays empty.
                    txtPosId.Text = Properties.Settings.Default.tefPosId;
                    ckbViaEstabelecimento.Checked = config.ViaEstabelecimento.GetValueOrDefault();
                    ckbViaCliente.Checked = config.ViaCliente.GetValueOrDefault();
                }
            }
        }

        private void Salvar()
        {
            using (var con = Banco.Conexao())
            {
                var config = new ConfigTEF();

                config.TipoTEF = (TipoTEF)cmbTEF.SelectedIndex;
                config.Data = DateTime.Now;
                config.UsuarioId = Dados.Usuario.Id;

                // These settings are committed by Settings.Save below, before the database write,
                // so they persist even if SaveChanges fails.
                Properties.Settings.Default.tefIp = txtIp.Text.Trim();
                Properties.Settings.Default.tefPorta = txtPorta.Text.Trim();
                Properties.Settings.Default.tefPontoCaptura = txtPontoCaptura.Text.Trim();
                Properties.Settings.Default.tefPinpad = ckbPinpad.Checked;

                config.Data = DateTime.Now;
                config.UsuarioId = Dados.Usuario.Id;

                config.TokenBearer = txtBearer.Text;
                config.TokenApim = txtApim.Text;
                config.ViaCliente = ckbViaCliente.Checked;
                config.ViaEstabelecimento = ckbViaEstabelecimento.Checked;

                Properties.Settings.Default.tefPosId = txtPosId.Text;

                Properties.Settings.Default.Save();

                con.ConfigTEF.Add(config);

                // After Add the tracker always reports changes, so success hinges on SaveChanges
                // writing at least one row.
                bool bAdd = true;
                if (con.ChangeTracker.HasChanges())
                {
                    if (con.SaveChanges() <= 0)
                        bAdd = false;
                }

                if (bAdd)
                    MessageBox.Show("Configurações salvas com sucesso", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show("Falha ao salvar configurações", "Falha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnSalvarOld_Click(object sender, EventArgs e)
        {
            Salvar();
        }

        private async void btnAdmin_Click(object sender, EventArgs e)
        {
            try
            {
                await Metodos.FluxoInitAsync();
                Metodos.IniciarMenu(this);
            }
            catch (Exception ex)
            {
                Log.Error("Erro: " + ex.Message);
            }
        }

        private void btnInstalar_Click(object sender, EventArgs e)
        {
            Salvar();
            // Salvar runs first so the installation step sees the settings just typed.
            Metodos.IniciarInstalacao(this);
        }

        private void btnIniciar_Click(object sender, EventArgs e)
        {
            Metodos.FluxoInitAsync();
        }

        bool Cancelar()
        {
            return false;
        }

        private void cmbTEF_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ContainsFocus limits writes to user selections, not to the change raised when the
            // data source is bound.
            if (cmbTEF.ContainsFocus)
            {
                using (var con = Banco.Conexao())
                {
                    // Unlike Salvar, this edits the latest row in place; a new row is added only
                    // when none exists, detected by Id still being 0.
                    var config = con.ConfigTEF.OrderBy(x => x.Id).LastOrDefault();
                    if (config == null)
                        config = new ConfigTEF();

                    config.TipoTEF = (TipoTEF)cmbTEF.SelectedIndex;
                    config.Data = DateTime.Now;
                    config.UsuarioId = Dados.Usuario.Id;
                    if (config.Id == 0)
                        con.ConfigTEF.Add(config);

                    con.SaveChanges();
                }
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            Salvar();
        }

        private void btnPortal_Click(object sender, EventArgs e)
        {
            Help.Util.OpenUrl("https://belvabex.smarttef.mobi/auth/signin");
        }

        private async void btnTestar_Click(object sender, EventArgs e)
        {
            // Tokens come from the last saved row, not the text boxes, so unsaved token edits are
            // not tested, while the POS Id is taken from the text box as typed.
            using (var con = Banco.Conexao())
            {
                var config = con.ConfigTEF.OrderBy(x => x.Id).LastOrDefault();
                if (config != null)
                {
                    var retorno = string.Empty;
                    try
                    {
                        Client Obj = new Client();

                        // A one-unit credit payment in a single installment; the payment id is a
                        // random number from 0 to 99998.
                        var model = new CreateModel()
                        {
                            Valor = 1,
                            TipoPagamento = "CREDIT",
                            Parcelas = 1,
                            PagamentoId = new Random().Next(99999).ToString(),
                            TipoCard = "CRD_UNICO",
                            SerialPOS = txtPosId.Text,
                            TemDetalhes = false
                        };
                        var ret = await Obj.Pagamento(model, config.TokenBearer, config.TokenApim);
                        // Item1 holds the created payment on success; otherwise Item2 supplies the
                        // error text.
                        if (ret.Item1 != null)
                            retorno = ret.Item1.Id;
                        else
                            retorno = ret.Item2.GetFriendlyMessage();
                    }
                    catch (Exception ex)
                    {
                        // Any exception is shown in the result box rather than propagated from
                        // this async void handler.
                        retorno = ex.Message;
                    }

                    txtRetorno.Text = retorno;
                }
            }
        }

    }
}
