/*
 * Runs the assistant's tab controls and main form against a database schema and local HTTP
 * listeners that answer as the outside web services, then checks the rows, mail, uploaded files
 * and request logs the jobs leave. The static constructor builds the empty schema once and seeds
 * the one company and user that every test reads through Dados. Private timer and click handlers
 * are invoked by reflection, and the workers they start are awaited by pumping messages on the
 * test thread. All tests share this schema, Settings.Default, the static Dados fields and fixed
 * ports, which is why parallel runs are turned off.
 */
using System.Diagnostics;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Belvabex.Assistente.Help;
using Belvabex.Assistente.Properties;
using Belvabex.Assistente.Views;
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Microsoft.EntityFrameworkCore;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Belvabex.Assistente.Tests
{
    /// <summary>
    /// The tabs' jobs against MariaDB (127.0.0.1:3306, erp/erp, schema assistente_testes, made anew per run) with
    /// the SEFAZ web service answered here, stubs/SmtpServer and stubs/OwnCloudServer as mail and ownCloud servers.
    /// </summary>
    public class AssistenteTests
    {
        /// <summary>
        /// This 44-digit access key contains the seeded company's CNPJ 12345678000190 and, in the
        /// number field of the NF-e key layout, 123. The monitor test reads that 123 back as the
        /// note number, and no SEFAZ reply here carries it any other way.
        /// </summary>
        const string Chave = "35261212345678000190550010000001231000001234";
        /// <summary>
        /// The folder is deleted and recreated once per run. It holds the ini file, the mail and
        /// ownCloud folders, the backups and the licence folders.
        /// </summary>
        static readonly string Pasta = Path.Combine(Path.GetTempPath(), "assistente_testes");
        /// <summary>
        /// Interlocked.Increment gives each Servico call its own port: the first is 18501, the next
        /// 18502, and so on.
        /// </summary>
        static int Portas;

        /// <summary>
        /// Both MyContext and Settings.Default get the connection values, so code that reads either
        /// one reaches the test schema. EnsureDeleted followed by EnsureCreated starts each run
        /// from an empty schema.
        /// </summary>
        static AssistenteTests()
        {
            Banco.useMySql = true;
            MyContext.isMigration = false;
            MyContext.bancoHost = Settings.Default.bancoHost = "127.0.0.1";
            MyContext.bancoPort = Settings.Default.bancoPort = "3306";
            MyContext.bancoUser = Settings.Default.bancoUser = "erp";
            // Settings keeps the password encrypted, as the config test expects of a saved
            // password, while MyContext gets the plain text from a decrypt round trip.
            MyContext.bancoPass = Criptografia.DeCriptografar(Settings.Default.bancoPass = Criptografia.Criptografar("erp"));
            MyContext.bancoSchema = Settings.Default.bancoSchema = "assistente_testes";
            if (Directory.Exists(Pasta)) Directory.Delete(Pasta, true);
            Directory.CreateDirectory(Pasta);
            using var con = Banco.Conexao();
            con.Database.EnsureDeleted();
            con.Database.EnsureCreated();
            // The CNPJ appears in the remessa zip name and in the ownCloud upload path, and the
            // remessa test expects ContabilidadeEmail in its last message.
            con.Empresa.Add(new Empresa { Fantasia = "Loja", Razao = "Loja LTDA", CNPJ = "12345678000190", LicencaCNPJ = "12345678000190", ContabilidadeEmail = "contador@localhost",
                Contato = new Contato { Guid = Guid.NewGuid() }, Endereco = new Endereco { Guid = Guid.NewGuid(), UF = "SP" } });
            con.Usuario.Add(new Usuario { Login = "admin" });
            con.SaveChanges();
            // Endereco is loaded eagerly because Dados.Empresa outlives this context.
            Dados.Empresa = con.Empresa.Include(x => x.Endereco).First();
            Dados.Usuario = con.Usuario.First();
        }

        /// <summary>
        /// Only non-public instance methods are found. If the name is missing, GetMethod gives null
        /// and Invoke throws, and an exception inside the target arrives wrapped in
        /// TargetInvocationException.
        /// </summary>
        static object Chamar(object alvo, string metodo, params object[] args) =>
            alvo.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(alvo, args);

        /// <summary>Creating a control makes this thread the UI thread: the workers' completion comes through its messages.</summary>
        static void Esperar(Func<bool> ocupado)
        {
            // The wait is capped at 60 seconds, and the assertion after the loop makes a stuck job
            // fail the test instead of hanging it.
            var relogio = Stopwatch.StartNew();
            // DoEvents lets the completion messages posted to this thread run, and without them
            // Ocupado would never clear.
            while (ocupado() && relogio.Elapsed.TotalSeconds < 60) { Application.DoEvents(); Thread.Sleep(50); }
            Assert.False(ocupado());
        }

        /// <summary>
        /// Find searches the whole control tree, and the [0] throws if no ltbLog is found.
        /// </summary>
        static IEnumerable<object> Log(Control aba) => ((ListBox)aba.Controls.Find("ltbLog", true)[0]).Items.Cast<object>();

        /// <summary>An outside web service on this machine: answers each path with the text given; Pedidos keeps "METHOD path".</summary>
        static HttpListener Servico(Func<string, string, string> resposta, out string url, List<string> pedidos = null)
        {
            var ouvinte = new HttpListener();
            url = $"http://127.0.0.1:{18500 + Interlocked.Increment(ref Portas)}/";
            ouvinte.Prefixes.Add(url);
            ouvinte.Start();
            // Requests are served one at a time on a background thread. Any exception ends the
            // thread, including the one GetContext throws once the listener is disposed.
            new Thread(() =>
            {
                while (ouvinte.IsListening)
                    try
                    {
                        var c = ouvinte.GetContext();
                        // The full path is recorded, for example "GET /api/v2/bi/status", before
                        // the body is read.
                        lock (ouvinte) pedidos?.Add(c.Request.HttpMethod + " " + c.Request.Url.AbsolutePath);
                        var pedido = new StreamReader(c.Request.InputStream).ReadToEnd();
                        // The handler gets the path with slashes trimmed, so a request to
                        // <url>RecepcaoEvento arrives as "RecepcaoEvento". The reply goes out with
                        // the default status 200.
                        var corpo = Encoding.UTF8.GetBytes(resposta(c.Request.Url.AbsolutePath.Trim('/'), pedido));
                        c.Response.OutputStream.Write(corpo, 0, corpo.Length);
                        c.Response.Close();
                    }
                    catch (Exception) { return; }
            }) { IsBackground = true }.Start();
            return ouvinte;
        }

        /// <summary>The SEFAZ web service, named in the ACBr ini.</summary>
        static HttpListener SefazRespondendo(Func<string, string, string> resposta)
        {
            // Every call rewrites the same Config_1.ini, so only the listener from the latest call
            // is named as the web service.
            var sefaz = Servico(resposta, out var url);
            Dados.ConfigACBr = Path.Combine(Pasta, "Config_1.ini");
            File.WriteAllText(Dados.ConfigACBr, $"[WebService]\nURL={url}\n");
            return sefaz;
        }

        [Fact]
        public void SincronizacaoEnviaAoZallarelBi()
        {
            using (var con = Banco.Conexao())
            {
                // Sync needs a licence key and a sync configuration, both saved before the tab is
                // built.
                con.Empresa.First().LicencaKey = "chave-teste";
                con.ConfigSincronizador.Add(new ConfigSincronizador { CargaInicial = DateTime.Now, UsuarioId = Dados.Usuario.Id });
                con.SaveChanges();
            }
            var pedidos = new List<string>();
            // Only the status path gets a real answer, liberado true, and every other path gets an
            // empty JSON object.
            using var bi = Servico((caminho, _) => caminho.EndsWith("bi/status") ? "{\"liberado\":true}" : "{}", out var url, pedidos);
            // Both base URLs point at the one listener, and the assertions expect the v2 paths.
            Data.Zallarel.ApiZallarel.URL = url + "api/v1/";
            Data.Zallarel.ApiZallarel.URLSegura = url + "api/v2/";

            // A next-sync time of now makes this tick start a sync.
            var mobile = new uscMobile { ProximaSincronizacao = DateTime.Now };
            Chamar(mobile, "tmrPrincipal_Tick", mobile, EventArgs.Empty);
            // The pause gives the worker time to set Ocupado. Without it Esperar could see false
            // at once and pass before any work starts. The same pattern follows every other job
            // start here.
            Thread.Sleep(500);
            Esperar(() => mobile.Ocupado);

            Assert.Contains("GET /api/v2/bi/status", pedidos);
            Assert.Contains("POST /api/v2/bi/vendas", pedidos);
            Assert.Contains(Log(mobile), x => x.ToString().EndsWith("Processamento concluído."));
        }

        [Fact]
        public void ProgramaMontaCadaAbaUmaVez()
        {
            using var frm = new frmPrincipal();
            // Load hides the form; Application.Run shows it again.
            frm.Show();
            frm.Show();
            Application.DoEvents();
            // Showing twice runs the form's showing path twice, and the monitor tab must still
            // hold a single control.
            Assert.Single(frm.Controls.Find("tabMonitor", true)[0].Controls);
        }

        [Fact]
        public void PedidoDoAtualizadorFechaOPrograma()
        {
            // The assistant closes when this flag file appears under CommonApplicationData, where
            // the updater's folder is.
            var arquivo = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Belvabex", "Atualizador", "fechar-assistente");
            Directory.CreateDirectory(Path.GetDirectoryName(arquivo));
            File.Delete(arquivo);
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Belvabex.Assistente.exe");
            // The assistant runs as a separate process under mono, with the test folder as its
            // working directory.
            using var programa = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\"") { UseShellExecute = false, WorkingDirectory = Pasta });
            try
            {
                // Still running after 5 seconds shows it does not quit without the flag. Once the
                // flag is written it has 40 seconds to exit.
                Assert.False(programa.WaitForExit(5000));
                File.WriteAllText(arquivo, "");
                Assert.True(programa.WaitForExit(40000));
            }
            finally
            {
                // The flag is removed so a later launch is not closed at once, and a process that
                // never exited is killed.
                File.Delete(arquivo);
                if (!programa.HasExited) programa.Kill();
            }
        }

        [Fact]
        public void ConfigSalvaAsConfiguracoesQueOsOutrosLeem()
        {
            var config = new uscConfig();
            Chamar(config, "uscConfig_Load", config, EventArgs.Empty);
            // The text boxes are private fields, so they are filled through reflection before the
            // private save handler runs.
            void Texto(string campo, string valor) => ((TextBox)config.GetType().GetField(campo, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(config)).Text = valor;
            Texto("txtSenha", "segredo");
            Texto("txtBackup", Pasta);
            Chamar(config, "btnSalvar_Click", config, EventArgs.Empty);
            // Reload re-reads the persisted values, so the assertions check what was saved rather
            // than what is in memory.
            Settings.Default.Reload();
            try
            {
                Assert.Equal(Pasta, Settings.Default.backupLocal);
                Assert.NotEqual("segredo", Settings.Default.bancoPass);
                Assert.Equal("segredo", Criptografia.DeCriptografar(Settings.Default.bancoPass));
                Assert.Equal("assistente_testes", Settings.Default.bancoSchema);
            }
            finally
            {
                // Restores the encrypted test password and clears the backup folder, because later
                // tests read Settings.Default.
                Settings.Default.bancoPass = Criptografia.Criptografar("erp");
                Settings.Default.backupLocal = "";
                Settings.Default.Save();
            }
        }

        [Fact]
        public void LicencaResumidaLidaDoArquivoDoLite()
        {
            Util.Pastas.Raiz = Directory.CreateDirectory(Path.Combine(Pasta, "licenca")).FullName;
            // NewKey.dll under the new root holds the encrypted JSON that CarregarLicenca should
            // parse into the blocked state and its reason.
            File.WriteAllText(Path.Combine(Util.Pastas.Raiz, "NewKey.dll"), Util.Util.Criptografar("{\"Bloqueado\": true, \"MotivoBloqueio\": \"Mensalidade em aberto\"}"));

            ArquivoLicencaResumido.CarregarLicenca();

            Assert.True(ArquivoLicencaResumido.Carregada && ArquivoLicencaResumido.Bloqueado);
            Assert.Equal("Mensalidade em aberto", ArquivoLicencaResumido.MotivoBloqueio);
        }

        static ConfigRemessa NovaRemessa(int dia)
        {
            using var con = Banco.Conexao();
            // An empty UltimoPeriodo means no month has been sent yet.
            var config = new ConfigRemessa { Automatica = true, Dia = dia, UltimoPeriodo = "" };
            con.ConfigRemessa.Add(config);
            // A finalized NF-e dated one month back, with its XML added below, gives the previous
            // month a note to send. The second SaveChanges is needed because SaidaXml needs
            // saida.Id.
            var saida = new Saida { Modelo = TipoNota.NFe, Finalizado = true, Numero = 1, Data = DateTime.Now.AddMonths(-1), EmpresaId = Dados.Empresa.Id, UsuarioId = Dados.Usuario.Id, Guid = Guid.NewGuid() };
            con.Saida.Add(saida);
            con.SaveChanges();
            con.SaidaXml.Add(new SaidaXml { SaidaId = saida.Id, ChaveDFe = Chave, Xml = Encoding.UTF8.GetBytes("<NFe/>"), Guid = Guid.NewGuid() });
            con.SaveChanges();
            return config;
        }

        [Fact]
        public void RemessaEnviaOMesAnteriorUmaVezNoDia()
        {
            // Capping the day at 28 keeps it at or before today and valid in every month. On the
            // 31st, for example, the day is 28 and the send is due.
            var id = NovaRemessa(Math.Min(DateTime.Now.Day, 28)).Id;
            using var smtp = new SmtpServer.Servidor(2526, Path.Combine(Pasta, "emails"));
            var remessa = new uscRemessa();
            // Two ticks: the second must not send again, because UltimoPeriodo already records the
            // month.
            for (var i = 0; i < 2; i++)
            {
                Chamar(remessa, "tmrPrincipal_Tick", remessa, EventArgs.Empty);
                Esperar(() => remessa.Ocupado);
            }

            Assert.True(smtp.Mensagens.Count == 1, string.Join("\n", Log(remessa)));
            // The attachment name is the previous month as "yyyy MM", with a space, followed by
            // the CNPJ.
            Assert.Contains($"Remessa_{DateTime.Now.AddMonths(-1):yyyy MM}_12345678000190.Zip", smtp.Mensagens[0]);
            using var con = Banco.Conexao();
            var config = con.ConfigRemessa.Find(id);
            Assert.Equal(DateTime.Now.AddMonths(-1).ToString("yyyy-MM"), config.UltimoPeriodo);
            Assert.NotNull(config.UltimoEnvio);
            Assert.Contains("contador@localhost", config.UltimaMensagem);
        }

        [Fact]
        public void RemessaAntesDoDiaNaoEnvia()
        {
            // The configured day is after today, so the send is not yet due and UltimoPeriodo must
            // stay empty.
            var id = NovaRemessa(DateTime.Now.Day + 1).Id;
            using var smtp = new SmtpServer.Servidor(2526, Path.Combine(Pasta, "emails"));
            var remessa = new uscRemessa();
            Chamar(remessa, "tmrPrincipal_Tick", remessa, EventArgs.Empty);
            Esperar(() => remessa.Ocupado);

            Assert.Empty(smtp.Mensagens);
            using var con = Banco.Conexao();
            Assert.Equal("", con.ConfigRemessa.Find(id).UltimoPeriodo);
        }

        [Fact]
        public void ContingenciaReenviaANotaEGuardaOStatus()
        {
            int id;
            using (var con = Banco.Conexao())
            {
                var saida = new Saida { Modelo = TipoNota.NFe, Finalizado = true, Contingencia = true, Numero = 123, Data = DateTime.Now, DataEncerramento = DateTime.Now,
                    EmpresaId = Dados.Empresa.Id, UsuarioId = Dados.Usuario.Id, Guid = Guid.NewGuid() };
                con.Saida.Add(saida);
                con.SaveChanges();
                // The infNFe Id is "NFe" followed by the key, the same key the SEFAZ answer's
                // section is named after.
                con.SaidaXml.Add(new SaidaXml { SaidaId = id = saida.Id, ChaveDFe = Chave, Xml = Encoding.UTF8.GetBytes($"<NFe><infNFe Id=\"NFe{Chave}\"/></NFe>"), Guid = Guid.NewGuid() });
                con.SaveChanges();
            }
            // The answer is ini text with the batch result and a per-note section for the key. The
            // expected protocol is saved to the row and written into the stored XML.
            using var sefaz = SefazRespondendo((servico, _) => $"[Envio]\nCStat=100\nXMotivo=Autorizado o uso da NF-e\nNProt=135260000000001\nDhRecbto=2026-12-14T10:00:00\n[NFe{Chave}]\ncStat=100\nxMotivo=Autorizado o uso da NF-e\nchDFe={Chave}\nnProt=135260000000001\ndhRecbto=2026-12-14T10:00:00");

            // No tick is called here, so building the control starts the resend on its own, and
            // the test only waits.
            var contingencia = new uscContingencia();
            Thread.Sleep(500);
            Esperar(() => contingencia.Ocupado);

            using (var con = Banco.Conexao())
            {
                var saida = con.Saida.Find(id);
                Assert.False(saida.Contingencia, string.Join("\n", Log(contingencia)));
                Assert.Equal(100, saida.CStat);
                Assert.Equal("135260000000001", saida.Protocolo);
                Assert.Contains("<nProt>135260000000001</nProt>", Encoding.UTF8.GetString(con.SaidaXml.First(x => x.SaidaId == id).Xml));
            }
        }

        [Fact]
        public void MonitorGuardaODocumentoDistribuidoEDaCiencia()
        {
            // MonitorManifestar makes the monitor send an event for the document it finds.
            Dados.Config = new Config { MonitorAtivo = true, MonitorManifestar = true };
            var eventos = new List<string>();
            using var sefaz = SefazRespondendo((servico, pedido) =>
            {
                if (servico == "RecepcaoEvento")
                {
                    // Every event request is kept so the test can check that exactly one was sent.
                    eventos.Add(pedido);
                    return $"[Evento]\nCStat=128\nXMotivo=Lote de evento processado\n[ItemEvento001]\nCStat=135\nXMotivo=Evento registrado\nchNFe={Chave}";
                }
                // The summary comes by NSU; the whole note, after the Ciência, by its key.
                var xml = pedido.Contains("chNFe=") ? "\nXML=<nfeProc><NFe><infNFe><ide><mod>55</mod></ide></infNFe></NFe></nfeProc>" : "";
                // ultNSU and maxNSU are both 7, so this single batch is the last one to ask for.
                return $"[DistribuicaoDFe]\nCStat=138\nXMotivo=Documento localizado\ntpAmb=1\nultNSU=7\nmaxNSU=7\n" +
                       $"[ResDFe001]\nNSU=7\nchDFe={Chave}\nCNPJCPF=98765432000100\nxNome=Fornecedor\nvNF=150.25\nnProt=135260000000009{xml}";
            });

            var monitor = new uscMonitor();
            Chamar(monitor, "tmrPrincipal_Tick", monitor, EventArgs.Empty);
            Thread.Sleep(500);
            Esperar(() => monitor.Ocupado);

            using var con = Banco.Conexao();
            // Single also proves the summary and the full note landed in one row for the key.
            var nota = con.MonitorXml.Single(x => x.Chave == Chave);
            Assert.Equal(7, nota.NSU);
            Assert.Equal(123, nota.Numero);
            Assert.Equal(150.25m, nota.Valor);
            // 210210 is the Ciência da Operação event type in the NF-e standard.
            Assert.Contains("tpEvento=210210", Assert.Single(eventos));
            Assert.True(nota.Manifestada && nota.Baixada, string.Join("\n", Log(monitor)));
            Assert.Contains("<mod>55</mod>", Encoding.UTF8.GetString(nota.Xml));
        }

        [Fact]
        public void MonitorReusaORegistroDeControle()
        {
            // Without MonitorManifestar, the 137 answer below gives the cycle nothing to store or
            // manifest.
            Dados.Config = new Config { MonitorAtivo = true };
            using var sefaz = SefazRespondendo((_, _) => "[DistribuicaoDFe]\nCStat=137\nXMotivo=Nenhum documento localizado\ntpAmb=1\nultNSU=7\nmaxNSU=7\n");
            for (var i = 0; i < 2; i++)
            {
                // The next cycle, after the SEFAZ interval.
                using (var con = Banco.Conexao())
                {
                    // Moving UltimaConsulta two hours back lets the SEFAZ interval check pass, so
                    // the next cycle queries again.
                    foreach (var x in con.MonitorXml) x.UltimaConsulta = DateTime.Now.AddHours(-2);
                    con.SaveChanges();
                }
                var monitor = new uscMonitor();
                Chamar(monitor, "tmrPrincipal_Tick", monitor, EventArgs.Empty);
                Thread.Sleep(500);
                Esperar(() => monitor.Ocupado);
            }
            using var c = Banco.Conexao();
            // One control row after two cycles shows the second cycle reused the row instead of
            // adding another.
            Assert.Single(c.MonitorXml.Where(x => x.xMotivo == "Monitor: consulta iniciada"));
        }

        [Fact]
        public void MonitorGuardaOEventoEBaixaODocumentoDaMesmaChave()
        {
            const string chave = "35261298765432000100550010000004561000004566";
            Dados.Config = new Config { MonitorAtivo = true, MonitorManifestar = true };
            using (var con = Banco.Conexao())
            {
                // Rows from earlier monitor tests would otherwise hold this cycle back behind the
                // SEFAZ interval.
                foreach (var x in con.MonitorXml) x.UltimaConsulta = DateTime.Now.AddHours(-2);
                con.SaveChanges();
            }
            // The event on the note comes at NSU 30, before the note's summary at NSU 31.
            using var sefaz = SefazRespondendo((servico, pedido) =>
            {
                // The handlers are tested in order: key query first, then ultNSU=30, then any
                // other ultNSU. The check on 30 must come before the general ultNSU check, or that
                // check would catch it. Any request matching none of these gets rejection 632.
                if (servico == "RecepcaoEvento")
                    return $"[Evento]\nCStat=128\nXMotivo=Lote de evento processado\n[ItemEvento001]\nCStat=135\nXMotivo=Evento registrado\nchNFe={chave}";
                if (pedido.Contains("chNFe="))
                    return $"[DistribuicaoDFe]\nCStat=138\nXMotivo=Documento localizado\ntpAmb=1\n" +
                           $"[ResDFe001]\nchDFe={chave}\nCNPJCPF=98765432000100\nxNome=Fornecedor\nvNF=80.5\nnProt=135260000000031\nXML=<nfeProc><NFe><infNFe><ide><mod>55</mod></ide></infNFe></NFe></nfeProc>";
                if (pedido.Contains("ultNSU=30"))
                    return $"[DistribuicaoDFe]\nCStat=138\nXMotivo=Documento localizado\ntpAmb=1\nultNSU=31\nmaxNSU=31\n" +
                           $"[ResDFe001]\nNSU=31\nchDFe={chave}\nCNPJCPF=98765432000100\nxNome=Fornecedor\nvNF=80.5\nnProt=135260000000031";
                if (pedido.Contains("ultNSU="))
                    return $"[DistribuicaoDFe]\nCStat=138\nXMotivo=Documento localizado\ntpAmb=1\nultNSU=30\nmaxNSU=31\n" +
                           $"[ResEve001]\nNSU=30\nchDFe={chave}\nCNPJCPF=98765432000100\ndhEvento=2026-12-10 10:00:00\nnProt=135260000000030";
                return "[DistribuicaoDFe]\nCStat=632\nXMotivo=Rejeicao: Solicitacao fora de prazo\ntpAmb=1\n";
            });

            var monitor = new uscMonitor();
            Chamar(monitor, "tmrPrincipal_Tick", monitor, EventArgs.Empty);
            Thread.Sleep(500);
            Esperar(() => monitor.Ocupado);

            using var c = Banco.Conexao();
            var linhas = c.MonitorXml.Where(x => x.Chave == chave).OrderBy(x => x.NSU).ToList();
            // Each NSU gets its own row even though both share the key.
            Assert.Equal(new int?[] { 30, 31 }, linhas.Select(x => x.NSU).ToArray());
            // The event row keeps neither a supplier name nor the XML, and only the note row is
            // downloaded.
            Assert.Null(linhas[0].xNome);
            Assert.Null(linhas[0].Xml);
            Assert.True(linhas[1].Baixada, string.Join("\n", Log(monitor)));
            Assert.Contains("<mod>55</mod>", Encoding.UTF8.GetString(linhas[1].Xml));
            // The other monitor tests' cycles come after the SEFAZ interval.
            foreach (var x in c.MonitorXml) x.UltimaConsulta = DateTime.Now.AddHours(-2);
            c.SaveChanges();
        }

        static void Backup(bool local, string raiz)
        {
            // bancoLocal chooses the SQLite path over MariaDB, and each kind gets its own backup
            // folder so the single-zip check sees only this run's file.
            Settings.Default.bancoLocal = local;
            Settings.Default.backupLocal = Path.Combine(Pasta, local ? "backup_sqlite" : "backup_mysql");
            Util.Pastas.Raiz = raiz;
            // The upload is expected under <ownCloud folder>/<CNPJ>/<Fantasia>/<zip name>.
            using var nuvem = new OwnCloudServer.Servidor("http://127.0.0.1:18080/remote.php/webdav/", Path.Combine(Pasta, "owncloud"));
            var backup = new uscBackup();
            Chamar(backup, "IniciarBackup");
            Thread.Sleep(500);
            Esperar(() => backup.Ocupado);
            // Reset so later tests use MariaDB again.
            Settings.Default.bancoLocal = false;

            var zip = Assert.Single(Directory.GetFiles(Settings.Default.backupLocal, "*.Zip"));
            Assert.True(File.Exists(Path.Combine(nuvem.Pasta, "12345678000190", "Loja", Path.GetFileName(zip))));
        }

        [Fact]
        public void BackupDoMariaDbZipadoEEnviado() => Backup(false, AppDomain.CurrentDomain.BaseDirectory);

        [Fact]
        public void BackupDoSqliteZipadoEEnviado()
        {
            var raiz = Directory.CreateDirectory(Path.Combine(Pasta, "raiz")).FullName;
            // The file starts with the SQLite header text, which is what the backup finds as the
            // local database under the root.
            File.WriteAllText(Path.Combine(raiz, "Belvabex.dll"), "SQLite format 3");
            Backup(true, raiz);
        }

        [Fact]
        public void BackupSemPastaNaoAgenda()
        {
            Settings.Default.backupLocal = "";
            var backup = new uscBackup();
            // The timer is a private field, read through reflection.
            var timer = (System.Windows.Forms.Timer)typeof(uscBackup).GetField("tmrBackup", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(backup);
            Assert.False(timer.Enabled);
        }
    }
}
