/*
 * Shows and edits the general settings, which are split between the last Config row in the
 * database and the per-user application settings. On load, the country, drawer and skin lists are
 * bound to their enum values and CarregarConfig fills every control from the stored data. Salvar
 * writes the controls back: most options go to the Config row, while the logo file path and the
 * drawer choice go to the application settings. The logo buttons only change the picture box, and
 * nothing is stored until Salvar is pressed.
 */
using Belvabex.Lite.Help;
using Serilog;

namespace Belvabex.Lite.Views.Configuracoes
{
    public partial class uscGeral : UserControl
    {
        public uscGeral()
        {
            InitializeComponent();
        }

        private void uscGeral_Load(object sender, EventArgs e)
        {            
            // The DataSource lists must be bound before CarregarConfig runs, because it selects
            // items by value and those values have to be in the list by then.
            cmbPais.DataSource = Enum.GetValues(typeof(Data.Enuns.Pais));
            cmbGaveta.DataSource = Enum.GetValues(typeof(Help.Gaveta.Modelo));
            cmbSkin.DataSource = Enum.GetValues(typeof(Data.Enuns.Skins));
            CarregarConfig();

        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = Data.Banco.Conexao())
                {
                    // Only the Config row with the highest Id is read and updated. If the table is
                    // empty, nothing is saved and no message appears.
                    var config = db.Config.OrderBy(x => x.Id).LastOrDefault();
                    if (config != null)
                    {
                        // With no logo shown, imagem stays null, so the next lines clear both the
                        // stored logo and the file path kept in the settings.
                        byte[]? imagem = null;
                        if (pcbLogo.Image != null)
                        {
                            imagem = TratarImagem.ImagemParaByte(pcbLogo.Image);
                            var arquivo = Util.Pastas.Imagens + "Logo.png";
                            Help.ArquivoBlob.ByteEmArquivo(arquivo ?? "", imagem);
                            Properties.Settings.Default.arquivoLogo = arquivo;
                            Properties.Settings.Default.Save();
                        }
                        else
                        {
                            Properties.Settings.Default.arquivoLogo = string.Empty;
                            Properties.Settings.Default.Save();
                        }

                        config.Logo = imagem;
                        config.PdvImagemPrduto = ckb5Imagem.Checked;
                        config.ControleComanda = ckb3Comandas.Checked;
                        config.NfMovCaixa = ckb4FiscalMovCaixa.Checked;
                        // SelectedItem holds a boxed enum value from the bound list, so this cast
                        // unboxes it directly.
                        config.Pais = (Data.Enuns.Pais)cmbPais.SelectedItem;
                        config.PdvSkin = (Data.Enuns.Skins)cmbSkin.SelectedItem;

                        config.OrcDiasVencimento = (int)nudDiasValidadeOrcamento.Value;
                        config.ImagemBanco = ckb8ImagemBanco.Checked;
                        config.Orcamento = ckb10Orcamento.Checked;
                        config.PdvTelaCheia = ckb11TelaCheia.Checked;
                        config.ImpAtulizarTrib = ckb12AtualizarTributacao.Checked;
                        config.ImpAtulizarNcmCest = ckb13AtualizarNcmCest.Checked;
                        // The drawer is kept as a list index rather than as an enum value, so it
                        // matches the enum's declaration order.
                        Properties.Settings.Default.gavetaModelo = cmbGaveta.SelectedIndex;
                        // The settings are saved before db.SaveChanges. If the database save
                        // throws, the logo path and drawer choice are already stored even though
                        // the Config row is not.
                        Properties.Settings.Default.Save();
                        db.SaveChanges();
                        MessageBox.Show("Configuração salva com sucesso", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            // Clearing only the picture box means the removal takes effect in the database when
            // Salvar is next pressed.
            pcbLogo.Image = null;
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new();
            dialog.Filter =
                "Arquivos de Imagem|*.jpg;*.jpeg;*.png;*.gif;*.bmp|Todos os Arquivos|*.*";
            // Abre o diálogo e verifica se o usuário clicou em OK   
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                var arqSelected = dialog.FileName;
                // Image.FromFile keeps the chosen file open for as long as the image is in use.
                pcbLogo.Image = Image.FromFile(arqSelected);
            }
        }

        private void CarregarConfig()
        {
            try
            {
                using (var db = Data.Banco.Conexao())
                {
                    // Any exception here is only logged, including the one thrown when no Config
                    // row exists. Controls not reached by then keep their designer defaults.
                    var config = db.Config.OrderBy(x => x.Id).LastOrDefault();
                    cmbPais.SelectedItem = config.Pais;
                    // A stored index outside the range of the drawer list throws, and the controls
                    // after it are left unfilled.
                    cmbGaveta.SelectedIndex = Properties.Settings.Default.gavetaModelo;
                    cmbSkin.SelectedItem = config.PdvSkin;
                    pcbLogo.Image = config.Logo != null ? TratarImagem.ByteParaImagem(config.Logo) : null;
                    ckb5Imagem.Checked = config.PdvImagemPrduto;
                    ckb3Comandas.Checked = config.ControleComanda;
                    ckb4FiscalMovCaixa.Checked = config.NfMovCaixa ?? false;
                    ckb8ImagemBanco.Checked = config.ImagemBanco;
                    // The designer limits this control to 0 to 360. A stored value of 400, for
                    // example, throws here, so the checkboxes below keep their defaults.
                    nudDiasValidadeOrcamento.Value = config.OrcDiasVencimento;
                    ckb10Orcamento.Checked = config.Orcamento;
                    ckb11TelaCheia.Checked = config.PdvTelaCheia;
                    ckb12AtualizarTributacao.Checked = config.ImpAtulizarTrib ?? false;
                    ckb13AtualizarNcmCest.Checked = config.ImpAtulizarNcmCest ?? false;

                }

            }

            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
            }
        }

        private void cmbPais_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Country values without a case here leave the previous flag in place.
            switch ((Data.Enuns.Pais)cmbPais.SelectedItem)
            {
                case Data.Enuns.Pais.Brasil:
                    pcbBandeira.Image = Properties.Resources.Brasil_30;
                    break;
                case Data.Enuns.Pais.Mocambique:
                    pcbBandeira.Image = Properties.Resources.Mocambique_30;
                    break;
                case Data.Enuns.Pais.Portugal:
                    pcbBandeira.Image = Properties.Resources.Portugal_30;
                    break;
                case Data.Enuns.Pais.Argentina:
                    pcbBandeira.Image = Properties.Resources.Argentina_30;
                    break;
                case Data.Enuns.Pais.Mexico:
                    pcbBandeira.Image = Properties.Resources.Mexico_30;
                    break;
                default:
                    break;
            }
        }

        private void btnTestarGaveta_Click(object sender, EventArgs e)
        {
            // Testing saves the selected drawer model to the settings right away, even if Salvar
            // is never pressed.
            Properties.Settings.Default.gavetaModelo = cmbGaveta.SelectedIndex;
            Properties.Settings.Default.Save();
            Help.Gaveta.Metodos.Acionar();
        }
    }
}
