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
        public static IEnumerable<object[]> Bancos => new[] { new object[] { "SQLite" }, new object[] { "MariaDB" } };

        private readonly SefazServer.Servidor Sefaz;
        private readonly string Pasta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "belvabexfiscal-" + Guid.NewGuid().ToString("N"))).FullName;
        private readonly Respostas respostas = new Respostas();
        private readonly Form janela = new Form { Width = 1100, Height = 700 };

        /// <summary>A SEFAZ of its own for each test, and the engine's ini pointing at it.</summary>
        public FiscalTests()
        {
            var ouvinte = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            ouvinte.Start();
            var url = $"http://127.0.0.1:{((System.Net.IPEndPoint)ouvinte.LocalEndpoint).Port}/sefaz/";
            ouvinte.Stop();
            Sefaz = new SefazServer.Servidor(url, Path.Combine(Pasta, "sefaz"));
            File.WriteAllText(Path.Combine(Pasta, "Config_1.ini"), $"[NFe]\nAmbiente=1\n[Arquivos]\nPathSalvar={Pasta}/Docs\n[DANFE]\nPathPDF={Pasta}/Pdf\n[WebService]\nURL={url}\n");
        }

        public void Dispose()
        {
            Sefaz.Dispose();
            respostas.Dispose();
            foreach (var frm in Application.OpenForms.Cast<Form>().ToList())
                frm.Close();
            janela.Dispose();
        }

        private void NovoBanco(string banco)
        {
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("pt-BR");
            if (banco == "SQLite")
            {
                Banco.useMySql = false;
                Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "belvabexfiscal-" + Guid.NewGuid().ToString("N"))).FullName;
            }
            else
            {
                Banco.useMySql = true;
                MyContext.isMigration = MyContext.isTeste = false;
                MyContext.bancoHost = "127.0.0.1";
                MyContext.bancoPort = "3306";
                MyContext.bancoUser = MyContext.bancoPass = "erp";
                MyContext.bancoSchema = "belvabexlite_fiscal";
                using var db = Banco.Conexao();
                db.Database.EnsureDeleted();
            }
            using (var db = Banco.Conexao())
                db.Database.EnsureCreated();
            Assert.True(Instalacao.VerificarCadastros());
            using (var db = Banco.Conexao())
            {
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
                db.SaveChanges();
                Dados.Usuario = db.Usuario.First(x => x.Login == "Admin");
                Dados.Config = db.Config.First();
                Dados.ConfigFinanceiro = db.ConfigFinanceiro.First();
                Dados.Empresa = empresa;
                db.ProdutoEstoque.Add(new ProdutoEstoque { Guid = Guid.NewGuid(), Data = DateTime.Now, Codigo = 101, ProdutoId = db.Produto.First(x => x.Codigo == 101).Id, EmpresaId = empresa.Id, EstoqueId = Dados.Config.NfEstoqueId, Saldo = 10 });
                db.SaveChanges();
            }
            Dados.ACBrNFe = new ACBrNFe(Path.Combine(Pasta, "Config_1.ini"));
        }

        /// <summary>A finished sale (NFC-e by default) of two units of product 101 paid in cash.</summary>
        private static Saida Venda(TipoNota modelo = TipoNota.NFCe, int numero = 1, string ncm = "09012100", bool contingencia = false)
        {
            using var db = Banco.Conexao();
            var produto = db.Produto.First(x => x.Codigo == 101);
            var venda = new Saida
            {
                Guid = Guid.NewGuid(), Data = DateTime.Now, DataEncerramento = DateTime.Now, DataSaida = DateTime.Now, Modelo = modelo, xModelo = modelo.ToString(), Numero = numero, Serie = 1,
                Finalizado = true, Contingencia = contingencia, ClienteCodigo = 7, Destinatario = "Maria Cliente", CpfCnpj = "12345678909", UsuarioId = Dados.Usuario.Id, EmpresaId = Dados.Empresa.Id,
                EstoqueId = Dados.Config.NfEstoqueId, natOp = "Venda de mercadoria", tpNF = 1, finNFe = 1, indFinal = 1, indPres = 1, indIEDest = 9, tpAmb = 1, cNF = 12345678, Obs = "",
                ValorSubtotal = 20, ValorTotal = 20, IcmsBase = 0, UF = "SP", xMun = "Sao Paulo", cMun = 3550308, xLgr = "Rua Dois", nro = "20", xBairro = "Centro", CEP = "01002000",
            };
            db.Saida.Add(venda);
            db.SaveChanges();
            db.SaidaItem.Add(new SaidaItem
            {
                Guid = Guid.NewGuid(), Data = DateTime.Now, SaidaId = venda.Id, Sequencia = 1, ProdutoId = produto.Id, Codigo = 101, Descricao = produto.Descricao, Unidade = "UN",
                Quantidade = 2, ValorUnitario = 10, ValorTotal = 20, NCM = ncm, CFOP = "5102", IcmsCST = "102", PisCST = "49", CofinsCST = "49", IpiCST = "", UsuarioId = Dados.Usuario.Id,
            });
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
            var nota = Venda(TipoNota.NFe, numero: 50);
            using var db = Banco.Conexao();
            var ini = CriarNFe.CriarNFCe(nota, db.SaidaItem.Where(x => x.SaidaId == nota.Id).ToList(), db.Pagamento.Where(x => x.SaidaId == nota.Id).ToList(), new List<SaidaReferencia>(), new List<SaidaVolume>());
            Dados.ACBrNFe.LimparLista();
            Dados.ACBrNFe.CarregarINI(ini);
            Dados.ACBrNFe.Assinar();
            var r = Dados.ACBrNFe.Enviar(indSinc: 1, imprimir: false, zipar: true);
            Assert.Equal(100, r.Envio.CStat);
            var salva = db.Saida.First(x => x.Id == nota.Id);
            salva.ChaveDFe = r.Envio.ItemResposta.chDFe;
            salva.Protocolo = r.Envio.ItemResposta.nProt;
            db.SaidaXml.Add(new SaidaXml { Guid = Guid.NewGuid(), Data = DateTime.Now, SaidaId = nota.Id, Modelo = TipoNota.NFe, Numero = 50, Serie = 1, ChaveDFe = salva.ChaveDFe, CNPJ = Dados.Empresa.CNPJ, DataEmissao = nota.Data, Xml = ArquivoBlob.StringEmByte(Dados.ACBrNFe.ObterXml()) });
            db.SaveChanges();
            return salva;
        }

        [Theory, MemberData(nameof(Bancos))]
        public void Carta_de_correcao_enviada_e_guardada_com_a_sequencia_e_texto_curto_recusado(string banco)
        {
            NovoBanco(banco);
            var nota = NFeAutorizada();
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
            Assert.Equal(new[] { 1, 2 }, db.SaidaEvento.Where(x => x.chNFe == nota.ChaveDFe).OrderBy(x => x.nSeqEvento).Select(x => x.nSeqEvento).ToArray());
            Assert.Equal(2, Directory.GetFiles(Path.Combine(Sefaz.Pasta, "eventos"), nota.ChaveDFe + "-110110-*.xml").Length);
            Assert.Equal(2, Grade(frm).Rows.Count);
        }

        [Theory, MemberData(nameof(Bancos))]
        public void Fatura_adicionada_vira_duplicata_da_NFe(string banco)
        {
            NovoBanco(banco);
            var nota = Venda(TipoNota.NFe, numero: 60);
            using (var db0 = Banco.Conexao())
            {
                db0.Pagamento.RemoveRange(db0.Pagamento.Where(x => x.SaidaId == nota.Id));
                db0.SaveChanges();
            }
            var frm = new frmFaturas(nota.Id, 0);
            frm.Show();
            Application.DoEvents();
            Assert.Equal("1", Achar<TextBox>(frm, "txtNumero").Text);
            Escrever(frm, "txtValor", "1500");
            Achar<DateTimePicker>(frm, "dtpVencimento").Value = new DateTime(2030, 5, 10);
            Clicar(frm, "btnSalvar");

            using var db = Banco.Conexao();
            var parcela = db.Pagamento.Single(x => x.SaidaId == nota.Id && !x.AVista);
            Assert.Equal(15m, parcela.Valor);
            Assert.Equal(1, parcela.Numero);
            var ini = CriarNFe.CriarNFCe(nota, db.SaidaItem.Where(x => x.SaidaId == nota.Id).ToList(), db.Pagamento.Where(x => x.SaidaId == nota.Id).ToList(), new List<SaidaReferencia>(), new List<SaidaVolume>());
            Assert.Matches(@"\[Duplicata001\]\nnDup=001\ndVenc=2030-05-10T00:00:00\nvDup=15(\.00)?\n", ini);
        }

        [Theory, MemberData(nameof(Bancos))]
        public void Sintegra_do_mes_com_seus_registros(string banco)
        {
            NovoBanco(banco);
            NFeAutorizada();
            Venda(TipoNota.NFCe, numero: 7);
            Venda(TipoNota.NFCe, numero: 8);
            using var db = Banco.Conexao();
            var inicio = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            var sintegra = new Sintegra(1, "Joao Contador");
            sintegra.CarregarTabelas(db.Saida.Where(x => x.Finalizado).ToList(), new List<Entrada>());
            var linhas = sintegra.GerarArquivoSintegra(inicio, inicio.AddMonths(1).AddDays(-1), Dados.Config.NfEstoqueId)
                .Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

            Assert.All(linhas, l => Assert.Equal(126, l.Length));
            Assert.Equal(new[] { "10", "11", "54", "61", "61", "74", "75", "90", "90", "90", "90", "90" }, linhas.Select(l => l.Substring(0, 2)).ToArray());
            Assert.StartsWith("5400012345678909551  000050", linhas[2]);
            Assert.Equal("000007000008", linhas[3].Substring(45, 12));
            Assert.Equal("0000000004000", linhas[3].Substring(57, 13));
            Assert.Equal("0000000004000" + "0000000000004000", linhas[4].Substring(23, 29));
            Assert.Equal("00000012", linhas.Last().Substring(32, 8));
        }

        /// <summary>Answers message boxes (Yes/OK, keeping their text) and hands other modal windows to Dialogo.</summary>
        private sealed class Respostas : IDisposable
        {
            public readonly List<string> Mensagens = new List<string>();
            public Func<Form, bool> Dialogo;
            private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };

            public Respostas()
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var frm in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (frm.GetType().Name == "MessageBoxForm")
                        {
                            var campos = frm.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic);
                            Mensagens.Add(string.Join(" ", campos.Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(frm))));
                            frm.DialogResult = campos.Any(x => x.FieldType == typeof(MessageBoxButtons) && (MessageBoxButtons)x.GetValue(frm) == MessageBoxButtons.YesNo) ? DialogResult.Yes : DialogResult.OK;
                        }
                        else if (frm.Modal && Dialogo != null && frm.Visible)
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

            public string Ultima() => Mensagens.LastOrDefault() ?? "";

            public void Dispose() => timer.Dispose();
        }

        private static T Achar<T>(Control raiz, string nome) where T : Control => (T)raiz.Controls.Find(nome, true).First();

        private static void Escrever(Control raiz, string nome, string texto) => Achar<Control>(raiz, nome).Text = texto;

        private static void Clicar(Control raiz, string nome)
        {
            Achar<Button>(raiz, nome).PerformClick();
            Application.DoEvents();
        }

        private static DataGridView Grade(Control raiz, string nome = "dgvLista") => Achar<DataGridView>(raiz, nome);
    }
}
