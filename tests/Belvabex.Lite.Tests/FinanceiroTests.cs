/*
 * Drives each finance job through its screens on a freshly seeded database and checks the rows
 * that end up saved. NovoBanco must run first in every test, because it rebuilds the database and
 * fills the static Dados.Usuario and Dados.ConfigFinanceiro that the screens read. Receber,
 * AbrirCaixa and TipoId put rows straight into the database so a test can start from a known
 * state. Selecionar picks grid rows before a button is clicked. The local servers then stand in
 * for the bank, WhatsApp and Pix calls, and their recorded requests are compared with the stored
 * rows.
 */
using Belvabex.Data.Zallarel;
using System.Diagnostics;
using System.Windows.Forms;
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Views.Financeiro;
using Belvabex.Lite.Views.Financeiro.AjusteColetivo;
using Belvabex.Lite.Views.Financeiro.Caixa;
using Belvabex.Lite.Views.Financeiro.ContaPix;
using Belvabex.Lite.Views.Financeiro.Credito;
using Belvabex.Lite.Views.Financeiro.FluxoCaixa;
using Belvabex.Lite.Views.Financeiro.Pagamentos;
using Belvabex.Lite.Views.Financeiro.Recebimentos;
using Microsoft.EntityFrameworkCore;
using Fin = Belvabex.Data.Models.Financeiro;

namespace Belvabex.Lite.Tests
{
    /// <summary>
    /// The finance jobs through their screens, as the menu opens them, each on a new SQLite file and a new MariaDB
    /// schema seeded as frmLoading does (Banco's settings are static: one class, run one test at a time).
    /// Message boxes are answered by Respostas, which keeps their texts.
    /// </summary>
    public class FinanceiroTests
    {
        /// <summary>
        /// Feeds each Theory twice, once per database engine, with the engine name as the only
        /// argument.
        /// </summary>
        public static IEnumerable<object[]> Bancos => new[] { new object[] { "SQLite" }, new object[] { "MariaDB" } };

