/*
 * Runs the program's fiscal screens end to end against a fresh database and a local SEFAZ server,
 * once per database engine where the test is a theory. Each test builds its data through
 * NovoBanco, Venda and NFeAutorizada, opens a screen inside the shared host form, drives it by
 * control name, and then checks the database rows, the files the server wrote and the screen's
 * grids. Dialogs the screens open are handled through the Respostas instance, whose recorded
 * messages the tests inspect. Static state in Dados (user, config, company and NF-e engine) is set
 * by NovoBanco and must be set before any other helper runs.
 */
using System.Reflection;
using System.Windows.Forms;
using ACBrLib.NFe;
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Views.Fiscal.NFe;
using Belvabex.Lite.Views.Fiscal.Sintegra.Classes;
using Microsoft.EntityFrameworkCore;

namespace Belvabex.Lite.Tests
{
    /// <summary>
    /// The fiscal jobs as the screens run them, on a new SQLite file and a new MariaDB schema seeded as frmLoading
    /// does, with the NF-e engine of stubs/ACBrLib talking to the SEFAZ stand-in (stubs/SefazServer) on this
    /// machine. Modal windows and message boxes are answered from a timer (Respostas).
    /// </summary>
    public class FiscalTests : IDisposable
    {
        /// <summary>
        /// Feeds every theory twice, once with "SQLite" and once with "MariaDB", so each fiscal
        /// flow is checked on both engines with the same assertions.
        /// </summary>
        public static IEnumerable<object[]> Bancos => new[] { new object[] { "SQLite" }, new object[] { "MariaDB" } };

