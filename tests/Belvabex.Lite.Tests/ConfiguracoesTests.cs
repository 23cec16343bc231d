/*
 * Drives the program's settings panels and tool windows through their own controls, each test
 * starting from a newly seeded database on SQLite, MariaDB or both. NovoBanco creates the store
 * and loads the Admin user, the first Config and the first Empresa into the shared Dados fields
 * that the panels read, so it has to run before any panel is built. Controls are found by name
 * with Achar, brought to the front with Aba and pressed with Clicar, and background work is
 * awaited by polling Esperar on the worker and the progress bar. Settings.Default and the ACBr
 * environment are global, so tests that change them wrap the work in Preservar, and Respostas
 * keeps the message boxes that tests then assert on.
 */
using System.IO.Compression;
using System.Reflection;
using System.Windows.Forms;
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Properties;
using Belvabex.Lite.Views.Configuracoes;
using Belvabex.Lite.Views.Configuracoes.Integracoes;
using Belvabex.Lite.Views.Ferramentas;
using Microsoft.EntityFrameworkCore;
using MySql.Data.MySqlClient;

namespace Belvabex.Lite.Tests
{
    /// <summary>
    /// The settings panels and the tools (import, backup, scale file, BI sync) as the program opens them, on a new
    /// SQLite file and a new MariaDB schema seeded as frmLoading does. Message boxes are answered (Yes/OK) and kept.
    /// </summary>
    public class ConfiguracoesTests
    {
        /// <summary>
        /// Feeds each Theory once per back end, so every such test runs against the SQLite file and
        /// against the MariaDB schema.
        /// </summary>
        public static IEnumerable<object[]> Bancos => new[] { new object[] { "SQLite" }, new object[] { "MariaDB" } };

        /// <summary>
        /// The default schema name is shared by the tests that pass none; the migration and backup
        /// tests pass their own so their data doesn't meet.
        /// </summary>
        private static void NovoBanco(string banco, string schema = "belvabexlite_config")
        {
            // A new working folder each time: the SQLite file and the ACBr ini the panels write stay there.
            Comum.NovoBanco(banco, schema, "belvabexcfg-");
            // Banco.Conexao opens whichever store Comum.NovoBanco just selected; First throws if
            // the seed left no Admin login, Config or Empresa row, failing the test before any
            // panel is shown.
            using (var db = Banco.Conexao())
            {
                Dados.Usuario = db.Usuario.First(x => x.Login == "Admin");
                Dados.Config = db.Config.First();
                Dados.Empresa = db.Empresa.First();
            }
        }

        /// <summary>The user settings and the ACBr environment the panels save, put back afterwards for the other tests.</summary>
        private sealed class Preservar : IDisposable
        {
            /// <summary>
            /// Field initialisers run when the object is built, so the snapshot holds every setting
            /// as it stood then: a test must create Preservar before it changes anything it wants
            /// put back.
            /// </summary>
            private readonly Dictionary<string, object> valores = Settings.Default.Properties.Cast<System.Configuration.SettingsProperty>().ToDictionary(x => x.Name, x => Settings.Default[x.Name]);
            /// <summary>
            /// Kept apart from the settings because the engine's environment lives in its own
            /// configuration, not in Settings.Default.
            /// </summary>
            private readonly ACBrLib.Core.DFe.TipoAmbiente ambiente = Dados.ACBrNFe.Config.Ambiente;

            public void Dispose()
            {
                // Every property is written back, including ones the test never touched, and Save
                // persists them so the next test starts from the same user file.
                foreach (var valor in valores)
                    Settings.Default[valor.Key] = valor.Value;
                Settings.Default.Save();
                Dados.ACBrNFe.Config.Ambiente = ambiente;
            }
        }

        /// <summary>
        /// Group, subgroup, brand, unit and taxation are the first row of each table, so the seed
        /// must hold at least one of each or First throws.
        /// </summary>
        private static Produto NovoProduto(IDbContext db, int codigo, string descricao, decimal preco)
        {
            var produto = new Produto
            {
                Guid = Guid.NewGuid(), Data = DateTime.Now, Codigo = codigo, Descricao = descricao, Ativo = true, Preco1 = preco,
                GrupoId = db.Grupo.First().Id, SubgrupoId = db.Subgrupo.First().Id, MarcaId = db.Marca.First().Id,
                UnidadeId = db.Unidade.First().Id, TributacaoId = db.Tributacao.First().Id
            };
            db.Produto.Add(produto);
            // Saved at once so the returned product already has its Id; callers that change fields
            // on it afterwards (Excluido, Balanca, scale codes) rely on the context still tracking
            // it and call SaveChanges again.
            db.SaveChanges();
            return produto;
        }

        private static void Clicar(Control c, string nome)
        {
            // PerformClick only raises Click when the button can be selected, and a button on a
            // tab page that isn't shown is not visible, so Aba first selects every tab page above
            // it.
            Aba(Achar<Button>(c, nome)).PerformClick();
            // Pumps queued window messages so handlers that post work or open message boxes have
            // run before the caller asserts.
            Application.DoEvents();
        }

        /// <summary>A panel filled and saved, then a new one shows what was saved.</summary>
        private static void SalvarELer<T>(Func<T> novo, Action<T> preencher, Action<T> conferir, string botao = "btnSalvar") where T : Control
        {
            // A fresh panel per call, so the one built after the save reads from storage rather
            // than reusing the filled controls.
            var usc = Mostrar(novo(), 900, 600);
            preencher(usc);
            Clicar(usc, botao);
            Application.DoEvents();
            // The first form is closed before the second panel is made, so nothing of it stays
            // open while the stored values are read back.
            usc.FindForm().Close();
            conferir(Mostrar(novo(), 900, 600));
        }

        [Fact]
        public void Banco_novo_fica_no_ambiente_do_emissor()
        {
            using var preservar = new Preservar();
            // Set before NovoBanco so the seeding reads it: the new company is expected to carry
            // the engine's environment as the enum's number.
            Dados.ACBrNFe.Config.Ambiente = ACBrLib.Core.DFe.TipoAmbiente.taHomologacao;
            NovoBanco("SQLite");
            Assert.Equal((int)ACBrLib.Core.DFe.TipoAmbiente.taHomologacao, Dados.Empresa.Ambiente);
        }

