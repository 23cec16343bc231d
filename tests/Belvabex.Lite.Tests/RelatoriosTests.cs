/*
 * Integration tests for the report screens, run once against SQLite and once against MariaDB. Each
 * database fixture builds a fresh database through frmLoading, then seeds March 2024 sales,
 * receivables, payables, a cash register, tabs, bookings and losses whose totals the tests can
 * work out by hand. RelatoriosTests drives each report control through Rodar: it sets the period
 * and filters, clicks Pesquisar and turns the viewer's data sources into name/value rows that the
 * tests compare with those hand-worked numbers. The fixtures share static connection settings and
 * the working folder, so the two test classes run one after the other in the "Relatorios"
 * collection.
 */
using System.Collections;
using System.Windows.Forms;
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Properties;
using Belvabex.Lite.Views;
using Belvabex.Lite.Views.Relatorios.ABC;
using Belvabex.Lite.Views.Relatorios.Caixas;
using Belvabex.Lite.Views.Relatorios.Cancelamentos;
using Belvabex.Lite.Views.Relatorios.Clientes;
using Belvabex.Lite.Views.Relatorios.Comandas;
using Belvabex.Lite.Views.Relatorios.DRE;
using Belvabex.Lite.Views.Relatorios.Lucratividade;
using Belvabex.Lite.Views.Relatorios.Pagamentos;
using Belvabex.Lite.Views.Relatorios.Perdas;
using Belvabex.Lite.Views.Relatorios.Produtos;
using Belvabex.Lite.Views.Relatorios.Quartos;
using Belvabex.Lite.Views.Relatorios.Recebimentos;
using Belvabex.Lite.Views.Relatorios.Reservas;
using Belvabex.Lite.Views.Relatorios.Vendas;
using Microsoft.EntityFrameworkCore;
using Microsoft.Reporting.WinForms;

namespace Belvabex.Lite.Tests
{
    /// <summary>Banco's settings and the SQLite folder are static: these classes run alone, one after the other.</summary>
    [CollectionDefinition("Relatorios", DisableParallelization = true)]
    public class RelatoriosCollection { }

    /// <summary>
    /// Sets up a SQLite database in a new temporary folder, one per fixture instance, so no earlier
    /// run's file is reused.
    /// </summary>
    public class BancoSQLiteRelatorios : BancoRelatorios
    {
        /// <summary>
        /// Captured when the field is initialised, before the constructor changes the working
        /// folder, so Dispose can put it back.
        /// </summary>
        private readonly string anterior = Environment.CurrentDirectory;

        public BancoSQLiteRelatorios()
        {
            var pasta = Path.Combine(Path.GetTempPath(), "belvabexrel-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            // SQLiteContext opens ".\Belvabex.dll" in the working folder.
            Environment.CurrentDirectory = pasta;
            // Must be set before Preparar, because frmLoading and every Banco.Conexao() call made
            // there read it.
            Banco.useMySql = false;
            Preparar();
        }

        /// <summary>
        /// Restores the working folder so later tests do not keep opening this fixture's database
        /// file.
        /// </summary>
        public override void Dispose() => Environment.CurrentDirectory = anterior;
    }

    public class BancoMariaDBRelatorios : BancoRelatorios
    {
        public BancoMariaDBRelatorios()
        {
            // Banco.Conexao() can only reach the test database after this call.
            Comum.MariaDB("belvabexlite_relatorios");
            // Dropping the database first means Preparar always starts from an empty server
            // schema, whatever an earlier run left behind.
            using (var db = Banco.Conexao())
                db.Database.EnsureDeleted();
            Preparar();
        }
    }

    /// <summary>A new database brought up by frmLoading, as the program's start does, plus the records the reports read.</summary>
    public abstract class BancoRelatorios : IDisposable
    {
        /// <summary>
        /// Ids read from the seeded database once frmLoading has created it; the local helpers in
        /// Preparar use them as the booking room and as the user on every record.
        /// </summary>
        public int Quarto, Usuario;

