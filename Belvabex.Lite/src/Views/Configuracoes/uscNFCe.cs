/*
 * Settings screen for NFC-e printing. On load it fills the printer list from the installed
 * printers, the printer-type list from the Papel.Tipo values and the stock list from active
 * Estoque rows, then shows the saved choices. Saving writes the printer name and type to the
 * application settings and the other options to the Config row with the highest Id. It then copies
 * the print layout options into the ACBrNFe library configuration. The library step reads the
 * printer type saved by the database step, so the two must run in that order.
 */
using ACBrLib.Core;
using ACBrLib.Core.NFe;
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Impressao.Termica;
using Belvabex.Lite.Properties;
using Serilog;
using System;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Configuracoes
{
    public partial class uscNFCe : UserControl
    {
        public uscNFCe()
        {
            InitializeComponent();
        }

        #region -= Eventos =-

        private void uscNFCe_Load(object sender, EventArgs e)
        {
            foreach (string impressora in PrinterSettings.InstalledPrinters)
            {
                cmbImpressora.Items.Add(impressora);
            }

            // Data sources are bound before CarregarConfig and the SelectedItem assignment so the
            // saved values can match existing items.
            cmbTipoImpressora.DataSource = Enum.GetValues(typeof(Papel.Tipo));
            CarregarEstoque();

            // The printer combo allows free text, so a saved printer name is shown even if that
            // printer is no longer installed.
            cmbImpressora.Text = Settings.Default.nfceImpPadrao;

            CarregarConfig();

            // The stored int is cast back to Papel.Tipo so it compares equal to the boxed enum
            // items in the DataSource.
            cmbTipoImpressora.SelectedItem = (Papel.Tipo)Settings.Default.nfceImpTipo;
        }

        #endregion

        #region -= Métodos =-

        /// <summary>
        /// Carrega os estoques ativos.
        /// </summary>
        public void CarregarEstoque()
        {
            // ToList runs the query before the context is disposed; the items are anonymous
            // Id/Nome pairs, which ValueMember and DisplayMember below refer to.
            using (IDbContext dbconn = Banco.Conexao())
                cmbEstoque.DataSource = dbconn.Estoque.Where(x => x.Ativo)
                    .OrderBy(x => x.Ordem)
                    .Select(x => new { x.Id, x.Nome }).ToList();

            cmbEstoque.ValueMember = "Id";
            cmbEstoque.DisplayMember = "Nome";
        }

        /// <summary>
        /// Carrega as configurações.
        /// </summary>
        private void CarregarConfig()
        {
            try
            {
                using (IDbContext dbconn = Banco.Conexao())
                {
                    // Load and save both pick the highest-Id row, so they read and write the same
                    // record; with no rows, the controls keep their designer defaults.
                    Config regConfig = dbconn.Config.OrderBy(x => x.Id).LastOrDefault();

                    if (regConfig is not null)
                    {
                        cmbImpressora.Text = Settings.Default.nfceImpPadrao;
                        cmbEstoque.SelectedValue = regConfig.NfEstoqueId;

                        // A null value is shown as unchecked.
                        ckbPerguntar.Checked = regConfig.NFCeImpPerguntar.GetValueOrDefault();
                        rdbPerguntarPadraoSim.Checked = regConfig.NFCeImpPerguntarPadrao;
                        // Both radio buttons are set explicitly so exactly one of them ends up
                        // checked.
                        rdbPerguntarPadraoNao.Checked = (!regConfig.NFCeImpPerguntarPadrao);
                        ckbImprimirLogo.Checked = regConfig.NFCeImpLogo;
                        ckbDesconto.Checked = regConfig.NFCeImpDescAcre;
                        ckbProdutoUmaLinha.Checked = regConfig.NFCeImpItemUmaLinha;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
            }
        }

        /// <summary>
        /// Salva as configurações no banco.
        /// </summary>
        private void SalvarConfigBanco()
        {
            try
            {
                using (IDbContext dbconn = Banco.Conexao())
                {
                    Config regConfig = dbconn.Config.OrderBy(x => x.Id).LastOrDefault();

                    if (regConfig is not null)
                    {
                        // Printer settings are only saved when a Config row exists.
                        Settings.Default.nfceImpPadrao = cmbImpressora.Text;
                        Settings.Default.nfceImpTipo = (int)(Papel.Tipo)cmbTipoImpressora.SelectedItem;
                        Settings.Default.Save();

                        // SelectedValue holds the Id of the chosen anonymous item; if nothing is
                        // selected or the value is not numeric, NfEstoqueId is left unchanged.
                        if (cmbEstoque.SelectedValue != null && int.TryParse(cmbEstoque.SelectedValue.ToString(), out int estoqueId))
                            regConfig.NfEstoqueId = estoqueId;

                        regConfig.NFCeImpPerguntar = ckbPerguntar.Checked;
                        // Only the Sim button is stored; Não is implied when it is false.
                        regConfig.NFCeImpPerguntarPadrao = rdbPerguntarPadraoSim.Checked;
                        regConfig.NFCeImpLogo = ckbImprimirLogo.Checked;
                        regConfig.NFCeImpDescAcre = ckbDesconto.Checked;
                        regConfig.NFCeImpItemUmaLinha = ckbProdutoUmaLinha.Checked;

                        dbconn.SaveChanges();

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

        /// <summary>
        /// Salva as configurações na biblioteca.
        /// </summary>
        private void SalvarConfigLib()
        {
            Dados.ACBrNFe.Config.DANFe.NFCe.TipoRelatorioBobina = TipoRelatorioBobina.tpFortes;
            Dados.ACBrNFe.Config.DANFe.NFCe.ImprimeLogoLateral = true;
            // Printer type 0 gets a roll width of 280, and every other type gets 185.
            if (Settings.Default.nfceImpTipo == 0)
                Dados.ACBrNFe.Config.DANFe.NFCe.LarguraBobina = 280;
            else
                Dados.ACBrNFe.Config.DANFe.NFCe.LarguraBobina = 185;

            if (ckbImprimirLogo.Checked)
            {
                Dados.ACBrNFe.Config.DANFe.LogoMarca.Dimensionar = false;
                Dados.ACBrNFe.Config.DANFe.ExpandeLogoMarca = false;
                Dados.ACBrNFe.Config.DANFe.PathLogo = Settings.Default.arquivoLogo;
            }
            else
            {
                // Clearing the path turns off logo printing when the option is unchecked.
                Dados.ACBrNFe.Config.DANFe.PathLogo = String.Empty;
            }
            Dados.ACBrNFe.Config.DANFe.NFCe.ImprimeDescAcrescItem = ckbDesconto.Checked;
            Dados.ACBrNFe.Config.DANFe.NFCe.ImprimeEmUmaLinha = ckbProdutoUmaLinha.Checked;
            // Writes the library configuration so the new DANFe options apply to later prints.
            Dados.ACBrNFe.ConfigGravar("");
        }

        #endregion

        /// <summary>
        /// Database and user settings are saved first, because SalvarConfigLib reads
        /// Settings.Default.nfceImpTipo.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            SalvarConfigBanco();
            SalvarConfigLib();
        }
    }
}
