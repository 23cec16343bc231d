/*
 * Main window of the desktop app. At construction it builds the title from the licence model and
 * applies partner branding. On Load it reads configuration and company data into Dados, rearranges
 * the top menu grid for the PMS or ERP system, and opens the matching home screen. Navigation goes
 * through Menu: it clears the marker strips, marks the chosen button, and hands a user control to
 * Painel (main area) or PainelMenu (side menu). AnimacaoMenu then toggles the side panel, using
 * MenuVisivel and btnMenuAberto.Text as shared state. Two timers run in the background: one stamps
 * the user's activity every minute, the other drives a BackgroundWorker that calls the licence
 * notice and resends pending leads.
 */
using Ralberex.Data.Models;
using Ralberex.Desktop;
using Belvabex.Adm.Data.Banco;
using Belvabex.Adm.Data.Banco.Enuns;
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Integra;
using Belvabex.InterApi;
using Belvabex.Lite.Help;
using Belvabex.Lite.Help.Controls;
using LicencaMetodos = Belvabex.Lite.Help.Licenca.Metodos;
using Dados = Belvabex.Lite.Help.Dados;
using Belvabex.Lite.Zallarel;
using Belvabex.Lite.Views.Assinatura;
using Belvabex.Lite.Views.Cadastros.Empresa;
using Belvabex.Lite.Views.Configuracoes;
using Belvabex.Lite.Views.Dashboard.PMS;
using Belvabex.Lite.Views.Ferramentas;
using Belvabex.Lite.Views.Home.PMS;
using Belvabex.Lite.Views.Menu;
using Belvabex.Lite.Views.PDV;
using Belvabex.Lite.Views.Restaurante;
using Belvabex.Util;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Belvabex.Lite.Views.Estoque;
using Belvabex.Lite.Views.Fiscal;
using Serilog;
using Belvabex.Lite.Views.Dashboard.ERP;
using Belvabex.Lite.Views.Home.ERP;

namespace Belvabex.Lite.Views
{
    public partial class frmPrincipal : Form
    {
        // Posicao da janela
        private bool MenuVisivel = false;

        /// <summary>
        /// Lazy singleton behind Instancia. Painel and PainelMenu also overwrite it with the
        /// instance that is hosting controls, so a form created with new becomes the instance once
        /// it shows a panel.
        /// </summary>
        private static frmPrincipal _Instancia;

        /**********************************************************************/
        public frmPrincipal()
        {
            // Nao mexer
            InitializeComponent();

            // Carrega a logo
            panLogo.BackgroundImage = Properties.Resources.LogoERP;

            // The licence flag only picks the title suffix: a Pro licence gives a title ending in
            // "- Pro", any other gives "- Free".
            string Modelo = DadosLicenca.Dados.LicencaPro? "Pro":"Free";

            // Atualizar nome
            Text = $"{Dados.NomeSistema} {Help.Util.Versao()} - {Modelo}";
            // Set before Personalizar so the partner-specific icon chosen there replaces this
            // default; Load can replace it again for PMS.
            Icon = Properties.Resources.IconeERP; 

            // Personalizar o sistema
            Personalizar();

        }

        /**********************************************************************/
        public static frmPrincipal Instancia
        {
            get
            {
                // Created on the first read and reused for every later read.
                if (_Instancia == null)
                    _Instancia = new frmPrincipal();
                return _Instancia;
            }
        }

        /**********************************************************************/
        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            #region Licenca

            // The timer is already Enabled in the designer at 10000 ms; Start keeps it running, so
            // the first licence run comes about ten seconds after load.
            tmrLicenca.Start();

            #endregion

            // Carrega o site
            linkSite.Text = Dados.Parceiro.Site;

            LicencaMetodos.AtualizarCreditoLocal();

            // The configuration reads share one context. Any exception aborts the rest of this
            // block and is only logged, so the later loads and the flag image are skipped.
            using (IDbContext db = Banco.Conexao())
            {
                try
                {
                    // OrderBy Id then Last takes the row with the highest Id. Last throws on an
                    // empty table, unlike the LastOrDefault calls below, which leave null.
                    Dados.Config = db.Config.OrderBy(x => x.Id).Last();

                    Dados.ConfigFinanceiro = db.ConfigFinanceiro.OrderBy(x => x.Id).LastOrDefault();
                    Dados.ConfigTEF = db.ConfigTEF.OrderBy(x => x.Id).LastOrDefault();
                    // ConfigBalanca also uses Last, so an empty balance table throws here after
                    // the financial and TEF settings were already assigned.
                    Dados.ConfigBalanca = db.ConfigBalanca.OrderBy(x => x.Id).Last();

                    pcbBandeira.Image = Traducao.Bandeira();
                }
                catch (Exception erro)
                {
                    Log.Error(erro, erro.Message);
                }
            }