        /// <summary>
        /// Brings the database up through the real startup form, loads the global Dados the reports
        /// read, then inserts the test records in the order their foreign keys need.
        /// </summary>
        protected void Preparar()
        {
            // Emptied before frmLoading is shown, so the stored database version does not carry
            // over between fixtures.
            Settings.Default.versaoBanco = "";
            // A 120-second watchdog, disposed together with the form once the dialog returns.
            using (var vigia = new System.Windows.Forms.Timer { Interval = 120000 })
            using (var loading = new frmLoading())
            {
                // Closing every open form makes a stuck ShowDialog return with a result other than
                // OK, so the assertion fails instead of the run hanging.
                vigia.Tick += (s, e) => { vigia.Stop(); foreach (var f in Application.OpenForms.Cast<Form>().ToList()) f.Close(); };
                vigia.Start();
                Assert.Equal(DialogResult.OK, loading.ShowDialog());
            }
            using var db = Banco.Conexao();
            // The reports read these static Dados values, so they must be filled before any screen
            // is shown.
            Dados.Empresa = db.Empresa.Include(x => x.Contato).First();
            Dados.Usuario = db.Usuario.First(x => x.Login == "Admin");
            Dados.Config = db.Config.First();
            Dados.ConfigFinanceiro = db.ConfigFinanceiro.First();
            Dados.Endereco = "Rua A, 1";
            Usuario = Dados.Usuario.Id;
            Quarto = db.Quarto.First().Id;
            int grupo = db.Grupo.First().Id, sub = db.Subgrupo.First().Id, marca = db.Marca.First().Id, unidade = db.Unidade.First().Id;
            // Two payment types are needed: cash, and any non-cash one that the cash-register test
            // must leave out of the cash balance.
            int dinheiro = db.TipoPagamento.First(x => x.Tipo == MeioPagamento.Tipo.Dinheiro).Id;
            int cartao = db.TipoPagamento.First(x => x.Tipo != MeioPagamento.Tipo.Dinheiro).Id;
            // The first stock location by Ordem takes the cost entries and the losses.
            int estoque = db.Estoque.OrderBy(x => x.Ordem).First().Id;
            int conta = db.Conta.First().Id;

            // Custo is the manual cost (4 for Arroz, 6 for Feijao) and Preco1 is the price that
            // losses with no price fall back to.
            var arroz = new Produto { Codigo = 101, Descricao = "Arroz", Custo = 4, Preco1 = 10, GrupoId = grupo, SubgrupoId = sub, MarcaId = marca, UnidadeId = unidade, Ativo = true };
            var feijao = new Produto { Codigo = 102, Descricao = "Feijao", Custo = 6, Preco1 = 12, GrupoId = grupo, SubgrupoId = sub, MarcaId = marca, UnidadeId = unidade, Ativo = true };
            db.Produto.AddRange(arroz, feijao);
            // Saved here so arroz.Id and feijao.Id exist before the cost rows and sales refer to
            // them.
            db.SaveChanges();
            // Average cost of Arroz (20 + 180) / 40 = 5, latest 6, manual 4.
            db.ProdutoCusto.AddRange(new ProdutoCusto { Codigo = 101, ProdutoId = arroz.Id, Quantidade = 10, Valor = 2, EstoqueId = estoque, Data = D(1) },
                new ProdutoCusto { Codigo = 101, ProdutoId = arroz.Id, Quantidade = 30, Valor = 6, EstoqueId = estoque, Data = D(2) });

            // Adds one finalised NFC-e sale numbered by its day. Subtotal sums only the items that
            // are not cancelled, and a fixed discount of 5 is taken off.
            Saida Venda(int dia, bool cancelada, params (Produto p, decimal q, decimal v, bool canc)[] itens)
            {
                var s = new Saida { Finalizado = true, Cancelado = cancelada, Data = D(dia), DataEncerramento = D(dia).AddHours(15), Modelo = TipoNota.NFCe, Numero = dia, UsuarioId = Usuario,
                    ValorSubtotal = itens.Where(x => !x.canc).Sum(x => x.v), Desconto = 5, ValorTotal = itens.Where(x => !x.canc).Sum(x => x.v) - 5, Destinatario = "Consumidor",
                    CanceladoData = D(dia).AddHours(16), CanceladoUsuarioId = Usuario };
                // Saved before the items so s.Id is known for SaidaItem.SaidaId.
                db.Saida.Add(s);
                db.SaveChanges();
                foreach (var i in itens)
                    db.SaidaItem.Add(new SaidaItem { SaidaId = s.Id, ProdutoId = i.p.Id, Codigo = i.p.Codigo, Descricao = i.p.Descricao, Unidade = "UN", Quantidade = i.q, ValorTotal = i.v, Cancelado = i.canc, UsuarioId = Usuario, Data = D(dia) });
                return s;
            }
            // Day 5 sale: subtotal 30 + 20 = 50 (the cancelled 10 of Arroz is left out), total 45;
            // it is the only valid March sale.
            var s1 = Venda(5, false, (arroz, 3, 30, false), (feijao, 2, 20, false), (arroz, 1, 10, true));
            // Day 20 sale: cancelled, subtotal 50, total 45, so the cancellation reports have
            // exactly one row.
            Venda(20, true, (arroz, 5, 50, false));
            // Day 33 is 2 April, outside the March period, so no March report should count it.
            Venda(33, false, (feijao, 9, 90, false));

            // Builds a receivable or payable due on the given day; paid amount and payment date
            // are set only when baixado is true.
            Financeiro Fin(TipoFinanceiro tipo, int dia, decimal valor, bool baixado, int saida = 0, bool cancelado = false) => new Financeiro
            {
                Tipo = tipo, DataEmissao = D(1), DataVencimento = D(dia), Valor = valor, Baixado = baixado, ValorPagamento = baixado ? valor : 0, DataPagamento = baixado ? D(dia) : null,
                SaidaId = saida, Cancelado = cancelado, ClienteCodigo = 1, FornecedorCodigo = 1, TipoPagamentoId = dinheiro, ContaId = conta, Numero = $"{dia}", Descricao = "Parcela", Data = D(1), UsuarioId = Usuario
            };
            // Receivables: 100 settled on day 10 with no sale, 80 open due day 25 and 45 settled
            // day 12 (both of the day-5 sale), and 500 settled but cancelled. Payables: 30 settled
            // day 15 and 70 open due day 28.
            db.Financeiro.AddRange(Fin(TipoFinanceiro.Receber, 10, 100, true), Fin(TipoFinanceiro.Receber, 25, 80, false, s1.Id), Fin(TipoFinanceiro.Receber, 12, 45, true, s1.Id),
                Fin(TipoFinanceiro.Receber, 11, 500, true, 0, true), Fin(TipoFinanceiro.Pagar, 15, 30, true), Fin(TipoFinanceiro.Pagar, 28, 70, false));

            // Customer 1 (Campinas, active) is the one all receivables point to; customer 2 is
            // inactive so the situation filter can be checked.
            db.Cliente.AddRange(new Cliente { Codigo = 1, NomeRazao = "Ana", Fisica = true, Ativo = true, DataCadastro = D(2), Endereco = new Endereco { Guid = Guid.NewGuid(), Cidade = "Campinas", UF = "SP" }, Contato = new Contato { Guid = Guid.NewGuid(), Phone1 = "19999990000" } },
                new Cliente { Codigo = 2, NomeRazao = "Beta Ltda", Fisica = false, Ativo = false, DataCadastro = D(3), Endereco = new Endereco { Guid = Guid.NewGuid(), Cidade = "Santos", UF = "SP" }, Contato = new Contato { Guid = Guid.NewGuid() } });
            db.Fornecedor.Add(new Fornecedor { Codigo = 1, Razao = "Distribuidora", Ativo = true, DataCadastro = D(1) });

            // Closed register opened on day 5 with an opening balance of 100; the test identifies
            // it by that balance.
            var caixa = new Caixa { DataAbertura = D(5), Data = D(5), SaldoInicial = 100, Fechado = true, UsuarioId = Usuario };
            db.Caixa.Add(caixa);
            // Saved so caixa.Id exists for the movements.
            db.SaveChanges();
            CaixaMovimentacao Mov(TipoFinanceiro tipo, decimal valor, int forma, bool canc = false) => new CaixaMovimentacao { CaixaId = caixa.Id, Tipo = tipo, Valor = valor, TipoPagamentoId = forma, Cancelado = canc, Data = D(5), UsuarioId = Usuario };
            // Cash in 50, card in 30, cash out 20, and a cancelled cash entry of 999 that no total
            // should include.
            db.CaixaMovimentacao.AddRange(Mov(TipoFinanceiro.Entrada, 50, dinheiro), Mov(TipoFinanceiro.Entrada, 30, cartao), Mov(TipoFinanceiro.Saida, 20, dinheiro), Mov(TipoFinanceiro.Entrada, 999, dinheiro, true));

            Comanda Com(int numero, bool fin, bool canc, decimal total) => new Comanda { Numero = numero, Finalizada = fin, Cancelado = canc, Total = total, Subtotal = total, Data = D(6), Cliente = "Mesa", UsuarioId = Usuario };
            // One tab finalised (40), one open (25) and one cancelled (10).
            var k1 = Com(7, true, false, 40); var k2 = Com(8, false, false, 25); var k3 = Com(9, false, true, 10);
            db.Comanda.AddRange(k1, k2, k3);
            // Saved so the tab Ids exist for ComandaItem.
            db.SaveChanges();
            ComandaItem It(Comanda k, Produto p, decimal q, decimal t, bool canc = false) => new ComandaItem { ComandaId = k.Id, Codigo = p.Codigo, Descricao = p.Descricao, Unidade = "UN", Quantidade = q, Total = t, Cancelado = canc, Data = D(6) };
            // Valid items: Arroz 2 for 20 and 1 for 10, Feijao 1 for 20. Feijao 5 for 60 is a
            // cancelled item and Arroz 9 for 90 sits in the cancelled tab.
            db.ComandaItem.AddRange(It(k1, arroz, 2, 20), It(k1, feijao, 1, 20), It(k2, arroz, 1, 10), It(k2, feijao, 5, 60, true), It(k3, arroz, 9, 90));

            // Check-in at 14:00 on day ini and check-out at 12:00 on day fim; the checkout flag
            // sets both Checkin and Checkout.
            Reserva Res(int codigo, int ini, int fim, decimal total, bool canc = false, bool conf = false, bool checkout = false) => new Reserva
            { Codigo = codigo, QuartoId = Quarto, HospedeNome = "Hospede " + codigo, DataCheckin = D(ini).AddHours(14), DataCheckout = D(fim).AddHours(12), ValorTotal = total, Cancelada = canc, Confirmada = conf, Checkin = checkout, Checkout = checkout, DataCadastro = D(1) };
            // Booking 1: 3 nights, checked out, 300. Booking 2: confirmed, from 30 March to 2
            // April, 300. Booking 3: 1 night, cancelled, 100.
            db.Reserva.AddRange(Res(1, 10, 13, 300, checkout: true), Res(2, 30, 33, 300, conf: true), Res(3, 15, 16, 100, canc: true));

            // The Arroz loss has price 0, so its value must come from Preco1: 2 × 10 = 20. Feijao
            // is 1 × 7, and the cancelled loss of 4 must be left out.
            db.Perda.AddRange(new Perda { ProdutoId = arroz.Id, Codigo = 101, Descricao = "Arroz", Unidade = "UN", Quantidade = 2, Preco = 0, EstoqueId = estoque, Data = D(8) },
                new Perda { ProdutoId = feijao.Id, Codigo = 102, Descricao = "Feijao", Unidade = "UN", Quantidade = 1, Preco = 7, EstoqueId = estoque, Data = D(9) },
                new Perda { ProdutoId = feijao.Id, Codigo = 102, Descricao = "Feijao", Unidade = "UN", Quantidade = 4, Preco = 7, EstoqueId = estoque, Data = D(9), Cancelado = true });
            db.SaveChanges();
        }

