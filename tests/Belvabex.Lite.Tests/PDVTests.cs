/*
 * End-to-end tests of the point-of-sale screens: each test builds a fresh seeded database, opens a
 * cash register and drives uscPDV, frmFinalizacao and their child windows through private handlers
 * and named controls, then reads the results back from a new connection. Dialogs that would block
 * are answered by callbacks registered on a Respostas instance with AoAbrir before the call that
 * opens them; nested dialogs are registered from inside the outer callback, before the click that
 * opens them. Dados and Settings.Default are process-wide static state that every test overwrites
 * in NovoBanco and then adjusts. Amounts typed into payment fields are read in cents, so "5000"
 * pays 50,00.
 */
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Properties;
using Belvabex.Lite.Views.PDV;
using Microsoft.EntityFrameworkCore;

namespace Belvabex.Lite.Tests
{
    /// <summary>
    /// Sales rung up in uscPDV and paid and finished in frmFinalizacao, as the PDV runs them, on a new SQLite file and
    /// a new MariaDB schema seeded as frmLoading does. Modal windows are answered from a timer (Respostas).
    /// </summary>
    public class PDVTests
    {
        /// <summary>
        /// Feeds each Theory that takes a database name, so those tests run once on SQLite and once
        /// on MariaDB.
        /// </summary>
        public static IEnumerable<object[]> Bancos => new[] { new object[] { "SQLite" }, new object[] { "MariaDB" } };

        /// <summary>
        /// Must run first in every database test: it replaces the database, points printing at the
        /// PDF printer and fills Dados with the seeded cashier, configurations and company, which
        /// AbrirCaixa and the PDV then read.
        /// </summary>
        private static void NovoBanco(string banco)
        {
            // The schema name and the file prefix keep these databases apart from the ones
            // InicioTests creates.
            Comum.NovoBanco(banco, "belvabexlite_pdv", "belvabexpdv-");
            // No printer dialog: the receipts go to a named printer, CUPS's PDF printer (build/start-cups.sh).
            Settings.Default.davImpPadrao = "PDV";
            // Runs a shell script and blocks until it exits, so the named printer is set up before
            // any receipt is sent to it.
            IniciarCups();
            // A drawer model of zero is set before the PDV opens.
            Settings.Default.gavetaModelo = 0;
            using (var db = Banco.Conexao())
            {
                // The sales run as Caixa01, whose Id later owns the cash register and the tabs.
                Dados.Usuario = db.Usuario.First(x => x.Login == "Caixa01");
                // A 10 % ceiling, which the discount test exceeds with 50 %.
                Dados.Usuario.CaPdvDescontoMaximo = 10;
                Dados.Config = db.Config.First();
                // With this off, finishing a DAV prints to davImpPadrao instead of asking which
                // printer to use.
                Dados.Config.DavImpPerguntar = false;
                Dados.ConfigTEF = db.ConfigTEF.First();
                Dados.ConfigFinanceiro = db.ConfigFinanceiro.First();
                Dados.ConfigBalanca = db.ConfigBalanca.First();
                // Contato and Endereco are loaded with the company because the NFC-e test edits
                // and reuses them.
                Dados.Empresa = db.Empresa.Include(x => x.Contato).Include(x => x.Endereco).First();
                // Two products with fixed codes that the tests type: 101 at 10,00 and 102 at 2,50.
                db.Produto.Add(NovoProduto(db, 101, "CAFE 500G", 10m));
                db.Produto.Add(NovoProduto(db, 102, "PAO DE QUEIJO", 2.5m));
                // Customer code 7 is the one typed for credit sales, returns and instalments.
                db.Cliente.Add(new Cliente { Guid = Guid.NewGuid(), Contato = new Contato { Guid = Guid.NewGuid() }, Endereco = new Endereco { Guid = Guid.NewGuid() }, Codigo = 7, NomeRazao = "Maria Cliente", CpfCnpj = "12345678909", Fisica = true, Ativo = true, CreditoLimite = 1000, DataCadastro = DateTime.Now });
                // One save for products and customer, after NovoProduto has read the seeded lookup
                // rows from this same context.
                db.SaveChanges();
            }
        }

        /// <summary>
        /// CallerFilePath supplies this source file's path at compile time, so the script is found
        /// two folders above the test folder, under build, wherever the tests run from; the path is
        /// quoted for bash in case it holds spaces.
        /// </summary>
        private static void IniciarCups([CallerFilePath] string fonte = "") =>
            Process.Start("bash", $"\"{Path.Combine(Path.GetDirectoryName(fonte), "..", "..", "build", "start-cups.sh")}\" PDV").WaitForExit();

        /// <summary>The PDF files CUPS-PDF wrote since the given time (in ~/PDF of the user printing), waiting a few seconds for them.</summary>
        private static List<string> PdfsDesde(DateTime inicio)
        {
            // CUPS-PDF writes into a PDF folder under the home of the user who prints, which here
            // is the user running the tests.
            var pasta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            // Up to 50 checks 200 ms apart, about ten seconds, because the printer writes the file
            // after the print call returns.
            for (var i = 0; i < 50; i++, Thread.Sleep(200))
            {
                // Only files written at or after inicio count, so PDFs left by earlier tests are
                // ignored; a missing folder is treated as no files yet.
                var pdfs = Directory.Exists(pasta) ? Directory.GetFiles(pasta, "*.pdf").Where(x => File.GetLastWriteTime(x) >= inicio).ToList() : new List<string>();
                if (pdfs.Count > 0)
                    return pdfs;
            }
            // An empty list after the wait makes Assert.NotEmpty fail instead of throwing here.
            return new List<string>();
        }