        [Theory, MemberData(nameof(Bancos))]
        public void Cada_painel_salva_o_que_mostra_e_le_de_volta(string banco)
        {
            using var preservar = new Preservar();
            // The company starts in production, so the Fiscal save below has to change it.
            Dados.ACBrNFe.Config.Ambiente = ACBrLib.Core.DFe.TipoAmbiente.taProducao;
            // Respostas answers and records every message box from here on; the last assertion
            // checks that no recorded text reports a failure.
            NovoBanco(banco);
            using var janelas = new Respostas();

            // The settings host creates every panel; Fiscal when its tab is first selected.
            var config = Mostrar(new uscConfig(), 900, 600);
            // Flattens the whole control tree depth first, so panels nested in tab pages and
            // containers are all counted.
            IEnumerable<Control> Todos(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Todos(x)));
            // Names are sorted ordinally so the check doesn't depend on the order the host adds
            // its tabs; uscFiscal is absent because it is only created on its tab's first
            // selection.
            Assert.Equal(new[] { "uscBackup", "uscBalanca", "uscBanco", "uscCobranca", "uscDav", "uscEPrice", "uscFinanceiro", "uscGeral", "uscImpEtiqueta", "uscIntegracao", "uscManutencao", "uscNFCe", "uscRemessaAutomatica", "uscSincronizador", "uscTEF", "uscWhatsapp" },
                Todos(config).OfType<UserControl>().Select(x => x.GetType().Name).OrderBy(x => x, StringComparer.Ordinal).ToArray());
            var tbc = Achar<TabControl>(config, "tbcConfig");
            tbc.SelectedTab = Achar<TabPage>(config, "tabFiscal");
            Application.DoEvents();
            // Single also proves that selecting the tab creates exactly one Fiscal panel.
            Assert.Single(Todos(config).OfType<uscFiscal>());
            config.FindForm().Close();

            // The message text with its braces must come back verbatim, along with the WhatsApp
            // flag and the day count.
            SalvarELer(() => new uscCobranca(), u => { Achar<CheckBox>(u, "ckbWhatsapp").Checked = true; Achar<NumericUpDown>(u, "nudDias").Value = 3; Achar<TextBox>(u, "txtMensagem").Text = "Olá {ClienteFantasia}, vence {Vencimento}"; },
                u => { Assert.True(Achar<CheckBox>(u, "ckbWhatsapp").Checked); Assert.Equal(3, Achar<NumericUpDown>(u, "nudDias").Value); Assert.Equal("Olá {ClienteFantasia}, vence {Vencimento}", Achar<TextBox>(u, "txtMensagem").Text); });
            SalvarELer(() => new uscWhatsapp(), u => { Achar<ComboBox>(u, "cmbApi").SelectedItem = ApiWhatsapp.SMClick; Achar<TextBox>(u, "txtApiKey").Text = "inst-1"; },
                u => { Assert.Equal(ApiWhatsapp.SMClick, Achar<ComboBox>(u, "cmbApi").SelectedItem); Assert.Equal("inst-1", Achar<TextBox>(u, "txtApiKey").Text); });
            SalvarELer(() => new uscFinanceiro(), u => { Achar<CheckBox>(u, "ckbLancarPagamentosCaixa").Checked = true; Achar<NumericUpDown>(u, "nudAvisoSangria").Value = 500.5m; },
                u => { Assert.True(Achar<CheckBox>(u, "ckbLancarPagamentosCaixa").Checked); Assert.Equal(500.5m, Achar<NumericUpDown>(u, "nudAvisoSangria").Value); });
            // The saved warning value must also reach the shared Dados.ConfigFinanceiro, not only
            // the table the next panel reads.
            Assert.Equal(500.5m, Dados.ConfigFinanceiro.PdvAvisoSangria);
            SalvarELer(() => new uscBalanca(), u => { Achar<NumericUpDown>(u, "nudDigitosCodigo").Value = 5; Achar<ComboBox>(u, "cmbTipoCodigo").SelectedItem = TipoCodigoBalanca.Balanca; Achar<TextBox>(u, "txtPorta").Text = "/dev/ttyS1"; },
                u => { Assert.Equal(5, Achar<NumericUpDown>(u, "nudDigitosCodigo").Value); Assert.Equal(TipoCodigoBalanca.Balanca, Achar<ComboBox>(u, "cmbTipoCodigo").SelectedItem); Assert.Equal("/dev/ttyS1", Achar<TextBox>(u, "txtPorta").Text); });
            SalvarELer(() => new uscBackup(null), u => Achar<CheckBox>(u, "ckbBackupAoSair").Checked = true, u => Assert.True(Achar<CheckBox>(u, "ckbBackupAoSair").Checked));
            SalvarELer(() => new uscEPrice(), u => Achar<TextBox>(u, "txtToken").Text = "tok-9", u => Assert.Equal("tok-9", Achar<TextBox>(u, "txtToken").Text));
            // Row 6 is chosen by moving the current cell; the check expects the stored
            // etiquetaSelecionada to be 7, one more than the zero-based row index, and row 6 to be
            // current again when the panel reloads.
            SalvarELer(() => new uscImpEtiqueta(), u => { Achar<ComboBox>(u, "cmbImpressora").Text = "Zebra"; var dgv = Achar<DataGridView>(u, "dgvModelos"); dgv.CurrentCell = dgv.Rows[6].Cells["Modelo"]; },
                u => { Assert.Equal("Zebra", Achar<ComboBox>(u, "cmbImpressora").Text); Assert.Equal(7, Settings.Default.etiquetaSelecionada); Assert.Equal(6, Achar<DataGridView>(u, "dgvModelos").CurrentRow.Index); });
            SalvarELer(() => new uscSistema(), u => { Achar<CheckBox>(u, "ckbAutoConfirmacao").Checked = true; Achar<ComboBox>(u, "cmbResolucao").SelectedIndex = 1; },
                u => { Assert.True(Achar<CheckBox>(u, "ckbAutoConfirmacao").Checked); Assert.Equal(1, Achar<ComboBox>(u, "cmbResolucao").SelectedIndex); });
            // Fiscal: homologação's numbers and CSC; the environment goes to the ACBr engine's ini and to the company,
            // where the Assistente's monitor reads it (as the notes' tpAmb: the enum's number).
            SalvarELer(() => new uscFiscal(), u => { Achar<ComboBox>(u, "cmbAmbiente").SelectedIndex = 1; Achar<NumericUpDown>(u, "nudNFCeNumero").Value = 41; Achar<TextBox>(u, "txtCsc").Text = "CSC-H"; },
                u => { Assert.Equal(1, Achar<ComboBox>(u, "cmbAmbiente").SelectedIndex); Assert.Equal(41, Achar<NumericUpDown>(u, "nudNFCeNumero").Value); Assert.Equal("CSC-H", Achar<TextBox>(u, "txtCsc").Text); });
            // Read straight from the database: the newest ConfigFaixa row carries the homologação
            // NFC-e number 41, and the first company's Ambiente equals taHomologacao's number,
            // which differs from the taProducao set at the start only if the Fiscal save wrote it.
            using (var db = Banco.Conexao())
            {
                Assert.Equal(41, db.ConfigFaixa.OrderBy(x => x.Id).Last().NFCeNumeroH);
                Assert.Equal((int)ACBrLib.Core.DFe.TipoAmbiente.taHomologacao, db.Empresa.OrderBy(x => x.Id).First().Ambiente);
            }
            // NFC-e (existing panel): the DANFE options reach the engine's ini.
            SalvarELer(() => new uscNFCe(), u => { Achar<ComboBox>(u, "cmbTipoImpressora").SelectedIndex = 1; Achar<CheckBox>(u, "ckbProdutoUmaLinha").Checked = false; },
                u => Assert.False(Achar<CheckBox>(u, "ckbProdutoUmaLinha").Checked));
            // A new engine object built on Dados.ConfigACBr reads the ini from disk, so these
            // values show the saves reached the file and not only memory; printer type index 1 is
            // expected to give a paper width of 185.
            var acbr = new ACBrLib.NFe.ACBrNFe(Dados.ConfigACBr).Config;
            Assert.Equal(185, acbr.DANFe.NFCe.LarguraBobina);
            Assert.Equal(ACBrLib.Core.DFe.TipoAmbiente.taHomologacao, acbr.Ambiente);
            SalvarELer(() => new uscRemessaAutomatica(), u => { Achar<CheckBox>(u, "ckbAutomatica").Checked = true; Achar<TextBox>(u, "txtEmail").Text = "contador@escritorio.com.br"; },
                u => Assert.Equal("contador@escritorio.com.br", Achar<TextBox>(u, "txtEmail").Text));
            SalvarELer(() => new uscGeral(), u => { Achar<CheckBox>(u, "ckb10Orcamento").Checked = true; Achar<NumericUpDown>(u, "nudDiasValidadeOrcamento").Value = 15; },
                u => { Assert.True(Achar<CheckBox>(u, "ckb10Orcamento").Checked); Assert.Equal(15, Achar<NumericUpDown>(u, "nudDiasValidadeOrcamento").Value); });
            SalvarELer(() => new uscDav(), u => Achar<TextBox>(u, "txtMensagemRodape").Text = "Volte sempre", u => Assert.Equal("Volte sempre", Achar<TextBox>(u, "txtMensagemRodape").Text));
            SalvarELer(() => new uscTEF(), u => { Achar<TextBox>(u, "txtIp").Text = "127.0.0.1"; Achar<CheckBox>(u, "ckbViaCliente").Checked = true; },
                u => { Assert.Equal("127.0.0.1", Achar<TextBox>(u, "txtIp").Text); Assert.True(Achar<CheckBox>(u, "ckbViaCliente").Checked); });
            SalvarELer(() => new uscPix(), u => Achar<TextBox>(u, "txtEstaticoChave").Text = "pix@loja.com.br", u => Assert.Equal("pix@loja.com.br", Achar<TextBox>(u, "txtEstaticoChave").Text));
            // Every message box raised across all the saves was answered and kept; none may
            // mention a failure.
            Assert.DoesNotContain(janelas.Mensagens, x => x.Contains("Falha"));
        }