        /// <summary>
        /// Needs Comum.NovoBanco to have finished before Banco.Conexao is opened, since the
        /// connection follows the static settings it sets. Receber and the screens depend on the
        /// client with code 7 and the supplier with code 9 added here.
        /// </summary>
        private static void NovoBanco(string banco)
        {
            Comum.NovoBanco(banco, "belvabexlite_fin", "belvabexfin-");
            using (var db = Banco.Conexao())
            {
                // Caixa01 starts with no till; every finance permission is his, so no approval window opens.
                Dados.Usuario = db.Usuario.First(x => x.Login == "Caixa01");
                // Uses reflection so that every nullable bool property whose name starts with
                // CaFinanceiro is set to true, including any added later, without listing them by
                // hand. Only the in-memory Dados.Usuario changes; nothing here is saved back to
                // the database.
                foreach (var p in typeof(Usuario).GetProperties().Where(x => x.Name.StartsWith("CaFinanceiro") && x.PropertyType == typeof(bool?)))
                    p.SetValue(Dados.Usuario, true);
                // Is loaded after seeding so the screens read the stored finance settings, for
                // example the one that keeps payments out of the till.
                Dados.ConfigFinanceiro = db.ConfigFinanceiro.First();
                // Gives a phone number that the WhatsApp test later expects as "5571998765432":
                // its digits with 55 in front.
                var contato = new Contato { Guid = Guid.NewGuid(), Phone1 = "(71) 99876-5432" };
                db.Cliente.Add(new Cliente { Guid = Guid.NewGuid(), Contato = contato, Codigo = 7, NomeRazao = "Maria Cliente", CpfCnpj = "12345678909", Fisica = true, Ativo = true, CreditoLimite = 1000, DataCadastro = DateTime.Now });
                db.Fornecedor.Add(new Fornecedor { Guid = Guid.NewGuid(), Contato = new Contato { Guid = Guid.NewGuid() }, Codigo = 9, Razao = "Atacado Fornecedor", CNPJ = "12345678000190", Ativo = true, DataCadastro = DateTime.Now });
                // Saves the client, the supplier and their Contato rows in one call.
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Looks a payment type up by its description. First throws InvalidOperationException when
        /// the seed has no such type, so a renamed type fails the test right here.
        /// </summary>
        private static int TipoId(string descricao)
        {
            using var db = Banco.Conexao();
            return db.TipoPagamento.First(x => x.Descricao == descricao).Id;
        }

        /// <summary>
        /// Opens a till for Dados.Usuario by inserting the row directly, with Fechado left as it
        /// is, so screens that refuse to settle without an open till accept the user. The Id is
        /// read after SaveChanges because the database assigns it.
        /// </summary>
        private static int AbrirCaixa()
        {
            using var db = Banco.Conexao();
            var caixa = new Caixa { Guid = Guid.NewGuid(), Data = DateTime.Now, DataAbertura = DateTime.Now, UsuarioId = Dados.Usuario.Id };
            db.Caixa.Add(caixa);
            db.SaveChanges();
            return caixa.Id;
        }

        /// <summary>
        /// Adds and saves a receivable for the client with code 7, with Valor and ValorAtualizado
        /// both equal to the given value, and returns the tracked entity. A caller can change it
        /// and call SaveChanges on the same db to mark it settled.
        /// </summary>
        private static Fin Receber(IDbContext db, string numero, decimal valor, DateTime vencimento, int tipoId)
        {
            var f = new Fin { Guid = Guid.NewGuid(), Tipo = TipoFinanceiro.Contas_A_Receber, ClienteCodigo = 7, ClienteGuid = db.Cliente.First(x => x.Codigo == 7).Guid, Numero = numero, Descricao = "Venda", Valor = valor, ValorAtualizado = valor, DataEmissao = DateTime.Today, DataVencimento = vencimento, Data = DateTime.Now, TipoPagamentoId = tipoId };
            db.Financeiro.Add(f);
            db.SaveChanges();
            return f;
        }

        /// <summary>
        /// Leaves exactly the rows matching quais selected. The current cell is set first, on the
        /// first visible cell of each match, because moving the current cell can reset the
        /// selection. It ends on the last matching row. The second loop then sets Selected for
        /// every row. With no match the current cell stays where it was and nothing is selected. A
        /// matching row with no visible cell throws.
        /// </summary>
        private static void Selecionar(DataGridView dgv, Func<DataGridViewRow, bool> quais)
        {
            dgv.ClearSelection();
            foreach (DataGridViewRow row in dgv.Rows)
                if (quais(row))
                {
                    dgv.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(x => x.Visible);
                    row.Selected = true;
                }
            foreach (DataGridViewRow row in dgv.Rows)
                row.Selected = quais(row);
        }

        /// <summary>
        /// Builds three installments from one receivable, settles part of them, restores one and
        /// deletes another, checking rows, till moves and the grid after each step.
        /// </summary>
        [Theory, MemberData(nameof(Bancos))]
        public void Recebimento_lancado_em_parcelas_baixado_em_parte_e_restaurado(string banco)
        {
            // Runs before AbrirCaixa because NovoBanco replaces the database and sets the user
            // that the till belongs to.
            NovoBanco(banco);
            var caixaId = AbrirCaixa();
            using var janelas = new Respostas();

            var usc = Mostrar(new uscRecebimentos(), 1250, 650);
            Clicar(usc, "btnNovo");
            var frm = Application.OpenForms.OfType<frmFinanceiro>().Single();
            Achar<TextBox>(frm, "txtCodigo").Text = "7";
            Achar<TextBox>(frm, "txtNumero").Text = "V100";
            Achar<TextBox>(frm, "txtDescricao").Text = "Venda a prazo";
            Achar<ComboBox>(frm, "cmbTipo").SelectedValue = TipoId("Crediário");
            Achar<DateTimePicker>(frm, "dtpVencimento").Value = DateTime.Today.AddDays(10);
            // The amount is typed in cents, as the checks below show: "30000" is 300.00, split
            // into three installments of 100.
            Achar<TextBox>(frm, "txtValor").Text = "30000";
            Achar<NumericUpDown>(frm, "nudParcelas").Value = 3;
            // btnGerar must come before btnSalvar; the installments V100/1 to V100/3 are built
            // from the number, the value and nudParcelas.
            Clicar(frm, "btnGerar");
            Clicar(frm, "btnSalvar");
            // An empty message list means saving raised no warning or error box.
            Assert.Empty(janelas.Mensagens);

            using (var db = Banco.Conexao())
            {
                var contas = db.Financeiro.OrderBy(x => x.Numero).ToList();
                Assert.Equal(new[] { "V100/1", "V100/2", "V100/3" }, contas.Select(x => x.Numero));
                Assert.All(contas, x => Assert.Equal(100m, x.Valor));
                Assert.All(contas, x => Assert.Equal("Maria Cliente", db.Cliente.Single(c => c.Guid == x.ClienteGuid).NomeRazao));
                // Dates run a month apart from the first due date, so the third is today plus 10
                // days plus two months.
                Assert.Equal(DateTime.Today.AddDays(10).AddMonths(2), contas[2].DataVencimento);
            }

            // The list shows them open; the first two settled with 150: 100 + 50 of the second, whose rest opens.
            var dgv = Achar<DataGridView>(usc, "dgvLista");
            Assert.Equal(3, dgv.Rows.Count);
            // The currency text may hold a non-breaking space, so it is turned into a plain space
            // before the compare, here and in the other currency checks.
            Assert.Equal("R$ 300,00", Achar<TextBox>(usc, "txtEmAberto").Text.Replace('\u00a0', ' '));
            // Selects V100/1 and V100/2 (100 each, 200 open) and then pays 150 for both.
            Selecionar(dgv, r => (string)r.Cells["cNumero"].Value != "V100/3");
            Clicar(usc, "btnBaixar");
            var baixar = Application.OpenForms.OfType<frmBaixar>().Single();
            Achar<ComboBox>(baixar, "cmbTipo").SelectedValue = TipoId("Dinheiro");
            // "15000" is 150.00. It covers the first installment's 100, and the remaining 50 goes
            // to the second, leaving 50 of it open.
            Achar<TextBox>(baixar, "txtValor").Text = "15000";
            Clicar(baixar, "btnBaixar");

            using (var db = Banco.Conexao())
            {
                var contas = db.Financeiro.Where(x => !x.Excluido).ToList();
                var v1 = contas.Single(x => x.Numero == "V100/1");
                var v2 = contas.Single(x => x.Numero == "V100/2");
                // The rest of a partly settled entry is a new row named with a "p" suffix. Its
                // OrigemId holds the Guid of the entry it came from, which is how restoring finds
                // it.
                var resto = contas.Single(x => x.Numero == "V100/2p");
                Assert.True(v1.Baixado && !v1.Parcial && v1.ValorPagamento == 100);
                Assert.True(v2.Baixado && v2.Parcial && v2.ValorPagamento == 50);
                Assert.True(!resto.Baixado && resto.Valor == 50 && resto.OrigemId == v2.Guid);
                var movimentos = db.CaixaMovimentacao.Where(x => x.CaixaId == caixaId).ToList();
                // One till entry is made per settled installment, in selection order: 100 for the
                // first and 50 for the second.
                Assert.Equal(new[] { 100m, 50m }, movimentos.OrderBy(x => x.Id).Select(x => x.Valor));
                Assert.All(movimentos, x => Assert.True(x.Tipo == TipoFinanceiro.Entrada && x.Descricao == DescricaoMovimento.Recebimento));
            }
            // The list (open ones) was reloaded: the third and the rest of the second.
            Assert.Equal(new[] { "V100/2p", "V100/3" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["cNumero"].Value).OrderBy(x => x));

            // Restoring the second opens it again, deletes its rest and reverses its till entry.
            Achar<ComboBox>(usc, "cmbSituacao").SelectedIndex = 0;
            // Setting index 0 and searching again puts the settled V100/2 back in the list, which
            // had shown open entries only; otherwise it could not be selected for restoring.
            Clicar(usc, "btnPesquisar");
            Selecionar(dgv, r => (string)r.Cells["cNumero"].Value == "V100/2");
            Clicar(usc, "btnRestaurar");
            using (var db = Banco.Conexao())
            {
                var v2 = db.Financeiro.Single(x => x.Numero == "V100/2");
                // After restoring, the payment value is back to 0 and the payment date to null,
                // not only the Baixado flag.
                Assert.True(!v2.Baixado && !v2.Parcial && v2.ValorPagamento == 0 && v2.DataPagamento == null);
                Assert.True(db.Financeiro.Single(x => x.Numero == "V100/2p").Excluido);
                // Only the 100 from V100/1 stays live. The 50 from V100/2 is marked Excluido
                // rather than removed, so it is filtered out here.
                Assert.Equal(new[] { 100m }, db.CaixaMovimentacao.Where(x => x.CaixaId == caixaId && !x.Excluido).Select(x => x.Valor).ToList());
            }

            // Deleting is a soft delete.
            Selecionar(dgv, r => (string)r.Cells["cNumero"].Value == "V100/3");
            // Unlike restoring, deleting only sets Excluido. The row stays in the table and leaves
            // the grid after the reload.
            Clicar(usc, "btnExcluir");
            using (var db = Banco.Conexao())
                Assert.True(db.Financeiro.Single(x => x.Numero == "V100/3").Excluido);
            Assert.DoesNotContain(dgv.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["cNumero"].Value == "V100/3");
        }

        /// <summary>
        /// Checks both refusals of a settlement: with no open till the window is not even shown,
        /// and an amount above what is open saves nothing.
        /// </summary>
        [Fact]
        public void Baixa_recusada_sem_caixa_aberto_e_acima_do_valor_em_aberto()
        {
            NovoBanco("SQLite");
            using (var db = Banco.Conexao())
                Receber(db, "R1", 100, DateTime.Today, TipoId("Crediário"));
            using var janelas = new Respostas();

            var usc = Mostrar(new uscRecebimentos(), 1250, 650);
            Selecionar(Achar<DataGridView>(usc, "dgvLista"), r => true);
            Clicar(usc, "btnBaixar");
            // With no till open for the user, frmBaixar is not opened; only the message box
            // appears.
            Assert.Empty(Application.OpenForms.OfType<frmBaixar>());
            Assert.Contains("Não há caixa aberto para o seu usuário", janelas.Mensagens.Single());

            // After the till is opened, the same button on the same selection opens the window.
            AbrirCaixa();
            Clicar(usc, "btnBaixar");
            var baixar = Application.OpenForms.OfType<frmBaixar>().Single();
            // "10001" is 100.01, one cent over the 100 open, which is the smallest value that must
            // be refused.
            Achar<TextBox>(baixar, "txtValor").Text = "10001";
            Clicar(baixar, "btnBaixar");
            Assert.Contains("maior que o total em aberto", janelas.Mensagens.Last());
            using (var db = Banco.Conexao())
            {
                Assert.False(db.Financeiro.Single().Baixado);
                // The refusal happens before any write: the entry stays open and there is no till
                // move.
                Assert.Empty(db.CaixaMovimentacao.ToList());
            }
        }

        /// <summary>
        /// Restoring the original entry must remove rests made from rests, not only the first one.
        /// </summary>
        [Fact]
        public void Restaurar_apaga_cada_resto_das_baixas_parciais_em_cadeia()
        {
            NovoBanco("SQLite");
            AbrirCaixa();
            using (var db = Banco.Conexao())
                Receber(db, "R1", 100, DateTime.Today, TipoId("Crediário"));
            using var janelas = new Respostas();
            var usc = Mostrar(new uscRecebimentos(), 1250, 650);
            var dgv = Achar<DataGridView>(usc, "dgvLista");
            // 100 paid 30, its rest 70 paid 20: two rests, both pointing at the first entry.
            foreach (var (numero, valor) in new[] { ("R1", "3000"), ("R1p", "2000") })
            {
                Selecionar(dgv, r => (string)r.Cells["cNumero"].Value == numero);
                Clicar(usc, "btnBaixar");
                var baixar = Application.OpenForms.OfType<frmBaixar>().Single();
                Achar<TextBox>(baixar, "txtValor").Text = valor;
                Clicar(baixar, "btnBaixar");
            }
            // Index 0 lists the settled R1 again so that it can be restored.
            Achar<ComboBox>(usc, "cmbSituacao").SelectedIndex = 0;
            Clicar(usc, "btnPesquisar");
            Selecionar(dgv, r => (string)r.Cells["cNumero"].Value == "R1");
            Clicar(usc, "btnRestaurar");
            using (var db = Banco.Conexao())
            {
                // Both rests (70 and 50) are marked deleted, so R1 is the only live entry left.
                Assert.Equal(new[] { "R1" }, db.Financeiro.Where(x => !x.Excluido).Select(x => x.Numero).ToList());
                Assert.False(db.Financeiro.Single(x => x.Numero == "R1").Baixado);
                // The two till entries, 30 and 20, are both marked deleted: each settlement in the
                // chain is reversed.
                Assert.Equal(2, db.CaixaMovimentacao.Count(x => x.Excluido));
            }
        }

        /// <summary>
        /// A supplier note's installments are checked against the note total, saved as payables and
        /// one is paid in full.
        /// </summary>
        [Theory, MemberData(nameof(Bancos))]
        public void Pagamento_das_parcelas_de_uma_nota_lancado_e_baixado(string banco)
        {
            NovoBanco(banco);
            using var janelas = new Respostas();
            var docs = new List<frmFinanceiro.Documento>
            {
                new frmFinanceiro.Documento { Numero = "55-1/1", Parcela = 1, Valor = 60, Vencimento = DateTime.Today.AddDays(30) },
                new frmFinanceiro.Documento { Numero = "55-1/2", Parcela = 2, Valor = 40, Vencimento = DateTime.Today.AddDays(60) }
            };
            // Installments that don't add up to the note are refused.
            var errado = new frmFinanceiro(9, docs, "55-1", "55-1", DateTime.Today, 110, true);
            errado.Show();
            Achar<ComboBox>(errado, "cmbTipo").SelectedValue = TipoId("Boleto");
            Clicar(errado, "btnSalvar");
            Assert.Contains("difere do total da nota", janelas.Mensagens.Single());
            // The refused form is closed so that the later OfType lookups and messages belong to
            // the second form only.
            errado.Close();

            var frm = new frmFinanceiro(9, docs, "55-1", "55-1", DateTime.Today, 100, true);
            frm.Show();
            Achar<ComboBox>(frm, "cmbTipo").SelectedValue = TipoId("Boleto");
            Clicar(frm, "btnSalvar");
            using (var db = Banco.Conexao())
            {
                var contas = db.Financeiro.OrderBy(x => x.Parcela).ToList();
                Assert.Equal(new[] { 60m, 40m }, contas.Select(x => x.Valor));
                // FornecedorGuid is filled from supplier code 9 when saving, which is what lets
                // the list show the supplier's name.
                Assert.All(contas, x => Assert.True(x.Tipo == TipoFinanceiro.Contas_a_Pagar && x.FornecedorCodigo == 9 && x.NumeroNota == "55-1" && x.FornecedorGuid != null));
            }

            var usc = Mostrar(new uscPagamentos(), 1250, 650);
            var dgv = Achar<DataGridView>(usc, "dgvLista");
            Assert.Equal(2, dgv.Rows.Count);
            Assert.Equal("Atacado Fornecedor", dgv.Rows[0].Cells["cFornecedor"].Value);
            Selecionar(dgv, r => (string)r.Cells["cNumero"].Value == "55-1/1");
            Clicar(usc, "btnBaixar");
            // Nothing is typed in txtValor, so the whole 60 of the selected installment is paid.
            Clicar(Application.OpenForms.OfType<frmBaixar>().Single(), "btnBaixar");
            using (var db = Banco.Conexao())
            {
                var paga = db.Financeiro.Single(x => x.Numero == "55-1/1");
                Assert.True(paga.Baixado && paga.ValorPagamento == 60 && !paga.Parcial);
                // ConfigFinanceiro.LancarPagamentosCaixa is off: no till entry.
                Assert.Empty(db.CaixaMovimentacao.ToList());
            }
            // The open total drops to the one unpaid installment, 40.
            Assert.Equal("R$ 40,00", Achar<TextBox>(usc, "txtEmAberto").Text.Replace('\u00a0', ' '));
        }

        /// <summary>
        /// Follows a till from opening through a supply, a withdrawal, a cancellation, closing and
        /// the review check.
        /// </summary>
        [Theory, MemberData(nameof(Bancos))]
        public void Caixa_aberto_suprido_sangrado_fechado_e_conferido(string banco)
        {
            NovoBanco(banco);
            using var janelas = new Respostas();
            var usc = Mostrar(new uscCaixa(false, 0), 1250, 650);
            // "10000" is 100.00 of change, stored as SaldoInicial.
            Achar<TextBox>(usc, "txtTroco").Text = "10000";
            Clicar(usc, "btnAbrirFechar");
            int caixaId;
            using (var db = Banco.Conexao())
            {
                var caixa = db.Caixa.Single(x => x.UsuarioId == Dados.Usuario.Id);
                Assert.True(!caixa.Fechado && caixa.SaldoInicial == 100);
                caixaId = caixa.Id;
            }

            // Sets the handler before clicking btnNovo, so that when frmCaixaLancamento opens as a
            // dialog the handler fills in the kind and the amount and saves it. The handler
            // returns false for any other form.
            void Lancar(string radio, string valor)
            {
                janelas.Dialogo = f =>
                {
                    if (f is not frmCaixaLancamento) return false;
                    Achar<RadioButton>(f, radio).Checked = true;
                    Achar<TextBox>(f, "txtValor").Text = valor;
                    Clicar(f, "btnSalvar");
                    return true;
                };
                Clicar(usc, "btnNovo");
            }
            Lancar("rdbSuprimento", "5000");
            Lancar("rdbSangria", "3000");
            // 100 opening + 50 supply - 30 withdrawal = 120, all in cash. txtTotalEntradas counts
            // only the 50 supply, not the opening balance.
            Assert.Equal("R$ 120,00", Achar<TextBox>(usc, "txtTotal").Text.Replace('\u00a0', ' '));
            Assert.Equal("R$ 120,00", Achar<TextBox>(usc, "txtDinheiro").Text.Replace('\u00a0', ' '));
            Assert.Equal("R$ 50,00", Achar<TextBox>(usc, "txtTotalEntradas").Text.Replace('\u00a0', ' '));

            // The withdrawal cancelled: 150 in the till.
            var dgv = Achar<DataGridView>(usc, "dgvMovimento");
            // Picks the withdrawal row by its value of 30; it is the only one with that value.
            Selecionar(dgv, r => (decimal)r.Cells["cValor"].Value == 30);
            Clicar(usc, "btnCancelar");
            // Cancelling the withdrawal puts its 30 back: 120 + 30 = 150.
            Assert.Equal("R$ 150,00", Achar<TextBox>(usc, "txtTotal").Text.Replace('\u00a0', ' '));

            Clicar(usc, "btnAbrirFechar");
            using (var db = Banco.Conexao())
            {
                Assert.True(db.Caixa.Single(x => x.Id == caixaId).Fechado);
                // Closing does not remove the cancelled withdrawal. It stays with Cancelado true
                // and keeps its Saida type, next to the supply.
                Assert.Equal(new[] { (DescricaoMovimento.Suprimento, TipoFinanceiro.Entrada, 50m, false), (DescricaoMovimento.Sangria, TipoFinanceiro.Saida, 30m, true) },
                    db.CaixaMovimentacao.OrderBy(x => x.Id).ToList().Select(x => (x.Descricao, x.Tipo, x.Valor, x.Cancelado)));
            }

            // A closed till takes no entry.
            var lancamento = new frmCaixaLancamento(caixaId);
            lancamento.Show();
            Achar<TextBox>(lancamento, "txtValor").Text = "1000";
            Clicar(lancamento, "btnSalvar");
            Assert.Contains("Este caixa já está fechado", janelas.Mensagens.Last());
            using (var db = Banco.Conexao())
                Assert.Equal(2, db.CaixaMovimentacao.Count());

            // Checked in the review of the tills.
            var conferencia = Mostrar(new uscConferencia(), 1250, 650);
            // Picks the closed till by its Id among the tills listed for review.
            Selecionar(Achar<DataGridView>(conferencia, "dgvLista"), r => (int)r.Cells["cId"].Value == caixaId);
            Clicar(conferencia, "btnConferido");
            using (var db = Banco.Conexao())
                Assert.True(db.Caixa.Single(x => x.Id == caixaId).Conferido);
        }

        /// <summary>
        /// Checks that the movement grid uses only its designed columns and shows the payment
        /// type's description.
        /// </summary>
        [Fact]
        public void Movimento_do_caixa_mostra_a_forma_de_pagamento()
        {
            NovoBanco("SQLite");
            var caixaId = AbrirCaixa();
            using (var db = Banco.Conexao())
            {
                // The row is added directly with the Dinheiro type, so the screen has to resolve
                // TipoPagamentoId to its description.
                db.CaixaMovimentacao.Add(new CaixaMovimentacao { Guid = Guid.NewGuid(), CaixaId = caixaId, Descricao = DescricaoMovimento.Suprimento, Tipo = TipoFinanceiro.Entrada, Valor = 50, Data = DateTime.Now, TipoPagamentoId = TipoId("Dinheiro") });
                db.SaveChanges();
            }
            using var janelas = new Respostas();
            var dgv = Achar<DataGridView>(Mostrar(new uscCaixa(false, 0), 1250, 650), "dgvMovimento");
            // The designed columns only: Forma Pag. filled, no column added from the data.
            Assert.Equal<(object, int)>(("Dinheiro", 9), (dgv.Rows[0].Cells["cFormaPagamento"].Value, dgv.Columns.Count));
        }

        /// <summary>
        /// Checks the final balance shown in the review for a closed till that had a supply and no
        /// withdrawal.
        /// </summary>
        [Theory, MemberData(nameof(Bancos))]
        public void Conferencia_mostra_o_saldo_final_do_caixa_fechado_sem_sangria(string banco)
        {
            NovoBanco(banco);
            var caixaId = AbrirCaixa();
            var dinheiro = TipoId("Dinheiro");
            using (var db = Banco.Conexao())
            {
                // The till is closed directly in the database, with one 150 cash supply.
                db.Caixa.Single(x => x.Id == caixaId).Fechado = true;
                db.CaixaMovimentacao.Add(new CaixaMovimentacao { Guid = Guid.NewGuid(), CaixaId = caixaId, Descricao = DescricaoMovimento.Suprimento, Tipo = TipoFinanceiro.Entrada, Valor = 150, Data = DateTime.Now, TipoPagamentoId = dinheiro });
                db.SaveChanges();
            }
            using var janelas = new Respostas();
            var dgv = Achar<DataGridView>(Mostrar(new uscConferencia(), 1250, 650), "dgvLista");
            var linha = dgv.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["cId"].Value == caixaId);
            // FormattedValue is read, so the check covers the column's currency format as well as
            // its value.
            Assert.Equal("R$ 150,00", linha.Cells["cSaldoFinal"].FormattedValue.ToString().Replace('\u00a0', ' '));
        }

        /// <summary>
        /// Gives a client credit, uses part of it, and refuses a use larger than what is left.
        /// </summary>
        [Theory, MemberData(nameof(Bancos))]
        public void Credito_dado_e_usado_ate_o_saldo(string banco)
        {
            NovoBanco(banco);
            using var janelas = new Respostas();
            var usc = Mostrar(new uscCredito(), 1250, 650);
            // The client code is typed once; each later entry goes to client 7.
            Achar<TextBox>(usc, "txtCodigo").Text = "7";
            void Lancar(string radio, string valor)
            {
                Achar<RadioButton>(usc, radio).Checked = true;
                Achar<TextBox>(usc, "txtValor").Text = valor;
                Clicar(usc, "btnLancar");
            }
            // "10000" is a credit of 100 and "3000" a debit of 30, leaving 70.
            Lancar("rdbCredito", "10000");
            Lancar("rdbDebito", "3000");
            Assert.Equal("R$ 70,00", Achar<TextBox>(usc, "txtSaldo").Text.Replace('\u00a0', ' '));
            // A debit of 80 is more than the 70 left, so it is refused with a single message and
            // nothing is saved.
            Lancar("rdbDebito", "8000");
            Assert.Contains("O cliente tem R$", janelas.Mensagens.Single());
            using (var db = Banco.Conexao())
            {
                Assert.Equal(new[] { (TipoFinanceiro.Credito, 100m), (TipoFinanceiro.Debito, 30m) }, db.Credito.OrderBy(x => x.Id).ToList().Select(x => (x.Tipo, x.Valor)));
                // uscCredito.Saldo computes the balance from the saved rows: credit 100 minus
                // debit 30.
                Assert.Equal(70m, uscCredito.Saldo(db, 7));
            }
        }

        /// <summary>
        /// Builds a three-month cash flow that ends in the current month, with one movement of each
        /// kind placed in a chosen month.
        /// </summary>
        [Theory, MemberData(nameof(Bancos))]
        public void Fluxo_de_caixa_de_tres_meses(string banco)
        {
            NovoBanco(banco);
            // mes is the first day of the current month; the dates below are placed relative to
            // it.
            var mes = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            var caixaId = AbrirCaixa();
            using (var db = Banco.Conexao())
            {
                var dinheiro = TipoId("Dinheiro");
                var r = Receber(db, "R1", 200, mes, dinheiro);
                // Settled on the third day of this month, so the 200 falls in the last column as a
                // receipt.
                r.Baixado = true; r.ValorPagamento = 200; r.DataPagamento = mes.AddDays(2);
                // Paid on the sixth day of last month, so the middle column shows -50.
                db.Financeiro.Add(new Fin { Guid = Guid.NewGuid(), Tipo = TipoFinanceiro.Contas_a_Pagar, Numero = "P1", Valor = 50, ValorPagamento = 50, Baixado = true, DataPagamento = mes.AddMonths(-1).AddDays(5), DataEmissao = mes, DataVencimento = mes, Data = DateTime.Now, TipoPagamentoId = dinheiro });
                // Paid three months back, which is outside the three columns, so its 999 must
                // appear nowhere.
                db.Financeiro.Add(new Fin { Guid = Guid.NewGuid(), Tipo = TipoFinanceiro.Contas_a_Pagar, Numero = "P0", Valor = 999, ValorPagamento = 999, Baixado = true, DataPagamento = mes.AddMonths(-3), DataEmissao = mes, DataVencimento = mes, Data = DateTime.Now, TipoPagamentoId = dinheiro });
                // A sale in the till two months back, which goes to the first column under Vendas.
                db.CaixaMovimentacao.Add(new CaixaMovimentacao { Guid = Guid.NewGuid(), CaixaId = caixaId, Descricao = DescricaoMovimento.Venda, Tipo = TipoFinanceiro.Entrada, Valor = 30, Data = mes.AddMonths(-2).AddDays(1), TipoPagamentoId = dinheiro, Numero = "V1" });
                db.SaveChanges();
            }
            var usc = Mostrar(new uscFluxoCaixa(), 1250, 650);
            Clicar(usc, "btnPesquisar");
            var dgv = Achar<DataGridView>(usc, "dgvLista");
            // Headers are the current culture's month name and year for two months back, last
            // month and this month, after the Descrição column.
            var colunas = new[] { "Descrição" }.Concat(new[] { -2, -1, 0 }.Select(i => mes.AddMonths(i).ToString("MMMM yyyy"))).ToArray();
            Assert.Equal(colunas, dgv.Columns.Cast<DataGridViewColumn>().Select(x => x.HeaderText));
            // Maps each row's description to its month values, skipping the first cell, which
            // holds the description.
            var linhas = dgv.Rows.Cast<DataGridViewRow>().ToDictionary(x => (string)x.Cells[0].Value, x => x.Cells.Cast<DataGridViewCell>().Skip(1).Select(c => (decimal)c.Value).ToArray());
            Assert.Equal(new[] { 30m, 0, 0 }, linhas["Vendas"]);
            Assert.Equal(new[] { 0m, 0, 200 }, linhas["Recebimentos"]);
            Assert.Equal(new[] { 0m, -50, 0 }, linhas["Pagamentos"]);
            // Each month's balance is sales + receipts + payments: 30, -50 and 200.
            Assert.Equal(new[] { 30m, -50, 200 }, linhas["Saldo"]);
        }

        /// <summary>A PKCS#12 certificate with its password, as the bank issues the account's (openssl, legacy ciphers Mono reads).</summary>
        private static byte[] Certificado(string senha)
        {
            // Works in a new temp folder so the key and certificate files of separate runs do not
            // meet.
            var pasta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "cert-" + Guid.NewGuid().ToString("N"))).FullName;
            void Openssl(string args)
            {
                // Standard error is read to the end before WaitForExit; waiting first could block
                // if the error pipe filled. A nonzero exit fails the test.
                using var p = Process.Start(new ProcessStartInfo("openssl", args) { WorkingDirectory = pasta, UseShellExecute = false, RedirectStandardError = true });
                p.StandardError.ReadToEnd();
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
            // Makes a self-signed RSA 2048 certificate, with an unencrypted key, that is valid for
            // two days.
            Openssl("req -x509 -newkey rsa:2048 -nodes -keyout k.pem -out c.pem -days 2 -subj /CN=belvabex");
            // Packs the key and certificate into c.pfx under the given password, using the ciphers
            // and MAC named here.
            Openssl($"pkcs12 -export -in c.pem -inkey k.pem -out c.pfx -passout pass:{senha} -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1");
            return File.ReadAllBytes(Path.Combine(pasta, "c.pfx"));
        }