        /// <summary>Day n of March 2024 (32 and 33 fall in April).</summary>
        public static DateTime D(int dia) => new DateTime(2024, 3, 1).AddDays(dia - 1);

        /// <summary>
        /// Nothing to release by default; the SQLite fixture overrides it to restore the working
        /// folder.
        /// </summary>
        public virtual void Dispose() { }
    }

    /// <summary>
    /// Holds every report test once; each derived class supplies the database fixture, so the same
    /// checks run on both engines.
    /// </summary>
    public abstract class RelatoriosTests
    {
        /// <summary>
        /// Kept only so xUnit builds the fixture, and so the database is seeded, before any test
        /// runs.
        /// </summary>
        private readonly BancoRelatorios banco;

        protected RelatoriosTests(BancoRelatorios banco) => this.banco = banco;

        /// <summary>
        /// Shows the screen in a window as frmPrincipal would, sets March 2024 as its period (where it has one) and the filters,
        /// clicks Pesquisar and gives back the rows of each data source the screen handed to the viewer.
        /// </summary>
        private static Dictionary<string, List<Dictionary<string, object>>> Rodar(UserControl usc, Action<Func<string, Control>> filtros = null)
        {
            // The form owns the report control and is disposed at the end of Rodar, so each call
            // needs a new control.
            using var frm = new Form { Width = 1100, Height = 600 };
            usc.Dock = DockStyle.Fill;
            frm.Controls.Add(usc);
            frm.Show();
            // Lets the shown form process its pending messages so the control's load handlers have
            // run before the filters are set.
            Application.DoEvents();
            // Searches nested controls by name; Single throws when the control is missing or
            // appears twice, which fails the test on a renamed control.
            Control C(string nome) => usc.Controls.Find(nome, true).Single();
            // Screens without a period have no pickers and are skipped, so the same helper serves
            // every report.
            foreach (var (nome, data) in new[] { ("dtpInicial", BancoRelatorios.D(1)), ("dtpFinal", BancoRelatorios.D(31)) })
            foreach (DateTimePicker dtp in usc.Controls.Find(nome, true))
            {
                dtp.Value = data;
                // Checked makes a picker with a check box count as an active filter.
                dtp.Checked = true;
            }
            filtros?.Invoke(C);
            ((Button)C("btnPesquisar")).PerformClick();
            var rpv = (ReportViewer)C("ReportViewer");
            // Every data source value must be enumerable; each row becomes its public property
            // values by name, and two sources with the same name would make ToDictionary throw.
            return rpv.LocalReport.DataSources.ToDictionary(x => x.Name, x => ((IEnumerable)x.Value).Cast<object>()
                .Select(o => o.GetType().GetProperties().ToDictionary(p => p.Name, p => p.GetValue(o))).ToList());
        }