            // Runs outside the try so translations are initialised even when the configuration
            // reads failed.
            Traducao.InicializarTraducoes();

            // Re-adding a control that is already in the grid, with a column and row, only moves
            // it to that cell. The PMS layout puts Estoque into column 6, where the designer
            // placed PDV, and hides PDV below.
            if (Dados.Sistema == Sistema.PMS)
            {
                tlpMenuPrincipal.Controls.Add(panMarcaEstoque, 6, 1);
                tlpMenuPrincipal.Controls.Add(btnEstoque, 6, 0);
                
                // These theme colours and the PMS logo are applied after Personalizar ran in the
                // constructor, so for PMS they override any partner colours and logo.
                panBorda1.BackColor = Tema.Cor2();
                panBorda2.BackColor = Tema.Cor2();

                panLogo.BackColor = Tema.Cor2();
                panInferior.BackColor = Tema.Cor2();
                panLogo.BackgroundImage = Properties.Resources.LogoPMS;
                Icon = Properties.Resources.IconePMS;
                
                // Its Tag decides whether panPrincipal becomes visible, through Painel.
                Painel(new Home.PMS.uscHome());

                btnPDV.Visible = false;
                btnFiscal.Visible = false;//por enquanto
            }
            else if (Dados.Sistema == Sistema.ERP)
            {
                // With comanda control on, Restaurante moves into column 3, Dashboard's cell, and
                // Dashboard is hidden. Otherwise Restaurante and its marker are hidden, and column
                // 5 is reused by Estoque below.
                if(Dados.Config.ControleComanda)
                {
                    tlpMenuPrincipal.Controls.Add(btnRestaurante, 3, 0);
                    tlpMenuPrincipal.Controls.Add(panMarcaRestaurante, 3, 1);

                    btnDashboard.Visible = false;
                }
                else
                {
                    btnRestaurante.Visible = false;
                    panMarcaRestaurante.Visible = false;
                }

                // A licensed Fiscal button moves from designer column 8 to column 7; Cultura at
                // the end of Load can still hide it outside Brazil.
                if (DadosLicenca.Dados.Fiscal)
                {
                    tlpMenuPrincipal.Controls.Add(btnFiscal, 7, 0);
                    tlpMenuPrincipal.Controls.Add(panMarcaFiscal, 7, 1);

                    btnFiscal.Visible = true;
                }
                else
                    btnFiscal.Visible = false;

                // Resulting ERP row: Home 0, Cadastros 1, Relatórios 2, Dashboard or Restaurante
                // 3, Financeiro 4, Estoque 5, PDV 6, Fiscal 7. Each marker strip sits in row 1
                // under its button.
                tlpMenuPrincipal.Controls.Add(panMarcaPDV, 6, 1);
                tlpMenuPrincipal.Controls.Add(btnPDV, 6, 0);

                tlpMenuPrincipal.Controls.Add(panMarcaEstoque, 5, 1);
                tlpMenuPrincipal.Controls.Add(btnEstoque, 5, 0);

                Painel(new Home.ERP.uscHome());
            }

            // Mostra o nome do usuario
            btnUsuario.Text = Dados.Usuario.Login;