        [Fact]
        public void Tef_escolhido_na_lista_e_o_gravado()
        {
            // Only MariaDB is used here, so the TEF type is checked as stored in the server
            // schema.
            NovoBanco("MariaDB");
            using var preservar = new Preservar();
            using var janelas = new Respostas();
            var config = Mostrar(new uscConfig(), 900, 600);
            Achar<TabControl>(config, "tbcConfig").SelectedTab = Achar<TabPage>(config, "tabTef");
            Application.DoEvents();
            // The TEF panel is taken from inside the host, where its tab was just selected, not
            // built on its own.
            var tef = Achar<uscTEF>(config, "uscTEF");
            // The item is set as a string while the stored value is expected as TipoTEF.SmartTEF,
            // so the save has to map the listed text to the enum.
            Achar<ComboBox>(tef, "cmbTEF").SelectedItem = "SmartTEF";
            Clicar(tef, "btnSalvar");
            using var db = Banco.Conexao();
            // OrderBy Id then Last reads the newest ConfigTEF row, the one the save wrote.
            Assert.Equal(TipoTEF.SmartTEF, db.ConfigTEF.OrderBy(x => x.Id).Last().TipoTEF);
        }

        [Fact]
        public void Banco_trocado_entre_SQLite_e_MariaDB_e_senha_errada_recusada()
        {
            NovoBanco("SQLite");
            using var preservar = new Preservar();
            // The panel starts on the local SQLite database created above; the MariaDB fields are
            // filled as a user would.
            var usc = Mostrar(new uscBanco(false, null), 900, 600);
            Achar<CheckBox>(usc, "ckbMySql").Checked = true;
            Achar<TextBox>(usc, "txtHost").Text = "127.0.0.1";
            Achar<TextBox>(usc, "txtPorta").Text = "3306";
            Achar<TextBox>(usc, "txtUsuario").Text = "erp";
            Achar<TextBox>(usc, "txtSchema").Text = "belvabexlite_config";
            Achar<TextBox>(usc, "txtSenha").Text = "errada";
            // Testar returns false with the wrong password and leaves a label starting with "Falha
            // na conexão"; the same fields with the right password then pass.
            Assert.False(usc.Testar());
            Assert.StartsWith("Falha na conexão", Achar<Label>(usc, "lblSituacao").Text);
            Achar<TextBox>(usc, "txtSenha").Text = "erp";
            Assert.True(usc.Testar());
            Clicar(usc, "btnSalvar");

            // The next start reads them, as Program does.
            Assert.True(Settings.Default.bancoMySQL);
            // The password is kept encrypted in the settings: it decrypts back to the typed text,
            // and the stored form differs from it.
            Assert.Equal("erp", Help.Util.DeCriptografar(Settings.Default.bancoPass));
            Assert.NotEqual("erp", Settings.Default.bancoPass);
            // These three statics drive the connection at start-up; once set from the saved
            // settings, Banco.Conexao must hand back the MariaDB context.
            Banco.useMySql = Settings.Default.bancoMySQL;
            MyContext.bancoSchema = Settings.Default.bancoSchema;
            MyContext.bancoPass = Help.Util.DeCriptografar(Settings.Default.bancoPass);
            using (var db = Banco.Conexao())
                Assert.IsType<MyContext>(db);

            // And back to the local file.
            usc = Mostrar(new uscBanco(false, null), 900, 600);
            // A new panel loads the MySQL choice just saved; unticking it disables the server
            // fields, and Testar on the local file succeeds.
            Assert.True(Achar<CheckBox>(usc, "ckbMySql").Checked);
            Achar<CheckBox>(usc, "ckbMySql").Checked = false;
            Assert.False(Achar<TextBox>(usc, "txtHost").Enabled);
            Assert.True(usc.Testar());
            Clicar(usc, "btnSalvar");
            // After this save the flag is off again, so later connections go back to SQLite.
            Assert.False(Settings.Default.bancoMySQL);
            FecharJanelas();
        }