        /// <summary>
        /// Created in the constructor on a free local port; tests read Sefaz.Pasta to count the
        /// note and event files it stored, which shows what was really sent.
        /// </summary>
        private readonly SefazServer.Servidor Sefaz;
        /// <summary>
        /// Each test gets its own temporary folder, because xUnit builds a new instance of the
        /// class per test; it holds the engine ini, the saved documents, the PDFs and the server's
        /// files.
        /// </summary>
        private readonly string Pasta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "belvabexfiscal-" + Guid.NewGuid().ToString("N"))).FullName;
        /// <summary>
        /// Holds the dialog handler (Dialogo) and the messages shown; Ultima gives the latest one,
        /// and Mensagens lists them all for checks after several dialogs.
        /// </summary>
        private readonly Respostas respostas = new Respostas();
        /// <summary>
        /// Host window into which Abrir places the screen under test, so user controls have a
        /// parent form and a message loop.
        /// </summary>
        private readonly Form janela = new Form { Width = 1100, Height = 700 };

        /// <summary>A SEFAZ of its own for each test, and the engine's ini pointing at it.</summary>
        public FiscalTests()
        {
            // The URL goes both to the server and to the ini written below, so the engine built
            // later in NovoBanco sends to this test's server and not to another test's port.
            var url = $"http://127.0.0.1:{PortaLivre()}/sefaz/";
            Sefaz = new SefazServer.Servidor(url, Path.Combine(Pasta, "sefaz"));
            // The ini must exist before NovoBanco creates ACBrNFe from it; PathSalvar and PathPDF
            // under Pasta are where the tests later look for saved XML and the DANFE PDF.
            File.WriteAllText(Path.Combine(Pasta, "Config_1.ini"), $"[NFe]\nAmbiente=1\n[Arquivos]\nPathSalvar={Pasta}/Docs\n[DANFE]\nPathPDF={Pasta}/Pdf\n[WebService]\nURL={url}\n");
        }

        /// <summary>
        /// Stops the server first, then the dialog answerer, then closes every open form so no
        /// window from one test survives into the next.
        /// </summary>
        public void Dispose()
        {
            Sefaz.Dispose();
            respostas.Dispose();
            // ToList takes a copy because closing a form removes it from Application.OpenForms,
            // and changing a collection while it is being enumerated throws.
            foreach (var frm in Application.OpenForms.Cast<Form>().ToList())
                frm.Close();
            janela.Dispose();
        }

        /// <summary>
        /// Creates the database for the given engine and fills in the company, numbering series,
        /// one product, one customer and a stock of 10, then points Dados at them so the screens
        /// find a logged-in user and the engine.
        /// </summary>
        private void NovoBanco(string banco)
        {
            Comum.NovoBanco(banco, "belvabexlite_fiscal", "belvabexfiscal-");
            using (var db = Banco.Conexao())
            {
                // Endereco and Contato are included because their fields are set below and saved
                // with the company in the same SaveChanges.
                var empresa = db.Empresa.Include(x => x.Endereco).Include(x => x.Contato).First();
                empresa.CNPJ = "11222333000181";
                empresa.IE = "110042490114";
                empresa.Razao = empresa.Fantasia = "Mercado Exemplo Ltda";
                empresa.CRT = 1;
                empresa.Endereco.UF = "SP";
                empresa.Endereco.IBGE = "3550308";
                empresa.Endereco.Cidade = "Sao Paulo";
                empresa.Endereco.Logradouro = "Rua Um";
                empresa.Endereco.Numero = "10";
                empresa.Endereco.Bairro = "Centro";
                empresa.Endereco.CEP = "01001000";
                empresa.Contato.Phone1 = "1133334444";
                // Series 1 for both NF-e and NFC-e; the tests that use a series (inutilização,
                // Sintegra) rely on 1.
                db.ConfigFaixa.Add(new ConfigFaixa { NFeSerieH = 1, NFCeSerieH = 1 });
                var tributacao = db.Tributacao.First(x => x.Descricao == "Tributado");
                db.Produto.Add(new Produto
                {
                    Guid = Guid.NewGuid(), Codigo = 101, Descricao = "CAFE 500G", Preco1 = 10m, Ativo = true, NCM = "09012100", TributacaoId = tributacao.Id,
                    UnidadeId = db.Unidade.First().Id, GrupoId = db.Grupo.First().Id, SubgrupoId = db.Subgrupo.First().Id, MarcaId = db.Marca.First().Id,
                });
                db.Cliente.Add(new Cliente
                {
                    Guid = Guid.NewGuid(), Codigo = 7, NomeRazao = "Maria Cliente", CpfCnpj = "12345678909", Fisica = true, Ativo = true, DataCadastro = DateTime.Now,
                    Contato = new Contato { Guid = Guid.NewGuid(), Email = "maria@example.com" },
                    Endereco = new Endereco { Guid = Guid.NewGuid(), UF = "SP", Cidade = "Sao Paulo", IBGE = "3550308", Logradouro = "Rua Dois", Numero = "20", Bairro = "Centro", CEP = "01002000" },
                });
                // This first save gives the new product its Id, which the stock row below looks up
                // by code 101.
                db.SaveChanges();
                Dados.Usuario = db.Usuario.First(x => x.Login == "Admin");
                // Dados.Config has to be loaded before the stock row, since that row takes its
                // EstoqueId from Config.NfEstoqueId.
                Dados.Config = db.Config.First();
                Dados.ConfigFinanceiro = db.ConfigFinanceiro.First();
                Dados.Empresa = empresa;
                // Saldo 10 is the baseline: an authorised sale of 2 units brings it to 8, and a
                // rejection or cancellation leaves or puts it back at 10, as later tests assert.
                db.ProdutoEstoque.Add(new ProdutoEstoque { Guid = Guid.NewGuid(), Data = DateTime.Now, Codigo = 101, ProdutoId = db.Produto.First(x => x.Codigo == 101).Id, EmpresaId = empresa.Id, EstoqueId = Dados.Config.NfEstoqueId, Saldo = 10 });
                db.SaveChanges();
            }
            Dados.ConfigACBr = Path.Combine(Pasta, "Config_1.ini");
            // The engine reads the ini written by the constructor, so every note in this test is
            // sent to this test's server.
            Dados.ACBrNFe = new ACBrNFe(Dados.ConfigACBr);
        }

        /// <summary>A finished sale (NFC-e by default) of two units of product 101 paid in cash.</summary>
        private static Saida Venda(TipoNota modelo = TipoNota.NFCe, int numero = 1, string ncm = "09012100", bool contingencia = false)
        {
            // Builds the sale in three steps: the header first, then its item and payment, which
            // need the header's Id.
            using var db = Banco.Conexao();
            var produto = db.Produto.First(x => x.Codigo == 101);
            // The header totals (ValorSubtotal and ValorTotal 20) match the item below, 2 × 10,
            // and the single cash payment of 20.
            var venda = new Saida
            {
                Guid = Guid.NewGuid(), Data = DateTime.Now, DataEncerramento = DateTime.Now, DataSaida = DateTime.Now, Modelo = modelo, xModelo = modelo.ToString(), Numero = numero, Serie = 1,
                Finalizado = true, Contingencia = contingencia, ClienteCodigo = 7, Destinatario = "Maria Cliente", CpfCnpj = "12345678909", UsuarioId = Dados.Usuario.Id, EmpresaId = Dados.Empresa.Id,
                EstoqueId = Dados.Config.NfEstoqueId, natOp = "Venda de mercadoria", tpNF = 1, finNFe = 1, indFinal = 1, indPres = 1, indIEDest = 9, tpAmb = 1, cNF = 12345678, Obs = "",
                ValorSubtotal = 20, ValorTotal = 20, IcmsBase = 0, UF = "SP", xMun = "Sao Paulo", cMun = 3550308, xLgr = "Rua Dois", nro = "20", xBairro = "Centro", CEP = "01002000",
            };
            db.Saida.Add(venda);
            // This save assigns venda.Id, used as SaidaId by the item and the payment.
            db.SaveChanges();
            // NCM comes from the argument so a test can pass an empty one to get a rejected note.
            db.SaidaItem.Add(new SaidaItem
            {
                Guid = Guid.NewGuid(), Data = DateTime.Now, SaidaId = venda.Id, Sequencia = 1, ProdutoId = produto.Id, Codigo = 101, Descricao = produto.Descricao, Unidade = "UN",
                Quantidade = 2, ValorUnitario = 10, ValorTotal = 20, NCM = ncm, CFOP = "5102", IcmsCST = "102", PisCST = "49", CofinsCST = "49", IpiCST = "", UsuarioId = Dados.Usuario.Id,
            });
            // The first payment type by Id is taken, whatever its description; TPag is set to "01"
            // directly.
            var tipo = db.TipoPagamento.OrderBy(x => x.Id).First();
            db.Pagamento.Add(new Pagamento
            {
                Guid = Guid.NewGuid(), Data = DateTime.Now, SaidaId = venda.Id, TipoPagamentoId = tipo.Id, TPag = "01", Descricao = tipo.Descricao, Valor = 20, Total = 20,
                AVista = true, Numero = 1, DataVencimento = DateTime.Today, UsuarioId = Dados.Usuario.Id,
            });
            db.SaveChanges();
            return venda;
        }

        /// <summary>An NF-e of the sale built by CriarNFe, signed and authorised as uscGerenciamento does, its XML kept.</summary>
        private static Saida NFeAutorizada()
        {
            // Number 50 matters later: the inutilização test refuses a range that holds 50 and
            // accepts 51 to 53.
            var nota = Venda(TipoNota.NFe, numero: 50);
            using var db = Banco.Conexao();
            // CriarNFCe builds the engine ini for this NF-e too; no references or volumes are
            // passed.
            var ini = CriarNFe.CriarNFCe(nota, db.SaidaItem.Where(x => x.SaidaId == nota.Id).ToList(), db.Pagamento.Where(x => x.SaidaId == nota.Id).ToList(), new List<SaidaReferencia>(), new List<SaidaVolume>());
            // Clears any notes left in the engine's list so only this note is signed and sent.
            Dados.ACBrNFe.LimparLista();
            Dados.ACBrNFe.CarregarINI(ini);
            Dados.ACBrNFe.Assinar();
            // indSinc 1 asks for a synchronous answer, so the authorisation is in r.Envio when
            // Enviar returns.
            var r = Dados.ACBrNFe.Enviar(indSinc: 1, imprimir: false, zipar: true);
            // Stops the test here if the server did not answer with status 100, which every caller
            // treats as an authorised note.
            Assert.Equal(100, r.Envio.CStat);
            // The note is reloaded in this context so its key and protocol are saved on the
            // tracked entity.
            var salva = db.Saida.First(x => x.Id == nota.Id);
            salva.ChaveDFe = r.Envio.ItemResposta.chDFe;
            salva.Protocolo = r.Envio.ItemResposta.nProt;
            // ObterXml is read after sending so the stored XML is the one held by the engine after
            // authorisation.
            db.SaidaXml.Add(new SaidaXml { Guid = Guid.NewGuid(), Data = DateTime.Now, SaidaId = nota.Id, Modelo = TipoNota.NFe, Numero = 50, Serie = 1, ChaveDFe = salva.ChaveDFe, CNPJ = Dados.Empresa.CNPJ, DataEmissao = nota.Data, Xml = ArquivoBlob.StringEmByte(Dados.ACBrNFe.ObterXml()) });
            db.SaveChanges();
            return salva;
        }

        /// <summary>
        /// A correction text of 5 characters is refused with a message about the 15 to 1000 range;
        /// two valid texts then go out as events with sequence numbers 1 and 2.
        /// </summary>
        [Theory, MemberData(nameof(Bancos))]
        public void Carta_de_correcao_enviada_e_guardada_com_a_sequencia_e_texto_curto_recusado(string banco)
        {
            NovoBanco(banco);
            var nota = NFeAutorizada();
            // The event form is opened on the note's Id and shown without blocking; DoEvents lets
            // it finish loading before its text box is filled.
            var frm = new frmEvento(nota.Id);
            frm.Show();
            Application.DoEvents();

            Escrever(frm, "txtCorrecao", "curta");
            Clicar(frm, "btnEnviar");
            Assert.Contains("15 a 1000", respostas.Ultima());

            foreach (var texto in new[] { "Onde se le rua Dois, leia-se rua Tres", "Onde se le numero 20, leia-se numero 30" })
            {
                Escrever(frm, "txtCorrecao", texto);
                Clicar(frm, "btnEnviar");
                Assert.Contains("Evento registrado", respostas.Ultima());
            }
            using var db = Banco.Conexao();
            // Sequence numbers must grow per note: two sends give exactly 1 and 2, not two rows
            // numbered 1.
            Assert.Equal(new[] { 1, 2 }, db.SaidaEvento.Where(x => x.chNFe == nota.ChaveDFe).OrderBy(x => x.nSeqEvento).Select(x => x.nSeqEvento).ToArray());
            // The server writes one file per event received for this key and event type, so 2
            // files means both corrections reached it.
            Assert.Equal(2, Directory.GetFiles(Path.Combine(Sefaz.Pasta, "eventos"), nota.ChaveDFe + "-110110-*.xml").Length);
            // The form's grid shows the two saved events after the second send.
            Assert.Equal(2, Grade(frm).Rows.Count);
        }

        /// <summary>
        /// A due date added on frmFaturas is saved as a non-cash payment and comes out as the first
        /// duplicata in the note's engine ini.
        /// </summary>
        [Theory, MemberData(nameof(Bancos))]
        public void Fatura_adicionada_vira_duplicata_da_NFe(string banco)
        {
            NovoBanco(banco);
            var nota = Venda(TipoNota.NFe, numero: 60);
            using (var db0 = Banco.Conexao())
            {
                // The cash payment from Venda is removed first so the only payment left is the one
                // the form adds.
                db0.Pagamento.RemoveRange(db0.Pagamento.Where(x => x.SaidaId == nota.Id));
                db0.SaveChanges();
            }
            var frm = new frmFaturas(nota.Id, 0);
            frm.Show();
            Application.DoEvents();
            // With no instalments yet the form proposes number 1.
            Assert.Equal("1", Achar<TextBox>(frm, "txtNumero").Text);
            // The asserted value of 15 shows the field reads "1500" with two implied decimal
            // places.
            Escrever(frm, "txtValor", "1500");
            Achar<DateTimePicker>(frm, "dtpVencimento").Value = new DateTime(2030, 5, 10);
            Clicar(frm, "btnSalvar");

            using var db = Banco.Conexao();
            var parcela = db.Pagamento.Single(x => x.SaidaId == nota.Id && !x.AVista);
            Assert.Equal(15m, parcela.Valor);
            Assert.Equal(1, parcela.Numero);
            var ini = CriarNFe.CriarNFCe(nota, db.SaidaItem.Where(x => x.SaidaId == nota.Id).ToList(), db.Pagamento.Where(x => x.SaidaId == nota.Id).ToList(), new List<SaidaReferencia>(), new List<SaidaVolume>());
            // The duplicata is numbered 001, dated 2030-05-10 at midnight, and valued 15 with or
            // without ".00", so the check holds for either number format.
            Assert.Matches(@"\[Duplicata001\]\nnDup=001\ndVenc=2030-05-10T00:00:00\nvDup=15(\.00)?\n", ini);
        }

        /// <summary>
        /// An NFC-e is imported into a new NF-e, saved, transmitted, printed and then cancelled,
        /// with stock and stored XML checked after each step.
        /// </summary>
        [Theory, MemberData(nameof(Bancos))]
        public void NFe_de_uma_venda_importada_transmitida_autorizada_e_cancelada(string banco)
        {
            NovoBanco(banco);
            var venda = Venda(TipoNota.NFCe, numero: 5);
            using (var db = Banco.Conexao())
            {
                // The key is set on both the row and the in-memory object, because the reference
                // check below compares against venda.ChaveDFe.
                db.Saida.Single(x => x.Id == venda.Id).ChaveDFe = venda.ChaveDFe = "35261211222333000181650010000000051123456785";
                db.SaveChanges();
            }
            var controle = Abrir(new uscControl());
            Clicar(controle, "btnAdicionar");
            // After Adicionar the container's first child is the NF-e editor; after btnSair it is
            // the list again, which is why Controls[0] is read twice.
            var editor = (uscNFe)controle.Controls[0];
            Clicar(editor, "btnImportar");
            // The import window is found among the open forms; Single fails if it did not open or
            // opened twice.
            var importacao = Application.OpenForms.OfType<frmImportacao>().Single();
            Selecionar(Grade(importacao), venda.Id);
            Clicar(importacao, "btnImportar");
            Assert.Equal("Maria Cliente", Achar<TextBox>(editor, "txtDestinatario").Text);
            Assert.Equal(1, Grade(editor).Rows.Count);
            Clicar(editor, "btnSalvar");
            Assert.Contains("Alterações salvas", respostas.Ultima());
            Clicar(editor, "btnSair");

            int id;
            using (var db = Banco.Conexao())
            {
                var nota = db.Saida.Single(x => x.Modelo == TipoNota.NFe);
                id = nota.Id;
                // The new NF-e gets number 1 in its series, takes customer 7 from the sale and
                // totals 20 for two units at 10.
                Assert.Equal((1, 7, 20m), (nota.Numero, nota.ClienteCodigo.Value, nota.ValorTotal));
                // Importing records the source as a reference: the NFC-e's key, model "65" and its
                // number 5.
                Assert.Equal((venda.ChaveDFe, "65", 5), db.SaidaReferencia.Where(x => x.SaidaId == id).Select(x => ValueTuple.Create(x.Chave, x.Modelo, x.Numero)).Single());
            }
            var lista = (Control)controle.Controls[0];
            Selecionar(Grade(lista), id);
            Clicar(lista, "btnTransmitir");
            using (var db = Banco.Conexao())
            {
                var nota = db.Saida.Single(x => x.Id == id);
                Assert.True(nota.Finalizado);
                Assert.Equal(100, nota.CStat);
                // Follows the NF-e key layout: state code 35, a year and month, the company CNPJ
                // set in NovoBanco, model 55, series 001, number 000000001, then ten more digits.
                Assert.Matches("^35[0-9]{2}[0-9]{2}1122233300018155001000000001[0-9]{10}$", nota.ChaveDFe);
                Assert.False(string.IsNullOrEmpty(nota.Protocolo));
                var xml = ArquivoBlob.ByteEmString(db.SaidaXml.Single(x => x.SaidaId == id).Xml);
                // The stored XML must be the one with the protocol, not the signed note sent
                // before authorisation.
                Assert.Contains("<nProt>" + nota.Protocolo + "</nProt>", xml);
                Assert.Contains("<dest><CPF>12345678909</CPF><xNome>Maria Cliente</xNome>", xml);
                // 10 in stock minus the 2 units sold gives 8 once the note is authorised.
                Assert.Equal(8m, db.ProdutoEstoque.Single(x => x.Codigo == 101 && x.EstoqueId == Dados.Config.NfEstoqueId).Saldo);
                Assert.True(File.Exists(Path.Combine(Sefaz.Pasta, "nfe", nota.ChaveDFe + ".xml")));
                Selecionar(Grade(lista), id);
                Clicar(lista, "btnImprimir");
                // The PDF is read as Windows-1252 text so the plain-text check on its contents can
                // find the protocol line.
                var danfe = File.ReadAllText(Path.Combine(Pasta, "Pdf", nota.ChaveDFe + "-nfe.pdf"), System.Text.Encoding.GetEncoding(1252));
                Assert.StartsWith("%PDF-1.4", danfe);
                Assert.Contains("Protocolo de autorizacao: " + nota.Protocolo, danfe);
            }

            // A justification under 15 characters keeps the dialog open and sends nothing.
            Selecionar(Grade(lista), id);
            // Counts how many times the cancellation dialog has been answered, so the first and
            // later answers differ.
            var tentativas = 0;
            respostas.Dialogo = f =>
            {
                // The first answer, "desistiu", has 8 characters and must be refused; the second
                // has 26 and is accepted.
                Escrever(f, "txtCancelamento", ++tentativas == 1 ? "desistiu" : "Cliente desistiu da compra");
                // The click is posted with Depois so it runs from the dialog's own loop after the
                // text is in place.
                Depois(f, "btnCancelar");
                // Returns false for the refused first attempt and true once the valid answer has
                // been given.
                return tentativas > 1;
            };
            Clicar(lista, "btnCancelar");
            // The refusal message mentions 15 characters, and it must have been shown at some
            // point, not necessarily last.
            Assert.Contains(respostas.Mensagens, m => m.Contains("15 caracteres"));
            using (var db = Banco.Conexao())
            {
                var nota = db.Saida.Single(x => x.Id == id);
                Assert.True(nota.Cancelado);
                Assert.Contains("<tpEvento>110111</tpEvento>", ArquivoBlob.ByteEmString(db.SaidaXml.Single(x => x.SaidaId == id).XmlCancelamento));
                // Cancelling gives back the 2 units, so the stock returns from 8 to 10.
                Assert.Equal(10m, db.ProdutoEstoque.Single(x => x.Codigo == 101 && x.EstoqueId == Dados.Config.NfEstoqueId).Saldo);
                // Exactly one cancellation event file with sequence 1 shows the refused attempt
                // sent nothing to the server.
                Assert.Single(Directory.GetFiles(Path.Combine(Sefaz.Pasta, "eventos"), nota.ChaveDFe + "-110111-1.xml"));
            }
        }

        /// <summary>
        /// An item entered through frmProduto must take the product's price, NCM, CFOP and tax
        /// codes, and the note's total must follow the item total.
        /// </summary>
        [Theory, MemberData(nameof(Bancos))]
        public void Item_lancado_pelo_frmProduto_com_a_tributacao_do_produto(string banco)
        {
            NovoBanco(banco);
            var controle = Abrir(new uscControl());
            Clicar(controle, "btnAdicionar");
            var editor = (uscNFe)controle.Controls[0];
            // Tab index 2 is the one whose btnAdicionar opens frmProduto here.
            Achar<TabControl>(editor, "tabControl1").SelectedIndex = 2;
            Clicar(editor, "btnAdicionar");
            var item = Application.OpenForms.OfType<frmProduto>().Single();
            Escrever(item, "txtCodigo", "101");
            // The key handler is private, so it is called through reflection with an Enter key and
            // a null sender to load product 101 as if Enter were pressed.
            item.GetType().GetMethod("txtCodigo_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, new object[] { null, new KeyEventArgs(Keys.Enter) });
            Escrever(item, "txtQuantidade", "3");
            Clicar(item, "btnSalvar");
            // The form is closed and events are pumped so its closing work runs before the
            // database is read.
            item.Close();
            Application.DoEvents();

            using var db = Banco.Conexao();
            var linha = db.SaidaItem.Single();
            // 3 units at 10 give 30, with CFOP 5102, ICMS CST 102 and NCM 09012100 from the
            // product's taxation.
            Assert.Equal((101, 3m, 10m, "5102", "102", "09012100", 30m), (linha.Codigo, linha.Quantidade, linha.ValorUnitario, linha.CFOP, linha.IcmsCST, linha.NCM, linha.ValorTotal));
            Assert.Equal(30m, db.Saida.Single(x => x.Id == linha.SaidaId).ValorTotal);
        }

        /// <summary>
        /// An empty NCM makes the server reject the note; it must stay unfinished, keep its
        /// generated key and not move stock.
        /// </summary>
        [Theory, MemberData(nameof(Bancos))]
        public void Nota_rejeitada_pela_SEFAZ_continua_em_digitacao(string banco)
        {
            NovoBanco(banco);
            var nota = Venda(TipoNota.NFe, numero: 9, ncm: "");
            using (var db0 = Banco.Conexao())
            {
                // Marked unfinished so the list offers it for transmission like a note still being
                // typed.
                db0.Saida.Single(x => x.Id == nota.Id).Finalizado = false;
                db0.SaveChanges();
            }
            var controle = Abrir(new uscControl());
            var lista = (Control)controle.Controls[0];
            Selecionar(Grade(lista), nota.Id);
            Clicar(lista, "btnTransmitir");

            // The server's rejection text is shown to the user with the field it failed on.
            Assert.Contains("Rejeição: Falha no Schema XML da NFe (det[1]/NCM)", respostas.Ultima());
            using var db = Banco.Conexao();
            var salva = db.Saida.Single(x => x.Id == nota.Id);
            Assert.False(salva.Finalizado);
            // The 44-character key is kept after rejection, so it is generated before the note is
            // sent.
            Assert.Equal(44, salva.ChaveDFe.Length);
            // No units left stock, since only authorisation takes them out.
            Assert.Equal(10m, db.ProdutoEstoque.Single(x => x.Codigo == 101).Saldo);
        }

        /// <summary>
        /// A note authorised on the server but not marked as such locally must be recovered on
        /// retransmission without a second send.
        /// </summary>
        [Theory, MemberData(nameof(Bancos))]
        public void Nota_autorizada_sem_retorno_e_recuperada_sem_novo_envio(string banco)
        {
            NovoBanco(banco);
            var nota = NFeAutorizada();
            using (var db = Banco.Conexao())
            {
                // The program stopped after SEFAZ authorised the note and before it recorded the answer.
                var salva = db.Saida.Single(x => x.Id == nota.Id);
                // Clearing Finalizado and the protocol leaves the row as it would be if recording
                // the answer had never happened.
                salva.Finalizado = false;
                salva.Protocolo = null;
                db.SaveChanges();
            }
            var controle = Abrir(new uscControl());
            var lista = (Control)controle.Controls[0];
            Selecionar(Grade(lista), nota.Id);
            Clicar(lista, "btnTransmitir");

            Assert.Contains("já estava autorizada na SEFAZ e foi recuperada", respostas.Ultima());
            using var db2 = Banco.Conexao();
            var recuperada = db2.Saida.Single(x => x.Id == nota.Id);
            Assert.True(recuperada.Finalizado);
            // The recovered protocol must equal the one from the first authorisation.
            Assert.Equal(nota.Protocolo, recuperada.Protocolo);
            // Stock goes from 10 to 8 on recovery, as on a normal authorisation.
            Assert.Equal(8m, db2.ProdutoEstoque.Single(x => x.Codigo == 101 && x.EstoqueId == Dados.Config.NfEstoqueId).Saldo);
            // One file in the server's nfe folder shows the note was not sent a second time.
            Assert.Single(Directory.GetFiles(Path.Combine(Sefaz.Pasta, "nfe")));
        }

        /// <summary>
        /// A range that includes the used number 50 is refused; a range above it is sent to the
        /// server and saved with its answer.
        /// </summary>
        [Theory, MemberData(nameof(Bancos))]
        public void Faixa_inutilizada_e_faixa_com_numero_usado_recusada(string banco)
        {
            NovoBanco(banco);
            NFeAutorizada();
            var tela = Abrir(new Views.Fiscal.Inutilizacao.uscInutilizacoes());
            // The handler writes a justification and posts a click on the dialog's button, then
            // returns true.
            respostas.Dialogo = f => { Escrever(f, "txtCancelamento", "Numeracao pulada por falha do sistema"); Depois(f, "btnCancelar"); return true; };
            Escrever(tela, "txtSerie", "1");
            Escrever(tela, "txtInicial", "45");
            Escrever(tela, "txtFinal", "55");
            Clicar(tela, "btnInutilizar");
            // Range 45 to 55 holds number 50, authorised in NFeAutorizada, so it is refused.
            Assert.Contains("Um número da faixa já foi utilizado", respostas.Ultima());

            // The handler is set again before the second try; the same answer is used.
            respostas.Dialogo = f => { Escrever(f, "txtCancelamento", "Numeracao pulada por falha do sistema"); Depois(f, "btnCancelar"); return true; };
            Escrever(tela, "txtInicial", "51");
            Escrever(tela, "txtFinal", "53");
            Clicar(tela, "btnInutilizar");
            // The message for an accepted range mentions the homologation environment.
            Assert.Contains("Inutilização de número homologado", respostas.Ultima());

            using var db = Banco.Conexao();
            var faixa = db.Inutilizacao.Single();
            // The saved row keeps model, series 1, range 51 to 53 and tpAmb 1 as sent.
            Assert.Equal((TipoNota.NFe, 1, 51, 53, 1), (faixa.Modelo, faixa.Serie, faixa.nNFIni, faixa.nNFFin, faixa.tpAmb));
            Assert.Contains("<cStat>102</cStat>", ArquivoBlob.ByteEmString(faixa.Xml));
            // Only the accepted range is listed, so the refused one was not saved.
            Assert.Equal(1, Grade(tela).Rows.Count);
        }

        /// <summary>
        /// A supplier's note addressed to the company is listed in the monitor; manifesting it must
        /// mark it acknowledged, download it and fill its number, series and value.
        /// </summary>
        [Theory, MemberData(nameof(Bancos))]
        public void Monitor_da_ciencia_e_baixa_a_nota_do_fornecedor(string banco)
        {
            NovoBanco(banco);
            // A supplier's note to this company, authorised at the SEFAZ stand-in by the supplier's own engine.
            var fornecedor = new NotaFiscal();
            fornecedor.Identificacao.natOp = "Venda";
            fornecedor.Identificacao.modelo = ACBrLib.Core.NFe.ModeloNFe.moNFe;
            fornecedor.Identificacao.Serie = "1";
            fornecedor.Identificacao.nNF = 321;
            fornecedor.Identificacao.cNF = 7654321;
            fornecedor.Identificacao.dhEmi = DateTime.Now;
            fornecedor.Identificacao.tpAmb = ACBrLib.Core.DFe.TipoAmbiente.taHomologacao;
            fornecedor.Emitente.CNPJCPF = "33000167000101";
            fornecedor.Emitente.xNome = "Distribuidora Fornecedora";
            fornecedor.Emitente.IE = "110042490114";
            fornecedor.Emitente.UF = "SP";
            fornecedor.Emitente.cUF = 35;
            // The recipient is the company from NovoBanco, so the note is addressed to it on the
            // server.
            fornecedor.Destinatario.CNPJCPF = Dados.Empresa.CNPJ;
            fornecedor.Destinatario.xNome = Dados.Empresa.Razao;
            fornecedor.Produtos.Add(new ProdutoNFe { nItem = 1, cProd = "9", xProd = "ACUCAR", NCM = "17019900", CFOP = "5102", qCom = 5, vUnCom = 4, vProd = 20 });
            fornecedor.Total.vProd = fornecedor.Total.vNF = 20;
            // A second engine on the same ini signs and sends the supplier's note to this test's
            // server without touching Dados.ACBrNFe.
            var acbr = new ACBrNFe(Path.Combine(Pasta, "Config_1.ini"));
            acbr.CarregarINI(fornecedor.ToString());
            acbr.Assinar();
            var chave = acbr.Enviar(indSinc: 1, imprimir: false, zipar: false).Envio.ItemResposta.chDFe;
            using (var db = Banco.Conexao())
            {
                // Only key, model, value, name and recipient are known before manifestation;
                // number and series are filled in by the monitor.
                db.MonitorXml.Add(new MonitorXml { Guid = Guid.NewGuid(), Data = DateTime.Now, Chave = chave, Modelo = 55, dhEmi = DateTime.Now, Valor = 20, xNome = "Distribuidora Fornecedora", UsuarioId = Dados.Usuario.Id, CNPJDestinatario = Dados.Empresa.CNPJ });
                db.SaveChanges();
            }

            var tela = Abrir(new Views.Fiscal.Monitor.uscMonitor());
            Clicar(tela, "btnManifestar");

            using (var db = Banco.Conexao())
            {
                var monitor = db.MonitorXml.Single();
                Assert.True(monitor.Manifestada);
                Assert.True(monitor.Baixada);
                // Number 321, series 1 and value 20 match the supplier's note, so they came from
                // the downloaded XML.
                Assert.Equal((321, 1, 20m), (monitor.Numero, monitor.Serie, monitor.Valor));
                Assert.Contains("<xNome>Distribuidora Fornecedora</xNome>", ArquivoBlob.ByteEmString(monitor.Xml));
            }
            // One event file with the acknowledgement type and sequence 1 for the supplier's key.
            Assert.Single(Directory.GetFiles(Path.Combine(Sefaz.Pasta, "eventos"), chave + "-210210-1.xml"));
        }

        /// <summary>
        /// An NFC-e signed offline and kept in contingency must be sent from the contingency screen
        /// and leave it once authorised.
        /// </summary>
        [Theory, MemberData(nameof(Bancos))]
        public void NFCe_em_contingencia_enviada_sai_da_contingencia(string banco)
        {
            NovoBanco(banco);
            var venda = Venda(TipoNota.NFCe, numero: 30, contingencia: true);
            using (var db = Banco.Conexao())
            {
                // The NFC-e as the PDV keeps it in contingency: built, signed, not sent.
                var ini = CriarNFe.CriarNFCe(venda, db.SaidaItem.Where(x => x.SaidaId == venda.Id).ToList(), db.Pagamento.Where(x => x.SaidaId == venda.Id).ToList(), new List<SaidaReferencia>(), new List<SaidaVolume>())
                    .Replace("modelo=55", "modelo=65").Replace("tpEmis=1", "tpEmis=9");
                Dados.ACBrNFe.LimparLista();
                Dados.ACBrNFe.CarregarINI(ini);
                Dados.ACBrNFe.Assinar();
                // The engine's Id is "NFe" followed by the 44-digit key, so the first three
                // characters are dropped.
                var chave = Dados.ACBrNFe.ObterNFe().InfNFe.ID.Substring(3);
                db.Saida.Single(x => x.Id == venda.Id).ChaveDFe = chave;
                db.SaidaXml.Add(new SaidaXml { Guid = Guid.NewGuid(), Data = DateTime.Now, SaidaId = venda.Id, Modelo = TipoNota.NFCe, ChaveDFe = chave, Xml = ArquivoBlob.StringEmByte(Dados.ACBrNFe.ObterXml()) });
                db.SaveChanges();
            }

            var tela = Abrir(new Views.Fiscal.uscContingencia());
            // The screen lists the one pending contingency note.
            Assert.Equal(1, Grade(tela).Rows.Count);
            Clicar(tela, "btnEnviar");

            // After sending, the list is empty because the note is no longer in contingency.
            Assert.Equal(0, Grade(tela).Rows.Count);
            using (var db = Banco.Conexao())
            {
                var nota = db.Saida.Single(x => x.Id == venda.Id);
                Assert.False(nota.Contingencia);
                Assert.Equal(100, nota.CStat);
                // The stored XML is replaced by the authorised one carrying the protocol.
                Assert.Contains("<nProt>" + nota.Protocolo + "</nProt>", ArquivoBlob.ByteEmString(db.SaidaXml.Single(x => x.SaidaId == venda.Id).Xml));
            }
        }

        /// <summary>
        /// One NF-e and two NFC-e in the month must give a Sintegra file of 12 lines of 126
        /// characters, with the expected record types in order.
        /// </summary>
        [Theory, MemberData(nameof(Bancos))]
        public void Sintegra_do_mes_com_seus_registros(string banco)
        {
            NovoBanco(banco);
            NFeAutorizada();
            Venda(TipoNota.NFCe, numero: 7);
            Venda(TipoNota.NFCe, numero: 8);
            var tela = Abrir(new Views.Fiscal.Sintegra.uscSintegra());
            Achar<DateTimePicker>(tela, "dtpPeriodo").Value = DateTime.Today;
            Achar<ComboBox>(tela, "cmbEstoque").SelectedValue = Dados.Config.NfEstoqueId;
            Escrever(tela, "txtNomeContato", "Joao Contador");
            Clicar(tela, "btnProcessar");
            var linhas = Achar<TextBox>(tela, "txtSintegra").Text.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

            Assert.All(linhas, l => Assert.Equal(126, l.Length));
            // The NF-e gives records 54, 74 and 75, the two NFC-e give the 61 lines, and five 90
            // lines close the file.
            Assert.Equal(new[] { "10", "11", "54", "61", "61", "74", "75", "90", "90", "90", "90", "90" }, linhas.Select(l => l.Substring(0, 2)).ToArray());
            // Record 54 carries the customer's CPF padded with zeros to 14 digits, model 55,
            // series 1 and number 50 of the NF-e.
            Assert.StartsWith("5400012345678909551  000050", linhas[2]);
            // The first 61 line covers numbers 7 to 8, the two NFC-e made above.
            Assert.Equal("000007000008", linhas[3].Substring(45, 12));
            // Two NFC-e of 20 each give 40.00, written with two implied decimals as 0000000004000.
            Assert.Equal("0000000004000", linhas[3].Substring(57, 13));
            // The second 61 line carries the same 40.00 twice, in a 13-digit and a 16-digit field.
            Assert.Equal("0000000004000" + "0000000000004000", linhas[4].Substring(23, 29));
            // The count field in the last line holds 12, the number of lines in the file.
            Assert.Equal("00000012", linhas.Last().Substring(32, 8));
        }

        /// <summary>
        /// The inventory book values stock at the average cost of the entries: 10 units for 50 and
        /// 5 for 40 give 90 / 15 = 6 per unit, times 10 in stock = 60.
        /// </summary>
        [Theory, MemberData(nameof(Bancos))]
        public void Livro_de_inventario_com_o_custo_medio_das_entradas(string banco)
        {
            NovoBanco(banco);
            using (var db = Banco.Conexao())
            {
                var produto = db.Produto.First(x => x.Codigo == 101);
                foreach (var (quantidade, valor) in new[] { (10m, 50m), (5m, 40m) })
                {
                    var entrada = new Entrada { Guid = Guid.NewGuid(), Data = DateTime.Now, DataChegada = DateTime.Now, DataEmissao = DateTime.Now, Finalizado = true, EmpresaId = Dados.Empresa.Id, EstoqueId = Dados.Config.NfEstoqueId, UsuarioId = Dados.Usuario.Id, vTotal = valor };
                    db.Entrada.Add(entrada);
                    // Each entry is saved first so its Id exists for its item.
                    db.SaveChanges();
                    db.EntradaItem.Add(new EntradaItem { Guid = Guid.NewGuid(), Data = DateTime.Now, EntradaId = entrada.Id, ProdutoId = produto.Id, Codigo = 101, Quantidade = quantidade, vTotal = valor, UsuarioId = Dados.Usuario.Id });
                }
                db.SaveChanges();
            }

            var tela = Abrir(new Views.Fiscal.Inventario.uscInventario());
            Achar<ComboBox>(tela, "cmbEstoque").SelectedValue = Dados.Config.NfEstoqueId;
            Clicar(tela, "btnPesquisar");

            // The report viewer is a private field, so it is read through reflection to get the
            // data bound to the report.
            var relatorio = (Microsoft.Reporting.WinForms.ReportViewer)tela.GetType().GetField("rpvPrincipal", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tela);
            var item = ((System.Collections.IEnumerable)relatorio.LocalReport.DataSources.Single(x => x.Name == "TabelaEstoque").Value).Cast<object>().Single();
            // Reads a decimal property by name, since the report rows are objects of types the
            // test does not reference.
            decimal V(object o, string nome) => (decimal)o.GetType().GetProperty(nome).GetValue(o);
            Assert.Equal((6m, 10m, 60m), (V(item, "CustoUnitario"), V(item, "Estoque"), V(item, "CustoTotal")));
            var total = ((System.Collections.IEnumerable)relatorio.LocalReport.DataSources.Single(x => x.Name == "TabelaTotais").Value).Cast<object>().Single();
            Assert.Equal(60m, V(total, "Valor"));
        }

        /// <summary>
        /// The monthly remittance must zip the authorised NF-e, the inutilização XML and the report
        /// PDF under fixed folder names.
        /// </summary>
        [Theory, MemberData(nameof(Bancos))]
        public void Remessa_do_mes_zipada_para_a_contabilidade(string banco)
        {
            NovoBanco(banco);
            var nota = NFeAutorizada();
            using (var db = Banco.Conexao())
            {
                // A range 70 to 71 with a minimal XML body gives the remittance an inutilização
                // file to include.
                db.Inutilizacao.Add(new Data.Models.Inutilizacao { Guid = Guid.NewGuid(), Modelo = TipoNota.NFe, Serie = 1, nNFIni = 70, nNFFin = 71, Ano = DateTime.Today.Year, CNPJ = Dados.Empresa.CNPJ, tpAmb = 1, xJust = "Numeracao pulada", Data = DateTime.Now, UsuarioId = Dados.Usuario.Id, Xml = ArquivoBlob.StringEmByte("<ProcInutNFe/>") });
                db.SaveChanges();
            }
            var destino = Directory.CreateDirectory(Path.Combine(Pasta, "contabilidade")).FullName;
            var tela = Abrir(new Views.Fiscal.uscRemessa());
            Achar<DateTimePicker>(tela, "dtpPeriodo").Value = DateTime.Today;
            Escrever(tela, "txtLocalExportacao", destino);
            Clicar(tela, "btnXml");
            // Generating the XML adds one attachment to the list: the month's report.
            Assert.Single(Achar<ListBox>(tela, "ltbAnexos").Items);
            Clicar(tela, "btnExportar");
            // Export runs in the background, so events are pumped for up to 300 × 50 ms, 15
            // seconds, until the completion message is shown.
            for (var i = 0; i < 300 && !respostas.Mensagens.Any(m => m.Contains("Processamento concluído")); i++)
            {
                Thread.Sleep(50);
                Application.DoEvents();
            }

            // Single fails if the export did not produce exactly one zip in the destination.
            var zip = Directory.GetFiles(destino, "Remessa_*.Zip").Single();
            using var arquivo = new ICSharpCode.SharpZipLib.Zip.ZipFile(zip);
            var nomes = arquivo.Cast<ICSharpCode.SharpZipLib.Zip.ZipEntry>().Where(x => x.IsFile).Select(x => x.Name).OrderBy(x => x).ToArray();
            // Entries are sorted by name, so the order is inutilização, report, then the NF-e
            // under Saidas/NFe/Validas.
            Assert.Equal(new[] { "Inutilizacao/NFe_70_71.xml", $"Relatorio_{DateTime.Today.Month}_{DateTime.Today.Year}.pdf", $"Saidas/NFe/Validas/{nota.ChaveDFe}.xml" }, nomes);
        }

        /// <summary>
        /// Every screen is opened inside the shared host form through Comum.Abrir.
        /// </summary>
        private T Abrir<T>(T tela) where T : Control => Comum.Abrir(janela, tela);

        /// <summary>Puts the grid on the row of the id (column cId), as a click on it does.</summary>
        private static void Selecionar(DataGridView grade, int id)
        {
            // Finds the row whose cId cell converts to the given id; First throws if the row is
            // not listed.
            var linha = grade.Rows.Cast<DataGridViewRow>().First(x => Convert.ToInt32(x.Cells["cId"].Value) == id);
            // The first visible cell is used because WinForms refuses to make a hidden cell
            // current, and cId may be hidden.
            grade.CurrentCell = linha.Cells.Cast<DataGridViewCell>().First(x => x.Visible);
        }

        /// <summary>Clicks the button from the dialog's own message loop, not from inside the timer that found it.</summary>
        private static void Depois(Control raiz, string nome) => raiz.BeginInvoke(new Action(() => Achar<Button>(raiz, nome).PerformClick()));

        // Sintegra's type-90 totals, the remessa's attachments and a note's header.

        [Theory, MemberData(nameof(Bancos))]
        public void Sintegra_com_nota_de_IPI_e_ST_conta_so_as_linhas_90_escritas(string banco)
        {
            // A note with IPI and ICMS ST must add records 51 and 53, and each type-90 line must
            // count only the lines written.
            NovoBanco(banco);
            var nota = Venda(TipoNota.NFe, numero: 60);
            using (var db = Banco.Conexao())
            {
                var salva = db.Saida.Single(x => x.Id == nota.Id);
                (salva.IpiValor, salva.IcmsStBase, salva.IcmsStValor) = (2, 20, 3);
                db.SaveChanges();
            }
            var tela = Abrir(new Views.Fiscal.Sintegra.uscSintegra());
            Achar<DateTimePicker>(tela, "dtpPeriodo").Value = DateTime.Today;
            Achar<ComboBox>(tela, "cmbEstoque").SelectedValue = Dados.Config.NfEstoqueId;
            Escrever(tela, "txtNomeContato", "Joao Contador");
            Clicar(tela, "btnProcessar");
            var linhas = Achar<TextBox>(tela, "txtSintegra").Text.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

            // Each record type written has its type-90 total, 51 and 53 included, and each of the six type-90 lines carries their count.
            Assert.Equal(new[] { "10", "11", "51", "53", "54", "74", "75", "90", "90", "90", "90", "90", "90" }, linhas.Select(l => l.Substring(0, 2)).ToArray());
            // Each pair is a record type and its line count: one each for 51, 53, 54, 74 and 75,
            // and 13 for type 99, the whole file.
            Assert.Equal(new[] { "5100000001", "5300000001", "5400000001", "7400000001", "7500000001", "9900000013" }, linhas.Where(l => l.StartsWith("90")).Select(l => l.Substring(30, 10)).ToArray());
            // The text after column 40 of every type-90 line must be 6, the number of type-90
            // lines.
            Assert.All(linhas.Where(l => l.StartsWith("90")), l => Assert.Equal("6", l.Substring(40).Trim()));
        }

        /// <summary>
        /// Runs on SQLite only, as a plain fact rather than a theory.
        /// </summary>
        [Fact]
        public void Remessa_leva_cada_anexo_no_arquivo()
        {
            NovoBanco("SQLite");
            NFeAutorizada();
            var extrato = Path.Combine(Pasta, "extrato.pdf");
            // A small text file whose content can be matched in the zip afterwards.
            File.WriteAllText(extrato, "%PDF-1.4 extrato");
            var destino = Directory.CreateDirectory(Path.Combine(Pasta, "contabilidade")).FullName;
            var tela = Abrir(new Views.Fiscal.uscRemessa());
            Achar<DateTimePicker>(tela, "dtpPeriodo").Value = DateTime.Today;
            Escrever(tela, "txtLocalExportacao", destino);
            Clicar(tela, "btnXml");
            // A file the user adds with Adicionar.
            Achar<ListBox>(tela, "ltbAnexos").Items.Add(extrato);
            Clicar(tela, "btnExportar");
            // Same wait as the other remittance test: up to 15 seconds for the completion message.
            for (var i = 0; i < 300 && !respostas.Mensagens.Any(m => m.Contains("Processamento concluído")); i++)
            {
                Thread.Sleep(50);
                Application.DoEvents();
            }

            using var arquivo = new ICSharpCode.SharpZipLib.Zip.ZipFile(Directory.GetFiles(destino, "Remessa_*.Zip").Single());
            var anexos = arquivo.Cast<ICSharpCode.SharpZipLib.Zip.ZipEntry>().Where(x => x.IsFile && x.Name.StartsWith("Relatorio_")).ToList();
            // The attachments are stored under names starting with Relatorio_, so the report and
            // the added file make two.
            Assert.Equal(2, anexos.Count);
            // One of them must have the added file's exact content, showing it was copied
            // unchanged.
            Assert.Contains(anexos, x => new StreamReader(arquivo.GetInputStream(x)).ReadToEnd() == "%PDF-1.4 extrato");
        }

        /// <summary>
        /// An unfinished note with no exit date must open in the editor and save without losing its
        /// observation or nature of operation.
        /// </summary>
        [Theory, MemberData(nameof(Bancos))]
        public void Nota_sem_data_de_saida_abre_e_salva_com_o_que_tinha(string banco)
        {
            NovoBanco(banco);
            var nota = Venda(TipoNota.NFe, numero: 9);
            using (var db = Banco.Conexao())
            {
                var salva = db.Saida.Single(x => x.Id == nota.Id);
                salva.Finalizado = false;
                // A null DataSaida is the case under test; the editor must load the rest of the
                // note in spite of it.
                salva.DataSaida = null;
                salva.Obs = "Entregar pela manha";
                db.SaveChanges();
            }
            var controle = Abrir(new uscControl());
            var lista = (Control)controle.Controls[0];
            Selecionar(Grade(lista), nota.Id);
            Clicar(lista, "btnDetalhar");
            var editor = (uscNFe)controle.Controls[0];
            // The observation is shown in txtInformacoes, so the note was loaded.
            Assert.Equal("Entregar pela manha", Achar<TextBox>(editor, "txtInformacoes").Text);
            Clicar(editor, "btnSalvar");

            using (var db = Banco.Conexao())
            {
                var salva = db.Saida.Single(x => x.Id == nota.Id);
                // Saving writes back the observation and the nature of operation from Venda
                // unchanged.
                Assert.Equal(("Entregar pela manha", "Venda de mercadoria"), (salva.Obs, salva.natOp));
            }
        }

    }
}
