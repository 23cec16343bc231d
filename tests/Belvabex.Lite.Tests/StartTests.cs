using System.Reflection;
using System.Windows.Forms;
using Belvabex.Adm.Data.Banco.Enuns;
using Belvabex.Data;
using Belvabex.Lite.Help;
using Belvabex.Lite.Properties;
using Belvabex.Lite.Views;
using Belvabex.Lite.Views.Acesso;

namespace Belvabex.Lite.Tests
{
    /// <summary>
    /// The start as the command line runs it (Program.Main on a new SQLite database in a new folder) and the main
    /// window's buttons and side-menu entries. A timer drives the windows like a user; message boxes are answered.
    /// </summary>
    public class StartTests
    {
        private static readonly MethodInfo Main = typeof(frmLoading).Assembly.GetType("Belvabex.Lite.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);

        /// <summary>Runs Program.Main(args); passo sees the open windows every 100 ms and returns true when done.</summary>
        private static readonly List<string> Mensagens = new List<string>();

        private static List<string> Iniciar(string[] args, Func<Form[], bool> passo)
        {
            var mensagens = Mensagens;
            mensagens.Clear();
            var pasta = Path.Combine(Path.GetTempPath(), "belvabexlite-inicio-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            var anterior = Environment.CurrentDirectory;
            Environment.CurrentDirectory = pasta;
            Settings.Default.bancoMySQL = false;
            Settings.Default.versaoBanco = "";
            Exception erro = null;
            var limite = DateTime.Now.AddMinutes(2);
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var abertos = Application.OpenForms.Cast<Form>().ToArray();
                foreach (var caixa in abertos.Where(x => x.GetType().Name == "MessageBoxForm"))
                {
                    mensagens.Add(caixa.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(caixa) as string ?? caixa.Text);
                    caixa.DialogResult = DialogResult.Yes;
                    return;
                }
                try
                {
                    if (!passo(abertos.Where(x => x.Visible && x.GetType().Name != "MessageBoxForm").ToArray()) && DateTime.Now < limite)
                        return;
                }
                catch (Exception ex) { erro = ex; }
                timer.Stop();
                Application.Exit();
            };
            timer.Start();
            try
            {
                Main.Invoke(null, new object[] { args });
            }
            finally
            {
                Environment.CurrentDirectory = anterior;
                Settings.Default.bancoMySQL = true;
            }
            if (erro != null) throw new Exception(erro.Message, erro);
            Assert.True(DateTime.Now < limite, "a janela esperada não abriu");
            return mensagens;
        }

        private static void Entrar(frmLogin login, string usuario, string senha)
        {
            login.Controls["txtUsuario"].Text = usuario;
            login.Controls["txtSenha"].Text = senha;
            Clicar((Button)login.Controls["btnEntrar"]);
        }

        [Fact]
        public void Banco_novo_e_semeado_e_o_login_aparece()
        {
            Iniciar(new string[0], f => f.OfType<frmLogin>().Any());
            Assert.Equal(Help.Util.Versao(), Settings.Default.versaoBanco);
        }

        [Fact]
        public void Admin_semeado_entra_e_abre_o_frmPrincipal()
        {
            bool entrou = false;
            string telefone = null;
            Iniciar(new[] { ((int)Sistema.ERP).ToString() }, f =>
            {
                // The first access asks for the company's contact: answered, it is not asked again.
                var inicial = f.OfType<frmInicial>().FirstOrDefault();
                if (inicial != null)
                {
                    inicial.Controls["txtResponsavel"].Text = "Maria";
                    inicial.Controls["txtTelefone"].Text = "11987654321";
                    Clicar((Button)inicial.Controls["btnSalvar"]);
                    return false;
                }
                if (f.OfType<frmPrincipal>().Any())
                {
                    // Read here: the SQLite file is in the start's working folder.
                    using var db = Banco.Conexao();
                    telefone = db.Contato.Single(x => x.Guid == db.Empresa.First().ContatoGuid).Phone1;
                    return true;
                }
                if (!entrou && f.OfType<frmLogin>().Any())
                {
                    entrou = true;
                    Entrar(f.OfType<frmLogin>().Single(), "Admin", "admin");
                }
                return false;
            });
            Assert.Equal("Admin", Dados.Usuario.Login);
            Assert.Equal("11987654321", telefone);
        }

        [Fact]
        public void Senha_errada_e_recusada()
        {
            Dados.Usuario = null;
            int tentativas = 0;
            var mensagens = Iniciar(new string[0], f =>
            {
                Assert.Empty(f.OfType<frmPrincipal>());
                var login = f.OfType<frmLogin>().FirstOrDefault();
                if (login == null) return false;
                if (tentativas++ == 0) Entrar(login, "Admin", "errada");
                return tentativas > 5;
            });
            Assert.Null(Dados.Usuario);
            Assert.Contains(mensagens, x => x.Contains("Usuário ou senha inválidos"));
        }

        [Fact]
        public void Sistema_Ponto_abre_o_frmPonto()
        {
            // Closed as a user closes it, so its reader loop ends before another test takes the reader; Main then returns.
            bool fechado = false;
            Iniciar(new[] { ((int)Sistema.Ponto).ToString() }, f =>
            {
                if (!fechado && f.OfType<Views.Cadastros.Pontos.frmPonto>().FirstOrDefault() is { } ponto)
                {
                    fechado = true;
                    ponto.Close();
                }
                return false;
            });
            Assert.True(fechado);
            Assert.Equal("Suporte", Dados.Usuario.Login);
        }

        /// <summary>Every button of the main window opens its screen; every entry of the side menus it opens too.</summary>
        [Theory]
        [InlineData(Sistema.Lite)]
        [InlineData(Sistema.ERP)]
        [InlineData(Sistema.PMS)]
        public void Cada_entrada_do_menu_abre_sua_tela(Sistema sistema)
        {
            var falhas = new List<string>();
            bool rodando = false, feito = false;
            Iniciar(new[] { ((int)sistema).ToString() }, f =>
            {
                // The pass runs after the tick (BeginInvoke), where the timer ticks again and answers message boxes;
                // a window an entry opens as a dialog is its screen too: it is counted like a message and closed.
                if (rodando)
                {
                    foreach (var dialogo in f.Where(x => x.Modal && !(x is frmPrincipal) && !(x is frmLogin)))
                    {
                        Mensagens.Add(dialogo.GetType().Name);
                        dialogo.Close();
                    }
                    return feito;
                }
                var inicial = f.OfType<frmInicial>().FirstOrDefault();
                if (inicial != null) { inicial.Close(); return false; }
                var login = f.OfType<frmLogin>().FirstOrDefault();
                if (login != null && login.Visible) { Entrar(login, "Admin", "admin"); return false; }
                var principal = f.OfType<frmPrincipal>().FirstOrDefault();
                if (principal == null) return false;
                if (rodando) return feito;
                rodando = true;
                principal.BeginInvoke(new Action(() => { try {

                var painel = (Panel)Controle(principal, "panPrincipal");
                var lateral = (Panel)Controle(principal, "panMenuLateral");
                foreach (var botao in new[] { "btnHome", "btnCadastros", "btnRelatorio", "btnDashboard", "btnFinanceiro", "btnRestaurante", "btnPDV", "btnEstoque", "btnFiscal", "btnConfig", "btnFerramentas", "btnTutoriais" })
                {
                    // A screen or side menu can hold a button of the same name: the main window's own is outside them.
                    var b = (Button)principal.Controls.Find(botao, true).Single(x => !painel.Contains(x) && !lateral.Contains(x));
                    if (!b.Visible) continue;
                    var antes = Estado(principal, painel, lateral);
                    var frente = Frente(painel);
                    Clicar(b, falhas);
                    Titulo(principal, painel, frente, botao, falhas);
                    var depois = Estado(principal, painel, lateral);
                    if (depois == antes && botao != "btnHome") falhas.Add(botao + ": nada abriu");
                    // A side menu: each of its entries opens a screen in the main panel or a window.
                    var menu = lateral.Visible && lateral.Controls.Count > 0 ? lateral.Controls[0] : null;
                    if (menu != null && depois != antes)
                        foreach (var entrada in Botoes(menu).Where(x => x.Visible).ToList())
                        {
                            var antesEntrada = Estado(principal, painel, lateral);
                            int avisos = Mensagens.Count;
                            var frenteEntrada = Frente(painel);
                            Clicar(entrada, falhas);
                            Titulo(principal, painel, frenteEntrada, botao + "/" + entrada.Name, falhas);
                            // A refusal (Pro version, permission) is told in a message box: that is its screen (as is a dialog).
                            if (Estado(principal, painel, lateral) == antesEntrada && Mensagens.Count == avisos)
                                falhas.Add(botao + "/" + entrada.Name + ": nada abriu");
                            if (!lateral.Visible)
                                principal.Menu(botao.Replace("btn", "").Replace("Relatorio", "Relatorios"));
                        }
                    foreach (var janela in Application.OpenForms.Cast<Form>().Where(x => x != principal && !(x is frmLogin) && x.GetType().Name != "MessageBoxForm").ToList())
                        janela.Dispose();
                }
                }
                // An error of the pass itself ends it as a failure instead of leaving the start waiting.
                catch (Exception ex) { falhas.Add(ex.Message); }
                finally { feito = true; }
                }));
                return false;
            });
            Assert.Empty(falhas);
        }

        private static string Estado(frmPrincipal principal, Panel painel, Panel lateral) =>
            string.Join(",", painel.Controls.Cast<Control>().Select(x => x.Name)) + "|" + (painel.Controls.Count > 0 ? painel.Controls[0].Name : "")
            + "|" + lateral.Visible + (lateral.Controls.Count > 0 ? lateral.Controls[0].Name : "")
            + "|" + Application.OpenForms.Count;

        private static Control Frente(Panel painel) => painel.Controls.Count > 0 ? painel.Controls[0] : null;

        /// <summary>A screen brought to the front of the main panel shows the panel, with the screen's Tag as the title.</summary>
        private static void Titulo(frmPrincipal principal, Panel painel, Control antes, string nome, List<string> falhas)
        {
            var tela = Frente(painel);
            if (tela != null && tela != antes && (!painel.Visible || string.IsNullOrEmpty(tela.Tag as string) || Controle(principal, "lblTitulo").Text != (string)tela.Tag))
                falhas.Add(nome + ": " + tela.Name + " em branco");
        }

        private static void Clicar(Button b, List<string> falhas)
        {
            try { b.PerformClick(); }
            catch (Exception ex) { falhas.Add(b.Name + ": " + ex.Message); }
        }

        /// <summary>Mono's timer does not tick while its own handler is on the stack: a click from the tick runs after it.</summary>
        private static void Clicar(Button b) => b.BeginInvoke(new Action(b.PerformClick));

        private static Control Controle(Control pai, string nome) => pai.Controls.Find(nome, true).Single();

        [Fact]
        public void Excecao_ao_finalizar_um_dialogo_nao_encerra_o_programa()
        {
            // Mono finalizes a dialog never disposed through Form.Dispose(false), whose layout can throw on the finalizer
            // thread: a program under Lite's .config outlives an exception there.
            var exe = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName, "Finalizar.exe");
            new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(new System.CodeDom.Compiler.CompilerParameters { GenerateExecutable = true, OutputAssembly = exe },
                "class F { ~F() { throw new System.ArgumentException(); } static void Criar() { for (int i = 0; i < 10; i++) new F(); }" +
                " static void Main() { Criar(); System.GC.Collect(); System.GC.WaitForPendingFinalizers(); } }");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Belvabex.Lite.exe.config"), exe + ".config");
            using var programa = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("mono", $"\"{exe}\"") { UseShellExecute = false, RedirectStandardError = true });
            programa.StandardError.ReadToEnd();
            programa.WaitForExit();
            Assert.Equal(0, programa.ExitCode);
        }

        private static IEnumerable<Button> Botoes(Control pai) =>
            pai.Controls.Cast<Control>().SelectMany(x => x is Button b ? new[] { b } : Botoes(x));
    }
}