        /// <summary>
        /// Picks a filter option by position in the combo box, so the tests depend on the order of
        /// each combo's items.
        /// </summary>
        private static void Indice(Func<string, Control> c, string nome, int indice) => ((ComboBox)c(nome)).SelectedIndex = indice;

        /// <summary>
        /// Report values come back as objects of various numeric types; converting to decimal lets
        /// them be compared with decimal literals.
        /// </summary>
        private static decimal Dec(object v) => Convert.ToDecimal(v);

        [Fact]
        public void Quartos_conta_as_reservas_e_as_diarias_do_periodo_sem_as_canceladas()
        {
            var r = Rodar(new uscRelatorioQuartos());
            // The seeded room is the only one with a value; 600 is both bookings' totals (300 +
            // 300) and the cancelled booking is left out.
            var q = r["TabelaQuartos"].Single(x => Dec(x["Valor"]) > 0);
            // Booking 1: 3 nights; booking 2 checks in on the 30th: 2 of its nights fall in March.
            Assert.Equal(2, q["Reservas"]);
            Assert.Equal(5, q["Diarias"]);
            Assert.Equal(600m, Dec(q["Valor"]));
        }

        [Fact]
        public void Clientes_ativos_com_o_total_em_aberto()
        {
            // "camp" matches Campinas in a different case, so the city filter is a
            // case-insensitive partial match.
            var r = Rodar(new uscRelatorioClientes(), c => c("txtCidade").Text = "camp");
            var ana = Assert.Single(r["TabelaClientes"]);
            Assert.Equal("Ana", ana["Nome"]);
            // 80 is the only open receivable; the settled ones, the cancelled one and the payables
            // are left out of the open total.
            Assert.Equal(80m, Dec(ana["EmAberto"]));
            // The inactive customer is hidden with the default situation and appears once option 2
            // is chosen.
            Assert.Empty(Rodar(new uscRelatorioClientes(), c => c("txtNome").Text = "Beta")["TabelaClientes"]);
            Assert.Single(Rodar(new uscRelatorioClientes(), c => { c("txtNome").Text = "Beta"; Indice(c, "cmbSituacao", 2); })["TabelaClientes"]);
        }