            #region Carregar Empresa
            // A separate context for the company, so a failure here does not undo the
            // configuration or menu setup done above.
            using (IDbContext db = Banco.Conexao())
            {
                try
                {
                    // Only the first company row is used. With none, an empty Empresa is stored,
                    // so the Razao check below has an object to read.
                    Empresa emp = db.Empresa.FirstOrDefault();

                    if (emp != null)
                    {
                        // First throws if the linked contact or address is missing; the catch then
                        // leaves Dados.Empresa unassigned for this load.
                        emp.Contato = db.Contato.First(x => x.Guid == emp.ContatoGuid);
                        emp.Endereco = db.Endereco.First(x => x.Guid == emp.EnderecoGuid);

                        Dados.Empresa = emp;

                        // Builds a one-line address. For example, street "Rua A", number "10",
                        // district "Centro", city "Recife" and UF "PE" give "Rua A, Nº 10. Centro.
                        // Recife - PE".
                        Dados.Endereco = Dados.Empresa.Endereco.Logradouro + ", Nº " + Dados.Empresa.Endereco.Numero + ". " + Dados.Empresa.Endereco.Bairro + ". " + Dados.Empresa.Endereco.Cidade + " - " + Dados.Empresa.Endereco.UF;

                        // Primeiro acesso
                        if (Dados.Parceiro.Fantasia == "Belvabex Sistemas" && DadosLicenca.Dados.LicencaPro == false && (string.IsNullOrEmpty(emp.Contato.Phone1) || string.IsNullOrEmpty(emp.Responsavel)) )
                            using (var inicial = new frmInicial()) inicial.ShowDialog(this);
                    }
                    else
                        Dados.Empresa = new Empresa();
                }
                catch (Exception erro)
                {
                    Log.Error(erro, erro.Message);
                }
            }
            #endregion

            // Mostra o nome da empresa
            if (!string.IsNullOrEmpty(Dados.Empresa.Razao))
                Text = Text + " - " + Dados.Empresa.Razao;

            // Deixa o config ja configurado
            Belvabex.Lite.Properties.Settings.Default.PrimeiroAcesso = false;
            // The first-access setting is cleared and saved on every load, not only the first.
            Belvabex.Lite.Properties.Settings.Default.Save();

            // Starts the activity stamp only after Dados.Usuario and Dados.Empresa are in place.
            tmrUsuario.Start();

            // Runs last so its country rule overrides the Fiscal visibility chosen in the ERP
            // branch.
            Cultura();
        }

        /**********************************************************************/
        private void Personalizar()
        {
            // Se personalizado, aplica a logo e as cores
            if (Dados.Parceiro.Logo != null)
            {
                // Personalizar a logo
                panLogo.BackgroundImage = ArquivoBlob.ByteEmImagem(Dados.Parceiro.Logo);

                // Colours are considered only when a partner logo exists. An empty string skips
                // that colour, and a filled one is parsed by ColorTranslator.FromHtml, such as
                // "#FF0000" or a named colour.
                if (!string.IsNullOrEmpty(Dados.Parceiro.Cor))
                {
                    Color cor = ColorTranslator.FromHtml(Dados.Parceiro.Cor ?? "");
                    panLogo.BackColor = cor;
                }

                // The secondary colour paints both border strips and the bottom bar together.
                if (!string.IsNullOrEmpty(Dados.Parceiro.CorSecundaria))
                {
                    Color cor1 = ColorTranslator.FromHtml(Dados.Parceiro.CorSecundaria ?? "");
                    panBorda1.BackColor = cor1;
                    panBorda2.BackColor = cor1;
                    panInferior.BackColor = cor1;
                }
            }

            // When the partner's system name matches this fixed value, its dedicated icon replaces
            // the default one.
            if (Dados.Parceiro.NomeSistema == "Dorrivan")
            {
                Icon = Properties.Resources.icone_DorrivanERP;
            }

            // Redes
            btnYoutube.Visible = !string.IsNullOrEmpty(Dados.Parceiro.Youtube);
            // Each social button and the site link is shown only when the partner has that value
            // filled; btnYoutube above follows the same rule.
            btnInstagram.Visible = !string.IsNullOrEmpty(Dados.Parceiro.Instagram);
            btnWhatsapp.Visible = !string.IsNullOrEmpty(Dados.Parceiro.Whatsapp);
            linkSite.Visible = !string.IsNullOrEmpty(Dados.Parceiro.Site);
        }

        /// <summary>
        /// Reads Dados.Config, so it must run after Load has loaded the configuration. Any country
        /// other than Brazil hides Fiscal whatever the licence says.
        /// </summary>
        private void Cultura()
        {
            // Se diferente do Brasil
            if(Dados.Config.Pais != Data.Enuns.Pais.Brasil)
            {
                btnFiscal.Visible = false;
            }
        }

