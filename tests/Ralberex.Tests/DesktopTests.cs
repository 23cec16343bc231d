/*
 * Drives the desktop form from xUnit tests. Each test gets its own shown frmPrincipal, clicks
 * buttons by name and finds the screen each one opens, then checks the grids, labels and buttons
 * against Banco's values. Achar, Abrir and Lista fail the test unless exactly one control matches.
 * The last test saves settings in one application domain and reads them back in a second one.
 */
using Ralberex.Data;
using Ralberex.Desktop;
using Ralberex.Desktop.Views;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Ralberex.Tests
{
    /// <summary>Ralberex Desktop as it starts: the main form, its account panel and the screens its buttons open.</summary>
    public class DesktopTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test has its own form, and Dispose
        /// closes it afterwards.
        /// </summary>
        readonly frmPrincipal frm = new();

        public DesktopTests()
        {
            Banco.Ralberex();
            frm.Show();
            // Pumps pending window messages so the form's load and layout have run before any test
            // reads a control.
            Application.DoEvents();
        }

        public void Dispose() => frm.Dispose();

        /// <summary>
        /// Searches all nested children. Single throws when the name matches no control or more
        /// than one, and the cast throws if the control is not a T.
        /// </summary>
        T Achar<T>(string nome) where T : Control => (T)frm.Controls.Find(nome, true).Single();

        Control Abrir(string botao, string tela)
        {
            Achar<Button>(botao).PerformClick();
            // Lets the click's handlers finish before the screen is looked up by name.
            Application.DoEvents();
            return Achar<Control>(tela);
        }

        /// <summary>
        /// Looks only at the screen's direct children and expects exactly one grid among them.
        /// </summary>
        static DataGridView Lista(Control tela) => tela.Controls.OfType<DataGridView>().Single();

        [Fact]
        public void Conta_MostraASomaDosPixBaixadosEEscondeEMostraOSaldo()
        {
            Button saldo = Achar<Button>("btnSaldo");
            Assert.Equal(string.Format("{0:C}", Banco.Saldo), saldo.Text);
            // Each click toggles between the masked text and the balance, so two clicks return to
            // the starting text.
            saldo.PerformClick();
            Assert.Equal("* * * * * * *", saldo.Text);
            saldo.PerformClick();
            Assert.Equal(string.Format("{0:C}", Banco.Saldo), saldo.Text);
        }

        [Fact]
        public void Extrato_ListaOsPixBaixadosNoMesEExporta()
        {
            var extrato = (uscExtrato)Abrir("btnExtrato", "uscExtrato");
            var lista = Achar<DataGridView>("dgvLista");
            Assert.Equal(new[] { 98.99m, 49.50m }, lista.Rows.Cast<DataGridViewRow>().Select(r => (decimal)r.Cells["cValor"].Value));

            string arquivo = Path.GetTempFileName();
            extrato.Exportar(arquivo);
            string[] linhas = File.ReadAllLines(arquivo);
            File.Delete(arquivo);
            Assert.Equal("Id;Data;Tipo;Movimento;Valor", linhas[0]);
            // One header line plus one line per grid row gives three lines for the two rows, and
            // the last line is the 49.50 entry.
            Assert.Equal(3, linhas.Length);
            Assert.EndsWith(";Pix;Entrada;" + string.Format("{0:C2}", 49.50m), linhas[2]);

            // Changing only the picker must refresh the grid without a button click; two months
            // back, a single row of 197.98 remains.
            Achar<DateTimePicker>("dtmMes").Value = Banco.Mes.AddMonths(-2);
            Assert.Equal(197.98m, (decimal)lista.Rows.Cast<DataGridViewRow>().Single().Cells["cValor"].Value);
        }

        [Fact]
        public void Saque_MostraOSaldoDisponivel()
        {
            Assert.Equal(string.Format("Disponível para saque: {0:C}", Banco.Saldo), Abrir("btnSaque", "uscSaque").Controls.OfType<Label>().Single().Text);
        }

        [Fact]
        public void Pix_ListaAsCobrancasComASituacao()
        {
            var lista = Lista(Abrir("btnPix", "uscPix"));
            Assert.Equal(new[] { "Cancelado", "Aberto", "Pago", "Pago", "Pago" }, lista.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Situação"].Value));
        }

        [Fact]
        public void Boleto_ListaOsBoletos()
        {
            var linha = Lista(Abrir("btnBoleto", "uscBoleto")).Rows.Cast<DataGridViewRow>().Single();
            Assert.Equal(("7", "0001", "Registrado"), ((string)linha.Cells["Numero"].Value, (string)linha.Cells["NossoNumero"].Value, (string)linha.Cells["Situação"].Value));
        }

        [Fact]
        public void Config_SalvaEApontaOBancoRalberex()
        {
            var campos = Abrir("btnConfig", "uscConfig").Controls.OfType<TableLayoutPanel>().Single().Controls.OfType<TextBox>().ToList();
            string[] valores = { Banco.Host, Banco.Porta, Banco.Usuario, Banco.Senha, "ralberex_outra" };
            // Fields are filled by position, so the panel's text boxes must come in the order
            // host, port, user, password, schema.
            for (int i = 0; i < campos.Count; i++) campos[i].Text = valores[i];
            frm.Controls.Find("uscConfig", true).Single().Controls.OfType<Button>().Single().PerformClick();
            Assert.Equal(valores, new[] { MyContext.bancoHost, MyContext.bancoPort, MyContext.bancoUser, MyContext.bancoPass, MyContext.bancoSchema });
        }

        /// <summary>Configurações in a domain of its own under the program's own Ralberex.Desktop.exe.config: Salvar saves the
        /// settings to user.config (null only reads what a fresh start finds).</summary>
        public class Programa : MarshalByRefObject
        {
            /// <summary>
            /// Runs inside the other domain; as a MarshalByRefObject it is called through a proxy,
            /// so only the string argument and result cross between domains.
            /// </summary>
            public string Salvar(string banco)
            {
                using var janela = new Form();
                var tela = new uscConfig();
                janela.Controls.Add(tela);
                janela.Show();
                Application.DoEvents();
                var campos = tela.Controls.OfType<TableLayoutPanel>().Single().Controls.OfType<TextBox>().ToList();
                // A null banco only reports the fifth box, the schema the screen loaded, and saves
                // nothing.
                if (banco == null) return campos[4].Text;
                string[] valores = { Banco.Host, Banco.Porta, Banco.Usuario, Banco.Senha, banco };
                for (int i = 0; i < campos.Count; i++) campos[i].Text = valores[i];
                tela.Controls.OfType<Button>().Single().PerformClick();
                return null;
            }
        }

        /// <summary>Mono keeps the settings by the entry program's .config: an empty program beside a copy of
        /// Ralberex.Desktop.exe.config starts the domain, as Ralberex.Desktop.exe starts the program's.</summary>
        static string NoPrograma(string pasta, string banco)
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory, exe = Path.Combine(pasta, "RalberexConfig.exe");
            // The empty program and its config copy are built once per folder, so both calls start
            // their domain from the same program and config.
            if (!File.Exists(exe))
            {
                new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(new System.CodeDom.Compiler.CompilerParameters { GenerateExecutable = true, OutputAssembly = exe }, "class P { static void Main() { } }");
                File.Copy(Path.Combine(bin, "Ralberex.Desktop.exe.config"), exe + ".config");
            }
            // ApplicationBase lets the new domain load the test and Ralberex assemblies, and
            // ConfigurationFile points it at the copied config.
            var dominio = AppDomain.CreateDomain("Ralberex.Desktop", null, new AppDomainSetup { ApplicationBase = bin, ConfigurationFile = exe + ".config" });
            // The domain is always unloaded, even if Salvar throws, so the next call starts like a
            // fresh program.
            try
            {
                // Running the empty Main first makes the throwaway program this domain's entry
                // program before any settings are read.
                dominio.ExecuteAssembly(exe);
                return ((Programa)dominio.CreateInstanceAndUnwrap(typeof(Programa).Assembly.FullName, typeof(Programa).FullName)).Salvar(banco);
            }
            finally { AppDomain.Unload(dominio); }
        }

        [Fact]
        public void Config_GuardaOQueSalvaParaAProximaVez()
        {
            // dados keeps the old value to restore later; pasta is a new random folder that holds
            // both the throwaway program and the saved settings.
            string dados = Environment.GetEnvironmentVariable("XDG_DATA_HOME"), pasta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", pasta); // user.config in a folder of the test's own
            try
            {
                // The first call saves the other schema; the second runs in a new domain and must
                // find that schema already loaded.
                NoPrograma(pasta, "ralberex_outra");
                Assert.Equal("ralberex_outra", NoPrograma(pasta, null));
            }
            finally
            {
                // Restores the variable, even when it was null, and deletes the folder so the
                // saved settings do not reach later runs.
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", dados);
                if (Directory.Exists(pasta)) Directory.Delete(pasta, true);
            }
        }
    }
}
