using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Belvabex.Data;
using Belvabex.Lite.Help;

namespace Belvabex.Lite.Tests
{
    /// <summary>What the Lite test classes share: a new database as frmLoading seeds it, and the windows driven.</summary>
    internal static class Comum
    {
        /// <summary>Points Banco at the MariaDB schema on this machine.</summary>
        public static void MariaDB(string schema)
        {
            Banco.useMySql = true;
            MyContext.isMigration = MyContext.isTeste = false;
            MyContext.bancoHost = "127.0.0.1";
            MyContext.bancoPort = "3306";
            MyContext.bancoUser = MyContext.bancoPass = "erp";
            MyContext.bancoSchema = schema;
        }

        /// <summary>
        /// A new database seeded as frmLoading does, in pt-BR, in a new working folder (named from pasta): a new SQLite
        /// file there, or the MariaDB schema dropped and created again.
        /// </summary>
        public static void NovoBanco(string banco, string schema, string pasta)
        {
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("pt-BR");
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), pasta + Guid.NewGuid().ToString("N"))).FullName;
            Banco.useMySql = banco == "MariaDB";
            if (Banco.useMySql)
            {
                MariaDB(schema);
                using var db = Banco.Conexao();
                db.Database.EnsureDeleted();
            }
            using (var db = Banco.Conexao())
                db.Database.EnsureCreated();
            Assert.True(Instalacao.VerificarCadastros());
        }

        /// <summary>The control on a shown window, as the main window's panel shows it.</summary>
        public static T Mostrar<T>(T ctl, int largura = 1100, int altura = 700) where T : Control
        {
            var frm = new Form { Width = largura, Height = altura };
            ctl.Dock = DockStyle.Fill;
            frm.Controls.Add(ctl);
            frm.Show();
            Application.DoEvents();
            return ctl;
        }

        /// <summary>Puts the screen alone in the test's window, filling it, and shows the window.</summary>
        public static T Abrir<T>(Form janela, T tela) where T : Control
        {
            janela.Controls.Clear();
            tela.Dock = DockStyle.Fill;
            janela.Controls.Add(tela);
            if (!janela.Visible)
                janela.Show();
            Application.DoEvents();
            return tela;
        }

        public static T Achar<T>(Control raiz, string nome) where T : Control => (T)raiz.Controls.Find(nome, true).Single();

        public static void Clicar(Control raiz, string nome)
        {
            Achar<Button>(raiz, nome).PerformClick();
            Application.DoEvents();
        }

        public static void Escrever(Control raiz, string nome, string texto) => Achar<Control>(raiz, nome).Text = texto;

        public static DataGridView Grade(Control raiz, string nome = "dgvLista") => Achar<DataGridView>(raiz, nome);

        /// <summary>Puts the grid on the row whose cell holds the value, as a click on it does.</summary>
        public static void Selecionar(Control raiz, string coluna, object valor, string grade = "dgvLista")
        {
            var dgv = Grade(raiz, grade);
            dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells[coluna].Value?.ToString(), valor.ToString())).Cells[coluna];
        }

        /// <summary>A private field of a screen (its controls are fields).</summary>
        public static T Campo<T>(object alvo, string nome) => (T)alvo.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(alvo);

        public static void Esperar(Func<bool> condicao, int segundos = 15)
        {
            var relogio = Stopwatch.StartNew();
            while (!condicao())
            {
                Assert.True(relogio.Elapsed.TotalSeconds < segundos, "tempo esgotado");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static void FecharJanelas()
        {
            foreach (var frm in Application.OpenForms.Cast<Form>().ToList())
                frm.Close();
            Application.DoEvents();
        }

        public static int PortaLivre()
        {
            var ouvinte = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            ouvinte.Start();
            var porta = ((System.Net.IPEndPoint)ouvinte.LocalEndpoint).Port;
            ouvinte.Stop();
            return porta;
        }
    }

    /// <summary>
    /// Screens hosted in one window as the menu opens them, on a database created once per class and provider (SQLite
    /// in the class's folder, or a MariaDB schema) and seeded as frmLoading does. A timer answers message boxes (Yes)
    /// and keeps their text, and runs what a test set for a window of a type once it shows.
    /// </summary>
    public abstract class TelasTests : IDisposable
    {
        private static readonly HashSet<string> Preparados = new();
        private readonly string pastaAnterior = Environment.CurrentDirectory;
        protected readonly Form janela = new Form { Width = 900, Height = 520 };
        private readonly System.Windows.Forms.Timer vigia = new System.Windows.Forms.Timer { Interval = 50 };
        private readonly List<(Type tipo, Action<Form> acao)> aoAbrir = new();
        protected readonly List<string> Mensagens = new();

        protected TelasTests(bool mySql, string schema, string pastaSQLite)
        {
            Banco.useMySql = mySql;
            if (mySql)
                Comum.MariaDB(schema);
            else
            {
                Directory.CreateDirectory(pastaSQLite);
                Environment.CurrentDirectory = pastaSQLite;
            }

            if (Preparados.Add(mySql ? schema : pastaSQLite))
            {
                using (var db = Banco.Conexao())
                {
                    db.Database.EnsureDeleted();
                    db.Database.EnsureCreated();
                }
                Assert.True(Instalacao.VerificarCadastros());
            }

            using (var db = Banco.Conexao())
            {
                Dados.Usuario = db.Usuario.First(x => x.Login == "Admin");
                Dados.Config = db.Config.First();
                Dados.Empresa = db.Empresa.First();
            }

            vigia.Tick += (s, e) => Vigiar();
            vigia.Start();
        }

        public void Dispose()
        {
            vigia.Stop();
            foreach (var frm in Application.OpenForms.Cast<Form>().ToList())
                frm.Close();
            janela.Dispose();
            Environment.CurrentDirectory = pastaAnterior;
        }

        private void Vigiar()
        {
            foreach (var frm in Application.OpenForms.Cast<Form>().ToList())
            {
                if (frm.GetType().Name == "MessageBoxForm")
                {
                    var texto = frm.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(frm) as string;
                    Mensagens.Add(texto ?? frm.Text);
                    frm.DialogResult = DialogResult.Yes;
                    return;
                }
                var pendente = aoAbrir.FirstOrDefault(x => x.tipo == frm.GetType());
                if (pendente.acao != null && frm.Visible)
                {
                    // Run after this tick, so a message box the action opens is answered by the next one.
                    aoAbrir.Remove(pendente);
                    frm.BeginInvoke(new Action(() => pendente.acao(frm)));
                    return;
                }
            }
        }

        /// <summary>What to do in a modal dialog of type F once it shows.</summary>
        protected void AoAbrir<F>(Action<F> acao) where F : Form => aoAbrir.Add((typeof(F), f => acao((F)f)));

        protected T Abrir<T>(T tela) where T : Control => Comum.Abrir(janela, tela);
    }

    /// <summary>
    /// Answers each message box (Yes/No with RespostaSimNao, the others OK) and keeps its text; hands a modal window to
    /// Dialogo until it answers true, and runs what a test set for a window of a type once it shows. Disposed, it takes
    /// down any window a failed step left open, so it cannot hold up the next test.
    /// </summary>
    internal sealed class Respostas : IDisposable
    {
        public readonly List<string> Mensagens = new List<string>();
        public DialogResult RespostaSimNao = DialogResult.Yes;
        public Func<Form, bool> Dialogo;
        private readonly List<(Type tipo, Action<Form> acao)> aoAbrir = new();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 150 };

        public Respostas()
        {
            timer.Tick += (s, e) =>
            {
                foreach (var frm in Application.OpenForms.Cast<Form>().ToList())
                {
                    var campos = frm.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic);
                    var pendente = aoAbrir.FirstOrDefault(x => x.tipo == frm.GetType());
                    if (frm.GetType().Name == "MessageBoxForm")
                    {
                        Mensagens.Add(string.Join(" ", campos.Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(frm))));
                        frm.DialogResult = campos.Any(x => x.FieldType == typeof(MessageBoxButtons) && (MessageBoxButtons)x.GetValue(frm) == MessageBoxButtons.YesNo) ? RespostaSimNao : DialogResult.OK;
                    }
                    else if (pendente.acao != null && frm.Visible)
                    {
                        // Run from a timer of its own, after this tick: a window the action opens modally blocks only that timer.
                        aoAbrir.Remove(pendente);
                        var depois = new System.Windows.Forms.Timer { Interval = 1 };
                        depois.Tick += (a, b) => { depois.Stop(); pendente.acao(frm); };
                        depois.Start();
                    }
                    else if (frm.Modal && frm.Visible && Dialogo != null)
                    {
                        var d = Dialogo;
                        Dialogo = null;
                        if (!d(frm))
                            Dialogo = d;
                    }
                }
            };
            timer.Start();
        }

        public void AoAbrir<F>(Action<F> acao) where F : Form => aoAbrir.Add((typeof(F), f => acao((F)f)));

        public string Ultima() => Mensagens.LastOrDefault() ?? "";

        public void Dispose()
        {
            timer.Dispose();
            foreach (var frm in Application.OpenForms.Cast<Form>().ToList())
                frm.Dispose();
        }
    }
}