        [Fact]
        public void Recebimentos_por_vencimento_separa_baixadas_e_vencidas()
        {
            var r = Rodar(new uscRelatorioRecebimentos());
            // Four receivables exist; the cancelled 500 is the one left out.
            Assert.Equal(3, r["TabelaFinanceiro"].Count);
            var sit = r["TabelaSituacao"].ToDictionary(x => (string)x["Situacao"], x => Dec(x["Total"]));
            // Settled: 100 + 45 = 145.
            Assert.Equal(145m, sit["Baixada"]);
            Assert.Equal(80m, sit["Vencida"]);
            // Option 4 on the situation filter leaves two rows.
            Assert.Equal(2, Rodar(new uscRelatorioRecebimentos(), c => Indice(c, "cmbSituacao", 4))["TabelaFinanceiro"].Count);
            // By payment date only the settled ones can fall in the period.
            Assert.Equal(2, Rodar(new uscRelatorioRecebimentos(), c => Indice(c, "cmbData", 2))["TabelaFinanceiro"].Count);
        }

        [Fact]
        public void Pagamentos_do_periodo_por_situacao()
        {
            var r = Rodar(new uscRelatorioPagamentos());
            Assert.All(r["TabelaFinanceiro"], x => Assert.Equal("Distribuidora", x["Fornecedor"]));
            var sit = r["TabelaSituacao"].ToDictionary(x => (string)x["Situacao"], x => Dec(x["Total"]));
            // Only the 30 is settled; the open 70 due on day 28 is reported as overdue.
            Assert.Equal(30m, sit["Baixada"]);
            Assert.Equal(70m, sit["Vencida"]);
        }