        /**********************************************************************/
        public void Menu(string Botao)
        {
            // All thirteen marker strips are cleared first, so at most one stays visible.
            // "Ocultar" or an unrecognised name leaves none marked.
            panMarcaHome.Visible = false;
            panMarcaRelatorios.Visible = false;
            panMarcaCadastros.Visible = false;
            panMarcaDashboard.Visible = false;
            panMarcaFinanceiro.Visible = false;
            panMarcaRestaurante.Visible = false;
            panMarcaPDV.Visible = false;
            panMarcaEstoque.Visible = false;
            panMarcaFiscal.Visible = false;

            panMarcaConfig.Visible = false;
            panMarcaFerramentas.Visible = false;
            panMarcaBackup.Visible = false;
            panMarcaUsuario.Visible = false;

            // Each branch either loads a content control through Painel and closes the side menu,
            // or loads a side-menu control through PainelMenu and toggles it with AnimacaoMenu.
            if (Botao == "Home")
            {
                panMarcaHome.Visible = true;
                AnimacaoMenu("Ocultar");
                Painel(new Home.PMS.uscHome());
            }
            else if (Botao == "Relatorios")
            {
                panMarcaRelatorios.Visible = true;

                // Abrir menu
                menRelatorios Tela = new menRelatorios();
                // frmP is set before hosting. PainelMenu discards this new instance if a control
                // with the same Name is already in the side panel.
                Tela.frmP = this;
                PainelMenu(Tela);

                // Abrir menu
                AnimacaoMenu(Botao);
            }
            else if (Botao == "Cadastros")
            {
                panMarcaCadastros.Visible = true;

                // Abrir menu
                menCadastro Tela = new menCadastro();
                Tela.frmP = this;
                PainelMenu(Tela);

                // Abrir menu
                AnimacaoMenu(Botao);
            }
            else if (Botao == "Dashboard")
            {
                panMarcaDashboard.Visible = true;

                // ERP shows the sales dashboard; any other system shows uscDashboard.
                if (Dados.Sistema == Sistema.ERP)
                {
                    var Tela = new Views.Dashboard.ERP.uscDashboardVendas();
                    Painel(Tela);
                }
                else
                {
                    var Tela = new uscDashboard();
                    Painel(Tela);
                }

                AnimacaoMenu("Ocultar");
            }
            else if (Botao == "Financeiro")
            {
                panMarcaFinanceiro.Visible = true;

                // Abrir menu
                menFinanceiro Tela = new menFinanceiro();
                Tela.frmP = this;
                PainelMenu(Tela);

                // Abrir menu
                AnimacaoMenu(Botao);

            }
            else if (Botao == "Estoque")
            {
                panMarcaEstoque.Visible = true;

                // Abrir menu
                menEstoque Tela = new menEstoque();
                Tela.frmP = this;
                PainelMenu(Tela);

                // Abrir menu
                AnimacaoMenu(Botao);

            }
            else if (Botao == "Fiscal")
            {
                panMarcaFiscal.Visible = true;

                // Abrir menu
                menFiscal Tela = new menFiscal();
                Tela.frmP = this;
                PainelMenu(Tela);

                // Abrir menu
                AnimacaoMenu(Botao);

            }
            else if (Botao == "Restaurante")
            {
                panMarcaRestaurante.Visible = true;

                AnimacaoMenu("Ocultar");
                Painel(new uscRestaurante());
            }
            else if (Botao == "Config")
            {
                panMarcaConfig.Visible = true;

                AnimacaoMenu("Ocultar");
                Painel(new uscConfig());
            }
            else if(Botao == "Usuario")
            {
                panMarcaUsuario.Visible = true;

                AnimacaoMenu("Ocultar");

                // Restarting the application is how a new login happens here. Answering No leaves
                // the form as it is, with the Usuario marker shown.
                if (MessageBox.Show("Deseja fazer relogin?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Application.Restart(); // Reinicie o aplicativo
                }
            }
            else if(Botao == "Ferramentas")
            {
                panMarcaFerramentas.Visible = true;

                AnimacaoMenu("Ocultar");

                // Abre a tela
                var Tela = new frmFerramentas();

                // A new frmFerramentas is always constructed. When one is already open, the open
                // form is looked up by the new instance's Name and focused instead.
                if (Application.OpenForms.OfType<frmFerramentas>().Count() > 0)
                {
                    Application.OpenForms[Tela.Name].MaximizeBox = true;
                    Application.OpenForms[Tela.Name].Focus();
                }
                else
                {
                    Tela.Show();
                }
            }
            else if (Botao == "PDV")
            {
                panMarcaPDV.Visible = true;

                AnimacaoMenu("Ocultar");

                // Abre a tela
                var Tela = new uscPDV(false);
                // Hosted in the main panel; UsuarioLogado later checks that panel for a control
                // named uscPDV.
                Tela.frmP = this;

                Painel(Tela);
            }
            else if(Botao == "Ocultar")
            {
                AnimacaoMenu(Botao);
            }

            // Set after AnimacaoMenu has run, so during that call btnMenuAberto.Text still holds
            // the previous button. This is what lets a second click on the same button close the
            // side menu.
            btnMenuAberto.Text = Botao;
        }

        /**********************************************************************/
        public void Painel(UserControl userControl)
        {
            // Hidden first. Only a control with a non-empty Tag makes the panel visible again and
            // sets the title from the Tag, so a control without a Tag leaves the main panel
            // hidden.
            panPrincipal.Visible = false;

            if (userControl.Tag != null && !string.IsNullOrEmpty(userControl.Tag.ToString()))
            {
                panPrincipal.Visible = true;
                lblTitulo.Text = userControl.Tag.ToString();
            }

            // Controls are reused by Name. If one with this Name is already hosted, the passed
            // instance is not added, and the existing one is brought to front and focused. For
            // example, opening Config twice constructs two uscConfig objects but keeps only the
            // first.
            if (!panPrincipal.Controls.ContainsKey(userControl.Name))
            {
                _Instancia = this;
                userControl.Dock = System.Windows.Forms.DockStyle.Fill;
                panPrincipal.Controls.Add(userControl);
            }

            panPrincipal.Controls[userControl.Name].BringToFront();
            panPrincipal.Controls[userControl.Name].Focus();
            // Every content switch closes the side menu.
            AnimacaoMenu("Ocultar");
        }

        /**********************************************************************/
        public void Painel(Form form)
        {
            // Abre o formulario
            if (Application.OpenForms.OfType<Form>().Any(x => x.Name == form.Name))
            {
                // Any open form is matched by Name; a match is focused, and the passed instance is
                // never shown.
                Application.OpenForms[form.Name].Focus();
            }
            else
            {
                form.Show();
            }
            AnimacaoMenu("Ocultar");
        }

        /**********************************************************************/
        public void PainelMenu(UserControl userControl)
        {
            // Same Name-based reuse as Painel, inside the side panel. Visibility is left to the
            // caller's AnimacaoMenu call.
            if (!panMenuLateral.Controls.ContainsKey(userControl.Name))
            {
                _Instancia = this;
                userControl.Dock = System.Windows.Forms.DockStyle.Fill;
                panMenuLateral.Controls.Add(userControl);
            }

            panMenuLateral.Controls[userControl.Name].BringToFront();
        }

        /**********************************************************************/
        public void AnimacaoMenu(string Botao)
        {
            // Caso esteja visivel
            if (MenuVisivel && btnMenuAberto.Text == Botao || Botao == "Ocultar")
            {
                // && binds before ||, so the menu closes when asked to hide, or when it is open
                // and the same button is clicked again. Example: clicking Cadastros with the menu
                // closed opens it, a second click closes it, and clicking Financeiro while
                // Cadastros is open keeps it open with the new content.
                panMenuLateral.Visible = false;
                MenuVisivel = false;
            }
            else
            {
                panMenuLateral.Visible = true;
                MenuVisivel = true;
            }
        }

        /**********************************************************************/
        private void btnHome_Click(object sender, EventArgs e)
        {
            // Home runs with no permission check, unlike the other module buttons.
            Menu("Home");
        }

        /**********************************************************************/
        private void btnCadastros_Click(object sender, EventArgs e)
        {
            // Verifica se o usuario tem acesso
            bool Acesso = Dados.Usuario.CaCadastro == true ? true : false;

            // Se nao for admin, verifica se tem acesso
            if (!Acesso)
                Acesso = Permissoes.Verificar("CaCadastro", 0, "", ""); //verificar se ele tem acesso

            // Caso nao tenha acesso, bloqueia o acesso
            if (Acesso)
                Menu("Cadastros");
        }

        /**********************************************************************/
        private void btnRelatorio_Click(object sender, EventArgs e)
        {
            // Verifica se o usuario tem acesso
            bool Acesso = Dados.Usuario.CaRelatorio == true ? true : false;

            // Se nao for admin, verifica se tem acesso
            if (!Acesso)
                Acesso = Permissoes.Verificar("CaRelatorio", 0, "", ""); //verificar se ele tem acesso

            // Caso nao tenha acesso, bloqueia o acesso
            if (Acesso)
                Menu("Relatorios");
        }

        /**********************************************************************/
        private void btnDashboard_Click(object sender, EventArgs e)
        {
            // Verifica se o usuario tem acesso
            bool Acesso = Dados.Usuario.CaFinanceiroDashboard == true ? true : false;

            // Se nao for admin, verifica se tem acesso
            if (!Acesso)
                Acesso = Permissoes.Verificar("CaFinanceiroDashboard", 0, "", ""); //verificar se ele tem acesso

            // Caso nao tenha acesso, bloqueia o acesso
            if (Acesso)
                Menu("Dashboard");
        }

        /**********************************************************************/
        private void btnFinanceiro_Click(object sender, EventArgs e)
        {
            // Verifica se o usuario tem acesso
            bool Acesso = Dados.Usuario.CaFinanceiro == true ? true : false;

            // Se nao for admin, verifica se tem acesso
            if (!Acesso)
                Acesso = Permissoes.Verificar("CaFinanceiro", 0, "", ""); //verificar se ele tem acesso

            // Caso nao tenha acesso, bloqueia o acesso
            if (Acesso)
                Menu("Financeiro");
        }

        /**********************************************************************/
        private void btnRestaurante_Click(object sender, EventArgs e)
        {
            // Verifica se o usuario tem acesso
            bool Acesso = Dados.Usuario.CaMenuRestaurante == true ? true : false;

            // Se nao for admin, verifica se tem acesso
            if (!Acesso)
                Acesso = Permissoes.Verificar("CaMenuRestaurante", 0, "", ""); //verificar se ele tem acesso

            // Caso nao tenha acesso, bloqueia o acesso
            if (Acesso)
                Menu("Restaurante");

        }

        /**********************************************************************/
        private void btnTutoriais_Click(object sender, EventArgs e)
        {
            // Abre o formulario
            new frmAcademy().Show();
        }

        private void btnUsuario_Click(object sender, EventArgs e)
        {
            Menu("Usuario");
        }


        private void btnSuporte_Click(object sender, EventArgs e)
        {
            Help.Util.OpenUrl("https://wa.me/message/EXEMPLO0000");
        }

        private void lblAssinatura_Click(object sender, EventArgs e)
        {
            // The signature dialog depends on the system type; it is modal and disposed when
            // closed.
            if (Dados.Sistema == Sistema.PMS)
                using (var assinatura = new frmAssinaturaPMS()) assinatura.ShowDialog(this);
            else
                using (var assinatura = new frmAssinaturaERP()) assinatura.ShowDialog(this);
        }

        /// <summary>
        /// Shared access rule for module buttons: the user's own flag grants access; otherwise
        /// Permissoes.Verificar is asked with the same key, and Menu runs only when one of them
        /// says yes.
        /// </summary>
        private void btnConfig_Click(object sender, EventArgs e)
        {
            // Verifica se o usuario tem acesso
            bool Acesso = Dados.Usuario.CaMenuConfig == true ? true : false;

            // Se nao for admin, verifica se tem acesso
            if (!Acesso)
                Acesso = Permissoes.Verificar("CaMenuConfig", 0, "", "");

            // Caso nao tenha acesso, bloqueia o acesso
            if (Acesso)
                Menu("Config");
        }

    

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// After the permission check, the PDV opens only when UsuarioLogado reports no recent PDV
        /// session for this user.
        /// </summary>
        private void btnPDV_Click(object sender, EventArgs e)
        {
            // Verifica se o usuario tem acesso
            bool Acesso = Dados.Usuario.CaPdv == true ? true : false;

            // Se nao for admin, verifica se tem acesso
            if (!Acesso)
                Acesso = Permissoes.Verificar("CaPdv", 0, "", ""); //verificar se ele tem acesso

            // Caso nao tenha acesso, bloqueia o acesso
            if (Acesso)
            {
                // Verifica se o usuario ja esta logado
                if (!UsuarioLogado())
                    Menu("PDV");
                else
                    MessageBox.Show("Este usuário já está acessando o PDV", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /**********************************************************************/
        private bool UsuarioLogado()
        {
            // Se devido a utilização do PDV o Form for criado no painel, retorna false
            if (panPrincipal.Controls.ContainsKey("uscPDV"))
                return false;

            // Starts false, so a query failure or a missing access date lets the PDV open.
            bool Veredito = false;
            try
            {
                // Verifica se ja existe algum usuario logado
                using (IDbContext db = Banco.Conexao())
                {
                    // A missing user row makes OP null, and the next line throws; the catch logs
                    // it and false is returned.
                    Usuario OP = db.Usuario.Where(x => x.Id == Dados.Usuario.Id).FirstOrDefault();

                    if (OP.LogadoPDV == true)
                    {

                        if (OP.DataAcessoPDV != null)
                        {
                            DateTime Ag = DateTime.Now;
                            // Counts as logged in only when the last PDV access was under 15
                            // seconds ago: 10 s ago gives true and the warning, 20 s ago gives
                            // false.
                            Veredito = (Ag.Subtract((DateTime)OP.DataAcessoPDV).TotalSeconds < 15);
                        }
                    }
                }
            }
            catch(Exception erro)
            {
                Log.Error(erro, erro.Message);
            }

            return Veredito;
        }

        private void linkSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The https scheme is put before the partner site value and a slash after it.
                Help.Util.OpenUrl("https://" + Dados.Parceiro.Site + "/");
            }
            catch (Exception erro)
            {
                Log.Error(erro, erro.Message);
            }
        }

        private void btnEstoque_Click(object sender, EventArgs e)
        {
            // Verifica se o usuario tem acesso
            bool Acesso = Dados.Usuario.CaEstoque == true ? true : false;

            // Se nao for admin, verifica se tem acesso
            if (!Acesso)
                Acesso = Permissoes.Verificar("CaEstoque", 0, "", ""); //verificar se ele tem acesso

            // Caso nao tenha acesso, bloqueia o acesso
            if (Acesso)
                Menu("Estoque");
        }

        private void btnInstagram_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts with one profile address and switches to another for ERP. The address is
                // opened through cmd start rather than OpenUrl.
                string Url = "https://www.instagram.com/belvabex.io/";

                if (Dados.Sistema == Sistema.ERP)
                    Url = "https://www.instagram.com/belvabex.erp/";

                Process.Start(new ProcessStartInfo("cmd", $"/c start {Url}"));
            }
            catch (Exception erro)
            {
                Log.Error(erro, erro.Message);
            }
        }