        private static frmImportacao AbrirImportacao(string tabela)
        {
            // Shown before the radio is chosen so the form's load has run and its controls exist.
            var frm = new frmImportacao();
            frm.Show();
            Application.DoEvents();
            // The table's radio is focused and then checked, after its tab is brought forward, as
            // a click would leave it.
            var rdb = Aba(Achar<RadioButton>(frm, tabela));
            rdb.Focus();
            rdb.Checked = true;
            Application.DoEvents();
            return frm;
        }

        /// <summary>The tab page holding the control brought to the front, as the user goes to it.</summary>
        private static T Aba<T>(T ctl) where T : Control
        {
            // Walks up the parents selecting each tab page in its TabControl, so controls inside
            // nested tabs become visible; a control on no tab page is returned untouched.
            for (Control c = ctl; c != null; c = c.Parent)
                if (c is TabPage aba)
                    ((TabControl)aba.Parent).SelectedTab = aba;
            Application.DoEvents();
            return ctl;
        }

        private static void ImportarCsv(frmImportacao frm, string arquivo)
        {
            // The file chosen in the open dialog (btnSelecionar) is read with the chosen separator.
            Aba(Achar<TextBox>(frm, "txtArquivo")).Text = arquivo;
            // Writing the path into the text box and invoking the private CarregarArquivo takes
            // the place of the open dialog, with ";" as the separator.
            typeof(frmImportacao).GetMethod("CarregarArquivo", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { ";" });
            Clicar(frm, "btnMapear");
            Clicar(frm, "btnImportar");
            // The import runs on a private BackgroundWorker; the wait ends only when it is idle
            // and the progress bar is hidden, within the limit given to Esperar.
            var bgw = (System.ComponentModel.BackgroundWorker)typeof(frmImportacao).GetField("bgwPrincipal", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            Esperar(() => !bgw.IsBusy && !Achar<ProgressBar>(frm, "pgbPrincipal").Visible, 60);
        }

        [Theory, MemberData(nameof(Bancos))]
        public void Csv_de_produtos_e_de_clientes_importados(string banco)
        {
            NovoBanco(banco);
            using var janelas = new Respostas();
            // A new temp folder per run, so files left by other runs can't be read.
            var pasta = Path.Combine(Path.GetTempPath(), "belvabexcfg-csv-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            // Covers a comma and a dot as decimal separators, an empty EAN, and a quoted
            // description holding the separator itself.
            File.WriteAllLines(Path.Combine(pasta, "produtos.csv"), new[]
            {
                "Codigo;Descrição;Unidade;Grupo;Preço;EAN;Balança;NCM",
                "501;Café torrado 500g;PC;MERCEARIA;18,90;7891000100103;0;09012100",
                "502;\"Queijo minas; kg\";KG;FRIOS;42.50;;1;04069010",
            });
            // One CPF and one CNPJ, both punctuated, and a CEP written with and without
            // punctuation.
            File.WriteAllLines(Path.Combine(pasta, "clientes.csv"), new[]
            {
                "Codigo;Nome;CPF/CNPJ;Telefone;Cidade;CEP",
                "31;Maria da Silva;123.456.789-09;(71) 99876-5432;Salvador;40.000-000",
                "32;Mercado Bom Preço Ltda;12.345.678/0001-90;;Feira de Santana;44000000",
            });

            var frm = AbrirImportacao("rdbProdutos");
            ImportarCsv(frm, Path.Combine(pasta, "produtos.csv"));
            Assert.Equal("Importados: 2", Achar<TextBox>(frm, "txtImportados").Text);
            frm.Close();
            frm = AbrirImportacao("rdbClientes");
            ImportarCsv(frm, Path.Combine(pasta, "clientes.csv"));
            Assert.Equal("Importados: 2", Achar<TextBox>(frm, "txtImportados").Text);
            frm.Close();

            using var db = Banco.Conexao();
            var cafe = db.Produto.Include(x => x.Unidade).Include(x => x.Grupo).Single(x => x.Codigo == 501);
            // The café line: 18,90 reads as 18.90, unit and group are matched by description, and
            // Balança 0 gives false.
            Assert.Equal(("Café torrado 500g", 18.90m, "PC", "MERCEARIA", "7891000100103", false), (cafe.Descricao, cafe.Preco1, cafe.Unidade.Descricao, cafe.Grupo.Descricao, cafe.Barras, cafe.Balanca));
            var queijo = db.Produto.Include(x => x.Unidade).Single(x => x.Codigo == 502);
            // The quoted field keeps its semicolon, 42.50 reads as 42.50, and Balança 1 sets both
            // Balanca and Fracionado.
            Assert.Equal(("Queijo minas; kg", 42.50m, "KG", true, true), (queijo.Descricao, queijo.Preco1, queijo.Unidade.Descricao, queijo.Balanca, queijo.Fracionado));
            var maria = db.Cliente.Include(x => x.Contato).Include(x => x.Endereco).Single(x => x.Codigo == 31);
            // Punctuation is stripped from document, phone and CEP; the 11-digit CPF makes the
            // client a natural person, while the CNPJ client below is not.
            Assert.Equal(("Maria da Silva", "12345678909", true, "71998765432", "Salvador", "40000000"), (maria.NomeRazao, maria.CpfCnpj, maria.Fisica, maria.Contato.Phone1, maria.Endereco.Cidade, maria.Endereco.CEP));
            Assert.False(db.Cliente.Single(x => x.Codigo == 32).Fisica);
            Assert.DoesNotContain(janelas.Mensagens, x => x.Contains("Erro"));
        }

        [Fact]
        public void Linhas_ruins_do_csv_contam_como_falhas_e_as_outras_entram()
        {
            NovoBanco("SQLite");
            using var janelas = new Respostas();
            // Written to the working folder NovoBanco set for this test.
            var arquivo = Path.Combine(Environment.CurrentDirectory, "produtos.csv");
            // Of four data lines, the first 601 and 602 are good; the repeated code 601 and the
            // non-numeric "abc" are the two expected failures.
            File.WriteAllLines(arquivo, new[]
            {
                "Codigo;Descricao;Preco",
                "601;Arroz 5kg;24,90",
                "601;Arroz repetido;1,00",
                "abc;Sem código;2,00",
                "602;Feijão 1kg;8,50",
            });
            var frm = AbrirImportacao("rdbProdutos");
            ImportarCsv(frm, arquivo);
            Assert.Equal("Importados: 2", Achar<TextBox>(frm, "txtImportados").Text);
            Assert.Equal("Falhas: 2", Achar<TextBox>(frm, "txtFalhas").Text);
            // The first 601 keeps its description, so the duplicate didn't overwrite it.
            using (var db = Banco.Conexao())
                Assert.Equal(new[] { "Arroz 5kg", "Feijão 1kg" }, db.Produto.Where(x => x.Codigo == 601 || x.Codigo == 602).OrderBy(x => x.Codigo).Select(x => x.Descricao).ToArray());

            // A line with fewer fields than the header: the file is refused as a whole, nothing of it is imported.
            File.AppendAllText(arquivo, "603;Linha curta\n");
            Achar<TextBox>(frm, "txtArquivo").Text = arquivo;
            typeof(frmImportacao).GetMethod("CarregarArquivo", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { ";" });
            // Loading the file now raises a message box; the test waits for it before pressing
            // import.
            Esperar(() => janelas.Mensagens.Count > 0, 60);
            Clicar(frm, "btnImportar");
            Esperar(() => !Achar<ProgressBar>(frm, "pgbPrincipal").Visible, 60);
            // Import with the refused file brings in nothing, and product 603 never reaches the
            // database.
            Assert.Equal("Importados: 0", Achar<TextBox>(frm, "txtImportados").Text);
            using (var db = Banco.Conexao())
                Assert.False(db.Produto.Any(x => x.Codigo == 603));
            FecharJanelas();
        }

        [Fact]
        public void Banco_local_SQLite_migrado_para_o_MariaDB()
        {
            NovoBanco("SQLite");
            using (var db = Banco.Conexao())
            {
                // 701 is a normal product; 702 is marked Excluido and saved again through the
                // still-tracked entity.
                NovoProduto(db, 701, "Leite integral 1L", 5.49m);
                NovoProduto(db, 702, "Manteiga 200g", 11.90m).Excluido = true;
                db.SaveChanges();
            }
            // The SQLite folder is remembered because NovoBanco for MariaDB moves the working
            // folder; putting it back lets the import's local-database option find the file
            // written above.
            var local = Environment.CurrentDirectory;
            NovoBanco("MariaDB", "belvabexlite_config_migr");
            Environment.CurrentDirectory = local;
            using var janelas = new Respostas();

            var frm = AbrirImportacao("rdbProdutos");
            // With ckbBancoLocal ticked the import reads products from the local database instead
            // of a CSV.
            Achar<CheckBox>(frm, "ckbBancoLocal").Checked = true;
            Clicar(frm, "btnImportar");
            var bgw = (System.ComponentModel.BackgroundWorker)typeof(frmImportacao).GetField("bgwPrincipal", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            Esperar(() => !bgw.IsBusy && !Achar<ProgressBar>(frm, "pgbPrincipal").Visible, 60);
            // Only one product comes across: the excluded 702 stays behind, as the checks on the
            // MariaDB context confirm.
            Assert.Equal("Importados: 1", Achar<TextBox>(frm, "txtImportados").Text);
            FecharJanelas();

            using var mariadb = Banco.Conexao();
            Assert.IsType<MyContext>(mariadb);
            var leite = mariadb.Produto.Include(x => x.Unidade).Single(x => x.Codigo == 701);
            Assert.Equal(("Leite integral 1L", 5.49m), (leite.Descricao, leite.Preco1));
            Assert.False(mariadb.Produto.Any(x => x.Codigo == 702));
        }

        [Theory, MemberData(nameof(Bancos))]
        public void Backup_gravado_e_restauravel(string banco)
        {
            // Its own schema, so the backup holds only this test's data.
            NovoBanco(banco, "belvabexlite_config_bkp");
            using (var db = Banco.Conexao())
                NovoProduto(db, 801, "Produto do backup", 3m);
            var pasta = Path.Combine(Path.GetTempPath(), "belvabexcfg-bkp-" + Guid.NewGuid().ToString("N"));

            var frm = new frmBackup(false);
            frm.Show();
            Achar<TextBox>(frm, "txtPasta").Text = pasta;
            Clicar(frm, "btnGerar");
            // Waits for either outcome so a failing backup ends the wait early, then requires
            // success.
            Esperar(() => Achar<Label>(frm, "lblSituacao").Text.StartsWith("Cópia gerada") || Achar<Label>(frm, "lblSituacao").Text.StartsWith("Falha"), 120);
            Assert.StartsWith("Cópia gerada", Achar<Label>(frm, "lblSituacao").Text);
            frm.Close();

            // Restored into a new place, the copy holds the product.
            var zip = Directory.GetFiles(pasta, "Backup_*.zip").Single();
            var restaurado = Directory.CreateDirectory(Path.Combine(pasta, "restaurado")).FullName;
            ZipFile.ExtractToDirectory(zip, restaurado);
            var copia = Directory.GetFiles(restaurado).Single();
            if (banco == "SQLite")
            {
                // The copy is placed under the name Belvabex.dll and the working folder moved
                // there, so Banco.Conexao opens the restored file instead of the live one.
                File.Copy(copia, Path.Combine(restaurado, "Belvabex.dll"));
                Environment.CurrentDirectory = restaurado;
                using var db = Banco.Conexao();
                Assert.Equal("Produto do backup", db.Produto.Single(x => x.Codigo == 801).Descricao);
            }
            else
            {
                // The dump is replayed into a new schema, dropped first so rows left from an
                // earlier run can't be counted.
                using (var con = new MySqlConnection("server=127.0.0.1;port=3306;user=erp;pwd=erp;"))
                {
                    con.Open();
                    // The prefix selects the new schema, so the dump's statements land there.
                    using var cmd = new MySqlCommand { Connection = con, CommandText = "DROP DATABASE IF EXISTS belvabexlite_config_rest; CREATE DATABASE belvabexlite_config_rest; USE belvabexlite_config_rest;\n" + File.ReadAllText(copia) };
                    cmd.ExecuteNonQuery();
                }
                // Pointing the context at the restored schema; the user count checks that more
                // than the product table came back.
                MyContext.bancoSchema = "belvabexlite_config_rest";
                using var db = Banco.Conexao();
                Assert.Equal("Produto do backup", db.Produto.Single(x => x.Codigo == 801).Descricao);
                Assert.Equal(5, db.Usuario.Count());
            }
        }

        [Theory, MemberData(nameof(Bancos))]
        public void Arquivo_de_carga_da_balanca_com_dois_produtos(string banco)
        {
            NovoBanco(banco);
            using var janelas = new Respostas();
            using (var db = Banco.Conexao())
            {
                var balanca = db.ConfigBalanca.First();
                // The scale code type is set to Balanca on the seeded ConfigBalanca so the file is
                // built in that mode.
                balanca.TipoCodigoBalanca = TipoCodigoBalanca.Balanca;
                var pao = NovoProduto(db, 901, "Pão francês", 14.99m);
                (pao.Balanca, pao.Fracionado, pao.CodigoBalanca, pao.DiasValidade) = (true, true, "12", 1);
                var bolo = NovoProduto(db, 902, "Bolo de laranja fatia", 4.5m);
                (bolo.Balanca, bolo.CodigoBalanca, bolo.DiasValidade) = (true, "345", 3);
                NovoProduto(db, 903, "Refrigerante", 7m);
                var longo = NovoProduto(db, 904, "Código longo demais", 1m);
                (longo.Balanca, longo.CodigoBalanca) = (true, "12345");
                db.SaveChanges();
            }
            // Taken after the seed so balancaArquivo, changed next, goes back at the end.
            using var preservar = new Preservar();
            // A path in a new folder, so File.Exists below can only see a file this test made.
            Settings.Default.balancaArquivo = Path.Combine(Path.GetTempPath(), "belvabexcfg-" + Guid.NewGuid().ToString("N"), "CARGA.TXT");

            // From Ferramentas it is a Pro job: refused under this licence, no file.
            var frm = new frmFerramentas();
            frm.Show();
            // Through the tools window the job is refused with a message naming the Pro version,
            // and no file is written.
            Clicar(frm, "btnCargaBalanca");
            Esperar(() => janelas.Mensagens.Count > 0, 60);
            Assert.Contains("versão Pro", janelas.Mensagens[0]);
            Assert.False(File.Exists(Settings.Default.balancaArquivo));

            // Called directly the file is built with only pão and bolo: after a leading letter,
            // each line holds the code padded to six digits, the price in cents to six (14.99
            // gives 001499, 4.50 gives 000450), the days to three, then the upper-case unaccented
            // description padded to a fixed width.
            Assert.True(Help.Balanca.Arquivo.Carga());
            Assert.Equal(new[]
            {
                "P000012001499001PAO FRANCES              ",
                "U000345000450003BOLO DE LARANJA FATIA    ",
            }, File.ReadAllLines(Settings.Default.balancaArquivo));
        }

        /// <summary>
        /// Creates a new folder for the Zallarel test server and points both API clients' static
        /// addresses at it; the caller disposes the returned server.
        /// </summary>
        private static ZallarelServer.Servidor Zallarel(out string pasta)
        {
            pasta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "belvabexcfg-zallarel-" + Guid.NewGuid().ToString("N"))).FullName;
            // Other classes point the Zallarel addresses at servers of their own.
            Belvabex.Data.Zallarel.ApiZallarel.URL = Belvabex.Lite.Zallarel.Dados.URL = "http://127.0.0.1:5099/api/v1/";
            Belvabex.Data.Zallarel.ApiZallarel.URLSegura = "http://127.0.0.1:5099/api/v2/";
            return new ZallarelServer.Servidor("http://127.0.0.1:5099/", pasta);
        }

        [Theory, MemberData(nameof(Bancos))]
        public void Sincronizacao_bi_posta_o_produto_so_para_o_cliente_liberado(string banco)
        {
            NovoBanco(banco);
            using var servidor = Zallarel(out _);
            using var janelas = new Respostas();
            Guid guid;
            using (var db = Banco.Conexao())
            {
                // The licence key is saved on the company; the server decides by it whether sync
                // is allowed.
                db.Empresa.First().LicencaKey = "CHAVE-BI-1";
                guid = NovoProduto(db, 950, "Produto do BI", 9.9m).Guid;
                db.SaveChanges();
            }
            var frm = new frmFerramentas();
            frm.Show();

            // Not enabled for the BI on the vendor's side: refused, nothing posted.
            Clicar(frm, "btnSincronizar");
            Esperar(() => janelas.Mensagens.Count > 0, 60);
            // First attempt: the key is not yet listed by the server, so a refusal is shown and no
            // products file is written.
            Assert.Contains("não está liberado no Zallarel BI", janelas.Mensagens[0]);
            Assert.False(File.Exists(servidor.ArquivoBi("produtos")));

            // Listing the key in the server's allowed file lets the second attempt through.
            File.WriteAllText(servidor.ArquivoBiLiberados, "CHAVE-BI-1\n");
            Clicar(frm, "btnSincronizar");
            // Messages accumulate, so index 1 is the answer to the second click.
            Esperar(() => janelas.Mensagens.Count > 1, 120);
            Assert.Contains("Sincronização concluída", janelas.Mensagens[1]);
            var produtos = File.ReadAllText(servidor.ArquivoBi("produtos"));
            Assert.Contains(guid.ToString(), produtos);
            Assert.Contains("\"descricao\":\"Produto do BI\"", produtos);
            // The posted JSON carries the product's Guid, description and sale price; a successful
            // run also records the initial load date.
            Assert.Contains("\"preco_venda\":9.9", produtos);
            using (var db = Banco.Conexao())
                Assert.NotNull(db.ConfigSincronizador.OrderBy(x => x.Id).Last().CargaInicial);

            // Refazer carga inicial (uscSincronizador) clears the load date.
            var usc = Mostrar(new uscSincronizador(), 900, 600);
            // Refazer clears CargaInicial, and the panel's label then shows the load as pending.
            Clicar(usc, "btnRefazer");
            Esperar(() => janelas.Mensagens.Count > 2, 60);
            using (var db = Banco.Conexao())
                Assert.Null(db.ConfigSincronizador.OrderBy(x => x.Id).Last().CargaInicial);
            Assert.StartsWith("Carga inicial: pendente", Achar<Label>(usc, "lblSituacao").Text);
        }

        [Theory, MemberData(nameof(Bancos))]
        public void Manutencao_recalcula_saldo_e_custo(string banco)
        {
            NovoBanco(banco);
            using var janelas = new Respostas();
            int produtoId, estoqueId;
            using (var db = Banco.Conexao())
            {
                var produto = NovoProduto(db, 990, "Produto recalculado", 10m);
                (produtoId, estoqueId) = (produto.Id, db.Estoque.OrderBy(x => x.Ordem).First().Id);
                // Saldo starts at a wrong 99 so the recount has something to correct.
                db.ProdutoEstoque.Add(new ProdutoEstoque { Guid = Guid.NewGuid(), Data = DateTime.Now, ProdutoId = produtoId, EstoqueId = estoqueId, EmpresaId = Dados.Empresa.Id, Saldo = 99 });
                // Movements 10 in, 5 in, 3 out: the recount is expected to set the balance to 10 +
                // 5 − 3 = 12.
                foreach (var (tipo, qtd) in new[] { (TipoMovimento.Entrada, 10m), (TipoMovimento.Entrada, 5m), (TipoMovimento.Saida, 3m) })
                    db.ProdutoHistorico.Add(new ProdutoHistorico { Guid = Guid.NewGuid(), Data = DateTime.Now, DataMovimento = DateTime.Now, ProdutoId = produtoId, EstoqueId = estoqueId, EmpresaId = Dados.Empresa.Id, TipoMovimento = tipo, Quantidade = qtd, UsuarioId = Dados.Usuario.Id });
                // A finished entry is saved first so its Id exists for the item and the cost row.
                var entrada = new Entrada { Guid = Guid.NewGuid(), Data = DateTime.Now, DataChegada = DateTime.Today, DataEmissao = DateTime.Today, EstoqueId = estoqueId, EmpresaId = Dados.Empresa.Id, UsuarioId = Dados.Usuario.Id, Finalizado = true };
                db.Entrada.Add(entrada);
                db.SaveChanges();
                // 4 units for a total of 50 give a unit cost of 50 / 4 = 12.5.
                db.EntradaItem.Add(new EntradaItem { Guid = Guid.NewGuid(), Data = DateTime.Now, EntradaId = entrada.Id, ProdutoId = produtoId, Codigo = 990, Quantidade = 4, vTotal = 50, UsuarioId = Dados.Usuario.Id });
                // A stale cost row of 1 at 1; after recalculation only one row is expected, with
                // quantity 4 and value 12.5.
                db.ProdutoCusto.Add(new ProdutoCusto { Guid = Guid.NewGuid(), Data = DateTime.Now, EntradaId = entrada.Id, ProdutoId = produtoId, EstoqueId = estoqueId, Quantidade = 1, Valor = 1 });
                db.SaveChanges();
            }
            var usc = Mostrar(new uscManutencao(), 900, 600);
            Clicar(usc, "btnContagemIniciar");
            // Both jobs run on the same private bgwContagem worker; each wait needs its message,
            // an idle worker and the stock combo enabled again before the next job starts.
            var bgw = (System.ComponentModel.BackgroundWorker)typeof(uscManutencao).GetField("bgwContagem", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(usc);
            Esperar(() => janelas.Mensagens.Count > 0 && !bgw.IsBusy && Achar<ComboBox>(usc, "cmbEstoque").Enabled, 60);
            Clicar(usc, "btnCustoIniciar");
            Esperar(() => janelas.Mensagens.Count > 1 && !bgw.IsBusy && Achar<ComboBox>(usc, "cmbEstoqueCustos").Enabled, 60);
            FecharJanelas();

            using var con = Banco.Conexao();
            Assert.Equal(12m, con.ProdutoEstoque.Single(x => x.ProdutoId == produtoId && x.EstoqueId == estoqueId).Saldo);
            var custo = con.ProdutoCusto.Where(x => x.ProdutoId == produtoId).ToList();
            Assert.Equal((4m, 12.5m), (custo.Single().Quantidade, custo.Single().Valor));
        }

        [Fact]
        public void Teste_do_pix_do_zallarel_mostra_o_saldo()
        {
            NovoBanco("SQLite");
            using var servidor = Zallarel(out _);
            using var janelas = new Respostas();
            // Only the in-memory company gets the key; the test relies on the panel reading
            // Dados.Empresa.
            Dados.Empresa.LicencaKey = "CHAVE-PIX-1";
            var usc = Mostrar(new uscPix(), 900, 600);
            // With the Zallarel bank chosen the test button queries the account, and its message
            // must report the balance.
            Achar<ComboBox>(usc, "cmbBanco").SelectedItem = Belvabex.Integra.Enuns.Bancos.Banco.Zallarel;
            Clicar(usc, "btnTestar");
            Esperar(() => janelas.Mensagens.Count > 0, 60);
            Assert.Contains("Saldo da conta", janelas.Mensagens[0]);
            FecharJanelas();
        }
    
        [Fact]
        public void Pix_de_teste_cobrado_no_Inter_e_confirmado_no_banco_Ralberex()
        {
            NovoBanco("SQLite");
            // A separate Ralberex schema, deleted and recreated so the pix table starts empty.
            Ralberex.Data.MyContext.bancoSchema = "ralberexdb_config";
            using (var ralberex = new Ralberex.Data.MyContext())
            {
                ralberex.Database.EnsureDeleted();
                ralberex.Database.EnsureCreated();
            }
            var certificado = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "cert-" + Guid.NewGuid().ToString("N"))).FullName;
            // openssl makes a self-signed key and certificate, then packs them into a
            // password-protected PFX using older PBE and MAC algorithms.
            foreach (var args in new[] { "req -x509 -newkey rsa:2048 -nodes -keyout k.pem -out c.pem -days 2 -subj /CN=belvabex", "pkcs12 -export -in c.pem -inkey k.pem -out c.pfx -passout pass:1234 -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1" })
                using (var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("openssl", args) { WorkingDirectory = certificado, UseShellExecute = false, RedirectStandardError = true }))
                {
                    // Standard error is drained before waiting, so a full pipe can't block the
                    // process.
                    p.StandardError.ReadToEnd();
                    p.WaitForExit();
                }
            using (var db = Banco.Conexao())
            {
                // The certificate bytes and the encrypted password go into an active
                // ConfigRalberex with the client id and secret the Inter test server is started
                // with.
                db.ConfigRalberex.Add(new ConfigRalberex { Guid = Guid.NewGuid(), Banco = Integra.Enuns.Bancos.Banco.BBBank, Certificado = File.ReadAllBytes(Path.Combine(certificado, "c.pfx")), Senha = Help.Util.Criptografar("1234"), ClientId = "cliente", ClientSecret = "segredo", PixValidade = 600, Ativo = true });
                db.SaveChanges();
            }
            using var servidor = new InterServer.Servidor(Belvabex.InterApi.Service.SOAuth.Url, "cliente", "segredo");
            using var janelas = new Respostas();
            // The payer pays the charge once the bank has it.
            janelas.Dialogo = frm => { if (frm is frmPix && servidor.Cobrancas.Count == 1) servidor.PagarPix(servidor.Cobrancas.Keys.Single()); return false; };

