/*
 * Tests the Lite client's licence, subscription, Pix, lead and machine-data code against a local
 * HTTP server started for each test, an Adm database and a SQLite client database. The constructor
 * picks a free port and starts Servidor there with its own folder. It points every static URL and
 * file path the code uses at that server and at a per-test temporary folder, resets the licence
 * and company statics, and removes NewKey.dll. Dispose undoes the server, the file and the
 * synchronization context. Screens are driven through controls found by name, with Esperar waiting
 * for their async handlers, and Rodar running direct async calls on the thread pool.
 */
using System.Text.Json;
using System.Windows.Forms;
using Belvabex.Data;
using Belvabex.Data.Zallarel;
using Belvabex.Lite.Help;
using Belvabex.Lite.Mobile;
using Belvabex.Lite.Views.Assinatura;
using Belvabex.Lite.Zallarel;
using Belvabex.Lite.Zallarel.Models;
using AdmDb = Belvabex.Adm.Data;
using AdmModels = Belvabex.Adm.Data.Banco.Models;
using Belvabex.Adm.Data.Banco.Enuns;
using ZallarelServer;

namespace Belvabex.Lite.Tests
{
    /// <summary>
    /// Licence, subscription, Pix and leads through the stand-in of the vendor's Zallarel server (stubs/ZallarelServer,
    /// on a free port of this machine; its licence answers always refuse), and the machine and plans in the vendor's
    /// Adm base on this machine's MariaDB. Message boxes are answered (OK) by Respostas, which keeps their texts.
    /// </summary>
    public class AssinaturaTests : IDisposable
    {
        /// <summary>
        /// A folder unique to each test instance, so the lead queue, the machine file and the
        /// server's data never carry over between tests.
        /// </summary>
        private readonly string pasta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "belvabexass-" + Guid.NewGuid().ToString("N"))).FullName;
        private readonly Servidor zallarel;
        private readonly string url;
        /// <summary>
        /// The caller's synchronization context, kept so Dispose can restore it after Tela replaces
        /// it.
        /// </summary>
        private readonly SynchronizationContext contexto = SynchronizationContext.Current;
        /// <summary>
        /// NewKey.dll lives in the application's startup folder, shared by every test rather than
        /// kept per test. The constructor and Dispose both delete it, so no test starts with a
        /// licence file left by another.
        /// </summary>
        private static string NewKey => Path.Combine(Application.StartupPath, "NewKey.dll");

        public AssinaturaTests()
        {
            // The pt-BR culture fixes the formats the asserted texts depend on, such as currency
            // from ToString("C").
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("pt-BR");
            // The v1 and v2 API roots both go to the same local server. Zallarel.Dados.URL is the
            // lead endpoint, which the heartbeat test later points at an unused port.
            url = $"http://127.0.0.1:{PortaLivre()}/";
            zallarel = new Servidor(url, Path.Combine(pasta, "zallarel"));
            ApiZallarel.URL = url + "api/v1/";
            ApiZallarel.URLSegura = url + "api/v2/";
            Zallarel.Dados.URL = url + "api/v1/";
            LeadsPendentes.Arquivo = Path.Combine(pasta, "leads_pendentes.json");
            Atualizador.ArquivoMaquina = Path.Combine(pasta, "atualizador.json");
            // Resets static state from earlier tests: an empty licence, and a company whose CNPJ
            // the server requests use.
            DadosLicenca.Dados = new Help.Licenca.Models.Licenca();
            Help.Dados.Empresa = new Data.Models.Empresa { CNPJ = "12345678000190", Fantasia = "Mercado Teste" };
            File.Delete(NewKey);
        }

        public void Dispose()
        {
            zallarel.Dispose();
            File.Delete(NewKey);
            SynchronizationContext.SetSynchronizationContext(contexto);
        }

        [Fact]
        public void Licenca_sem_NewKey_ou_danificada_nao_carrega_e_o_Pro_fica_fechado()
        {
            // Without NewKey.dll, and with a file that isn't a licence, ConsultarLocal returns
            // false and neither licence check reports Pro.
            Assert.False(Rodar(Help.Licenca.Metodos.ConsultarLocal));
            File.WriteAllText(NewKey, "conteúdo que não é uma licença");
            Assert.False(Rodar(Help.Licenca.Metodos.ConsultarLocal));
            Assert.False(DadosLicenca.Dados.LicencaPro);
            Assert.False(LicencaOld.LicencaPro(false));
        }

        [Fact]
        public void frmLicenca_Validar_recusado_pelo_Zallarel_grava_a_licenca_Free()
        {
            // The form writes to the client database, so a fresh SQLite one is created first. Tela
            // makes the form's async handlers resume on its thread.
            NovoBancoSQLite();
            Tela();
            // A licence loaded before as Pro with add-ons: the refusal must take every one of them away.
            DadosLicenca.Dados = new Help.Licenca.Models.Licenca { LicencaPro = true, Fiscal = true, TEF = true };
            // Every message box is answered OK and its text kept, so the refusal can be asserted
            // once the first message arrives.
            using var janelas = new Respostas { RespostaSimNao = DialogResult.OK };
            using var frm = new frmLicenca();
            frm.Show();
            Campo<MaskedTextBox>(frm, "mskCNPJ").Text = "12345678000190";
            Campo<TextBox>(frm, "txtChaveLicenca").Text = "CHAVE-QUALQUER";
            Campo<Button>(frm, "btnValidar").PerformClick();
            Esperar(() => janelas.Mensagens.Count > 0);

            Assert.Contains("Chave de licença inválida", janelas.Mensagens[0]);
            Assert.False(DadosLicenca.Dados.LicencaPro || DadosLicenca.Dados.Fiscal || DadosLicenca.Dados.TEF);
            Assert.False(LicencaOld.LicencaPro(false));
            // The refused key is not stored in the company record.
            using (var db = Banco.Conexao())
                Assert.NotEqual("CHAVE-QUALQUER", db.Empresa.First().LicencaKey);
            // The refusal is saved: the next start reads a Free licence.
            DadosLicenca.Dados = new Help.Licenca.Models.Licenca { LicencaPro = true };
            Assert.True(Rodar(Help.Licenca.Metodos.ConsultarLocal));
            Assert.False(DadosLicenca.Dados.LicencaPro);
        }

        [Fact]
        public void Heartbeat_recusado_e_leads_guardados_ate_o_CRM_responder()
        {
            // The server refuses the heartbeat but still records it, with this machine's MAC
            // address, in its heartbeat file.
            var aviso = Rodar(() => Zallarel.Metodos.Avisar("12345678000190", "BelvabexERP", "1.0.0"));
            Assert.False(aviso.Sucesso);
            Assert.Contains(Help.Windows.CapturarMAC(), File.ReadAllText(zallarel.ArquivoHeartbeats));

            // The CRM can't be reached: both leads stay queued.
            Zallarel.Dados.URL = $"http://127.0.0.1:{PortaLivre()}/api/v1/";
            // Adicionar appends to LeadsPendentes.Arquivo. A failed Reenviar round raises
            // Tentativas on each entry, so after one round both show 1. Reenviar runs through
            // Task.Run so its awaits don't depend on this thread.
            LeadsPendentes.Adicionar(LeadsPendentes.Montar("João Comprador", "", "joao@exemplo.com.br", "(11) 98765-4321", "Quer o Pro"));
            LeadsPendentes.Adicionar(new LeadRequest { Nome = "X" });
            Task.Run(LeadsPendentes.Reenviar).Wait();
            var fila = JsonSerializer.Deserialize<List<LeadPendente>>(File.ReadAllText(LeadsPendentes.Arquivo));
            Assert.Equal(new[] { 1, 1 }, fila.Select(x => x.Tentativas));

            // Reached: the good lead is sent, the one it refuses (400) is dropped, not retried.
            Zallarel.Dados.URL = url + "api/v1/";
            // On the reachable URL the queue empties and its file is deleted. Only the complete
            // lead reaches the server's file, with its phone as digits only: "(11) 98765-4321"
            // becomes "11987654321".
            Task.Run(LeadsPendentes.Reenviar).Wait();
            Assert.False(File.Exists(LeadsPendentes.Arquivo));
            var enviados = File.ReadAllLines(zallarel.ArquivoLeads);
            Assert.Single(enviados);
            Assert.Contains("11987654321", enviados[0]);
        }

        [Fact]
        public void frmFaturas_lista_as_faturas_em_aberto_e_nao_pagas()
        {
            // The server's debit file holds one debit due in 10 days and one 5 days overdue, each
            // of 99.90.
            File.WriteAllText(zallarel.ArquivoDebitos, JsonSerializer.Serialize(new object[]
            {
                new { id = "d1", descricao = "Mensalidade", competencia = "05/2026", vencimento = DateTime.Today.AddDays(10).ToString("yyyy-MM-dd"), valor = 99.90m },
                new { id = "d2", descricao = "Mensalidade", competencia = "04/2026", vencimento = DateTime.Today.AddDays(-5).ToString("yyyy-MM-dd"), valor = 99.90m }
            }));
            Tela();
            using var frm = new frmFaturas();
            frm.Show();
            var flp = Campo<FlowLayoutPanel>(frm, "flpFaturas");
            // The cards are added asynchronously, so the totals are read only after both appear.
            // The total is 2 × 99.90 = 199.80, and the overdue amount is d2's 99.90.
            Esperar(() => flp.Controls.Count == 2);

            Assert.Equal("2", Campo<Label>(frm, "lblQuantidade").Text);
            Assert.Equal(199.80m.ToString("C"), Campo<Label>(frm, "lblTotal").Text);
            Assert.Equal(99.90m.ToString("C"), Campo<Label>(frm, "lblVencido").Text);
            // The overdue one first; both can be paid.
            var cartoes = flp.Controls.Cast<Control>().ToList();
            Assert.Equal("Vencida há 5 dia(s)", Campo<Label>(cartoes[0], "lblSituacao").Text);
            Assert.Equal("Em aberto", Campo<Label>(cartoes[1], "lblSituacao").Text);
            Assert.All(cartoes, x => Assert.True(Campo<Button>(x, "btnPagar").Visible));
        }

        [Fact]
        public void frmPagamentoPix_ve_a_fatura_paga_e_a_licenca_segue_recusada()
        {
            File.WriteAllText(zallarel.ArquivoDebitos, JsonSerializer.Serialize(new[]
            {
                new { id = "d9", descricao = "Mensalidade", vencimento = DateTime.Today.ToString("yyyy-MM-dd"), valor = 50m }
            }));
            // The DebitoResponse given to the form carries the Pix code shown to the user; the
            // server's d9 debit decides whether it counts as paid.
            var debito = new DebitoResponse { Id = "d9", Descricao = "Mensalidade", Valor = 50m, Pix = new PixDebitoResponse { CopiaECola = "00020126PIXDAFATURA" } };
            Tela();
            using var janelas = new Respostas { RespostaSimNao = DialogResult.OK };
            using var frm = new frmPagamentoPix(debito, "12345678000190");
            frm.Show();
            var jaPaguei = Campo<Button>(frm, "btnJaPaguei");

            // Before payment, a click yields one "not received yet" message. After zallarel.Pagar,
            // the second click sets LicencaAtualizada and closes with OK. The server refuses the
            // licence, so the message reports that it couldn't be released and Pro stays off. The
            // larger Esperar argument allows the longer second round.
            jaPaguei.PerformClick();
            Esperar(() => janelas.Mensagens.Count == 1);
            Assert.Contains("Ainda não recebemos", janelas.Mensagens[0]);

            zallarel.Pagar("d9");
            jaPaguei.PerformClick();
            Esperar(() => janelas.Mensagens.Count == 2, 30);
            Assert.True(frm.LicencaAtualizada);
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Contains("Ainda não foi possível liberar a licença", janelas.Mensagens[1]);
            Assert.False(DadosLicenca.Dados.LicencaPro);
        }

        [Fact]
        public void Pix_do_Zallarel_criado_consultado_e_visto_pago()
        {
            // With no licence key the server answers "sem_chave". With a key, a new charge is
            // pending and has a copy-and-paste code, and a second charge with the same reference
            // V10 is refused as "referencia_em_uso".
            Assert.Equal("sem_chave", Rodar(() => Zallarel.Pix.Criar("V10", 25.50m, "Venda 10", 600)).Erro.Erro);
            Help.Dados.Empresa.LicencaKey = "CHAVE-DO-CLIENTE";

            var (ok, cobranca, _) = Rodar(() => Zallarel.Pix.Criar("V10", 25.50m, "Venda 10", 600));
            Assert.True(ok);
            Assert.Equal("pendente", cobranca.Status);
            Assert.False(string.IsNullOrEmpty(cobranca.CopiaECola));
            Assert.Equal("referencia_em_uso", Rodar(() => Zallarel.Pix.Criar("V10", 25.50m, "Venda 10", 600)).Erro.Erro);
            Assert.False(Rodar(() => Zallarel.Pix.Consultar(cobranca.Id)).Dados.Pago);

            // Once paid, the charge is found by reference as paid and finished. Today's statement
            // holds only it: one movement of 25.50 and a final balance of 25.50.
            zallarel.Pagar(cobranca.Id);
            var paga = Rodar(() => Zallarel.Pix.ConsultarReferencia("V10")).Dados;
            Assert.True(paga.Pago && paga.Finalizada);
            var extrato = Rodar(() => Zallarel.Pix.Movimentos(DateTime.Today, DateTime.Today)).Dados;
            Assert.Equal(25.50m, extrato.Movimentos.Single().Valor);
            Assert.Equal(25.50m, extrato.SaldoFinal);
        }

        [Fact]
        public void Dados_da_maquina_e_versao_como_o_atualizador_006_le()
        {
            Help.Dados.Empresa.LicencaCNPJ = "11222333000181";
            // GravarDadosMaquina writes Atualizador.ArquivoMaquina as JSON: ChaveCliente from
            // LicencaCNPJ, Mac from CapturarMAC and Name from the machine name.
            Atualizador.GravarDadosMaquina();
            var maquina = JsonDocument.Parse(File.ReadAllText(Atualizador.ArquivoMaquina)).RootElement;
            Assert.Equal("11222333000181", maquina.GetProperty("ChaveCliente").GetString());
            Assert.Equal(Help.Windows.CapturarMAC(), maquina.GetProperty("Mac").GetString());
            Assert.Equal(Environment.MachineName, maquina.GetProperty("Name").GetString());

            // InformarVersao writes to the console, so Console.Out is swapped for a StringWriter
            // and restored in finally even if the assertion throws. The expected output is
            // Versao() without its first character.
            var saida = new StringWriter();
            var console = Console.Out;
            Console.SetOut(saida);
            try { Assert.Equal(0, Atualizador.InformarVersao()); }
            finally { Console.SetOut(console); }
            Assert.Equal(Help.Util.Versao().Substring(1), saida.ToString());
        }

        [Fact]
        public void Maquina_registrada_na_base_Adm_e_assinatura_com_os_planos()
        {
            // The Adm database is rebuilt empty for the run: one client on the Pro Anual plan, two
            // more Lite plans, and one PMS plan.
            AdmDb.MyContext.isMigration = false;
            AdmDb.MyContext.isTeste = true;
            var cliente = new AdmModels.Cliente { Guid = Guid.NewGuid(), CpfCnpj = "12345678000190", Razao = "Mercado Teste LTDA" };
            using (var db = new AdmDb.MyContext())
            {
                db.Database.EnsureDeleted();
                db.Database.EnsureCreated();
                cliente.Plano = Plano("Pro Anual", TipoPlano.Anual, 5000, 100, 10);
                db.Cliente.Add(cliente);
                db.Plano.AddRange(Plano("Pro Mensal", TipoPlano.Mensal, 5000, 120, 0), Plano("Pro Anual+", TipoPlano.Anual, 10000, 150, 0),
                    Plano("Hotel 10 quartos", TipoPlano.Mensal, 0, 200, 0, SistemaPlano.PMS));
                db.SaveChanges();
            }
            Help.Dados.Empresa.Contato = new Data.Models.Contato { Email = "loja@exemplo.com.br", Phone1 = "(71) 3333-4444" };

            // The machine is expected to be linked to the client whose CpfCnpj equals the company
            // CNPJ, with this MAC and the company's trade name.
            ArquivoLicenca.AtualizarMaquinaOnlineAsync().Wait();
            using (var db = new AdmDb.MyContext())
            {
                var maquina = db.Maquina.Single();
                Assert.Equal(cliente.Guid, maquina.GuidCliente);
                Assert.Equal(Help.Windows.CapturarMAC(), maquina.Mac);
                Assert.Equal("Mercado Teste", maquina.Fantasia);
            }

            using var erp = new frmAssinaturaERP();
            erp.Show();
            Assert.Equal("Pro Anual", Campo<TextBox>(erp, "txtPlano").Text);
            Assert.Contains("loja@exemplo.com.br", Campo<TextBox>(erp, "txtCliente").Text);
            Assert.Equal(cliente.Guid.ToString(), Campo<TextBox>(erp, "txtGuidCliente").Text);
            var faturamento = Campo<ComboBox>(erp, "cmbFaturamento");
            // The billing choices are the Lite plans' Faturamento values, 5000 and 10000; the PMS
            // plan's 0 is not among them. Ordering by length puts the 5000 text first.
            Assert.Equal(new[] { 5000m.ToString("C"), 10000m.ToString("C") }, faturamento.Items.Cast<string>().OrderBy(x => x.Length));
            faturamento.SelectedItem = 5000m.ToString("C");
            // The Pro Anual row at the 5000 band shows a subtotal of 1200 (100 × 12). Its plan
            // value is 1080, the subtotal less its 10 discount: 1200 − 120.
            erp.CarregarAssinaturas();
            var linha = Campo<DataGridView>(erp, "dgvPlanos").Rows.Cast<DataGridViewRow>().Single();
            Assert.Equal("Pro Anual", linha.Cells["cNome"].Value);
            Assert.Equal(1200m, linha.Cells["cSubtotal"].Value);
            Assert.Equal(1080m, linha.Cells["cValorPlano"].Value);

            using var pms = new frmAssinaturaPMS();
            pms.Show();
            // The PMS form lists only the plan whose Sistema is PMS.
            Assert.Equal("Hotel 10 quartos", Campo<DataGridView>(pms, "dgvPlanos").Rows.Cast<DataGridViewRow>().Single().Cells["Nome"].Value);
        }

        [Fact]
        public void NaoSincronizado_marca_cada_tipo_para_o_app_mobile()
        {
            NovoBancoSQLite();
            // NaoSincronizado runs for every enum value, and each must set the boolean "Sinc" +
            // name on the single ConfigSincronizador row. A value with no such property makes
            // GetProperty return null, and the test fails with a NullReferenceException.
            foreach (Sincronizacao.TipoSincronizacao tipo in Enum.GetValues(typeof(Sincronizacao.TipoSincronizacao)))
                Sincronizacao.NaoSincronizado(tipo);
            using var db = Banco.Conexao();
            var conf = db.ConfigSincronizador.Single();
            foreach (Sincronizacao.TipoSincronizacao tipo in Enum.GetValues(typeof(Sincronizacao.TipoSincronizacao)))
                Assert.True((bool)typeof(Data.Models.ConfigSincronizador).GetProperty("Sinc" + tipo).GetValue(conf), tipo.ToString());
        }

        /// <summary>
        /// Descricao repeats the name, and Sistema defaults to Lite.
        /// </summary>
        private static AdmModels.Plano Plano(string nome, TipoPlano tipo, decimal faturamento, decimal valor, decimal desconto, SistemaPlano sistema = SistemaPlano.Lite) =>
            new AdmModels.Plano { Guid = Guid.NewGuid(), Nome = nome, Tipo = tipo, Faturamento = faturamento, Valor = valor, Desconto = desconto, Sistema = sistema, Descricao = nome };

        private void NovoBancoSQLite()
        {
            // Switches the static Banco to SQLite in the per-test folder and creates the schema,
            // then requires Instalacao.VerificarCadastros to return true before the screens use
            // it.
            Banco.useMySql = false;
            Environment.CurrentDirectory = pasta;
            using (var db = Banco.Conexao())
                db.Database.EnsureCreated();
            Assert.True(Instalacao.VerificarCadastros());
        }

        /// <summary>The screens' async handlers resume on the window's thread, as in the program.</summary>
        private static void Tela() => SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());

        /// <summary>Direct calls run off the window's thread, so their awaits don't wait for it.</summary>
        private static T Rodar<T>(Func<Task<T>> chamada) => Task.Run(chamada).Result;
    }
}