        private void btnWhatsapp_Click(object sender, EventArgs e)
        {
            try
            {
                // The partner's WhatsApp value is appended after fixed leading digits, followed by
                // an already URL-encoded message.
                Help.Util.OpenUrl("https://api.whatsapp.com/send?phone=55" + Dados.Parceiro.Whatsapp + "&text=Bom%20dia%2C%20tudo%20bem%3F%0AEstou%20precisando%20de%20um%20aux%C3%ADlio");
            }
            catch (Exception erro)
            {
                Log.Error(erro, erro.Message);
            }
        }

        private void btnYoutube_Click(object sender, EventArgs e)
        {
            try
            {
                // The partner's Youtube value is used as the channel handle after "@".
                Help.Util.OpenUrl("https://www.youtube.com/@" + Dados.Parceiro.Youtube);
            }
            catch (Exception erro)
            {
                Log.Error(erro, erro.Message);
            }
        }

        private void btnFerramentas_Click(object sender, EventArgs e)
        {
            // Verifica se o usuario tem acesso
            bool Acesso = Dados.Usuario.CaMenuFerramentas == true ? true : false;

            // Se nao for admin, verifica se tem acesso
            if (!Acesso)
                Acesso = Permissoes.Verificar("CaMenuFerramentas", 0, "", "");

            // Caso nao tenha acesso, bloqueia o acesso
            if (Acesso)
                Menu("Ferramentas");
        }