        [Fact]
        public void Caixas_somam_os_movimentos_e_o_dinheiro_como_o_caixa()
        {
            var r = Rodar(new uscRelatorioCaixas());
            var cx = r["TabelaCaixas"].Single(x => Dec(x["SaldoInicial"]) == 100);
            // 50 + 30; the cancelled 999 is not counted.
            Assert.Equal(80m, Dec(cx["Entradas"]));
            Assert.Equal(20m, Dec(cx["Saidas"]));
            // 100 + 80 − 20 = 160.
            Assert.Equal(160m, Dec(cx["Saldo"]));
            // Cash only: 100 + 50 − 20 = 130; the 30 by card is left out.
            Assert.Equal(130m, Dec(cx["Dinheiro"]));
            // Situation option 1 must leave out this closed register.
            Assert.Empty(Rodar(new uscRelatorioCaixas(), c => Indice(c, "cmbSituacao", 1))["TabelaCaixas"].Where(x => Dec(x["SaldoInicial"]) == 100));
        }

        [Fact]
        public void Comandas_por_situacao_e_os_itens_validos()
        {
            var r = Rodar(new uscRelatorioComandas());
            var sit = r["TabelaSituacao"].ToDictionary(x => (string)x["Situacao"], x => Dec(x["Total"]));
            Assert.Equal(new Dictionary<string, decimal> { ["Finalizada"] = 40, ["Aberta"] = 25, ["Cancelada"] = 10 }, sit);
            var prod = r["TabelaProdutos"].ToDictionary(x => (int)x["Codigo"], x => (Dec(x["Quantidade"]), Dec(x["Total"])));
            // Arroz 2 + 1 = 3 for 20 + 10 = 30; the items of the cancelled tab are not counted.
            Assert.Equal((3m, 30m), prod[101]);
            // Feijao keeps only its valid item; the cancelled 5 for 60 is left out.
            Assert.Equal((1m, 20m), prod[102]);
            Assert.Single(Rodar(new uscRelatorioComandas(), c => Indice(c, "cmbSituacao", 1))["TabelaComandas"]);
        }