            // The cash-in test button is hidden in the designer; shown here, as a developer would.
            var usc = Mostrar(new uscPix(), 900, 600);
            // Made visible because Clicar's PerformClick does nothing on a hidden button.
            Achar<Button>(usc, "btnCashin").Visible = true;
            Clicar(usc, "btnCashin");
            // Exactly one message, the confirmation; the Ralberex row then carries the server's
            // charge id, is confirmed and settled, paid in full for a value between 1 and 2, and
            // has a copy-paste code.
            Assert.Contains("Pagamento confirmado", Assert.Single(janelas.Mensagens));
            using var con = new Ralberex.Data.MyContext();
            var pix = con.Pix.Single();
            Assert.Equal(servidor.Cobrancas.Keys.Single(), pix.PixId);
            Assert.True(pix.Confirmado && pix.Baixado && pix.ValorPago == pix.ValorOriginal && pix.ValorOriginal > 1 && pix.ValorOriginal < 2);
            Assert.False(string.IsNullOrEmpty(pix.PixCopiaCola));
            FecharJanelas();
        }
    
        [Fact]
        public void EPrice_recebe_os_produtos_so_com_o_token_da_conta()
        {
            NovoBanco("SQLite");
            using (var db = Banco.Conexao())
            {
                NovoProduto(db, 961, "Sabão em pó 1kg", 12.9m);
                NovoProduto(db, 962, "Carne moída", 39.9m).Balanca = true;
                db.SaveChanges();
            }
            using var servidor = new EPriceServer.Servidor(Belvabex.Integra.Api.ePrice.Metodos.FileUpload.Url, "tok-conta");
            using var janelas = new Respostas();
            // Each token is saved through the panel and the upload run; the wrong token leaves the
            // server with no file, the account's token with one.
            foreach (var token in new[] { "tok-outro", "tok-conta" })
            {
                var usc = Mostrar(new uscEPrice(), 900, 600);
                Achar<TextBox>(usc, "txtToken").Text = token;
                Clicar(usc, "btnSalvar");
                Help.ePrice.Integracao.Enviar();
                Assert.Equal(token == "tok-conta" ? 1 : 0, servidor.Arquivos.Count);
            }
            // Only 961 is sent, since 962 is flagged as a scale product; prices are written with a
            // dot and two decimals, both price columns hold the same value and promotion is 0.
            Assert.Equal(new[] { "codigo;descricao;preco;preco_original;promocao", "961;Sabão em pó 1kg;12.90;12.90;0" }, servidor.Arquivos.Single().Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries));
            FecharJanelas();
        }

        #region Csv com linha em branco

        [Fact]
        public void Csv_com_linha_em_branco_importa_as_outras_linhas()
        {
            NovoBanco("SQLite");
            using var janelas = new Respostas();
            var arquivo = Path.Combine(Environment.CurrentDirectory, "produtos.csv");
            // The empty line between the two products must be skipped, not counted as a failure or
            // a short line.
            File.WriteAllText(arquivo, "Codigo;Descricao;Preco\n611;Macarrão 500g;4,90\n\n612;Óleo 900ml;7,50\n");
            var frm = AbrirImportacao("rdbProdutos");
            ImportarCsv(frm, arquivo);
            Assert.Equal("Importados: 2", Achar<TextBox>(frm, "txtImportados").Text);
            using (var db = Banco.Conexao())
                Assert.Equal(new[] { "Macarrão 500g", "Óleo 900ml" }, db.Produto.Where(x => x.Codigo == 611 || x.Codigo == 612).OrderBy(x => x.Codigo).Select(x => x.Descricao).ToArray());
            FecharJanelas();
        }

        #endregion
    }
}