        private void btnFiscal_Click(object sender, EventArgs e)
        {
            // Verifica se o usuario tem acesso
            bool Acesso = Dados.Usuario.CaFiscal == true ? true : false;

            // Se nao for admin, verifica se tem acesso
            if (!Acesso)
                Acesso = Permissoes.Verificar("CaFiscal", 0, "", "");

            // Caso nao tenha acesso, bloqueia o acesso
            if (Acesso)
                Menu("Fiscal");
        }

        #region Desligar
        /// <summary>
        /// Guard used by tmrUsuario_Tick, so a slow database write is not joined by another one on
        /// the next tick.
        /// </summary>
        private bool AtualizandoUsuario { get; set; } = false;

        private async void tmrUsuario_Tick(object sender, EventArgs e)
        {
            if (AtualizandoUsuario)
                return;

            AtualizandoUsuario = true;

            try
            {
                // Read on the UI thread before Task.Run, so the background lambda works with a
                // local copy of the id.
                int usuarioId = Dados.Usuario.Id;

                // Atualiza última atividade do usuário
                await Task.Run(() =>
                {
                    using (IDbContext db = Banco.Conexao())
                    {
                        var usuario = db.Usuario.Where(x => x.Id == usuarioId).FirstOrDefault();
                        if (usuario != null)
                        {
                            // Stamped with local time once per tick; the designer sets the
                            // interval to 60000 ms, one minute.
                            usuario.DataAcessoERP = DateTime.Now;
                            db.SaveChanges();
                        }
                    }
                });
            }
            catch { }

            // Reset after the try, so a failed write, whose exception is swallowed, does not block
            // later ticks.
            AtualizandoUsuario = false;
        }

