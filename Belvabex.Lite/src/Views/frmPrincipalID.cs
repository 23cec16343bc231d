/*
 * Runs the main window, which shows each screen as a user control inside the central panel: the
 * menu methods each build a control and pass it to Painel, which adds it once and brings it to the
 * front. On load it reads the latest configuration and the company record into the static Dados
 * holder, then shows the menu and, if a setting asks for it, the time-clock screen. Closing by the
 * user stops the camera and, when biometrics are active, waits for the reader flag before
 * cancelling capture and terminating the reader, then exits. Minimizing moves the window to the
 * tray icon, whose menu can maximize, restart or close.
 */
using AForge.Video;
using AForge.Video.DirectShow;
using ControliD;
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Views.Cadastros.Colaboradores;
using Belvabex.Lite.Views.Cadastros.Empresa;
using Belvabex.Lite.Views.Cadastros.Pontos;
using Belvabex.Lite.Views.Cadastros.Usuarios;
using Belvabex.Lite.Views.Configuracoes;
using Belvabex.Lite.Views.Ferramentas;
using Belvabex.Lite.Views.Ponto;
using Belvabex.Lite.Views.Ponto.Cadastros.Feriados;
using Belvabex.Lite.Views.Relatorios.Ponto;
using Serilog;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Belvabex.Lite.Views
{
    public partial class frmPrincipalID : Form
    {
        public static ControliD.CIDBio idbio = new ControliD.CIDBio();
        /// <summary>
        /// Volatile because the async close handler polls this flag in a loop and must see each new
        /// value written through DllBiometriaLiberada.
        /// </summary>
        private static volatile bool dllBiometriaLiberada = false;
        public static bool DllBiometriaLiberada
        {
            get { return dllBiometriaLiberada; }
            set { dllBiometriaLiberada = value; }
        }
        /// <summary>
        /// When true, a user close goes through the reader shutdown; the close handler clears it
        /// before starting that shutdown.
        /// </summary>
        public bool BiometriaAtiva { get; set; } = false;

        public static VideoCaptureDevice videoSource;

        /// <summary>
        /// Set by Painel when it first adds a control, or created lazily by Instancia.
        /// </summary>
        private static frmPrincipalID _Instancia;

        public frmPrincipalID()
        {
            InitializeComponent();
            Text = "EletronicID " + Help.Util.Versao();
            Icon = Properties.Resources.eID;
            // With the tray setting on, the tray tooltip also carries the version and the window
            // opens maximized.
            if (Properties.Settings.Default.pontoBandeja)
            {
                this.notifyIcon1.Text = "EletronicID " + Help.Util.Versao();
                this.WindowState = FormWindowState.Maximized;
            }
        }

        private void frmPrincipalID_Load(object sender, EventArgs e)
        {
            ArquivoLicenca.AtualizarMaquinaOnlineAsync();

            using (IDbContext contexto = Banco.Conexao())
            {
                try
                {
                    // Ordering by Id and taking Last picks the row with the highest Id; on an
                    // empty table Last throws, and the catch below logs it, skipping the remaining
                    // loads.
                    Dados.Config = contexto.Config.OrderBy(x => x.Id).Last();
                    Empresa emp = contexto.Empresa.FirstOrDefault();
                    if (emp != null)
                    {
                        // First throws if the contact or address row is missing, which also lands
                        // in the catch.
                        emp.Contato = contexto.Contato.First(x => x.Guid == emp.ContatoGuid);
                        emp.Endereco = contexto.Endereco.First(x => x.Guid == emp.EnderecoGuid);

                        Dados.Empresa = emp;
                        // Example: Logradouro "Rua A", Numero "10", Bairro "Centro", Cidade "X",
                        // UF "SP" gives "Rua A, Nº 10. Centro. X - SP".
                        Dados.Endereco = $"{Dados.Empresa.Endereco.Logradouro}, Nº {Dados.Empresa.Endereco.Numero}. {Dados.Empresa.Endereco.Bairro}. {Dados.Empresa.Endereco.Cidade} - {Dados.Empresa.Endereco.UF}";
                    }
                    else
                    {
                        // An empty company keeps Dados.Empresa non-null; its empty Razao leaves
                        // the title unchanged.
                        Dados.Empresa = new Empresa();
                    }
                    Dados.ConfigBalanca = contexto.ConfigBalanca.OrderBy(x => x.Id).Last();
                    if (!string.IsNullOrEmpty(Dados.Empresa.Razao))
                    {
                        Text += " - " + Dados.Empresa.Razao;
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex, ex.Message);
                }
            }

            // The menu is added first, so when the time-clock screen is added next it is brought
            // in front of the menu.
            Menu();

            if (Properties.Settings.Default.pontoIniciarWindows)
            {
                RegistroPonto();
            }

            //Finalizar primeiro acesso
            Properties.Settings.Default.PrimeiroAcesso = false;
            Properties.Settings.Default.Save();
        }


        /* CLIQUE MENU*/
        private void btnMenu_Click(object sender, EventArgs e)
        {
            Menu();
        }

        public void Menu()
        {
            uscMenu usc = new uscMenu
            {
                frmPiD = this
            };
            Painel(usc);
        }

        public void Ponto()
        {
            uscPontos usc = new uscPontos(this);
            Painel(usc);
        }

        public void Colaboradores()
        {
            uscColaboradores usc = new uscColaboradores(this);
            Painel(usc);
        }

        public void Usuarios()
        {
            uscUsuario usc = new uscUsuario(this);
            Painel(usc);
        }

        public void ConfigBackup()
        {
            uscBackup usc = new uscBackup(this);
            Painel(usc);
        }

        public void ConfigBanco()
        {
            uscBanco usc = new uscBanco(false, this);
            Painel(usc);
        }

        public void ConfigSistema()
        {
            uscSistema usc = new uscSistema();
            Painel(usc);
        }

        public void Empresa()
        {
            uscEmpresa usc = new uscEmpresa(0);
            Painel(usc);
        }

        public void Feriado()
        {
            uscFeriados usc = new uscFeriados();
            Painel(usc);
        }

        public void RelatorioHoras()
        {
            uscRelatorioPonto usc = new uscRelatorioPonto(this);
            Painel(usc);
        }

        public void RegistroPonto()
        {
            uscPonto usc = new uscPonto(this);
            Painel(usc);
        }

        /// <summary>
        /// A new form is built on every call, but only its Name is used to find an open one; when
        /// one is open, the new instance is never shown.
        /// </summary>
        public void Cracha()
        {
            frmColaboradorChave f = new frmColaboradorChave(0, this);
            if (Application.OpenForms.OfType<frmColaboradorChave>().Count() > 0)
            {
                Application.OpenForms[f.Name].MaximizeBox = true;
                Application.OpenForms[f.Name].Focus();
            }
            else
                f.Show();
        }

        public void Backup()
        {
            frmBackup f = new frmBackup(false);
            if (Application.OpenForms.OfType<frmBackup>().Count() > 0)
            {
                Application.OpenForms[f.Name].MaximizeBox = true;
                Application.OpenForms[f.Name].Focus();
            }
            else
                f.Show();
        }


        /// <summary>
        /// Controls are keyed by Name, so the first control added under a name is kept and reused:
        /// calling Ponto twice adds only the first uscPontos, and the second call just brings that
        /// one to the front again.
        /// </summary>
        public void Painel(UserControl userControl)
        {
            if (userControl.Tag != null && !string.IsNullOrEmpty(userControl.Tag.ToString()))
            {
                panCentro.Visible = true;
            }

            if (!panCentro.Controls.ContainsKey(userControl.Name))
            {
                // Recording this form lets Instancia return it instead of creating another.
                _Instancia = this;
                userControl.Dock = DockStyle.Fill;
                panCentro.Controls.Add(userControl);
            }
            panCentro.Controls[userControl.Name].BringToFront();
            panCentro.Controls[userControl.Name].Focus();
        }

        /// <summary>
        /// Async void, so the framework reads e.Cancel at the first await; setting it to true first
        /// keeps the form open while the reader shuts down, and Application.Exit then ends the
        /// program.
        /// </summary>
        private async void frmPrincipalID_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (videoSource != null && videoSource.IsRunning)
            {
                // SignalToStop asks the capture thread to stop without waiting for it.
                videoSource.SignalToStop();
                videoSource = null;
            }

            // Application.Exit raises FormClosing with ApplicationExitCall, so this branch does
            // not run again.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;

                if (BiometriaAtiva)
                {
                   
                    BiometriaAtiva = false;
                    SplashScreenManager.Show<FrmWait>();
                    SplashScreenManager.ShowInfo(SplashInfo.Message, "Encerrando comunicação com o leitor biometrico...");
                    // Polls once a second with no limit, so the check below is always true once
                    // reached.
                    while (!DllBiometriaLiberada)
                    {
                        await Task.Delay(1000);
                    }
                    if (DllBiometriaLiberada)
                    {
                        idbio.CancelCapture();
                        ControliD.CIDBio.Terminate();
                    }
                    SplashScreenManager.Close();
                }

                e.Cancel = false;

                Application.Exit();
            }
        }

        #region FORM BANDEJA WINDOWS
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            WindowState = FormWindowState.Maximized;
        }

        private async void frmPrincipalID_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Hiding and disposing the icon keeps it from lingering in the tray after exit.
            notifyIcon1.Visible = false;
            notifyIcon1.Dispose();

            Application.Exit();
        }

        private void menBtnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void menBtnReiniciar_Click(object sender, EventArgs e)
        {
            notifyIcon1.Visible = false;
            // The icon is hidden before the restart; the new process creates its own.
            Application.Restart();
        }

        private void menBtnMaximizar_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            ShowInTaskbar = true;
        }

        private void frmPrincipalID_SizeChanged(object sender, EventArgs e)
        {
            // Only minimizing is handled; a double-click on the icon sets Maximized but leaves
            // ShowInTaskbar false, while the Maximizar item sets both.
            if (WindowState == FormWindowState.Minimized)
            {
                ShowInTaskbar = false;
                notifyIcon1.Visible = true;
            }
        }
        #endregion

        /// <summary>
        /// Returns the form recorded by Painel, or creates a new one if none is recorded yet.
        /// </summary>
        public static frmPrincipalID Instancia
        {
            get
            {
                if (_Instancia == null)
                {
                    _Instancia = new frmPrincipalID();
                }

                return _Instancia;
            }
        }
    }
}