        /// <summary>
        /// Registers a receivable as a boleto with the local bank server, cancels and registers it
        /// again, and settles it once it is paid.
        /// </summary>
        [Theory, MemberData(nameof(Bancos))]
        public void Boleto_registrado_no_banco_com_os_codigos_gravados_e_baixado_quando_pago(string banco)
        {
            NovoBanco(banco);
            // The schema name is static and is set before the context is built, so the context
            // below and later ones use it. EnsureDeleted then EnsureCreated gives each run an
            // empty schema.
            Ralberex.Data.MyContext.bancoSchema = "ralberexdb_fin";
            using (var ralberex = new Ralberex.Data.MyContext())
            {
                ralberex.Database.EnsureDeleted();
                ralberex.Database.EnsureCreated();
            }
            Fin conta;
            using (var db = Banco.Conexao())
            {
                // The password is stored through Help.Util.Criptografar, while the same plain
                // password was used to build the certificate.
                db.ConfigRalberex.Add(new ConfigRalberex { Guid = Guid.NewGuid(), Banco = Integra.Enuns.Bancos.Banco.BBBank, Certificado = Certificado("1234"), Senha = Help.Util.Criptografar("1234"), ClientId = "cliente", ClientSecret = "segredo", Ativo = true });
                // Gives the client the address that the payer data must carry to the bank.
                db.Cliente.First(x => x.Codigo == 7).Endereco = new Endereco { Logradouro = "Rua das Flores", Numero = "12", Bairro = "Pituba", Cidade = "Salvador", UF = "BA", CEP = "41810000" };
                db.SaveChanges();
                conta = Receber(db, "B1", 150, DateTime.Today.AddDays(10), TipoId("Boleto"));
            }
            // The server is started with the same client id and secret as the stored
            // configuration.
            using var servidor = new InterServer.Servidor(Belvabex.InterApi.Service.SOAuth.Url, "cliente", "segredo");
            using var janelas = new Respostas();

            var frm = new frmBoleto(new List<Fin> { conta });
            frm.Show();
            // Lets the form finish loading its grid before rows are selected.
            Application.DoEvents();
            Selecionar(Achar<DataGridView>(frm, "dgvLista"), r => true);
            Clicar(frm, "btnGerar");
            using (var db = Banco.Conexao())
                Esperar(() => db.Financeiro.AsNoTracking().Single().NossoNumero != null, 30);

            var registrado = servidor.Boletos.Values.Single();
            Assert.Equal("1", (string)registrado["seuNumero"]);
            Assert.Equal(150m, (decimal)registrado["valorNominal"]);
            Assert.Equal("12345678909", (string)registrado["pagador"]["cpfCnpj"]);
            // The payer carries the client's address.
            Assert.Equal("Rua das Flores 12 Pituba Salvador BA 41810000", string.Join(" ", new[] { "endereco", "numero", "bairro", "cidade", "uf", "cep" }.Select(x => (string)registrado["pagador"][x])));
            using (var db = Banco.Conexao())
            using (var ralberex = new Ralberex.Data.MyContext())
            {
                var local = db.Financeiro.Single();
                var boleto = ralberex.Boleto.Single();
                Assert.Equal((string)registrado["nossoNumero"], local.NossoNumero);
                Assert.Equal((string)registrado["linhaDigitavel"], local.LinhaDigitavel);
                // A boleto barcode has 44 digits.
                Assert.Equal(44, local.CodigoBarras.Length);
                // The boleto table is linked to the receivable by the same Guid, with matching
                // codes and the confirmed flag set.
                Assert.True(boleto.Confirmado && boleto.Guid == local.Guid && boleto.NossoNumero == local.NossoNumero && boleto.CodigoBarras == local.CodigoBarras);
            }

            // Cancelled at the bank, the codes leave the receivable; registered again, it gets new ones.
            Clicar(frm, "btnCancelar");
            Assert.Equal("CANCELADO", (string)registrado["situacao"]);
            using (var db = Banco.Conexao())
            using (var ralberex = new Ralberex.Data.MyContext())
                Assert.True(db.Financeiro.Single().NossoNumero == null && !ralberex.Boleto.Single().Confirmado);
            // The cancelled boleto stays on the server, so the new one is picked as the only one
            // still EMABERTO.
            Clicar(frm, "btnGerar");
            using (var db = Banco.Conexao())
                Esperar(() => db.Financeiro.AsNoTracking().Single().NossoNumero != null, 30);
            var novo = servidor.Boletos.Values.Single(x => (string)x["situacao"] == "EMABERTO");

            // Still open at the bank: nothing settles; paid: the receivable is settled with what the bank received.
            Clicar(frm, "btnBaixar");
            servidor.Pagar((string)novo["nossoNumero"], 150);
            Clicar(frm, "btnBaixar");
            // The first kept message is skipped, and each message is cut at its first period so
            // that only the count sentence is compared.
            Assert.Equal(new[] { "0 boleto(s) pago(s) baixado(s).", "1 boleto(s) pago(s) baixado(s)." }, janelas.Mensagens.Skip(1).Select(x => x.Substring(0, x.IndexOf('.') + 1)));
            using (var db = Banco.Conexao())
            {
                var local = db.Financeiro.Single();
                // The new nosso número stays on the settled receivable, and the paid value is what
                // the bank received.
                Assert.True(local.Baixado && local.ValorPagamento == 150 && local.NossoNumero == (string)novo["nossoNumero"]);
            }
        }