        [Fact]
        public void Reservas_do_periodo_pela_etapa_alcancada()
        {
            var r = Rodar(new uscRelatorioReservas());
            var sit = r["TabelaSituacao"].ToDictionary(x => (string)x["Situacao"], x => ((int)x["Diarias"], Dec(x["Total"])));
            // Each situation row counts whole bookings, so booking 2 shows all 3 nights here,
            // unlike the room report, which counts only the 2 that fall in March.
            Assert.Equal((3, 300m), sit["Check-out"]);
            Assert.Equal((3, 300m), sit["Confirmada"]);
            Assert.Equal((1, 100m), sit["Cancelada"]);
            // Situation option 2 leaves only booking 2.
            Assert.Equal(2, Assert.Single(Rodar(new uscRelatorioReservas(), c => Indice(c, "cmbSituacao", 2))["TabelaReservas"])["Codigo"]);
        }

        [Fact]
        public void Lucratividade_por_produto_com_custo_manual_medio_e_ultimo()
        {
            var r = Rodar(new uscRelatorioLucratividade());
            var arroz = r["TabelaLucratividade"].Single(x => (int)x["Codigo"] == 101);
            // Only the day-5 sale counts: 3 Arroz for 30; the cancelled item, the cancelled sale
            // and the April sale are left out.
            Assert.Equal(30m, Dec(arroz["Venda"]));
            // Default cost is the manual one: 3 × 4 = 12.
            Assert.Equal(12m, Dec(arroz["Custo"]));
            // (30 − 12) / 30 = 60%.
            Assert.Equal(60m, Dec(arroz["Margem"]));
            var tot = Assert.Single(r["TabelaTotais"]);
            // Feijao adds 20 sold at 2 × 6 = 12 cost, giving 50 sold, 24 cost and 26 profit.
            Assert.Equal((50m, 24m, 26m), (Dec(tot["Venda"]), Dec(tot["Custo"]), Dec(tot["Lucro"])));
            // Cost option 0 uses the average 5: 3 × 5 = 15; option 1 uses the latest 6: 3 × 6 =
            // 18.
            Assert.Equal(15m, Dec(Rodar(new uscRelatorioLucratividade(), c => Indice(c, "cmbCusto", 0))["TabelaLucratividade"].Single(x => (int)x["Codigo"] == 101)["Custo"]));
            Assert.Equal(18m, Dec(Rodar(new uscRelatorioLucratividade(), c => Indice(c, "cmbCusto", 1))["TabelaLucratividade"].Single(x => (int)x["Codigo"] == 101)["Custo"]));
            Assert.Single(Rodar(new uscRelatorioLucratividade(), c => Indice(c, "cmbTipo", 1))["TabelaLucratividade"]);
        }

        [Fact]
        public void DRE_do_periodo()
        {
            var r = Rodar(new uscDRE());
            // Only the lines not starting with a space are taken, keyed by their description.
            var l = r["TabelaDRE"].Where(x => !((string)x["Descricao"]).StartsWith(" ")).ToDictionary(x => (string)x["Descricao"], x => Dec(x["Valor"]));
            Assert.Equal(50m, l["Receita bruta de vendas"]);
            // 50 less the sale's discount of 5.
            Assert.Equal(45m, l["= Receita líquida"]);
            Assert.Equal(24m, l["(-) Custo das mercadorias vendidas"]);
            // Only the settled receivable not born of a sale is other revenue; the open payable is no expense yet.
            Assert.Equal(100m, l["(+) Outras receitas"]);
            Assert.Equal(30m, l["(-) Despesas"]);
            // 45 − 24 + 100 − 30 = 91.
            Assert.Equal(91m, l["= Resultado líquido"]);
        }