        private void frmPrincipal_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /**********************************************************************/
        private void frmPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The logout flags are saved before the backup prompt, so they are written even if
                // the close is then held open.
                using (IDbContext db = Banco.Conexao())
                {
                    #region Usuario
                    //Desloga o usuario
                    Usuario USer = db.Usuario.Where(x => x.Id == Dados.Usuario.Id).FirstOrDefault();

                    if (USer != null)
                    {
                        USer.LogadoERP = false;
                        USer.LogadoPDV = false;

                        db.SaveChanges();
                    }
                    #endregion

                    // Mensagem se deseja gerar a cópia de segurança
                    if (e.CloseReason == CloseReason.UserClosing)
                    {
                        // Only a user-initiated close reaches here. The close is cancelled first.
                        // The backup dialog is modal, and its FormClosed handler sets Cancel back
                        // to false before ShowDialog returns, so the window then closes. If a
                        // frmBackup is already open, the new one is never shown and the close
                        // stays cancelled.
                        e.Cancel = true;

                        var Tela = new frmBackup(true);
                        Tela.FormClosed += (a , b) => { e.Cancel = false; };

                        if (Application.OpenForms.OfType<frmBackup>().Count() > 0)
                        {
                            Application.OpenForms[Tela.Name].MaximizeBox = true;
                            Application.OpenForms[Tela.Name].Focus();
                        }
                        else
                        {
                            Tela.ShowDialog(this);
                        }
                    }
                }
            }
            catch
            {

            }
        }
        #endregion

        #region Licenca
        private void tmrLicenca_Tick(object sender, EventArgs e)
        {
            // A tick is skipped while the worker still reports busy.
            if (bgwLicenca.IsBusy == false)
                bgwLicenca.RunWorkerAsync();
        }

        private async void bgwLicenca_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // The licence CNPJ takes priority; the company CNPJ is used when it is null or
                // empty.
                string Cnpj = Dados.Empresa.LicencaCNPJ;
                if (string.IsNullOrEmpty(Cnpj))
                    Cnpj = Dados.Empresa.CNPJ;

                // Every lowercase "v" is removed from the version string: "v2.1.0" becomes
                // "2.1.0".
                await Metodos.Avisar(Cnpj, Dados.NomeSistema, Help.Util.Versao().Replace("v", ""));

                await LeadsPendentes.Reenviar();
            }
            catch { }
        }

        private void bgwLicenca_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // After the first run the interval goes from the designer's 10000 ms to 1800000 ms (30
            // × 60 × 1000), so later runs are that far apart.
            tmrLicenca.Interval = 1800000; // Ajuste para 30 minutos
        }
        #endregion
    }
}