        /// <summary>
        /// First() on Unidade, Grupo, Subgrupo and Marca needs the seeded rows; on an empty table
        /// it throws before the product is built.
        /// </summary>
        private static Produto NovoProduto(IDbContext db, int codigo, string descricao, decimal preco) => new Produto
        {
            Guid = Guid.NewGuid(), Codigo = codigo, Descricao = descricao, Preco1 = preco, Ativo = true,
            UnidadeId = db.Unidade.First().Id, GrupoId = db.Grupo.First().Id, SubgrupoId = db.Subgrupo.First().Id, MarcaId = db.Marca.First().Id,
        };

        /// <summary>
        /// Inserts a register opened now by Dados.Usuario with no closing data; without it the PDV
        /// refuses items, as Sem_caixa_aberto_o_produto_nao_entra_na_venda shows. Dados.Usuario
        /// must already be set by NovoBanco.
        /// </summary>
        private static void AbrirCaixa()
        {
            using var db = Banco.Conexao();
            db.Caixa.Add(new Caixa { Guid = Guid.NewGuid(), Data = DateTime.Now, DataAbertura = DateTime.Now, UsuarioId = Dados.Usuario.Id });
            db.SaveChanges();
        }

        /// <summary>
        /// Calls a private instance handler by name through reflection; a misspelt name makes
        /// GetMethod return null and the call throw NullReferenceException, and an exception inside
        /// the handler arrives wrapped in TargetInvocationException.
        /// </summary>
        private static void Chamar(object alvo, string metodo, params object[] args) =>
            alvo.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(alvo, args);

        /// <summary>
        /// The true argument is passed to the uscPDV constructor before Mostrar shows it.
        /// </summary>
        private static uscPDV AbrirPDV() => Mostrar(new uscPDV(true));