        /// <summary>Reminders go by WhatsApp through SMClick (key "chave-teste"), with a message naming client, value and due date.</summary>
        private static void CobrancaPorWhatsapp(IDbContext db)
        {
            // Each ConfigWhatsapp and ConfigCobranca row is taken with First, so the seed must
            // hold one of each. Both changes are saved together.
            var whats = db.ConfigWhatsapp.First();
            whats.Api = ApiWhatsapp.SMClick;
            whats.ApiKey = "chave-teste";
            var cobranca = db.ConfigCobranca.First();
            cobranca.Whatsapp = true;
            // The placeholders are filled from the receivable and the client when the reminder is
            // sent.
            cobranca.Mensagem = "Olá {ClienteRazao}, a parcela de {Valor} vence em {Vencimento}.";
            db.SaveChanges();
        }

        /// <summary>
        /// Sends one reminder and checks the number and the filled text that reach the local
        /// WhatsApp server.
        /// </summary>
        [Fact]
        public void Cobranca_por_WhatsApp_chega_ao_SMClick_com_a_mensagem_preenchida()
        {
            NovoBanco("SQLite");
            using (var db = Banco.Conexao())
            {
                // A fixed due date keeps the expected text the same on any day.
                Receber(db, "C1", 80, new DateTime(2030, 5, 10), TipoId("Crediário"));
                CobrancaPorWhatsapp(db);
            }
            // The key given to the server matches ApiKey from CobrancaPorWhatsapp.
            using var servidor = new SMClickServer.Servidor("http://127.0.0.1:5097/", "chave-teste");
            using var janelas = new Respostas();
            var usc = Mostrar(new uscRecebimentos(), 1250, 650);
            Selecionar(Achar<DataGridView>(usc, "dgvLista"), r => true);
            Clicar(usc, "btnCobranca");
            // Sending runs in the background, so the test waits up to 30 for the message to
            // arrive.
            Esperar(() => servidor.Mensagens.Count == 1, 30);
            Assert.Equal("5571998765432", servidor.Mensagens[0].Telefone);
            // Value and date come out as R$ 80,00 and 10/05/2030, in currency and day/month/year
            // form.
            Assert.Equal("Olá Maria Cliente, a parcela de R$ 80,00 vence em 10/05/2030.", servidor.Mensagens[0].Texto.Replace('\u00a0', ' '));
        }