        [Fact]
        public void Vendas_sintetico_por_situacao()
        {
            var r = Rodar(new uscRelatorioVendas());
            // The sales of day 5 and day 20; day 33 falls in April.
            Assert.Equal(2, r["DadosVendas"].Count);
            var sit = r["TabelaSituacao"].ToDictionary(x => (string)x["Key"], x => Dec(x["Total"]));
            Assert.Equal(45m, sit["Autorizada"]);
            // Both March sales total 50 − 5 = 45, one authorised and one cancelled.
            Assert.Equal(45m, sit["Cancelada"]);
            Assert.Single(Rodar(new uscRelatorioVendas(), c => Indice(c, "cmbSituacao", 1))["DadosVendas"]);
        }

        [Fact]
        public void Curva_ABC_das_vendas_validas()
        {
            // Situation option 1 leaves out the cancelled sale, so only the day-5 sale counts.
            var r = Rodar(new uscRelatorioABC(), c => Indice(c, "cmbSituacao", 1));
            var a = r["TabelaA"].ToDictionary(x => (int)x["Codigo"], x => Dec(x["Participacao"]));
            // Share of revenue: Arroz 30 / 50 = 0.6 and Feijao 20 / 50 = 0.4.
            Assert.Equal(0.6m, a[101]);
            Assert.Equal(0.4m, a[102]);
            Assert.Empty(r["TabelaB"]);
        }

        [Fact]
        public void Cancelamentos_lista_as_vendas_canceladas_do_periodo()
        {
            var r = Rodar(new uscRelatorioCancelamentos());
            // Numero comes back as text, so it is compared with "20".
            Assert.Equal("20", Assert.Single(r["DadosVendas"])["Numero"]);
        }

        [Fact]
        public void Produtos_mostra_os_ativos_como_ativos()
        {
            var r = Rodar(new uscRelatorioProdutos());
            Assert.True((bool)r["TabelaProdutos"].Single(x => (int)x["Codigo"] == 101)["Ativo"]);
        }

        [Fact]
        public void Perdas_valem_pelo_preco_ou_pelo_preco1()
        {
            var r = Rodar(new uscRelatorioPerdas());
            var v = r["TabelaProdutos"].ToDictionary(x => (int)x["Codigo"], x => Dec(x["Valor"]));
            // 2 × Preco1 10 = 20, because the loss's own price is 0.
            Assert.Equal(20m, v[101]);
            // 1 × 7; the cancelled loss of 4 is not counted.
            Assert.Equal(7m, v[102]);
        }

        // The cancellation report's summaries.

        [Fact]
        public void Cancelamentos_resume_por_modelo_so_as_vendas_canceladas()
        {
            var r = Rodar(new uscRelatorioCancelamentos());
            var modelo = Assert.Single(r["TabelaModelo"]);
            // Only the cancelled day-20 sale: one NFC-e worth 45.
            Assert.Equal(("NFCe", 1, 45m), ((string)modelo["Nome"], (int)modelo["Quantidade"], Dec(modelo["Total"])));
        }
    }

    /// <summary>
    /// Joins the collection that turns off parallel runs, because both fixtures change static
    /// settings.
    /// </summary>
    [Collection("Relatorios")]
    public class RelatoriosSQLiteTests : RelatoriosTests, IClassFixture<BancoSQLiteRelatorios>
    {
        public RelatoriosSQLiteTests(BancoSQLiteRelatorios banco) : base(banco) { }
    }

    [Collection("Relatorios")]
    public class RelatoriosMariaDBTests : RelatoriosTests, IClassFixture<BancoMariaDBRelatorios>
    {
        public RelatoriosMariaDBTests(BancoMariaDBRelatorios banco) : base(banco) { }
    }
}