        /// <summary>
        /// Types into a text box the way an operator would: the text first, then the box's own
        /// KeyDown handler with Enter, which is where the PDV reads the value.
        /// </summary>
        private static void Digitar(uscPDV usc, string campo, string texto)
        {
            var txt = Campo<TextBox>(usc, campo);
            txt.Text = texto;
            // The handler is found by the naming pattern field name plus "_KeyDown", so the field
            // name must match the control's designer name.
            Chamar(usc, campo + "_KeyDown", txt, new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// Builds a loopback URL on a port from PortaLivre for the local fake servers; caminho is
        /// appended after the slash, e.g. "sefaz/".
        /// </summary>
        private static string UrlLivre(string caminho = "") => $"http://127.0.0.1:{PortaLivre()}/{caminho}";

        /// <summary>
        /// Pays the sale in frmFinalizacao with the given method and amount, waits while a card terminal answers (a
        /// card payment approved finishes the sale by itself), then finishes it (F1).
        /// </summary>
        private static void Lancar(frmFinalizacao fin, string forma, string valor)
        {
            // The payment method is picked by its exact description; FindStringExact returns -1
            // when nothing matches, which leaves the combo with no selection.
            var cmb = Campo<ComboBox>(fin, "cmbFormaPagamento");
            cmb.SelectedIndex = cmb.FindStringExact(forma);
            // The amount goes in as typed text, e.g. "400" for 4,00.
            Campo<TextBox>(fin, "txtValorPendente").Text = valor;
            Campo<Button>(fin, "btnAdicionar").PerformClick();
        }

        /// <summary>
        /// Returns the callback handed to AoAbrir: antes runs first, so a discount can be typed or
        /// a nested dialog registered before btnAdicionar opens it.
        /// </summary>
        private static Action<frmFinalizacao> Pagar(string forma, string valor, Action<frmFinalizacao> antes = null) => fin =>
        {
            antes?.Invoke(fin);
            Lancar(fin, forma, valor);
            // Waits at most 500 × 20 ms, ten seconds, pumping messages while the payments panel is
            // disabled; it stops early if the form hides itself, as an approved card payment does.
            for (var i = 0; i < 500 && fin.Visible && !Campo<TableLayoutPanel>(fin, "tlpPagamentos").Enabled; i++, Thread.Sleep(20))
                Application.DoEvents();
            // F1 only if the form is still showing, since a card payment may already have finished
            // the sale.
            if (fin.Visible)
                Campo<Button>(fin, "btnFinalizar").PerformClick();
            // Closes a form left open, e.g. when finishing was refused, so the ShowDialog that
            // opened it returns and the test goes on.
            if (!fin.IsDisposed)
                fin.Close();
        };

        /// <summary>
        /// Runs on both databases to check that the sale, the cash entry and the stock update
        /// behave the same on each.
        /// </summary>
        [Theory, MemberData(nameof(Bancos))]
        public void Venda_de_dois_itens_em_dinheiro_baixa_o_estoque_e_lanca_no_caixa(string banco)
        {
            NovoBanco(banco);
            AbrirCaixa();
            using var respostas = new Respostas();
            var usc = AbrirPDV();

            // The quantity 2 applies to the next code only: 101 goes in as 2 × 10,00 and 102 as 1
            // × 2,50, so the subtotal is 20,00 + 2,50 = 22,50.
            Digitar(usc, "txtQuantidade", "2");
            Digitar(usc, "txtCodigo", "101");
            Digitar(usc, "txtCodigo", "102");
            // Labels are formatted with a comma decimal separator, hence "22,50".
            Assert.Contains("22,50", Campo<Label>(usc, "lblSubtotal").Text);

            // The callback must be registered before btnDav_Click, because that click blocks on
            // the modal frmFinalizacao.
            respostas.AoAbrir(Pagar("Dinheiro", "5000"));
            // One second of margin, so a receipt whose write time is read slightly before this
            // clock reading still counts in PdfsDesde.
            var inicio = DateTime.Now.AddSeconds(-1);
            // Opens frmFinalizacao for a DAV and returns only after the Pagar callback has
            // finished or closed it.
            Chamar(usc, "btnDav_Click", usc, EventArgs.Empty);

            using var db = Banco.Conexao();
            // Single() also checks that no second sale row was created.
            var venda = db.Saida.Single();
            Assert.True(venda.Finalizado);
            Assert.Equal(TipoNota.DAV, venda.Modelo);
            Assert.Equal(22.50m, venda.ValorTotal);
            var pagamento = db.Pagamento.Single(x => x.SaidaId == venda.Id);
            Assert.Equal(22.50m, pagamento.Valor);
            // Paid 50,00 for 22,50: the payment records the sale amount, 22,50, and the change,
            // 50,00 − 22,50 = 27,50.
            Assert.Equal(27.50m, pagamento.Troco);
            Assert.Equal(22.50m, db.CaixaMovimentacao.Single(x => x.SaidaId == venda.Id).Valor);
            var estoque = Dados.Config.DavEstoqueId;
            // The products start with no stock, so the sale takes DAV stock from 0 to −2 for 101
            // and −1 for 102.
            Assert.Equal(-2m, db.ProdutoEstoque.Single(x => x.Codigo == 101 && x.EstoqueId == estoque).Saldo);
            Assert.Equal(-1m, db.ProdutoEstoque.Single(x => x.Codigo == 102 && x.EstoqueId == estoque).Saldo);
            // The screen is ready for the next sale and shows the change of the last one.
            Assert.Equal(0, usc.VendaAtualId);
            // The change label keeps the last sale's change even though the screen has moved on to
            // a new sale.
            Assert.Contains("27,50", Campo<Label>(usc, "lblTroco").Text);
            // The receipt was printed: CUPS-PDF wrote it as a PDF.
            Assert.NotEmpty(PdfsDesde(inicio));
        }

        /// <summary>
        /// Checks the payments grid of frmFinalizacao while the sale is still open, on SQLite only.
        /// </summary>
        [Fact]
        public void Pagamento_lancado_aparece_na_grade_com_sua_descricao()
        {
            NovoBanco("SQLite");
            AbrirCaixa();
            using var respostas = new Respostas();
            var usc = AbrirPDV();
            Digitar(usc, "txtCodigo", "101");

            (object, int, bool)? grade = null;
            // The tuple is filled inside the callback and asserted after the dialog returns, so
            // the values are read while the form is open but checked outside its event.
            respostas.AoAbrir<frmFinalizacao>(fin =>
            {
                // 4,00 of 10,00 in cash: the sale stays open with the payment in the grid.
                Lancar(fin, "Dinheiro", "400");
                var dgv = Campo<DataGridView>(fin, "dgvLista");
                var valor = dgv.Rows[0].Cells["cValor"];
                // The formatted amount is measured with the grid's font; a width no larger than
                // the column means the value is not cut.
                grade = (dgv.Rows[0].Cells["cDescricao"].Value, dgv.Columns.Count,
                    TextRenderer.MeasureText((string)valor.FormattedValue, dgv.Font).Width <= valor.OwningColumn.Width);
                fin.Close();
            });
            // The expected result is the description "Dinheiro", six columns and an uncut amount.
            Chamar(usc, "btnDav_Click", usc, EventArgs.Empty);
            // The designed columns only: Descrição filled, no column added from the data, Valor not cut.
            Assert.Equal<(object, int, bool)?>(("Dinheiro", 6, true), grade);
        }

        /// <summary>
        /// Sells 10,00 on credit in three instalments and checks the receivables it leaves.
        /// </summary>
        [Fact]
        public void Venda_no_crediario_cria_as_parcelas_a_receber()
        {
            NovoBanco("SQLite");
            AbrirCaixa();
            using (var dbt = Banco.Conexao())
            {
                // As the shop sets it in the payment method's register: up to 12 instalments.
                dbt.TipoPagamento.Single(x => x.Descricao == "Crediário").ParcelamentoMaximo = 12;
                // Saved before the PDV opens, so the form reads the 12-instalment limit that
                // permits three.
                dbt.SaveChanges();
            }
            using var respostas = new Respostas();
            var usc = AbrirPDV();
            Digitar(usc, "txtCodigo", "101");
            // A credit sale needs a customer; code 7 is the one NovoBanco seeds.
            Digitar(usc, "txtClienteCodigo", "7");

            // The frmParcelamento answer is registered in antes, that is before btnAdicionar,
            // which opens it modally.
            respostas.AoAbrir(Pagar("Crediário", "1000", fin =>
            {
                // frmParcelamento opens modally from btnAdicionar: three instalments.
                respostas.AoAbrir<frmParcelamento>(parc =>
                {
                    // Three instalments of 10,00.
                    Campo<NumericUpDown>(parc, "nudParcelas").Value = 3;
                    Campo<Button>(parc, "btnConfirmar").PerformClick();
                });
            }));
            Chamar(usc, "btnDav_Click", usc, EventArgs.Empty);

            using var db = Banco.Conexao();
            var venda = db.Saida.Single();
            Assert.True(venda.Finalizado);
            var receber = db.Financeiro.Where(x => x.SaidaId == venda.Id).OrderBy(x => x.Parcela).ToList();
            // 10,00 / 3 gives 3,33 three times, 9,99 in all; the test expects the remaining cent
            // on the first instalment: 3,34 + 3,33 + 3,33.
            Assert.Equal(new[] { 3.34m, 3.33m, 3.33m }, receber.Select(x => x.Valor).ToArray());
            Assert.All(receber, x => Assert.Equal(7, x.ClienteCodigo));
            // The second instalment is due 60 days from today.
            Assert.Equal(DateTime.Today.AddDays(60), receber[1].DataVencimento.Date);
        }

        [Fact]
        public void Sem_caixa_aberto_o_produto_nao_entra_na_venda()
        {
            NovoBanco("SQLite");
            // Any yes/no question is answered No.
            using var respostas = new Respostas { RespostaSimNao = DialogResult.No };
            var usc = AbrirPDV();
            Digitar(usc, "txtCodigo", "101");

            // Respostas collects the messages shown, so the refusal can be matched by its text.
            Assert.Contains(respostas.Mensagens, x => x.Contains("Não há caixa aberto"));
            using var db = Banco.Conexao();
            Assert.Empty(db.SaidaItem.ToList());
        }

        [Fact]
        public void Produto_de_preco_zero_e_recusado()
        {
            NovoBanco("SQLite");
            AbrirCaixa();
            using (var db = Banco.Conexao())
            {
                // A third product at price zero, added after the seed, with code 103.
                db.Produto.Add(NovoProduto(db, 103, "BRINDE", 0m));
                db.SaveChanges();
            }
            using var respostas = new Respostas();
            var usc = AbrirPDV();
            Digitar(usc, "txtCodigo", "103");

            // Adding it shows this message and writes no SaidaItem.
            Assert.Contains(respostas.Mensagens, x => x.Contains("Valor ou quantidade inválida"));
            using var dbv = Banco.Conexao();
            Assert.Empty(dbv.SaidaItem.ToList());
        }

        [Fact]
        public void Desconto_acima_do_limite_sem_autorizacao_nao_finaliza()
        {
            NovoBanco("SQLite");
            AbrirCaixa();
            using var respostas = new Respostas();
            var usc = AbrirPDV();
            Digitar(usc, "txtCodigo", "101");

            // 5,00 of 10,00 is 50 %, above the user's 10 %: the supervisor window is refused.
            respostas.AoAbrir(Pagar("Dinheiro", "500", fin =>
            {
                // "500" is 5,00 off 10,00, 50 %, above the 10 % set on Caixa01 in NovoBanco.
                Campo<TextBox>(fin, "txtDesconto").Text = "500";
                // The supervisor window is answered No, which the sale has to treat as a refusal.
                respostas.AoAbrir<Views.Acesso.frmControleAcesso>(f => f.DialogResult = DialogResult.No);
            }));
            Chamar(usc, "btnDav_Click", usc, EventArgs.Empty);
            using var db = Banco.Conexao();
            // The sale row exists, but the refused discount leaves it unfinished.
            Assert.False(db.Saida.Single().Finalizado);
        }
        /// <summary>
        /// Runs once with the local SmartTEF server approving and once with it declining.
        /// </summary>
        [Theory, InlineData(true), InlineData(false)]
        public void Cartao_pelo_SmartTEF_aprovado_finaliza_a_venda_e_recusado_nao_paga(bool aprovado)
        {
            NovoBanco("SQLite");
            AbrirCaixa();
            // The assignment stores the local URL in tefSmartUrl and passes the same string to the
            // server, so the app and the fake answer on one address.
            using var tef = new SmartTEFServer.Servidor(Settings.Default.tefSmartUrl = UrlLivre()) { Aprovar = aprovado };
            Dados.ConfigTEF.TipoTEF = TipoTEF.SmartTEF;
            Dados.ConfigTEF.TokenBearer = "jwt-da-loja";
            Dados.ConfigTEF.TokenApim = "chave-apim";
            // A static that stays set for every later test in the same process.
            Views.frmLoading.IntervaloTEF = 0;
            using (var dbt = Banco.Conexao())
            {
                // As the payment method's register sets it for SmartTEF: credit, one card, the terminal's answer awaited.
                var cartao = dbt.TipoPagamento.Single(x => x.Descricao == "Cartao Credito");
                // The credit, single-card and one-instalment settings are saved before the PDV
                // loads the payment methods.
                cartao.TEFTipoPagamento = "CREDIT";
                cartao.TEFTipoCard = "CRD_UNICO";
                cartao.ParcelamentoMaximo = 1;
                dbt.SaveChanges();
            }
            using var respostas = new Respostas();
            var usc = AbrirPDV();
            Digitar(usc, "txtCodigo", "101");

            // Pagar waits while the terminal is answering; an approval finishes the sale by
            // itself, so btnFinalizar is only pressed if the form is still shown.
            respostas.AoAbrir(Pagar("Cartao Credito", "1000"));
            Chamar(usc, "btnDav_Click", usc, EventArgs.Empty);

            using var db = Banco.Conexao();
            var venda = db.Saida.Single();
            var pagamentos = db.Pagamento.Where(x => x.SaidaId == venda.Id).ToList();
            // Finalizado follows the server's answer in both cases.
            Assert.Equal(aprovado, venda.Finalizado);
            if (aprovado)
            {
                var pagamento = Assert.Single(pagamentos);
                Assert.True(pagamento.TEF);
                Assert.Equal(10m, pagamento.Valor);
                // The NSU recorded is the one the local server returns.
                Assert.Equal("000001", pagamento.TefNSU);
                Assert.False(string.IsNullOrEmpty(pagamento.TefPagamentoId));
            }
            else
            {
                // A declined card leaves no payment row and shows the rejection text.
                Assert.Empty(pagamentos);
                Assert.Contains(respostas.Mensagens, x => x.Contains("Pagamento rejeitado."));
            }
        }

        [Fact]
        public void Pix_pelo_Zallarel_pago_lanca_o_pagamento_com_end_to_end()
        {
            NovoBanco("SQLite");
            AbrirCaixa();
            var url = UrlLivre();
            // The local Zallarel server stores its data in a zallarel folder under the working
            // directory.
            using var zallarel = new ZallarelServer.Servidor(url, Path.Combine(Environment.CurrentDirectory, "zallarel"));
            // Static API addresses, pointed at the local server's v1 and v2 paths for the rest of
            // the process.
            Belvabex.Data.Zallarel.ApiZallarel.URL = url + "api/v1/";
            Belvabex.Data.Zallarel.ApiZallarel.URLSegura = url + "api/v2/";
            Dados.Empresa.LicencaKey = "CHAVE-DO-CLIENTE";
            using (var dbt = Banco.Conexao())
            {
                var pix = dbt.TipoPagamento.Single(x => x.Descricao == "Pix");
                (pix.Banco, pix.Integrado) = (Integra.Enuns.Bancos.Banco.Zallarel, true);
                dbt.SaveChanges();
            }
            using var respostas = new Respostas();
            var usc = AbrirPDV();
            Digitar(usc, "txtCodigo", "101");

            // frmPixZallarel shows the charge; the customer pays it and the screen's poll sees it paid.
            respostas.AoAbrir(Pagar("Pix", "1000", fin => respostas.AoAbrir<frmPixZallarel>(pix =>
            {
                // Waits up to ten seconds, pumping messages, until frmPixZallarel has created its
                // charge; the charge Id is needed to mark it paid.
                for (var i = 0; i < 500 && pix.Cobranca == null; i++, Thread.Sleep(20))
                    Application.DoEvents();
                // Marks the charge paid on the server; the screen's polling then sees it and the
                // payment is recorded.
                zallarel.Pagar(pix.Cobranca.Id);
            })));
            Chamar(usc, "btnDav_Click", usc, EventArgs.Empty);

            using var db = Banco.Conexao();
            var venda = db.Saida.Single();
            Assert.True(venda.Finalizado);
            var pagamento = db.Pagamento.Single(x => x.SaidaId == venda.Id);
            // The assertion ties the end-to-end id to the charge id: "E" followed by
            // PixCobrancaId.
            Assert.Equal("E" + pagamento.PixCobrancaId, pagamento.PixEndToEnd);
            // The transaction id is expected to begin with the sale Guid in "N" form followed by
            // "-1000".
            Assert.StartsWith(venda.Guid.ToString("N") + "-1000", pagamento.TxId);
            Assert.Equal(DateTime.Today, pagamento.PixPagoEm?.Date);
        }

        [Fact]
        public void Venda_em_NFCe_e_autorizada_na_SEFAZ_e_cancelada_pela_lista_de_notas()
        {
            NovoBanco("SQLite");
            AbrirCaixa();
            var pasta = Environment.CurrentDirectory;
            var url = UrlLivre("sefaz/");
            using var sefaz = new SefazServer.Servidor(url, Path.Combine(pasta, "sefaz"));
            // The INI is written first and its path kept in Dados.ConfigACBr, because ACBrNFe is
            // built from that file on the next line; it sends documents, PDFs and web-service
            // calls to folders here and to the local SEFAZ server.
            File.WriteAllText(Dados.ConfigACBr = Path.Combine(pasta, "Config_1.ini"), $"[NFe]\nAmbiente=1\n[Arquivos]\nPathSalvar={pasta}/Docs\n[DANFE]\nPathPDF={pasta}/Pdf\n[WebService]\nURL={url}\n");
            // A new ACBrNFe replaces the one in Dados, so this configuration is used for the rest
            // of the process.
            Dados.ACBrNFe = new ACBrLib.NFe.ACBrNFe(Dados.ConfigACBr);
            Settings.Default.nfceImpPadrao = "PDV";
            // With the question off, the NFC-e prints to nfceImpPadrao, the PDF printer.
            Dados.Config.NFCeImpPerguntar = false;
            using (var dbe = Banco.Conexao())
            {
                var empresa = dbe.Empresa.Include(x => x.Endereco).Include(x => x.Contato).First();
                empresa.CNPJ = "11222333000181";
                empresa.IE = "110042490114";
                empresa.Razao = empresa.Fantasia = "Mercado Exemplo Ltda";
                empresa.CRT = 1;
                (empresa.Endereco.UF, empresa.Endereco.IBGE, empresa.Endereco.Cidade, empresa.Endereco.CEP) = ("SP", "3550308", "Sao Paulo", "01001000");
                (empresa.Endereco.Logradouro, empresa.Endereco.Numero, empresa.Endereco.Bairro) = ("Rua Um", "10", "Centro");
                // A numbering range with NFC-e series 1 is added so the document can be numbered.
                dbe.ConfigFaixa.Add(new ConfigFaixa { NFCeSerieH = 1 });
                var produto = dbe.Produto.Single(x => x.Codigo == 101);
                // Product 101 gets an NCM and the seeded "Tributado" taxation, which the NFC-e
                // items need.
                produto.NCM = "09012100";
                produto.TributacaoId = dbe.Tributacao.First(x => x.Descricao == "Tributado").Id;
                dbe.SaveChanges();
                // The edited company, with its address and contact loaded, replaces the one
                // NovoBanco put in Dados.
                Dados.Empresa = empresa;
            }
            using var respostas = new Respostas();
            var usc = AbrirPDV();
            Digitar(usc, "txtCodigo", "101");

            // frmFinalizacao for an NFC-e, as uscPDV's NFC-e button opens it (the button first asks for the fiscal Pro
            // licence, which the licence stand-in never grants).
            respostas.AoAbrir(Pagar("Dinheiro", "1000"));
            // Opened directly with the current sale and TipoNota.NFCe; ShowDialog with usc as
            // owner blocks until Pagar has finished or closed it.
            new frmFinalizacao(usc.VendaAtualId, TipoNota.NFCe).ShowDialog(usc);

            using var db = Banco.Conexao();
            var venda = db.Saida.Single();
            Assert.True(venda.Finalizado);
            Assert.Equal(TipoNota.NFCe, venda.Modelo);
            // The test expects status 100 from the local SEFAZ, a protocol, and an XML row with
            // the same access key.
            Assert.Equal(100, venda.CStat);
            Assert.False(string.IsNullOrEmpty(venda.Protocolo));
            Assert.Equal(venda.ChaveDFe, db.SaidaXml.Single(x => x.SaidaId == venda.Id).ChaveDFe);

            // Cancelled from the notes list (F3) as uscPDV opens it, with the justification asked by frmNFCeCancelamento.
            Dados.Usuario.CaPdvCancelarVendaFinalizada = true;
            // The notes-list answer first registers the frmNFCeCancelamento answer, because
            // btnCancelar opens that window modally.
            respostas.AoAbrir<frmNotas>(notas =>
            {
                // Gives the justification text, then confirms the cancellation.
                respostas.AoAbrir<frmNFCeCancelamento>(f =>
                {
                    Campo<TextBox>(f, "txtCancelamento").Text = "Cliente desistiu da compra";
                    Campo<Button>(f, "btnCancelar").PerformClick();
                });
                // Cancels the selected note, the only one in the list.
                Campo<Button>(notas, "btnCancelar").PerformClick();
                notas.Close();
            });
            // Blocks until the notes list has been closed by its callback.
            Chamar(usc, "btnNotas_Click", usc, EventArgs.Empty);
            using var dbc = Banco.Conexao();
            Assert.True(dbc.Saida.Single(x => x.Id == venda.Id).Cancelado);
            var xml = dbc.SaidaXml.Single(x => x.SaidaId == venda.Id);
            Assert.True(xml.Cancelada);
            Assert.Equal("Cliente desistiu da compra", xml.xCancelamento);
            // The cancellation XML is stored as bytes and is expected to carry status 135.
            Assert.Contains("<cStat>135</cStat>", Help.ArquivoBlob.ByteEmString(xml.XmlCancelamento));
        }

        [Fact]
        public void Devolucao_pela_lista_de_notas_gera_credito_ao_cliente_e_devolve_o_estoque()
        {
            NovoBanco("SQLite");
            AbrirCaixa();
            using var respostas = new Respostas();
            var usc = AbrirPDV();
            Digitar(usc, "txtCodigo", "101");
            Digitar(usc, "txtClienteCodigo", "7");
            // A finished 10,00 cash sale to customer 7, which the return then reverses.
            respostas.AoAbrir(Pagar("Dinheiro", "1000"));
            Chamar(usc, "btnDav_Click", usc, EventArgs.Empty);

            // F5 in the notes list: frmDevolucao returns every item (all ticked) into a new open sale, finished with a negative total.
            respostas.AoAbrir<frmNotas>(notas =>
            {
                // Registered before btnDevolucao, which opens frmDevolucao modally.
                respostas.AoAbrir<frmDevolucao>(f => Campo<Button>(f, "btnDevolver").PerformClick());
                // The return is built as a new open sale that the PDV then finishes.
                Campo<Button>(notas, "btnDevolucao").PerformClick();
                // The list closes itself when frmDevolucao ends with Yes; Mono ignores Close() on a window under a modal one.
                if (!notas.IsDisposed)
                    notas.Close();
            });
            // Blocks until the notes list is closed by itself or by the callback.
            Chamar(usc, "btnNotas_Click", usc, EventArgs.Empty);
            // The return has a negative total, so F1 alone finishes it without a payment.
            respostas.AoAbrir<frmFinalizacao>(fin => Campo<Button>(fin, "btnFinalizar").PerformClick());
            Chamar(usc, "btnDav_Click", usc, EventArgs.Empty);

            using var db = Banco.Conexao();
            // The return is the newest sale, so the list is ordered by Id and the last row taken.
            var devolucao = db.Saida.OrderBy(x => x.Id).ToList().Last();
            Assert.True(devolucao.Finalizado);
            // The returned item is recorded as quantity −1.
            Assert.Equal(-1m, db.SaidaItem.Single(x => x.SaidaId == devolucao.Id).Quantidade);
            var credito = db.Credito.Single();
            // The credit goes to customer 7 for the returned 10,00 and points at the return sale.
            Assert.Equal((7, 10m, devolucao.Id), (credito.ClienteCodigo, credito.Valor, credito.SaidaId));
            // The −1 from the sale and the +1 from the return bring DAV stock back to 0.
            Assert.Equal(0m, db.ProdutoEstoque.Single(x => x.Codigo == 101 && x.EstoqueId == Dados.Config.DavEstoqueId).Saldo);
        }

        [Fact]
        public void Comanda_importada_no_PDV_e_finalizada_em_dinheiro()
        {
            NovoBanco("SQLite");
            AbrirCaixa();
            using (var dbc = Banco.Conexao())
            {
                // A tab of table 5, still open, as the restaurant screen saves it.
                var comanda = new Comanda { Guid = Guid.NewGuid(), Numero = 5, Cliente = "Mesa cinco", Data = DateTime.Now, UsuarioId = Dados.Usuario.Id };
                // Saved once to get the tab's generated Id before the item that refers to it is
                // added.
                dbc.Comanda.Add(comanda);
                dbc.SaveChanges();
                // Two cheese breads at 2,50: 5,00 in all.
                dbc.ComandaItem.Add(new ComandaItem { ComandaId = comanda.Id, Codigo = 102, Descricao = "PAO DE QUEIJO", Quantidade = 2, Valor = 2.5m, Total = 5m, Data = DateTime.Now, UsuarioId = Dados.Usuario.Id });
                dbc.SaveChanges();
            }
            using var respostas = new Respostas();
            var usc = AbrirPDV();
            // F1 in the tabs window imports the selected tab, closing it first (answered Yes).
            respostas.AoAbrir<frmComandas>(f => Campo<Button>(f, "btnImportar").PerformClick());
            Chamar(usc, "btnComandas_Click", usc, EventArgs.Empty);
            // After import the PDV subtotal shows the tab's 5,00.
            Assert.Contains("5,00", Campo<Label>(usc, "lblSubtotal").Text);
            respostas.AoAbrir(Pagar("Dinheiro", "500"));
            Chamar(usc, "btnDav_Click", usc, EventArgs.Empty);

            using var db = Banco.Conexao();
            var venda = db.Saida.Single();
            Assert.True(venda.Finalizado);
            Assert.Equal(5m, venda.ValorTotal);
            var tab = db.Comanda.Single();
            // Finishing the sale also finishes the tab and links it to the sale.
            Assert.True(tab.Finalizada);
            Assert.Equal(venda.Id, tab.SaidaId);
            Assert.Equal(2m, db.SaidaItem.Single(x => x.SaidaId == venda.Id && x.Codigo == 102).Quantidade);
            // Stock of 102 drops by the two imported units, from 0 to −2.
            Assert.Equal(-2m, db.ProdutoEstoque.Single(x => x.Codigo == 102 && x.EstoqueId == Dados.Config.DavEstoqueId).Saldo);
        }

        // Tabs of the restaurant: imported into the PDV once, and finished in frmFinalizacao as uscRestaurante opens it.

        /// <summary>An open tab of table 5 with the given items, as the restaurant screen saves it (header totals included).</summary>
        private static void NovaComanda(params (int codigo, string descricao, decimal quantidade, decimal valor)[] itens)
        {
            using var db = Banco.Conexao();
            // The header subtotal and total are the sum of quantity × price, e.g. 1 × 10 + 4 ×
            // 2,50 + 1 × 10 = 30,00.
            var subtotal = itens.Sum(x => x.quantidade * x.valor);
            var comanda = new Comanda { Guid = Guid.NewGuid(), Numero = 5, Cliente = "Mesa cinco", Data = DateTime.Now, UsuarioId = Dados.Usuario.Id, Subtotal = subtotal, Total = subtotal };
            db.Comanda.Add(comanda);
            // Two saves: the tab's Id is generated on the first and then used for each item.
            db.SaveChanges();
            // Each item's total is quantity × price, with no discount.
            foreach (var (codigo, descricao, quantidade, valor) in itens)
                db.ComandaItem.Add(new ComandaItem { ComandaId = comanda.Id, Codigo = codigo, Descricao = descricao, Quantidade = quantidade, Valor = valor, Total = quantidade * valor, Data = DateTime.Now, UsuarioId = Dados.Usuario.Id });
            // NovaComanda takes Dados.Usuario, so it needs NovoBanco first.
            db.SaveChanges();
        }

        /// <summary>The restaurant screen on table 5, its F-key Finalizar pressed.</summary>
        private static void FinalizarMesa5()
        {
            // Pairs with NovaComanda, whose tabs all carry Numero 5; the btnMesa5 lookup by name
            // returns null if that button is missing.
            var usc = Mostrar(new Views.Restaurante.uscRestaurante());
            ((Button)Campo<FlowLayoutPanel>(usc, "flpMesas").Controls["btnMesa5"]).PerformClick();
            // Opens frmFinalizacao for the tab; its answer must already be registered on
            // Respostas.
            Campo<Button>(usc, "btnFinalizar").PerformClick();
        }

        [Fact]
        public void Comanda_ja_importada_na_venda_nao_e_importada_de_novo()
        {
            NovoBanco("SQLite");
            AbrirCaixa();
            // A single tab line of 2 × 2,50.
            NovaComanda((102, "PAO DE QUEIJO", 2m, 2.5m));
            using var respostas = new Respostas();
            var usc = AbrirPDV();
            // F1 in the tabs window twice on the same tab: the first import closes and links it, the second is refused.
            foreach (var _ in new[] { 1, 2 })
            {
                // Imports, then closes the window if it is still open, so the second, refused
                // import also returns.
                respostas.AoAbrir<frmComandas>(f =>
                {
                    Campo<Button>(f, "btnImportar").PerformClick();
                    // A successful import may already have disposed the window.
                    if (!f.IsDisposed)
                        f.Close();
                });
                Chamar(usc, "btnComandas_Click", usc, EventArgs.Empty);
            }

            // The second attempt shows this message instead of adding items.
            Assert.Contains(respostas.Mensagens, x => x.Contains("Comanda já importada"));
            Assert.Contains("5,00", Campo<Label>(usc, "lblSubtotal").Text);
            using var db = Banco.Conexao();
            // One item of quantity 2, so the tab was not added twice.
            Assert.Equal(2m, db.SaidaItem.Single(x => x.SaidaId == usc.VendaAtualId).Quantidade);
        }

        [Fact]
        public void Desconto_na_comanda_repartido_nos_itens_deixa_cada_total_com_seu_desconto()
        {
            NovoBanco("SQLite");
            AbrirCaixa();
            // 1,00 off 30,00 is 0,33 an item, truncated, and the cent left over goes to the first item.
            NovaComanda((101, "CAFE 500G", 1m, 10m), (102, "PAO DE QUEIJO", 4m, 2.5m), (101, "CAFE 500G", 1m, 10m));
            using var respostas = new Respostas();
            // A 1,00 discount typed before paying 29,00, the 30,00 tab less 1,00.
            respostas.AoAbrir(Pagar("Dinheiro", "2900", fin => Campo<TextBox>(fin, "txtDesconto").Text = "100"));
            FinalizarMesa5();

            using var db = Banco.Conexao();
            var comanda = db.Comanda.Single();
            Assert.True(comanda.Finalizada, string.Join("|", respostas.Mensagens));
            Assert.Equal(29m, comanda.Total);
            var itens = db.ComandaItem.OrderBy(x => x.Id).ToList();
            // 1,00 over three items is 0,33 each, truncated; the leftover cent goes to the first:
            // 0,34, 0,33, 0,33.
            Assert.Equal(new[] { 0.34m, 0.33m, 0.33m }, itens.Select(x => x.Desconto).ToArray());
            // Each item total is its 10,00 less its own discount: 9,66, 9,67, 9,67.
            Assert.Equal(new[] { 9.66m, 9.67m, 9.67m }, itens.Select(x => x.Total).ToArray());
        }

        [Fact]
        public void Pix_estatico_na_comanda_lanca_o_pagamento_e_finaliza()
        {
            NovoBanco("SQLite");
            AbrirCaixa();
            using (var dbt = Banco.Conexao())
            {
                // A Pix with no bank: the QR code of the shop's key, confirmed by the cashier.
                var pix = dbt.TipoPagamento.Single(x => x.Descricao == "Pix");
                (pix.Banco, pix.Integrado) = (Integra.Enuns.Bancos.Banco.Desconhecido, true);
                // Desconhecido with Integrado on selects the static QR code of the shop's key.
                dbt.SaveChanges();
            }
            (Dados.Config.PixChave, Dados.Config.PixTitular) = ("12345678909", "Mercado Exemplo");
            // A 5,00 tab.
            NovaComanda((102, "PAO DE QUEIJO", 2m, 2.5m));
            using var respostas = new Respostas();
            // The cashier confirms the static Pix in frmPixEstatico.
            respostas.AoAbrir(Pagar("Pix", "500", fin => respostas.AoAbrir<frmPixEstatico>(f => Campo<Button>(f, "btnConfirmar").PerformClick())));
            FinalizarMesa5();

            using var db = Banco.Conexao();
            var comanda = db.Comanda.Single();
            Assert.True(comanda.Finalizada, string.Join("|", respostas.Mensagens));
            var pagamento = db.Pagamento.Single(x => x.ComandaId == comanda.Id);
            // A static Pix is recorded as not dynamic.
            Assert.Equal((5m, false), (pagamento.Valor, pagamento.Dinamico));
        }

        [Fact]
        public void Valor_digitado_na_coleta_do_TEF_Elgin_vai_com_um_so_ponto()
        {
            // Sets pt-BR, where the decimal separator is a comma, on the test thread; the typed
            // value must still come out with one point.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            // The terminal asks for an amount with the ".##" mask; the operator types 1 2 3 4 5 6 in the collection box,
            // whose text Enter then sends to the terminal as it stands.
            using var frm = new Belvabex.Lite.TEF.Elgin.frmElginTEFHubVendas(new TipoPagamento { TEFTipoPagamento = "CREDIT" }, 1234.56m);
            // The static mask is set after the form exists and before any key is typed.
            Belvabex.Lite.TEF.Elgin.frmElginTEFHubVendas.coletaMascara = ".##";
            var txt = Campo<TextBox>(frm, "txtColetaDados");
            // Each digit goes through the private KeyPress handler, as typing would.
            foreach (var tecla in "123456")
                Chamar(frm, "TxtValorColeta_KeyPress", txt, new KeyPressEventArgs(tecla));
            // Six digits under ".##" give 1234.56, the last two digits after the point.
            Assert.Equal("1234.56", txt.Text);
        }

        [Fact]
        public void Data_digitada_na_coleta_do_TEF_Elgin_leva_o_ano_com_quatro_digitos()
        {
            // The terminal asks for a date with the "dd/MM/yyyy" mask; the operator types 1 2 0 3 2 0 2 4.
            using var frm = new Belvabex.Lite.TEF.Elgin.frmElginTEFHub();
            // Eight digits with this mask give 12/03/2024, with a four-digit year.
            Belvabex.Lite.TEF.Elgin.frmElginTEFHub.coletaMascara = "dd/MM/yyyy";
            var txt = Campo<TextBox>(frm, "txtColetaDados");
            foreach (var tecla in "12032024")
                Chamar(frm, "TxtValorColeta_KeyPress", txt, new KeyPressEventArgs(tecla));
            // Shows the slashes placed and the year kept whole.
            Assert.Equal("12/03/2024", txt.Text);
        }

        [Fact]
        public void Fechar_o_TEF_Elgin_durante_a_coleta_solta_a_espera()
        {
            // A prompt waits for the operator (Read on the worker) and the form is closed (Alt+F4), not by Escape.
            using var frm = new Belvabex.Lite.TEF.Elgin.frmElginTEFHub();
            // Reading Handle creates the window handle before the form is used.
            _ = frm.Handle;
            // Sets the private flag through reflection so Read behaves as if a prompt is waiting
            // for the operator.
            frm.GetType().GetField("_aguardandoColeta", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, true);
            // Read runs on a worker thread, as it does while the terminal is waiting.
            var espera = Task.Run(() => frm.Read());
            frm.Close();
            // Wait returns false if Read is still blocked after five seconds, failing with the
            // message given.
            Assert.True(espera.Wait(5000), "a coleta continua esperando");
        }

        [Fact]
        public void Debito_do_crediario_gravado_e_informado_como_sucesso()
        {
            NovoBanco("SQLite");
            AbrirCaixa();
            using var respostas = new Respostas();
            var usc = AbrirPDV();
            Digitar(usc, "txtCodigo", "101");
            using (var dbp = Banco.Conexao())
            {
                var crediario = dbp.TipoPagamento.Single(x => x.Descricao == "Crediário").Id;
                // A crediário payment of 10,00 is written directly against the open sale, so
                // UsarCredito has a credit payment to work with.
                dbp.Pagamento.Add(new Pagamento { Guid = Guid.NewGuid(), Data = DateTime.Now, DataVencimento = DateTime.Today, SaidaId = usc.VendaAtualId, Valor = 10m, Total = 10m, TipoPagamentoId = crediario, UsuarioId = Dados.Usuario.Id });
                dbp.SaveChanges();
            }

            using var fin = new frmFinalizacao(usc.VendaAtualId, TipoNota.DAV);
            // Called with customer 7 and 10,00; true means the debit was recorded.
            Assert.True(fin.UsarCredito(usc.VendaAtualId, 7, 10m, ""));
            using var db = Banco.Conexao();
            var debito = db.Credito.Single();
            // The recorded row is a debit of 10,00 for customer 7.
            Assert.Equal((7, 10m, TipoFinanceiro.Debito), (debito.ClienteCodigo, debito.Valor, debito.Tipo));
        }

        [Fact]
        public void Tema_escuro_do_PDV_deixa_os_rotulos_legiveis_no_fundo_preto()
        {
            NovoBanco("SQLite");
            AbrirCaixa();
            // The dark skin must be set before the PDV is built.
            Dados.Config.PdvSkin = Skins.Escuro;
            using var respostas = new Respostas();
            var usc = AbrirPDV();
            foreach (var nome in new[] { "lblCodigo", "lblCliente", "gpbTroco", "lblSubtotal" })
            {
                var rotulo = Campo<Control>(usc, nome);
                // Only checks that the text colour differs from the background on each control.
                Assert.NotEqual(rotulo.BackColor.ToArgb(), rotulo.ForeColor.ToArgb());
            }
        }
    }
}