        [Fact]
        public void Conta_Pix_mostra_os_recebimentos_do_periodo_com_os_saldos()
        {
            NovoBanco("SQLite");
            // A license key is set on a new Empresa before the Pix calls, which run under this
            // company.
            Dados.Empresa = new Empresa { LicencaKey = "CHAVE-TESTE" };
            // Other classes point the Zallarel addresses at servers of their own.
            ApiZallarel.URL = Zallarel.Dados.URL = "http://127.0.0.1:5099/api/v1/";
            ApiZallarel.URLSegura = "http://127.0.0.1:5099/api/v2/";
            using var servidor = new ZallarelServer.Servidor("http://127.0.0.1:5099/", Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "zallarel-" + Guid.NewGuid().ToString("N"))).FullName);
            // Blocks on each call's task. Only V1 is then paid, leaving V2 open.
            var paga = Zallarel.Pix.Criar("V1", 25, "Venda 1", 600).GetAwaiter().GetResult().Dados;
            Zallarel.Pix.Criar("V2", 40, "Venda 2", 600).GetAwaiter().GetResult();
            servidor.Pagar(paga.Id);
            using var janelas = new Respostas();

            var usc = Mostrar(new uscContaPix(), 1250, 650);
            var dgv = Achar<DataGridView>(usc, "dgvLista");
            // The grid fills in the background, so the test waits for a first row.
            Esperar(() => dgv.Rows.Count > 0, 30);
            // Single proves that V2, which is not paid, is left out; only V1's 25 appears as an
            // entry.
            Assert.Equal("V1", dgv.Rows.Cast<DataGridViewRow>().Single().Cells["cReferencia"].Value);
            Assert.Equal(25m, dgv.Rows[0].Cells["cEntrada"].Value);
            Assert.Equal("R$ 25,00", Achar<Label>(usc, "lblEntradas").Text.Replace('\u00a0', ' '));
            Assert.Empty(janelas.Mensagens);
        }

        /// <summary>
        /// Changes the due date of two of three receivables together and leaves the third alone.
        /// </summary>
        [Theory, MemberData(nameof(Bancos))]
        public void Ajuste_coletivo_muda_o_vencimento_dos_recebimentos_escolhidos(string banco)
        {
            NovoBanco(banco);
            using (var db = Banco.Conexao())
                foreach (var n in new[] { "A", "B", "C" })
                    Receber(db, n, 10, DateTime.Today, TipoId("Crediário"));
            using var janelas = new Respostas();
            var usc = Mostrar(new uscAjusteColetivoFinanceiro(), 1250, 650);
            // The recebimentos control inside the collective adjustment screen is found by name,
            // searching all children.
            var ajuste = usc.Controls.Find("uscAjusteFinanceiro", true).OfType<uscAjusteRecebimentos>().Single();
            // Selects A and C and leaves B out.
            Selecionar(Achar<DataGridView>(ajuste, "dgvLista"), r => (string)r.Cells["cNumero"].Value != "B");
            Achar<CheckBox>(ajuste, "ckbVencimento").Checked = true;
            Achar<DateTimePicker>(ajuste, "dtpNovoVencimento").Value = DateTime.Today.AddDays(45);
            Clicar(ajuste, "btnAjustar");
            using (var db = Banco.Conexao())
                Assert.Equal(new[] { DateTime.Today.AddDays(45), DateTime.Today, DateTime.Today.AddDays(45) }, db.Financeiro.OrderBy(x => x.Numero).Select(x => x.DataVencimento).ToList());
        }

        // Receivables of today in the list's totals and date filters.

        [Fact]
        public void Recebimento_que_vence_hoje_fica_a_vencer_e_o_pago_hoje_entra_no_filtro_ate_hoje()
        {
            // One open receivable due today and one paid today at noon, for the date edges of the
            // list's totals and filters.
            NovoBanco("SQLite");
            using (var db = Banco.Conexao())
            {
                Receber(db, "R1", 100, DateTime.Today, TipoId("Crediário"));
                var pago = Receber(db, "R2", 50, DateTime.Today, TipoId("Dinheiro"));
                pago.Baixado = true;
                pago.ValorPagamento = 50;
                // Paid at 12:00, so a final date compared as midnight would leave it out.
                pago.DataPagamento = DateTime.Today.AddHours(12);
                db.SaveChanges();
            }
            using var janelas = new Respostas();
            var usc = Mostrar(new uscRecebimentos(), 1250, 650);

            // The open one due today is due, as the "A vencer" filter and the interest rule take it.
            Assert.Equal("A vencer - 1", Achar<GroupBox>(usc, "gpbAVencer").Text);
            Assert.Equal("Vencidos - 0", Achar<GroupBox>(usc, "gpbVencidos").Text);
            Assert.Equal("R$ 100,00", Achar<TextBox>(usc, "txtAVencer").Text.Replace('\u00a0', ' '));

            // Paid up to today: the one paid at noon is listed.
            Achar<ComboBox>(usc, "cmbSituacao").SelectedIndex = 0;
            var ate = Achar<DateTimePicker>(usc, "dtpFinalPagamento");
            // The final payment date is set to today and then switched on, so the search uses it.
            ate.Value = DateTime.Today;
            ate.Checked = true;
            Clicar(usc, "btnPesquisar");
            // R2 is listed, so the final date covers the whole day up to and including noon. R1 is
            // still open and does not show.
            Assert.Equal(new[] { "R2" }, Achar<DataGridView>(usc, "dgvLista").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["cNumero"].Value));
            Assert.Equal("Baixados - 1", Achar<GroupBox>(usc, "gpbBaixados").Text);
        }

        // Collection reminders for several receivables.

        [Fact]
        public void Cobranca_de_dois_recebimentos_nao_trava_a_tela_na_espera_entre_as_mensagens()
        {
            // Two receivables, so two messages are sent with a wait between them.
            NovoBanco("SQLite");
            using (var db = Banco.Conexao())
            {
                Receber(db, "C1", 80, new DateTime(2030, 5, 10), TipoId("Crediário"));
                Receber(db, "C2", 90, new DateTime(2030, 6, 10), TipoId("Crediário"));
                CobrancaPorWhatsapp(db);
            }
            using var servidor = new SMClickServer.Servidor("http://127.0.0.1:5097/", "chave-teste");
            using var janelas = new Respostas();
            var usc = Mostrar(new uscRecebimentos(), 1250, 650);
            Selecionar(Achar<DataGridView>(usc, "dgvLista"), r => true);
            Clicar(usc, "btnCobranca");
            // Waits for the first message, so the timing below runs during the pause before the
            // second.
            Esperar(() => servidor.Mensagens.Count == 1, 30);

            // During the ten seconds before the second message the screen keeps answering (its timers tick).
            int tiques = 0;
            // A Windows Forms timer ticks only while the UI thread's message loop runs, so 30
            // ticks at 100 ms, within 6, show the screen is not blocked during the wait.
            using var relogio = new System.Windows.Forms.Timer { Interval = 100 };
            relogio.Tick += (s, e) => tiques++;
            relogio.Start();
            Esperar(() => tiques >= 30, 6);
            // The second message must still arrive after the pause, within 30.
            Esperar(() => servidor.Mensagens.Count == 2, 30);
        }
    }
}
