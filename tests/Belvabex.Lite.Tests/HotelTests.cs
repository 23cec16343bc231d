/*
 * Drives the hotel, restaurant and time-clock screens the way a user would, then reopens a
 * database connection to check what they saved. Each test first calls NovoBanco, which rebuilds
 * the database, loads the static Dados session values and adds products 101 (6,00) and 102
 * (25,00). Bookings, punches and employees are inserted directly, so only the behaviour under test
 * goes through a screen. Buttons are clicked with PerformClick, and Enter-key handlers are called
 * by reflection. The Respostas object stays alive for the whole test so it can record message
 * texts and answer modal windows while clicks run.
 */
using System.Reflection;
using System.Windows.Forms;
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Properties;
using Belvabex.Lite.Views.Cadastros.Pontos;
using Belvabex.Lite.Views.Home.PMS.Quarto;
using Belvabex.Lite.Views.Home.PMS.Reserva;
using Belvabex.Lite.Views.PDV;
using Belvabex.Lite.Views.Restaurante;

namespace Belvabex.Lite.Tests
{
    /// <summary>
    /// The hotel (bookings, the room board, the guest account), the restaurant tables and the time clock, driven
    /// through their screens on a new SQLite file and a new MariaDB schema seeded as frmLoading does. Message boxes
    /// and modal windows are answered from a timer (Respostas); the fingerprint reader is the stubs/ControliD
    /// stand-in, fed through its file, and the camera the stubs/AForge one.
    /// </summary>
    public class HotelTests
    {
        /// <summary>
        /// Each row becomes the banco argument of a Theory, so those tests run twice, once per
        /// provider name.
        /// </summary>
        public static IEnumerable<object[]> Bancos => new[] { new object[] { "SQLite" }, new object[] { "MariaDB" } };

