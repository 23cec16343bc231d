/*
 * Loads and saves the DAV printing options, which come from two places. The printer name and
 * printer-type index live in application Settings. The stock, prompt, footer and logo options live
 * in the Config row with the highest Id. On load the control fills the printer, printer-type and
 * stock lists first, then applies the stored values. Saving writes both places and then replaces
 * Dados.Config with the updated row.
 */
#pragma warning disable CS8602

using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Impressao.Termica;
using Belvabex.Lite.Help;
using Belvabex.Lite.Properties;
using Belvabex.Util;
using Serilog;

namespace Belvabex.Lite.Views.Configuracoes
{
    public partial class uscDav : UserControl
    {
        public uscDav()
        {
            InitializeComponent();
        }

        private void uscImpDav_Load(object sender, EventArgs e)
        {
            // Without a Pro licence the logo checkbox stays disabled, as the designer leaves it;
            // with one, the designer's image is also cleared.
            if (DadosLicenca.Dados.LicencaPro)
            {
                ckbImprimirLogo!.Enabled = true;
                ckbImprimirLogo!.Image = null;
            }

            //Preenche o combo de Impressoras
            foreach (var i in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                cmbImpressora!.Items.Add(i);
            }

            // The list holds the Papel.Tipo names in declaration order, so davImpTipo is stored
            // and restored as a position in that order, not as a name.
            cmbTipoImpressora!.DataSource = Enum.GetNames(typeof(Papel.Tipo));
            // Stock must be bound before CarregarConfig runs, because setting SelectedValue only
            // matches an item once DataSource is filled.
            CarregarEstoque();
            cmbImpressora!.Text = Settings.Default.davImpPadrao;
            cmbTipoImpressora!.SelectedIndex = Settings.Default.davImpTipo;
            CarregarConfig();
        }

        public void CarregarEstoque()
        {
            using (var cx = Banco.Conexao())
            {
                // Only active stock entries are listed, sorted by Ordem; Id becomes the value and
                // Nome the displayed text.
                var consulta = from x in cx.Estoque.Where(x => x.Ativo).OrderBy(x => x.Ordem)
                               select new
                               {
                                   x.Id,
                                   x.Nome
                               };

                cmbEstoque!.ValueMember = nameof(Data.Models.Estoque.Id);
                cmbEstoque.DisplayMember = nameof(Data.Models.Estoque.Nome);

                cmbEstoque.DataSource = consulta.ToList();
            }
        }

        private void CarregarConfig()
        {
            try
            {
                using (var cx = Banco.Conexao())
                {
                    //Pega a última Config
                    var config = cx.Config.OrderBy(x => x.Id).LastOrDefault();
                    // When no Config row exists, the controls keep their designer defaults.
                    if (config != null)
                    {
                        cmbImpressora!.Text = Settings.Default.davImpPadrao;
                        cmbEstoque!.SelectedValue = config.DavEstoqueId;
                        ckbPerguntar!.Checked = config.DavImpPerguntar;
                        // Both radio buttons are set explicitly so exactly one reflects the stored
                        // default answer.
                        rdbPerguntarPadraoSim!.Checked = config.DavImpPerguntarPadrao;
                        rdbPerguntarPadraoNao!.Checked = !config.DavImpPerguntarPadrao;
                        txtMensagemRodape!.Text = config.DavMensagemRodape;
                        ckbImprimirLogo!.Checked = config.DavImpLogo;
                    }
                }
            }
            catch (Exception erro)
            {
                Log.Error(erro, erro.Message);
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                using (var cx = Banco.Conexao())
                {
                    //Pega a última Config
                    var config = cx.Config.OrderBy(x => x.Id).LastOrDefault();
                    // Without a Config row nothing is saved, not even the printer Settings.
                    if (config == null)
                    {
                        return;
                    }

                    Settings.Default.davImpPadrao = cmbImpressora!.Text;
                    Settings.Default.davImpTipo = cmbTipoImpressora!.SelectedIndex;
                    Settings.Default.Save();

                    // If no stock is selected or its value doesn't parse, the stored DavEstoqueId
                    // stays unchanged.
                    if (cmbEstoque!.SelectedValue != null && int.TryParse(cmbEstoque!.SelectedValue.ToString(), out var estoqueId))
                    {
                        config.DavEstoqueId = estoqueId;
                    }

                    config.DavImpPerguntar = ckbPerguntar!.Checked;
                    config.DavImpPerguntarPadrao = rdbPerguntarPadraoSim!.Checked;
                    config.DavMensagemRodape = txtMensagemRodape!.Text.Trim();
                    config.DavImpLogo = ckbImprimirLogo!.Checked;
                    cx.SaveChanges();

                    // Other code reading Dados.Config sees the new values without reloading.
                    Dados.Config = config;

                    _ = MessageBox.Show("Configuração salva com sucesso", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception erro)
            {
                // Settings are saved before SaveChanges, so a database failure here still leaves
                // the printer choices saved.
                Log.Error(erro, erro.Message);
                _ = MessageBox.Show(erro.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
