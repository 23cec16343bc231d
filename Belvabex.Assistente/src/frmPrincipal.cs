/*
 * Hosts six tool panels in tabs, loads the saved Config, Empresa and Usuario into Dados at
 * startup, and then hides to the tray icon. A timer checks for a marker file on each tick; when
 * the file exists and none of the five panels held in fields reports Ocupado, it stops itself and
 * exits the application. Minimizing hides the window to the tray, and double-clicking the icon
 * brings it back.
 */
using Belvabex.Assistente.Help;
using Belvabex.Assistente.Views;
using Belvabex.Data;
using Belvabex.Data.Models;
using Microsoft.EntityFrameworkCore;

namespace Belvabex.Assistente
{
    public partial class frmPrincipal : Form
    {
        /// <summary>
        /// These five panels are checked by the close timer, and the non-null mob also marks the
        /// tabs as already built.
        /// </summary>
        uscMobile? mob;
        uscContingencia? cont;
        uscBackup? back;
        uscMonitor? monitor;
        uscRemessa? remessa;

        /// <summary>
        /// The tick handler exits the application as soon as this file exists in the common
        /// application data folder and no panel is busy.
        /// </summary>
        string ArquivoFecharAtualizador = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Belvabex", "Atualizador", "fechar-assistente");
        public frmPrincipal()
        {
            InitializeComponent();
        }

        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            // Mono raises Load again when Application.Run shows the form this Load hid: the tabs are built once.
            if (mob != null) return;
            // The context is disposed when the block ends; only the queries are inside the try, so
            // a failure there still lets the tabs be built.
            using (IDbContext _context = Banco.Conexao())
            {
                try
                {
                    // Carregando Config
                    Config? _config = _context.Config.OrderBy(x => x.Id).LastOrDefault();
                    // A null result leaves the value Dados already held; the OrderBy by Id with
                    // LastOrDefault picks the row with the highest Id.
                    if (_config != null) { Dados.Config = _config; }

                    // Carregando Empresa
                    Empresa? _empresa = _context.Empresa.Include(x => x.Endereco).FirstOrDefault();
                    if (_empresa != null) { Dados.Empresa = _empresa; }

                    // Carregando Usuario
                    Usuario? _usuario = _context.Usuario.FirstOrDefault();
                    if (_usuario != null) { Dados.Usuario = _usuario; }
                }
                catch (Exception ex)
                {
                    // A load error is shown in the bottom label instead of stopping startup.
                    lblMensagem.Visible = true;
                    lblMensagem.Text = ex.Message;
                }
            }

            // Necessario aumentar o pool de conexões mysql (Garante que o backup nao trave o programa)
            Help.Util.AplicarPoolMySQL();

            // The config panel is not kept in a field, so it is never counted in the busy check.
            var v = new uscConfig() { Dock = DockStyle.Fill };
            this.tabConfig.Controls.Add(v);

            mob = new uscMobile() { Dock = DockStyle.Fill };
            this.tabSinc.Controls.Add(mob);

            cont = new uscContingencia() { Dock = DockStyle.Fill };
            this.tabContingencia.Controls.Add(cont);

            back = new uscBackup() { Dock = DockStyle.Fill };
            this.tabBackup.Controls.Add(back);

            monitor = new uscMonitor() { Dock = DockStyle.Fill };
            this.tabMonitor.Controls.Add(monitor);

            remessa = new uscRemessa() { Dock = DockStyle.Fill };
            this.tabRemessa.Controls.Add(remessa);

            // The window starts hidden and reachable only through the tray icon.
            this.Visible = false;
            this.ShowInTaskbar = false;
            nftBandeja.Visible = true;
        }

        private void tmrAtualizador_Tick(object sender, EventArgs e)
        {
            try
            {
                // With no marker file the application keeps running, and the check repeats on the
                // next tick, every 15000 ms.
                if (!File.Exists(ArquivoFecharAtualizador))
                {
                    return;
                }

                // Verificando se UCs estão em funcionamento
                bool Ocupado =
                    mob?.Ocupado == true ||
                    cont?.Ocupado == true ||
                    back?.Ocupado == true ||
                    monitor?.Ocupado == true ||
                    remessa?.Ocupado == true
                    ;
                // Any busy panel postpones the exit to a later tick; a panel that is null counts
                // as idle because "?. == true" is false for null.
                if (Ocupado)
                {
                    return;
                }

                // Parar Timer
                tmrAtualizador.Stop();

                // Fechar Aplicação
                Serilog.Log.Information("Fechando a pedido do Belvabex.Atualizador");
                // The tray icon is hidden before Exit so it does not stay in the notification
                // area.
                nftBandeja.Visible = false;
                Application.Exit();
            }
            catch (Exception ex)
            {
                // Errors are only logged, and the timer keeps running unless it was already
                // stopped.
                Serilog.Log.Error(ex, ex.Message);
            }
        }

        private void frmPrincipal_SizeChanged(object sender, EventArgs e)
        {
            // Minimizing hides the window from the screen and taskbar and leaves only the tray
            // icon.
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.Visible = false;
                this.ShowInTaskbar = false;
                nftBandeja.Visible = true;
            }
        }

        /// <summary>
        /// Restores the window centered, in normal state, with its taskbar button, and hides the
        /// tray icon while the window is shown.
        /// </summary>
        private void nftBandeja_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Visible = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Normal;
            this.ShowInTaskbar = true;
            nftBandeja.Visible = false;
        }
    }
}