        private static void NovoBanco(string banco)
        {
            // Must run before the queries below, which expect an Admin user and one row of each
            // config table; First throws if any is missing.
            Comum.NovoBanco(banco, "belvabexlite_hotel", "belvabexhotel-");
            // Selects camera index 0 before any frmPonto opens; the punch tests wait for pcbCamera
            // to show an image before punching.
            Settings.Default.cameraPadrao = 0;
            using (var db = Banco.Conexao())
            {
                // Dados is static and is read by the screens, so it is filled here for every test
                // instead of through a login.
                Dados.Usuario = db.Usuario.First(x => x.Login == "Admin");
                Dados.Config = db.Config.First();
                Dados.Empresa = db.Empresa.First();
                Dados.ConfigTEF = db.ConfigTEF.First();
                Dados.ConfigFinanceiro = db.ConfigFinanceiro.First();
                Dados.ConfigBalanca = db.ConfigBalanca.First();
                // These two prices make the totals the tests check: 2 × 6 = 12 on the guest
                // account, and 2 × 6 + 25 = 37 at the table.
                foreach (var (codigo, descricao, preco) in new[] { (101, "REFRIGERANTE LATA", 6m), (102, "PORCAO DE FRITAS", 25m) })
                    db.Produto.Add(new Produto
                    {
                        Guid = Guid.NewGuid(), Codigo = codigo, Descricao = descricao, Preco1 = preco, Ativo = true,
                        UnidadeId = db.Unidade.First().Id, GrupoId = db.Grupo.First().Id, SubgrupoId = db.Subgrupo.First().Id, MarcaId = db.Marca.First().Id,
                    });
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Button.PerformClick raises Click only when the button can be selected, so the form must
        /// be shown and the button visible and enabled, otherwise nothing happens.
        /// </summary>
        private static void Clicar(object alvo, string botao) => Campo<Button>(alvo, botao).PerformClick();

        /// <summary>
        /// Sets the text and calls the form's non-public instance handler directly with an Enter
        /// key. The handler is named campo + "_KeyDown" unless tratador is given, e.g. txtChave on
        /// frmPonto uses txtPonto_KeyDown. GetMethod returns null for a wrong name, and Invoke then
        /// throws.
        /// </summary>
        private static void Enter(object alvo, string campo, string texto, string tratador = null)
        {
            var txt = Campo<TextBox>(alvo, campo);
            txt.Text = texto;
            alvo.GetType().GetMethod(tratador ?? campo + "_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(alvo, new object[] { txt, new KeyEventArgs(Keys.Enter) });
        }

        /// <summary>
        /// Polls Application.OpenForms until a form of type T appears and returns the first one;
        /// used after a click that opens a window.
        /// </summary>
        private static T Aberto<T>() where T : Form
        {
            T frm = null;
            Esperar(() => (frm = Application.OpenForms.OfType<T>().FirstOrDefault()) != null);
            return frm;
        }

        /// <summary>
        /// Inserts a booking at 200 per night without using any screen. Codigo is the row count +
        /// 1, so the first booking gets 1. Checkout keeps the check-in time: 14:00 today for 2
        /// nights ends at 14:00 two days later. The Id is assigned by SaveChanges and returned for
        /// frmQuarto.
        /// </summary>
        private static int NovaReserva(int numeroQuarto, DateTime checkin, int noites, bool checkinFeito = false)
        {
            using var db = Banco.Conexao();
            var quarto = db.Quarto.First(x => x.Numero == numeroQuarto);
            var reserva = new Reserva
            {
                Codigo = db.Reserva.Count() + 1, DataCadastro = DateTime.Now, HospedeNome = "Carlos Hospede", QuartoId = quarto.Id, Descricao = $"{quarto.Numero} - {quarto.Descricao}",
                DataCheckin = checkin, DataCheckout = checkin.AddDays(noites), ValorQuartos = 200 * noites, ValorSubtotal = 200 * noites, ValorTotal = 200 * noites, Checkin = checkinFeito
            };
            db.Reserva.Add(reserva);
            db.SaveChanges();
            return reserva.Id;
        }

        /// <summary>
        /// Sets only the fields a save needs. The room is chosen by its database Id through
        /// SelectedValue, not by its list text.
        /// </summary>
        private static void PreencherReserva(frmReserva frm, int numeroQuarto, DateTime checkin, DateTime checkout)
        {
            using var db = Banco.Conexao();
            Campo<TextBox>(frm, "txtHospede").Text = "Ana Hospede";
            Campo<ComboBox>(frm, "cmbQuarto").SelectedValue = db.Quarto.First(x => x.Numero == numeroQuarto).Id;
            Campo<DateTimePicker>(frm, "dtpCheckin").Value = checkin;
            Campo<DateTimePicker>(frm, "dtpCheckout").Value = checkout;
        }

        [Theory, MemberData(nameof(Bancos))]
        public void Reserva_nova_pela_lista_de_reservas_e_precificada_pelo_plano(string banco)
        {
            NovoBanco(banco);
            // Disposed at the end of the test, so it answers every message box raised by the
            // clicks below.
            using var respostas = new Respostas();
            var usc = Mostrar(new uscReservas());
            Clicar(usc, "btnNovo");
            var frm = Aberto<frmReserva>();
            PreencherReserva(frm, 3, DateTime.Today.AddHours(14), DateTime.Today.AddDays(2).AddHours(12));
            Campo<NumericUpDown>(frm, "nudAcompanhantes").Value = 1;
            Clicar(frm, "btnSalvar");

            // A disposed form shows that the save went through and closed the window, rather than
            // stopping on a validation message.
            Assert.True(frm.IsDisposed);
            using var db = Banco.Conexao();
            var reserva = db.Reserva.Single();
            Assert.Equal((1, "Ana Hospede", "3 - Ap"), (reserva.Codigo, reserva.HospedeNome, reserva.Descricao));
            // Two nights of the seeded plan (200 a night).
            Assert.Equal(400m, reserva.ValorQuartos);
            Assert.Equal(400m, reserva.ValorTotal);
            // Setting nudAcompanhantes to 1 should produce exactly one companion row linked to the
            // booking.
            Assert.Equal(1, db.Acompanhante.Count(x => x.ReservaId == reserva.Id));
            // The list on uscReservas was refreshed after the save, so it shows the new booking.
            Assert.Equal(1, Campo<DataGridView>(usc, "dgvReservas").Rows.Count);
        }

        [Fact]
        public void Quarto_ja_reservado_no_periodo_e_recusado_e_livre_apos_o_checkout()
        {
            NovoBanco("SQLite");
            // Room 3 is already taken from 14:00 today to 14:00 two days later.
            NovaReserva(3, DateTime.Today.AddHours(14), 2);
            using var respostas = new Respostas();

            // Opened directly instead of through the list; the second save below is expected to
            // add a second booking.
            var frm = new frmReserva(0);
            frm.Show();
            // Day 1 to day 3 overlaps the existing stay, so the save must be refused with a
            // message and no new row.
            PreencherReserva(frm, 3, DateTime.Today.AddDays(1).AddHours(14), DateTime.Today.AddDays(3).AddHours(12));
            Clicar(frm, "btnSalvar");
            // The message is shown through Respostas, so the test waits until it has been recorded
            // before reading it.
            Esperar(() => respostas.Mensagens.Count > 0);
            Assert.Contains("já está reservado", respostas.Mensagens[0]);
            using (var db = Banco.Conexao())
                Assert.Equal(1, db.Reserva.Count());

            // From the day the stay ends the room is free again.
            Campo<DateTimePicker>(frm, "dtpCheckin").Value = DateTime.Today.AddDays(2).AddHours(14);
            // Check-in is now 14:00 on day 2, equal to the existing checkout, and is accepted. A
            // stay that starts exactly when another ends does not count as an overlap.
            Clicar(frm, "btnSalvar");
            using (var db = Banco.Conexao())
                Assert.Equal(2, db.Reserva.Count());
        }

        [Theory, MemberData(nameof(Bancos))]
        public void Checkin_consumo_cobrado_e_checkout_na_conta_do_hospede(string banco)
        {
            NovoBanco(banco);
            // One night in room 2 gives a base of 200; two cans at 6 add 12, so the account
            // reaches 212,00.
            int id = NovaReserva(2, DateTime.Today.AddHours(14), 1);
            using var respostas = new Respostas();
            var frm = new frmQuarto(id);
            frm.Show();
            // Runs pending window messages, so the form finishes loading before any button is
            // clicked.
            Application.DoEvents();

            Clicar(frm, "btnCheckin");
            Clicar(frm, "btnAdicionarConsumo");
            var produto = Aberto<frmProduto>();
            Enter(produto, "txtCodigo", "101");
            Campo<NumericUpDown>(produto, "nudQuantidade").Value = 2;
            Clicar(produto, "btnSalvar");
            Assert.Contains("212,00", Campo<TextBox>(frm, "txtTotal").Text);

            // Controls on an unselected tab page are not visible, and PerformClick ignores them,
            // so the payment tab is selected first.
            Campo<TabControl>(frm, "tbcReserva").SelectedIndex = 1;
            var cmb = Campo<ComboBox>(frm, "cmbFormaPagamento");
            cmb.SelectedIndex = cmb.FindStringExact("Dinheiro");
            // Amounts use a comma as the decimal separator, matching the text the form displays.
            Campo<TextBox>(frm, "txtValorPagamento").Text = "212,00";
            Clicar(frm, "btnAdicionarFp");
            Clicar(frm, "btnCheckout");

            Assert.Contains(respostas.Mensagens, x => x.Contains("Check-out realizado"));
            using var db = Banco.Conexao();
            var reserva = db.Reserva.Single(x => x.Id == id);
            Assert.True(reserva.Checkin && reserva.Checkout);
            Assert.Equal((12m, 212m), (reserva.ValorConsumo, reserva.ValorTotal));
            Assert.Equal(12m, db.ReservaItem.Single(x => x.ReservaId == id).ValorTotal);
            var pagamento = db.Pagamento.Single(x => x.ReservaId == id);
            Assert.Equal(212m, pagamento.Valor);
            // The cash movement is numbered after the booking id and payment sequence, e.g.
            // booking 1 gives "R1/1".
            Assert.Equal($"R{id}/1", db.CaixaMovimentacao.Single(x => x.PagamentoId == pagamento.Id).Numero);
            // Checkout frees the room again.
            Assert.Equal(StatusQuarto.Status.Livre, db.Quarto.Single(x => x.Id == reserva.QuartoId).Status);
        }

        [Fact]
        public void Checkout_com_a_conta_em_aberto_e_recusado()
        {
            NovoBanco("SQLite");
            // Checked in but with nothing paid, checkout must be refused and the flag left false.
            int id = NovaReserva(2, DateTime.Today.AddHours(14), 1, checkinFeito: true);
            using var respostas = new Respostas();
            var frm = new frmQuarto(id);
            frm.Show();
            Clicar(frm, "btnCheckout");

            Assert.Contains(respostas.Mensagens, x => x.Contains("não foi completamente paga"));
            using var db = Banco.Conexao();
            Assert.False(db.Reserva.Single().Checkout);
        }

        [Fact]
        public void Quadro_de_quartos_mostra_a_reserva_e_o_menu_marca_o_quarto_sujo()
        {
            NovoBanco("SQLite");
            // Only room 4 has a booking, so only its card shows a guest and the room button.
            NovaReserva(4, DateTime.Today.AddHours(14), 1);
            var usc = Mostrar(new uscQuartos());
            var cartoes = Campo<FlowLayoutPanel>(usc, "flpQuartos").Controls.Cast<Control>().ToList();
            // Ten cards are expected for the seeded rooms; index 3 is room 4 and index 0 is room
            // 1.
            Assert.Equal(10, cartoes.Count);
            var cartao = cartoes[3];
            Assert.Equal("4 - Ap", cartao.Controls["panStatus"].Controls["lblNumero"].Text);
            Assert.Equal("Carlos Hospede", cartao.Controls["panCliente"].Controls["lblCliente"].Text);
            Assert.True(cartao.Controls["panIcones"].Controls["btnQuarto"].Visible);
            Assert.False(cartoes[0].Controls["panIcones"].Controls["btnQuarto"].Visible);

            int quartoId;
            using (var db = Banco.Conexao())
                quartoId = db.Quarto.First(x => x.Numero == 4).Id;
            // Assigning uscQ links the menu to this board, so marking the room updates it. The
            // card is read again below because the board's contents are expected to change.
            var menu = new frmMenu(0, 0, quartoId) { uscQ = usc };
            menu.Show();
            Clicar(menu, "btnSujo");

            using (var db = Banco.Conexao())
                Assert.Equal(StatusQuarto.Status.Sujo, db.Quarto.Single(x => x.Id == quartoId).Status);
            var recarregado = Campo<FlowLayoutPanel>(usc, "flpQuartos").Controls[3];
            // The status panel's color must match the color StatusCor gives for Sujo, showing that
            // the card reflects the new status.
            Assert.Equal(StatusCor.Cor(StatusQuarto.Status.Sujo), recarregado.Controls["panStatus"].BackColor);
        }

        [Theory, MemberData(nameof(Bancos))]
        public void Mesa_aberta_com_dois_itens_e_finalizada(string banco)
        {
            NovoBanco(banco);
            using var respostas = new Respostas();
            var usc = Mostrar(new uscRestaurante());
            ((Button)Campo<FlowLayoutPanel>(usc, "flpMesas").Controls["btnMesa5"]).PerformClick();
            Campo<NumericUpDown>(usc, "nudPessoas").Value = 3;
            Campo<TextBox>(usc, "txtCliente").Text = "Mesa do João";
            Clicar(usc, "btnIniciar");
            foreach (var (codigo, quantidade) in new[] { ("101", 2m), ("102", 1m) })
            {
                Clicar(usc, "btnAdicionar");
                var produto = Aberto<frmProduto>();
                Enter(produto, "txtCodigo", codigo);
                Campo<NumericUpDown>(produto, "nudQuantidade").Value = quantidade;
                Clicar(produto, "btnSalvar");
            }
            // 2 × 6,00 + 1 × 25,00 = 37,00.
            Assert.Contains("37,00", Campo<TextBox>(usc, "txtTotal").Text);

            // Dialogo is offered each modal window; returning false leaves any window other than
            // frmFinalizacao to be handled in the usual way.
            respostas.Dialogo = frm =>
            {
                if (frm is not frmFinalizacao fin)
                    return false;
                var cmb = Campo<ComboBox>(fin, "cmbFormaPagamento");
                cmb.SelectedIndex = cmb.FindStringExact("Dinheiro");
                Campo<TextBox>(fin, "txtValorPendente").Text = "3700";
                // Queued with BeginInvoke so the clicks run on the dialog's own message loop after
                // this callback returns. Close runs only if Finalizar did not already dispose the
                // form, so the modal call from btnFinalizar always returns.
                fin.BeginInvoke(new Action(() =>
                {
                    Clicar(fin, "btnAdicionar");
                    Clicar(fin, "btnFinalizar");
                    if (!fin.IsDisposed)
                        fin.Close();
                }));
                return true;
            };
            Clicar(usc, "btnFinalizar");

            using var db = Banco.Conexao();
            var comanda = db.Comanda.Single();
            Assert.Equal((5, 3, "Mesa do João"), (comanda.Numero, comanda.Pessoas, comanda.Cliente));
            // On failure, the recorded messages are joined into the assertion text to show why the
            // table was not closed.
            Assert.True(comanda.Finalizada, string.Join("|", respostas.Mensagens));
            Assert.Equal(37m, comanda.Total);
            Assert.Equal(2, db.ComandaItem.Count(x => x.ComandaId == comanda.Id && !x.Cancelado));
            Assert.Equal(37m, db.Pagamento.Single(x => x.ComandaId == comanda.Id).Valor);
            Assert.Equal("Finalizada", Campo<TextBox>(usc, "txtSituacao").Text);
        }

        private static Colaborador NovoColaborador(IDbContext db, string chave = null, Guid? biometria = null)
        {
            // Chave and BiometriaGuid are optional and only one is set per test. The weekday
            // schedule fields stay unset, which the Sunday report test relies on.
            var colaborador = new Colaborador { Guid = Guid.NewGuid(), Nome = "Ana", Sobrenome = "Silva", Ocupacao = "Camareira", Chave = chave, BiometriaGuid = biometria, Ativo = true, Data = DateTime.Now, HoraExtra = 20 };
            db.Colaborador.Add(colaborador);
            db.SaveChanges();
            return colaborador;
        }

        private static void Fechar(frmPonto frm)
        {
            frm.Close();
            // Waits until the form is disposed, so the database reads that follow happen after the
            // form has finished closing.
            Esperar(() => frm.IsDisposed);
        }

        [Theory, MemberData(nameof(Bancos))]
        public void Ponto_pela_chave_grava_entrada_e_depois_saida_com_a_hora_e_a_foto(string banco)
        {
            NovoBanco(banco);
            using (var db = Banco.Conexao())
                NovoColaborador(db, chave: "1234");
            using var respostas = new Respostas();
            var frm = new frmPonto(null);
            frm.Show();
            // The photo is taken from the camera image, and Foto is asserted non-null below, so
            // punching waits until a frame has arrived.
            Esperar(() => Campo<PictureBox>(frm, "pcbCamera").Image != null);

            // The same key twice: the first punch is stored as Entrada and the second as Saida.
            foreach (var _ in new[] { 1, 2 })
            {
                Enter(frm, "txtChave", "1234", "txtPonto_KeyDown");
                Assert.Equal("Ana Silva", Campo<TextBox>(frm, "txtNome").Text);
                Clicar(frm, "btnConfirmar");
            }
            Fechar(frm);

            using var dbv = Banco.Conexao();
            var pontos = dbv.ColaboradorPonto.OrderBy(x => x.Id).ToList();
            Assert.Equal((TipoMovimento.Entrada, TipoMovimento.Saida), (pontos[0].Tipo, pontos[1].Tipo));
            // Each punch time must be within two minutes of now, so the form records the current
            // time rather than some other value.
            Assert.All(pontos, x => Assert.True(Math.Abs((DateTime.Now - x.DataHoraPonto).TotalMinutes) < 2));
            Assert.All(pontos, x => Assert.NotNull(x.Foto));
            Assert.Equal("1234", pontos[0].Chave);
        }

        [Theory, MemberData(nameof(Bancos))]
        public void Ponto_pela_digital_identifica_so_a_digital_cadastrada(string banco)
        {
            NovoBanco(banco);
            // Points the reader at dedo.txt in the working directory. A template is offered by
            // writing it to that file, which is removed once read.
            Environment.SetEnvironmentVariable("CIDBIO_DEDO", Path.Combine(Environment.CurrentDirectory, "dedo.txt"));
            var guid = Guid.NewGuid();
            using (var db = Banco.Conexao())
            {
                db.Biometria.Add(new Biometria { Guid = guid, IndicadorTemplate = "TEMPLATE-ANA", DataInicio = DateTime.Now, DataFim = DateTime.Now.AddYears(1), UsuarioId = Dados.Usuario.Id });
                db.SaveChanges();
                NovoColaborador(db, biometria: guid);
            }
            using var respostas = new Respostas();
            var frm = new frmPonto(null);
            frm.Show();
            var status = Campo<TextBox>(frm, "lblBiometria");
            // Waits until the reader is ready, so the first write is not missed.
            Esperar(() => status.Text == "Aguardando leitura.");

            File.WriteAllText(ControliD.CIDBio.ArquivoDedo, "TEMPLATE-DESCONHECIDO");
            // Waits for the unknown template to be consumed, then gives the form one more second.
            // An empty txtCodigo afterwards shows the unknown template matched nobody.
            Esperar(() => !File.Exists(ControliD.CIDBio.ArquivoDedo));
            var ate = DateTime.Now.AddSeconds(1);
            Esperar(() => DateTime.Now > ate);
            Assert.Equal("", Campo<TextBox>(frm, "txtCodigo").Text);
            File.WriteAllText(ControliD.CIDBio.ArquivoDedo, "TEMPLATE-ANA");
            Esperar(() => Campo<TextBox>(frm, "txtNome").Text == "Ana Silva");
            Clicar(frm, "btnConfirmar");
            Fechar(frm);

            using var dbv = Banco.Conexao();
            var ponto = dbv.ColaboradorPonto.Single();
            Assert.Equal(TipoMovimento.Entrada, ponto.Tipo);
            Assert.True(Math.Abs((DateTime.Now - ponto.DataHoraPonto).TotalMinutes) < 2);
        }

        [Theory, MemberData(nameof(Bancos))]
        public void Ponto_editado_na_lista_recalcula_as_horas_e_fora_dos_vizinhos_e_recusado(string banco)
        {
            NovoBanco(banco);
            int id12;
            using (var db = Banco.Conexao())
            {
                var colaborador = NovoColaborador(db);
                // Punches at 08, 12, 13 and 17 alternate Entrada/Saida by index, giving (12−8) +
                // (17−13) = 8 hours, shown as "08:00".
                var pontos = new[] { 8, 12, 13, 17 }.Select((h, i) => new ColaboradorPonto
                {
                    Guid = Guid.NewGuid(), ColaboradorId = colaborador.Id, Data = DateTime.Now, DataHoraPonto = DateTime.Today.AddHours(h),
                    Tipo = i % 2 == 0 ? TipoMovimento.Entrada : TipoMovimento.Saida, UsuarioId = Dados.Usuario.Id, Obs = ""
                }).ToList();
                db.ColaboradorPonto.AddRange(pontos);
                db.SaveChanges();
                id12 = pontos[1].Id;
            }
            using var respostas = new Respostas();
            var usc = Mostrar(new uscPontos());
            Assert.Equal("08:00", Campo<TextBox>(usc, "txtHorasTrabalhadas").Text);

            var grade = Campo<DataGridView>(usc, "dgvLista");
            foreach (var hora in new[] { 12.5, 13.5 })
            {
                // Selects the 12:00 punch by its cId value; cell 1 is used as the current cell for
                // the edit button.
                grade.CurrentCell = grade.Rows.Cast<DataGridViewRow>().Single(x => (int)x.Cells["cId"].Value == id12).Cells[1];
                // Reassigned on each pass, so the callback uses that pass's hora.
                respostas.Dialogo = frm =>
                {
                    if (frm is not frmPontoEditar editar)
                        return false;
                    Campo<DateTimePicker>(editar, "dtpPontoAtual").Value = DateTime.Today.AddHours(hora);
                    // Clicked after this tick, so the timer answers the confirmation the click asks for.
                    editar.BeginInvoke(new Action(() =>
                    {
                        Clicar(editar, "btnSalvar");
                        if (!editar.IsDisposed)
                            editar.Close();
                    }));
                    return true;
                };
                Clicar(usc, "btnEditar");
            }

            // 12:30 lies between 08:00 and 13:00; 13:30 passes the next punch and is refused.
            Assert.Contains(respostas.Mensagens, x => x.Contains("não deve ser menor que o anterior"));
            using var dbv = Banco.Conexao();
            // Only the 12:30 edit was saved. The 13:30 attempt left the punch at 12:30.
            Assert.Equal(DateTime.Today.AddHours(12.5), dbv.ColaboradorPonto.Single(x => x.Id == id12).DataHoraPonto);
            // (12.5 − 8) + (17 − 13) = 8.5 hours, shown as "08:30".
            Assert.Equal("08:30", Campo<TextBox>(usc, "txtHorasTrabalhadas").Text);
        }

        // The guest account after its last consumption is cancelled, the restaurant's room tile, and the time-clock report.

        [Fact]
        public void Unico_consumo_cancelado_zera_o_consumo_gravado_na_reserva()
        {
            NovoBanco("SQLite");
            int id = NovaReserva(2, DateTime.Today.AddHours(14), 1, checkinFeito: true);
            using (var db = Banco.Conexao())
            {
                // Sets up a state in which the only item is 12,00 and the totals already include
                // it: 200 + 12 = 212.
                db.ReservaItem.Add(new ReservaItem { ReservaId = id, Codigo = 101, Descricao = "REFRIGERANTE LATA", Unidade = "UN", Valor = 6, Quantidade = 2, ValorSubtotal = 12, ValorTotal = 12, Data = DateTime.Now, UsuarioId = Dados.Usuario.Id });
                var reserva = db.Reserva.Single(x => x.Id == id);
                reserva.ValorConsumo = 12;
                reserva.ValorSubtotal = reserva.ValorTotal = 212;
                db.SaveChanges();
            }
            using var respostas = new Respostas();
            var frm = new frmQuarto(id);
            frm.Show();
            Application.DoEvents();
            var grade = Campo<DataGridView>(frm, "dgvConsumo");
            // DataGridView rejects a hidden cell as CurrentCell, so the first visible cell of the
            // row is used.
            grade.CurrentCell = grade.Rows[0].Cells.Cast<DataGridViewCell>().First(x => x.Visible);
            Clicar(frm, "btnCancelarConsumo");

            using var dbv = Banco.Conexao();
            Assert.True(dbv.ReservaItem.Single(x => x.ReservaId == id).Cancelado);
            var salva = dbv.Reserva.Single(x => x.Id == id);
            // With the only item cancelled, consumption drops to 0 and the total back to the 200
            // room rate.
            Assert.Equal((0m, 200m), (salva.ValorConsumo, salva.ValorTotal));
        }

        [Fact]
        public void Quarto_ocupado_aberto_no_restaurante_mostra_a_conta_da_reserva()
        {
            NovoBanco("SQLite");
            // Checked in, so room 2 counts as occupied and appears among the room buttons in
            // flpAcomodacoes.
            int id = NovaReserva(2, DateTime.Today.AddHours(14), 1, checkinFeito: true);
            using var respostas = new Respostas();
            var usc = Mostrar(new uscRestaurante());
            ((Button)Campo<FlowLayoutPanel>(usc, "flpAcomodacoes").Controls["btnQuarto2"]).PerformClick();

            Assert.Equal(id.ToString(), Campo<TextBox>(usc, "txtId").Text);
            // The booking was created without companions, and the people count reads 1.
            Assert.Equal(1m, Campo<NumericUpDown>(usc, "nudPessoas").Value);
        }

        /// <summary>
        /// Runs the report for one employee and returns the BancoHora1 text of the single
        /// TabelaBanco row. The row's property is read by reflection, and Single throws unless
        /// exactly one row exists.
        /// </summary>
        private static string BancoDeHoras(int colaboradorId)
        {
            var usc = Mostrar(new Views.Relatorios.Ponto.uscRelatorioPonto());
            Campo<ComboBox>(usc, "cmbColaborador").SelectedValue = colaboradorId;
            Clicar(usc, "btnPesquisar");
            var rpv = Campo<Microsoft.Reporting.WinForms.ReportViewer>(usc, "rpvPrincipal");
            var linha = ((System.Collections.IEnumerable)rpv.LocalReport.DataSources.Single(x => x.Name == "TabelaBanco").Value).Cast<object>().Single();
            return (string)linha.GetType().GetProperty("BancoHora1").GetValue(linha);
        }

        private static Colaborador Pontos(IDbContext db, Colaborador colaborador, DateTime dia, params double[] horas)
        {
            // Fills the fields the report uses. The employee is tracked by the same context, so
            // SaveChanges below stores these changes along with the punches.
            colaborador.CPF = "12345678909";
            colaborador.DataIngresso = DateTime.Today.AddYears(-1);
            // Types alternate by index, so the hours are read in pairs: 8, 12 is one Entrada and
            // one Saida.
            db.ColaboradorPonto.AddRange(horas.Select((h, i) => new ColaboradorPonto
            {
                Guid = Guid.NewGuid(), ColaboradorId = colaborador.Id, Data = DateTime.Now, DataHoraPonto = dia.AddHours(h),
                Tipo = i % 2 == 0 ? TipoMovimento.Entrada : TipoMovimento.Saida, UsuarioId = Dados.Usuario.Id, Obs = ""
            }));
            db.SaveChanges();
            return colaborador;
        }

        [Fact]
        public void Relatorio_de_ponto_de_domingo_sem_horario_conta_tudo_como_credito()
        {
            NovoBanco("SQLite");
            int id;
            // Sunday's slots have no default: a new employee leaves them empty (null).
            using (var db = Banco.Conexao())
                id = Pontos(db, NovoColaborador(db), DateTime.Today.AddDays(-(int)DateTime.Today.DayOfWeek), 8, 12).Id;
            using var respostas = new Respostas();

            Assert.Equal("04:00:00", BancoDeHoras(id));
        }

        [Fact]
        public void Relatorio_de_ponto_com_meia_hora_a_menos_da_carga_da_saldo_negativo()
        {
            NovoBanco("SQLite");
            int id;
            using (var db = Banco.Conexao())
            {
                var colaborador = NovoColaborador(db);
                // Sets the properties Segunda1 to Domingo4 by reflection, giving every day an
                // 08:00–12:00, 13:00–17:00 schedule of 8 hours.
                foreach (var dia in new[] { "Segunda", "Terca", "Quarta", "Quinta", "Sexta", "Sabado", "Domingo" })
                    foreach (var (n, hora) in new[] { (1, "08:00"), (2, "12:00"), (3, "13:00"), (4, "17:00") })
                        typeof(Colaborador).GetProperty(dia + n).SetValue(colaborador, hora);
                // 4 + 3.5 = 7.5 hours worked against 8 scheduled, a balance of −0:30.
                id = Pontos(db, colaborador, DateTime.Today, 8, 12, 13, 16.5).Id;
            }
            using var respostas = new Respostas();

            Assert.Equal("-00:30:00", BancoDeHoras(id));
        }

        [Theory, MemberData(nameof(Bancos))]
        public void Ponto_sem_saida_num_dia_nao_desencontra_os_pares_do_dia_seguinte(string banco)
        {
            NovoBanco(banco);
            using (var db = Banco.Conexao())
            {
                var colaborador = NovoColaborador(db);
                // Yesterday the exit after 13:00 was never punched; today is a full 08-12, 13-17 day.
                db.ColaboradorPonto.AddRange(new[] { -16, -12, -11, 8, 12, 13, 17 }.Select((h, i) => new ColaboradorPonto
                {
                    Guid = Guid.NewGuid(), ColaboradorId = colaborador.Id, Data = DateTime.Now, DataHoraPonto = DateTime.Today.AddHours(h),
                    Tipo = i % 2 == 0 ? TipoMovimento.Entrada : TipoMovimento.Saida, UsuarioId = Dados.Usuario.Id, Obs = ""
                }));
                // The index alternation runs across both days, so yesterday ends with an Entrada
                // at 13:00 and today's 08:00 is stored as Saida.
                db.SaveChanges();
            }
            using var respostas = new Respostas();
            var usc = Mostrar(new uscPontos());
            // Widens the search to include yesterday, so both days are counted together.
            Campo<DateTimePicker>(usc, "dtpInicial").Value = DateTime.Today.AddDays(-1);
            Clicar(usc, "btnPesquisar");

            // 4 h yesterday and 8 h today.
            Assert.Equal("12:00", Campo<TextBox>(usc, "txtHorasTrabalhadas").Text);
        }

        // A restaurant-only system's table board.

        [Fact]
        public void Restaurante_so_de_mesas_mostra_as_mesas_logo_abaixo_dos_filtros()
        {
            NovoBanco("SQLite");
            // Dados.Sistema is static and shared with later tests, so it is saved here and
            // restored in finally even if the assertion fails.
            var antes = Dados.Sistema;
            Dados.Sistema = Belvabex.Adm.Data.Banco.Enuns.Sistema.Restaurante;
            try
            {
                using var respostas = new Respostas();
                var alturas = Campo<TableLayoutPanel>(Mostrar(new uscRestaurante()), "tlpPrincipal").GetRowHeights();
                // In a restaurant-only system the second row collapses to 0 and the table row
                // takes 155.
                Assert.Equal((0, 155), (alturas[1], alturas[2]));
            }
            finally { Dados.Sistema = antes; }
        }

        // The time-clock report of an employee without an admission date.

        [Fact]
        public void Relatorio_de_ponto_de_colaborador_sem_data_de_admissao_e_gerado()
        {
            NovoBanco("SQLite");
            int id;
            using (var db = Banco.Conexao())
            {
                var colaborador = Pontos(db, NovoColaborador(db), DateTime.Today.AddDays(-(int)DateTime.Today.DayOfWeek), 8, 12);
                // Cleared after Pontos set it, so the report has to work without an admission date
                // and still gives the 4 hours from Sunday.
                colaborador.DataIngresso = null;
                db.SaveChanges();
                id = colaborador.Id;
            }
            using var respostas = new Respostas();

            Assert.Equal("04:00:00", BancoDeHoras(id));
        }
    }
}
