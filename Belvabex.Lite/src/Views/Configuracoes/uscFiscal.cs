/*
 * Lets the user pick production or homologation, then loads and saves the NF-e and NFC-e series,
 * last numbers and CSC columns for that environment. Load fills the combo under the Carregando
 * guard and then calls Carregar once. Each later change of the combo calls Carregar again, which
 * overwrites the boxes, so unsaved edits for the other environment are lost. Salvar writes only
 * the chosen environment's columns and commits the database, and only then updates the ACBr
 * configuration and its ini.
 */
using ACBrLib.Core.DFe;
using Belvabex.Data;
using Belvabex.Lite.Help;
using Serilog;

namespace Belvabex.Lite.Views.Configuracoes
{
    /// <summary>
    /// Fiscal settings: the issuing environment (kept in the ACBr engine's ini and in Empresa.Ambiente, the one the
    /// Assistente's monitor works in), and for the chosen environment the
    /// NF-e and NFC-e series and last numbers (ConfigFaixa; the H columns are homologação) and the NFC-e CSC
    /// (Empresa.Csc/CscId, CscH/CscIdH).
    /// </summary>
    public partial class uscFiscal : UserControl
    {
        /// <summary>
        /// True while Load fills the combo, so the SelectedIndexChanged raised by binding the list
        /// and by setting the initial index does not run Carregar early.
        /// </summary>
        private bool Carregando;

        public uscFiscal()
        {
            InitializeComponent();
        }

        private void uscFiscal_Load(object sender, EventArgs e)
        {
            Carregando = true;
            cmbAmbiente.DataSource = new[] { "Produção", "Homologação" };
            // Index 0 is production, and any other ACBr environment shows as homologation.
            cmbAmbiente.SelectedIndex = Dados.ACBrNFe.Config.Ambiente == TipoAmbiente.taProducao ? 0 : 1;
            Carregando = false;
            Carregar();
        }

        private bool Producao => cmbAmbiente.SelectedIndex == 0;

        private void Carregar()
        {
            try
            {
                using var db = Banco.Conexao();
                // Missing rows fall back to new blank entities, so the boxes show the property
                // defaults instead of failing.
                var faixa = db.ConfigFaixa.OrderBy(x => x.Id).LastOrDefault() ?? new Data.Models.ConfigFaixa();
                var empresa = db.Empresa.OrderBy(x => x.Id).FirstOrDefault() ?? new Data.Models.Empresa();
                // A stored value outside a box's range makes the Value setter throw. The catch
                // only logs it, and the boxes after it keep their previous values.
                nudNFeSerie.Value = Producao ? faixa.NFeSerie : faixa.NFeSerieH;
                nudNFeNumero.Value = Producao ? faixa.NFeNumero : faixa.NFeNumeroH;
                nudNFCeSerie.Value = Producao ? faixa.NFCeSerie : faixa.NFCeSerieH;
                nudNFCeNumero.Value = Producao ? faixa.NFCeNumero : faixa.NFCeNumeroH;
                nudCscId.Value = Producao ? empresa.CscId : empresa.CscIdH;
                txtCsc.Text = Producao ? empresa.Csc : empresa.CscH;
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
            }
        }

        private void cmbAmbiente_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Carregando)
                Carregar();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = Banco.Conexao())
                {
                    var faixa = db.ConfigFaixa.OrderBy(x => x.Id).LastOrDefault();
                    if (faixa == null)
                    {
                        faixa = new Data.Models.ConfigFaixa();
                        db.ConfigFaixa.Add(faixa);
                    }
                    // First throws when there is no Empresa row. The catch logs it and shows the
                    // message, and nothing is saved.
                    var empresa = db.Empresa.OrderBy(x => x.Id).First();
                    empresa.Ambiente = (int)(Producao ? TipoAmbiente.taProducao : TipoAmbiente.taHomologacao);
                    if (Producao)
                    {
                        faixa.NFeSerie = (int)nudNFeSerie.Value;
                        faixa.NFeNumero = (int)nudNFeNumero.Value;
                        faixa.NFCeSerie = (int)nudNFCeSerie.Value;
                        faixa.NFCeNumero = (int)nudNFCeNumero.Value;
                        empresa.CscId = (int)nudCscId.Value;
                        empresa.Csc = txtCsc.Text.Trim();
                    }
                    else
                    {
                        faixa.NFeSerieH = (int)nudNFeSerie.Value;
                        faixa.NFeNumeroH = (int)nudNFeNumero.Value;
                        faixa.NFCeSerieH = (int)nudNFCeSerie.Value;
                        faixa.NFCeNumeroH = (int)nudNFCeNumero.Value;
                        empresa.CscIdH = (int)nudCscId.Value;
                        empresa.CscH = txtCsc.Text.Trim();
                    }
                    db.SaveChanges();
                }
                // This runs after the commit, so if writing the ini fails, the database already
                // holds the new environment.
                Dados.ACBrNFe.Config.Ambiente = Producao ? TipoAmbiente.taProducao : TipoAmbiente.taHomologacao;
                Dados.ACBrNFe.ConfigGravar("");
                MessageBox.Show("Configuração salva com sucesso", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
