/*
 * Lists employees' time-clock punches in a grid, filtered by an optional date range and a name
 * prefix, and shows below it the worked hours, overtime hours and overtime pay for the listed
 * punches. Load sets both date pickers to today and calls Carregar, which a search, the closing of
 * an editor dialog and a saved cancellation all call again. Carregar queries the non-cancelled
 * punches, binds a projection to the grid and hands the loaded entities to CalcularHoras.
 * CalcularHoras pairs each employee's punches through SomarHorasTrabalhadas and compares the
 * result with the expected hours that ObterHorariosPorDiaSemana reads from that employee's weekly
 * schedule. The buttons act on the punch whose Id sits in the current row's cId cell.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Cadastros.Pontos
{
    public class uscPontos : UserControl
    {
        /// <summary>
        /// InitializeComponent does not assign this container, so Dispose finds it null and only
        /// the base disposal runs.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private Button btnCancelar;
        private Button btnEditar;
        private Button btnNovo;
        /// <summary>
        /// The grid is read-only with single full-row selection. Its columns bind by
        /// DataPropertyName to the Id, Nome, Obs, Data and Tipo members of the projection built in
        /// Carregar, so renaming either side breaks that column's binding.
        /// </summary>
        private DataGridView dgvLista;
        private Panel panel2;
        private Button btnPesquisar;
        private Label label1;
        private TextBox txtNome;
        /// <summary>
        /// The button handlers look this column up by the name "cId", so the designer name must
        /// stay in step with those lookups.
        /// </summary>
        private DataGridViewTextBoxColumn cId;
        private DataGridViewTextBoxColumn cNome;
        private DataGridViewTextBoxColumn cObservacao;
        private DataGridViewTextBoxColumn cData;
        private DataGridViewTextBoxColumn cTipo;
        private GroupBox gpbEmissao;
        private TableLayoutPanel tlpEmissao;
        private Label label2;
        /// <summary>
        /// Both pickers show a checkbox. Its Checked state only decides whether Carregar filters on
        /// that end of the range, while CalcularHoras reads the Value either way.
        /// </summary>
        private DateTimePicker dtpInicial;
        private Label label3;
        private DateTimePicker dtpFinal;
        private Panel panel3;
        private GroupBox gpbHoras;
        private TextBox txtHorasTrabalhadas;
        private GroupBox gpbExtras;
        private TextBox txtHorasExtras;
        private GroupBox gpbValor;
        private TextBox txtValorExtra;
        private Button btnFoto;
        private Button btnTutorial;

        /// <summary>
        /// Optional host form. When it is set, AnimacaoMenu("Ocultar") is called on it after each
        /// editor dialog returns.
        /// </summary>
        public frmPrincipal frmP { get; set; }
        public frmPrincipalID FrmPiD { get; set; }

        /// <summary>
        /// A non-null frmPiD switches to an embedded look with a border.
        /// </summary>
        public uscPontos(frmPrincipalID frmPiD = null)
        {
            // The property is stored before InitializeComponent. The appearance changes wait until
            // after it, because btnTutorial and the other controls are null until
            // InitializeComponent creates them.
            FrmPiD = frmPiD;
            InitializeComponent();
            if (frmPiD != null)
            {
                BackColor = Color.WhiteSmoke;
                BorderStyle = BorderStyle.FixedSingle;
                btnTutorial.Visible = false;
            }
        }

        /// <summary>
        /// Runs once, when the control is first loaded, after the constructor has built the
        /// controls.
        /// </summary>
        private void uscPontos_Load(object sender, EventArgs e)
        {
            // Load runs after the constructor, so this line decides the tutorial button's
            // visibility even when the constructor has hidden it.
            btnTutorial.Visible = Help.Dados.Parceiro.Tipo == Adm.Data.Banco.Enuns.TipoParceiro.PLUS;

            // Both pickers start on today, so the first listing and totals cover today only.
            dtpInicial.Value = DateTime.Now;
            dtpFinal.Value = DateTime.Now;
            Carregar();
        }

        /// <summary>
        /// Public so code outside this control can refresh it. Each call opens its own context, so
        /// no entities are tracked from one call to the next.
        /// </summary>
        public void Carregar()
        {
            // Scroll position and selected row are captured before rebinding, because setting
            // DataSource resets them.
            int scrollIndex = 0;
            int selectedIndex = 0;
            // With no current row, on the first load or with an empty grid, both indices stay 0.
            // After binding, the first row then becomes current and the view starts at the top.
            if (dgvLista.CurrentRow != null)
            {
                if (dgvLista.Rows.Count > 0)
                {
                    scrollIndex = dgvLista.FirstDisplayedScrollingRowIndex;
                }
                selectedIndex = dgvLista.CurrentRow.Index;
            }
            using (var db = Data.Banco.Conexao())
            {
                // Cancelled punches are always excluded. Cancelling is a flag, not a delete.
                var q = db.ColaboradorPonto.Include(x => x.Colaborador).Where(x => x.Cancelado == false);

                // Comparing by Date makes both ends inclusive. With both pickers on the same day,
                // every punch of that day matches, whatever its time.
                if (dtpInicial.Checked)
                {
                    q = q.Where(x => x.DataHoraPonto.Date >= dtpInicial.Value.Date);
                }

                if (dtpFinal.Checked)
                {
                    q = q.Where(x => x.DataHoraPonto.Date <= dtpFinal.Value.Date);
                }

                // Whitespace-only text applies no name filter.
                if (!string.IsNullOrEmpty(txtNome.Text.Trim()))
                {
                    // The text is lowercased but not trimmed, so spaces typed around the name take
                    // part in the prefix match.
                    string nome = txtNome.Text.ToLower();
                    // Matching is a case-insensitive prefix of "Nome Sobrenome". Typing only the
                    // surname therefore finds nothing.
                    q = q.Where(x => (x.Colaborador.Nome + " " + x.Colaborador.Sobrenome).ToLower().StartsWith(nome));
                }

                // Ordered by punch time, so the grid lists punches chronologically across all
                // employees, not grouped by employee.
                var DataSource = q
                .Select(x => new
                {
                    x.Id,
                    Nome = $"{x.Colaborador.Nome} {x.Colaborador.Sobrenome}",
                    x.Obs,
                    Data = x.DataHoraPonto,
                    x.Tipo
                })
                .OrderBy(x => x.Data)
                .ToList();

                // The entities are loaded separately from the grid projection. They carry
                // Colaborador, which CalcularHoras needs for the schedule and the overtime rate.
                var lista = q.ToList();
                // Binding replaces every row. The indices captured above refer to positions in the
                // previous list, not to the same punches.
                dgvLista.DataSource = DataSource;

                if (dgvLista.Rows.Count > 0)
                {
                    // Each restore step has its own try. After a filter change the old index may
                    // lie past the new row count, and a failure is only logged, so the others
                    // still run.
                    try
                    {
                        // Column 1 is the Nome column, so the current cell lands on the name of
                        // the restored row.
                        dgvLista.CurrentCell = dgvLista.Rows[selectedIndex].Cells[1];
                    }
                    catch (Exception exc)
                    {
                        Serilog.Log.Error(exc, exc.Message);
                    }
                    try
                    {
                        dgvLista.Rows[selectedIndex].Selected = true;
                    }
                    catch (Exception exc)
                    {
                        Serilog.Log.Error(exc, exc.Message);
                    }
                    try
                    {
                        dgvLista.FirstDisplayedScrollingRowIndex = scrollIndex;
                    }
                    catch (Exception exc)
                    {
                        Serilog.Log.Error(exc, exc.Message);
                    }
                }

                // The totals follow the same filters as the grid, because lista comes from the
                // same query q.
                CalcularHoras(lista);
            }
        }

        /// <summary>
        /// Totals worked hours, overtime hours and overtime pay for every employee in the list. The
        /// results are written straight into the three summary boxes.
        /// </summary>
        private void CalcularHoras(List<Data.Models.ColaboradorPonto> lista)
        {
            // This second context is opened only to read the holiday table.
            using (var db = Data.Banco.Conexao())
            {
                // The non-excluded holidays are loaded once and then searched in memory for every
                // day of every employee.
                var feriados = db.Feriado.Where(x => x.Excluido == false).ToList();
                TimeSpan totalHorasTrabalhadas = TimeSpan.Zero, totalHorasExtras = TimeSpan.Zero;
                decimal totalValorExtra = 0;
                // Grouping is by ColaboradorId, so an employee with no punches in the filtered
                // list adds neither worked hours nor a shortfall.
                foreach (var grupo in lista.GroupBy(x => x.ColaboradorId))
                {
                    // Every punch in the group has the same ColaboradorId, so the first punch's
                    // loaded Colaborador gives the rate and, below, the weekly schedule.
                    decimal valorHoraExtra = grupo.First().Colaborador.HoraExtra;
                    decimal valorPago = 0;
                    TimeSpan horasPeriodo = TimeSpan.Zero, horasPago = TimeSpan.Zero;

                    // Only the timestamps are used here. Punch Tipo plays no part in the pairing.
                    var lstMovimentos = grupo.OrderBy(x => x.DataHoraPonto).Select(x => x.DataHoraPonto).ToList();
                    horasPeriodo = SomarHorasTrabalhadas(lstMovimentos);


                    TimeSpan totalEsperado = TimeSpan.Zero;

                    // Expected hours run from one picker date to the other, inclusive, and use the
                    // pickers' values even when their checkboxes are unchecked. Holidays add
                    // nothing to the expected total.
                    for (DateTime data = dtpInicial.Value.Date; data <= dtpFinal.Value.Date; data = data.AddDays(1))
                    {
                        DayOfWeek diaSemana = data.DayOfWeek;
                        // The schedule is looked up per date by weekday. For example, a Monday
                        // scheduled 08:00–12:00 and 13:00–17:00 adds 4 h + 4 h = 8 h to the
                        // expected total.
                        var (tec1, sai1, tec2, sai2) = ObterHorariosPorDiaSemana(grupo.First().Colaborador, diaSemana);
                        if (!feriados.Any(x => x.DataFeriado.Date == data.Date))
                            totalEsperado += (sai1 - tec1) + (sai2 - tec2);
                    }

                    // Overtime is worked minus expected, over the whole period. For example, 45 h
                    // worked against 40 h expected at a rate of 20 gives 5 h and 100.
                    horasPago = horasPeriodo - totalEsperado;
                    // TotalHours is fractional, so 1 h 30 min at a rate of 20 gives 1.5 * 20 = 30.
                    // A shortfall makes both values negative at this point.
                    valorPago = valorHoraExtra * (decimal)horasPago.TotalHours;

                    // Worked hours are summed without clamping. SomarHorasTrabalhadas only adds
                    // later-minus-earlier gaps, so its result is never negative.
                    totalHorasTrabalhadas += horasPeriodo;
                    // Negative results are clamped per employee before summing. This keeps one
                    // employee's shortfall from reducing another's overtime.
                    totalHorasExtras += horasPago < TimeSpan.Zero ? TimeSpan.Zero : horasPago;
                    totalValorExtra += (valorPago < 0 ? 0 : valorPago);
                }

                // Formats whole hours from TotalHours, so totals over a day are not wrapped. For
                // example, 30 h 15 min shows as "30:15", not "06:15".
                txtHorasTrabalhadas.Text = $"{(int)totalHorasTrabalhadas.TotalHours:00}:{totalHorasTrabalhadas.Minutes:00}";
                txtHorasExtras.Text = $"{(int)totalHorasExtras.TotalHours:00}:{totalHorasExtras.Minutes:00}";
                // The C format uses the current culture's currency symbol and decimal places.
                txtValorExtra.Text = $"{totalValorExtra:C}";
            }
        }

        /// <summary>
        /// Holds no state and sorts its input again, so callers may pass the timestamps in any
        /// order.
        /// </summary>
        public TimeSpan SomarHorasTrabalhadas(List<DateTime> pontosBatidos)
        {
            TimeSpan totalHoras = TimeSpan.Zero;
            DateTime? entrada = null;

            // Punches are paired in time order: 1st with 2nd, 3rd with 4th, and so on. For
            // example, 08:00, 12:00, 13:00 and 17:00 give 4 h + 4 h = 8 h. A trailing odd punch is
            // left unpaired and adds nothing.
            foreach (var ponto in pontosBatidos.OrderBy(p => p))
            {
                if (entrada == null)
                {
                    entrada = ponto;
                }
                else
                {
                    // Verifica se o ponto é do mesmo dia da entrada inicial
                    if (ponto.Date == entrada.Value.Date)
                    {
                        totalHoras += ponto - entrada.Value;
                    }
                    // After a same-day pair, the next punch starts a new pair. When the second
                    // punch falls on a later day, the earlier one is dropped without adding
                    // anything and the later one becomes the new entry. For example, 22:00 on one
                    // day followed by 06:00 the next day adds 0 h.
                    entrada = ponto.Date == entrada.Value.Date ? (DateTime?)null : ponto;
                }
            }

            return totalHoras;
        }

        private void CalcularHorasOld(List<Data.Models.ColaboradorPonto> lista)
        {
            TimeSpan totalHorasTrabalhadas = TimeSpan.Zero, totalHorasExtras = TimeSpan.Zero;
            int totalDias = 0;
            decimal totalValorExtra = 0;
            totalDias = (dtpFinal.Value.Subtract(dtpInicial.Value).Days + 1);
            foreach (var grupo in lista.GroupBy(x => x.ColaboradorId))
            {
                decimal totalContratado = 0;
                decimal valorPago = 0;
                TimeSpan horasTrabalhadas = TimeSpan.Zero, horasPago = TimeSpan.Zero;
                DateTime? ultimaEntrada = null;
                foreach (var movimento in grupo.OrderBy(x => x.DataHoraPonto))
                {
                    if (movimento.Tipo == Data.Enuns.TipoMovimento.Entrada)
                    {
                        if (ultimaEntrada.HasValue)
                        {
                            horasTrabalhadas += movimento.DataHoraPonto - ultimaEntrada.Value;
                        }
                        ultimaEntrada = movimento.DataHoraPonto;
                    }
                    else if (ultimaEntrada.HasValue)
                    {
                        horasTrabalhadas += movimento.DataHoraPonto - ultimaEntrada.Value;
                        ultimaEntrada = null;
                    }
                }
                totalContratado = grupo.First().Colaborador.HorasContratadas;
                decimal horaExtra = grupo.First().Colaborador.HoraExtra;
                // Contracted hours are divided by 6 and multiplied by the days in the range. For
                // example, 44 / 6 * 7 = 51.333, which becomes 51 h 20 min.
                totalContratado = totalContratado / 6 * totalDias;
                int intValue = (int)totalContratado;
                // The fractional hour is converted to whole minutes, truncated. For example, 0.333
                // * 60 = 19.98, which becomes 19.
                int minutos = (int)((totalContratado - intValue) * 60);
                horasPago = horasTrabalhadas.Subtract(new TimeSpan(intValue, minutos, 0));
                valorPago = horaExtra * (decimal)horasPago.TotalHours;

                totalHorasTrabalhadas += horasTrabalhadas;
                if (horasPago < TimeSpan.Zero)
                    horasPago = TimeSpan.Zero;
                if (valorPago < decimal.Zero)
                    valorPago = 0;
                totalHorasExtras += horasPago;
                totalValorExtra += valorPago;
            }
            txtHorasTrabalhadas.Text = $"{(int)totalHorasTrabalhadas.TotalHours:00}:{totalHorasTrabalhadas.Minutes:00}";
            txtHorasExtras.Text = $"{(int)totalHorasExtras.Hours:00}:{totalHorasExtras.Minutes:00}";
            txtValorExtra.Text = $"{totalValorExtra:C}";
        }

        /// <summary>
        /// Slots 1 and 2 are the first entry/exit pair and slots 3 and 4 the second, for the given
        /// weekday.
        /// </summary>
        private (TimeSpan, TimeSpan, TimeSpan, TimeSpan) ObterHorariosPorDiaSemana(Data.Models.Colaborador colaborador, DayOfWeek diaSemana)
        {
            // The four strings come straight from the employee record's fields for that weekday.
            string stecEntrada, sSaida1, stecEntrada2, sSaida2;
            switch (diaSemana)
            {
                case DayOfWeek.Monday:
                    stecEntrada = colaborador.Segunda1;
                    sSaida1 = colaborador.Segunda2;
                    stecEntrada2 = colaborador.Segunda3;
                    sSaida2 = colaborador.Segunda4;
                    break;

                case DayOfWeek.Tuesday:
                    stecEntrada = colaborador.Terca1;
                    sSaida1 = colaborador.Terca2;
                    stecEntrada2 = colaborador.Terca3;
                    sSaida2 = colaborador.Terca4;
                    break;

                case DayOfWeek.Wednesday:
                    stecEntrada = colaborador.Quarta1;
                    sSaida1 = colaborador.Quarta2;
                    stecEntrada2 = colaborador.Quarta3;
                    sSaida2 = colaborador.Quarta4;
                    break;

                case DayOfWeek.Thursday:
                    stecEntrada = colaborador.Quinta1;
                    sSaida1 = colaborador.Quinta2;
                    stecEntrada2 = colaborador.Quinta3;
                    sSaida2 = colaborador.Quinta4;
                    break;

                case DayOfWeek.Friday:
                    stecEntrada = colaborador.Sexta1;
                    sSaida1 = colaborador.Sexta2;
                    stecEntrada2 = colaborador.Sexta3;
                    sSaida2 = colaborador.Sexta4;
                    break;

                case DayOfWeek.Saturday:
                    stecEntrada = colaborador.Sabado1;
                    sSaida1 = colaborador.Sabado2;
                    stecEntrada2 = colaborador.Sabado3;
                    sSaida2 = colaborador.Sabado4;
                    break;

                case DayOfWeek.Sunday:
                    stecEntrada = colaborador.Domingo1;
                    sSaida1 = colaborador.Domingo2;
                    stecEntrada2 = colaborador.Domingo3;
                    sSaida2 = colaborador.Domingo4;
                    break;

                default:
                    // Reached only for a DayOfWeek value outside the seven named days.
                    return (TimeSpan.Zero, TimeSpan.Zero, TimeSpan.Zero, TimeSpan.Zero);
            }

            // Null, empty and bare ":" slots, with or without surrounding spaces, become 00:00. An
            // unused pair such as 00:00–00:00 therefore adds zero expected hours.
            if (string.IsNullOrEmpty(stecEntrada) || stecEntrada.Trim() == ":") stecEntrada = "00:00";
            if (string.IsNullOrEmpty(sSaida1) || sSaida1.Trim() == ":") sSaida1 = "00:00";
            if (string.IsNullOrEmpty(stecEntrada2) || stecEntrada2.Trim() == ":") stecEntrada2 = "00:00";
            if (string.IsNullOrEmpty(sSaida2) || sSaida2.Trim() == ":") sSaida2 = "00:00";

            TimeSpan tecEntrada;
            TimeSpan tecSaida1;
            TimeSpan tecEntrada2;
            TimeSpan tecSaida2;


            // TimeSpan.Parse throws on text it cannot read, such as "8h". Nothing in this method,
            // CalcularHoras or Carregar catches it, so the grid has already been rebound while the
            // totals keep their previous text.
            tecEntrada = TimeSpan.Parse(stecEntrada);
            tecSaida1 = TimeSpan.Parse(sSaida1);
            tecEntrada2 = TimeSpan.Parse(stecEntrada2);
            tecSaida2 = TimeSpan.Parse(sSaida2);
            return (tecEntrada, tecSaida1, tecEntrada2, tecSaida2);
        }

        /// <summary>
        /// Does nothing without a current row or with an Id that is not positive.
        /// </summary>
        private void btnNovo_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                int Id;
                // A cell value that does not parse leaves Id at 0, which the check below rejects.
                int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out Id);
                if (Id > 0)
                {
                    // Opens the editor on the selected punch with true as the second argument; the
                    // edit button passes false.
                    var frm = new frmPontoEditar(Id, true);
                    frm.uscP = this;
                    // The list reloads whenever the editor closes, whatever the outcome.
                    frm.FormClosed += (s, x) =>
                    {
                        Carregar();
                    };
                    // ShowDialog blocks until the editor closes. FormClosed is raised before it
                    // returns, so the reload has already run when the menu call below is made.
                    frm.ShowDialog(this);
                    if (frmP != null)
                        frmP.AnimacaoMenu("Ocultar");
                }
            }
        }

        /// <summary>
        /// Same flow as btnNovo_Click except for the second editor argument. Double-clicking the
        /// grid and pressing Enter in it both end up here.
        /// </summary>
        private void btnEditar_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                int Id;
                int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out Id);
                if (Id > 0)
                {
                    var frm = new frmPontoEditar(Id, false);
                    frm.uscP = this;
                    frm.FormClosed += (s, x) =>
                    {
                        Carregar();
                    };
                    frm.ShowDialog(this);
                    if (frmP != null)
                        frmP.AnimacaoMenu("Ocultar");
                }
            }
        }

        /// <summary>
        /// Wired to btnCancelar and also reached through the Delete key in the grid. The punch
        /// stays in the table and is only marked as cancelled.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                int Id;
                int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out Id);

                if (Id > 0)
                {
                    using (var db = Data.Banco.Conexao())
                    {
                        // Confirmation is asked before the punch is loaded. Answering No leaves
                        // the database untouched.
                        if (MessageBox.Show("Tem certeza que deseja ancelar este registro de ponto?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The punch is fetched again by the grid's Id. If no row has that Id
                            // anymore, nothing is saved and no message appears.
                            var item = db.ColaboradorPonto.FirstOrDefault(x => x.Id == Id);
                            if (item != null)
                            {
                                // Cancelling records the moment and the current user. The row then
                                // disappears from the list because Carregar filters on Cancelado.
                                item.Cancelado = true;
                                item.CanceladoData = DateTime.Now;
                                item.CanceladoUsuarioId = Help.Dados.Usuario.Id;
                                // The list is reloaded only when a row was actually saved.
                                if (db.SaveChanges() > 0)
                                {
                                    Carregar();
                                }
                                else
                                {
                                    MessageBox.Show("Não é possível excluir Pontos com Pontos vinculados.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }

                            }
                        }
                    }
                }
            }
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        /// <summary>
        /// Double-clicking anywhere on the grid edits the current row, which may be a row other
        /// than the one under the pointer.
        /// </summary>
        private void dgvLista_DoubleClick(object sender, EventArgs e)
        {
            btnEditar.PerformClick();
        }

        private void dgvLista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnEditar.PerformClick();
                // Suppressing the key stops the grid from also moving to the next row on Enter.
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // Delete goes through the button so that the same confirmation prompt is shown.
                btnCancelar.PerformClick();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Each failure path shows its own warning and returns without opening the viewer.
        /// </summary>
        private void btnFoto_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                int id;
                int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out id);
                if (id > 0)
                {
                    using (var db = Data.Banco.Conexao())
                    {
                        Data.Models.ColaboradorPonto item = db.ColaboradorPonto.Where(x => x.Id == id).FirstOrDefault();
                        if (item != null)
                        {
                            // Foto is null when no photo was stored with the punch, and only that
                            // case shows the capture warning.
                            if (item.Foto != null)
                            {
                                frmPontoFoto frm = new frmPontoFoto(item.Foto);
                                // The control is disabled while the photo form is open and
                                // re-enabled when it closes.
                                Enabled = false;
                                frm.FormClosed += (s, x) =>
                                {
                                    Enabled = true;
                                };
                                // FormClosed is raised before ShowDialog returns, so the control
                                // is enabled again as soon as the viewer closes.
                                frm.ShowDialog(this);
                            }
                            else
                            {
                                MessageBox.Show("A foto não foi Capturada!", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Não foi posível carregar o ponto", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Não foi possível identifiar o ID do ponto", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                MessageBox.Show("Seleciona um Ponto para ver a imagem", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Runs the tutorial registered under this title. Load shows the button only when the
        /// partner type is PLUS.
        /// </summary>
        private void btnTutorial_Click(object sender, EventArgs e)
        {
            Help.Tutoriais.Executar("Controle de Ponto");
        }

        /// <summary>
        /// Disposes the designer container when called with disposing true, then lets the base
        /// class release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, lays out and wires every child control, so the constructor must call it before
        /// touching any of them. The grid is added to Controls first, so it docks last and fills
        /// the space left by the bottom button panel, the totals panel and the top search panel.
        /// btnCancelar is wired to btnExcluir_Click here.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.panel1 = new Panel();
            this.btnTutorial = new Button();
            this.btnFoto = new Button();
            this.btnCancelar = new Button();
            this.btnEditar = new Button();
            this.btnNovo = new Button();
            this.dgvLista = new DataGridView();
            this.cId = new DataGridViewTextBoxColumn();
            this.cNome = new DataGridViewTextBoxColumn();
            this.cObservacao = new DataGridViewTextBoxColumn();
            this.cData = new DataGridViewTextBoxColumn();
            this.cTipo = new DataGridViewTextBoxColumn();
            this.panel2 = new Panel();
            this.gpbEmissao = new GroupBox();
            this.tlpEmissao = new TableLayoutPanel();
            this.label2 = new Label();
            this.dtpInicial = new DateTimePicker();
            this.label3 = new Label();
            this.dtpFinal = new DateTimePicker();
            this.btnPesquisar = new Button();
            this.label1 = new Label();
            this.txtNome = new TextBox();
            this.panel3 = new Panel();
            this.gpbHoras = new GroupBox();
            this.txtHorasTrabalhadas = new TextBox();
            this.gpbExtras = new GroupBox();
            this.txtHorasExtras = new TextBox();
            this.gpbValor = new GroupBox();
            this.txtValorExtra = new TextBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLista)).BeginInit();
            this.panel2.SuspendLayout();
            this.gpbEmissao.SuspendLayout();
            this.tlpEmissao.SuspendLayout();
            this.panel3.SuspendLayout();
            this.gpbHoras.SuspendLayout();
            this.gpbExtras.SuspendLayout();
            this.gpbValor.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnTutorial);
            this.panel1.Controls.Add(this.btnFoto);
            this.panel1.Controls.Add(this.btnCancelar);
            this.panel1.Controls.Add(this.btnEditar);
            this.panel1.Controls.Add(this.btnNovo);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 275);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1000, 30);
            this.panel1.TabIndex = 2;
            // 
            // btnTutorial
            // 
            this.btnTutorial.Dock = DockStyle.Left;
            this.btnTutorial.Image = Properties.Resources.Youtube_Animado;
            this.btnTutorial.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnTutorial.Location = new Point(0, 0);
            this.btnTutorial.Name = "btnTutorial";
            this.btnTutorial.Padding = new Padding(5, 0, 5, 0);
            this.btnTutorial.Size = new Size(90, 28);
            this.btnTutorial.TabIndex = 4;
            this.btnTutorial.Tag = "3";
            this.btnTutorial.Text = "Tutorial";
            this.btnTutorial.TextAlign = ContentAlignment.MiddleRight;
            this.btnTutorial.UseVisualStyleBackColor = true;
            this.btnTutorial.Click += new EventHandler(this.btnTutorial_Click);
            // 
            // btnFoto
            // 
            this.btnFoto.Dock = DockStyle.Right;
            this.btnFoto.Location = new Point(598, 0);
            this.btnFoto.Name = "btnFoto";
            this.btnFoto.Size = new Size(100, 28);
            this.btnFoto.TabIndex = 3;
            this.btnFoto.Tag = "3";
            this.btnFoto.Text = "Foto";
            this.btnFoto.UseVisualStyleBackColor = true;
            this.btnFoto.Click += new EventHandler(this.btnFoto_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Dock = DockStyle.Right;
            this.btnCancelar.Location = new Point(698, 0);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(100, 28);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Tag = "3";
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new EventHandler(this.btnExcluir_Click);
            // 
            // btnEditar
            // 
            this.btnEditar.Dock = DockStyle.Right;
            this.btnEditar.Location = new Point(798, 0);
            this.btnEditar.Name = "btnEditar";
            this.btnEditar.Size = new Size(100, 28);
            this.btnEditar.TabIndex = 1;
            this.btnEditar.Tag = "2";
            this.btnEditar.Text = "Editar";
            this.btnEditar.UseVisualStyleBackColor = true;
            this.btnEditar.Click += new EventHandler(this.btnEditar_Click);
            // 
            // btnNovo
            // 
            this.btnNovo.Dock = DockStyle.Right;
            this.btnNovo.Location = new Point(898, 0);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new Size(100, 28);
            this.btnNovo.TabIndex = 0;
            this.btnNovo.Tag = "1";
            this.btnNovo.Text = "Novo";
            this.btnNovo.UseVisualStyleBackColor = true;
            this.btnNovo.Click += new EventHandler(this.btnNovo_Click);
            // 
            // dgvLista
            // 
            this.dgvLista.AllowUserToAddRows = false;
            this.dgvLista.AllowUserToDeleteRows = false;
            this.dgvLista.AllowUserToResizeColumns = false;
            this.dgvLista.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(224, 224, 224);
            this.dgvLista.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLista.BackgroundColor = Color.WhiteSmoke;
            this.dgvLista.BorderStyle = BorderStyle.None;
            this.dgvLista.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvLista.ColumnHeadersHeight = 25;
            this.dgvLista.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvLista.Columns.AddRange(new DataGridViewColumn[] {
            this.cId,
            this.cNome,
            this.cObservacao,
            this.cData,
            this.cTipo});
            this.dgvLista.Dock = DockStyle.Fill;
            this.dgvLista.Location = new Point(0, 67);
            this.dgvLista.MultiSelect = false;
            this.dgvLista.Name = "dgvLista";
            this.dgvLista.ReadOnly = true;
            this.dgvLista.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgvLista.RowHeadersVisible = false;
            this.dgvLista.RowTemplate.Height = 25;
            this.dgvLista.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvLista.Size = new Size(1000, 168);
            this.dgvLista.TabIndex = 3;
            this.dgvLista.DoubleClick += new EventHandler(this.dgvLista_DoubleClick);
            this.dgvLista.KeyDown += new KeyEventHandler(this.dgvLista_KeyDown);
            // 
            // cId
            // 
            this.cId.DataPropertyName = "Id";
            this.cId.HeaderText = "Id";
            this.cId.Name = "cId";
            this.cId.ReadOnly = true;
            this.cId.Width = 30;
            // 
            // cNome
            // 
            this.cNome.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.cNome.DataPropertyName = "Nome";
            this.cNome.HeaderText = "Nome";
            this.cNome.Name = "cNome";
            this.cNome.ReadOnly = true;
            this.cNome.Width = 65;
            // 
            // cObservacao
            // 
            this.cObservacao.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.cObservacao.DataPropertyName = "Obs";
            this.cObservacao.HeaderText = "Observação";
            this.cObservacao.Name = "cObservacao";
            this.cObservacao.ReadOnly = true;
            // 
            // cData
            // 
            this.cData.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.cData.DataPropertyName = "Data";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "g";
            dataGridViewCellStyle2.NullValue = null;
            this.cData.DefaultCellStyle = dataGridViewCellStyle2;
            this.cData.HeaderText = "Data";
            this.cData.Name = "cData";
            this.cData.ReadOnly = true;
            this.cData.Width = 56;
            // 
            // cTipo
            // 
            this.cTipo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.cTipo.DataPropertyName = "Tipo";
            this.cTipo.HeaderText = "Tipo";
            this.cTipo.Name = "cTipo";
            this.cTipo.ReadOnly = true;
            this.cTipo.Width = 56;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gpbEmissao);
            this.panel2.Controls.Add(this.btnPesquisar);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.txtNome);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1000, 67);
            this.panel2.TabIndex = 4;
            // 
            // gpbEmissao
            // 
            this.gpbEmissao.Controls.Add(this.tlpEmissao);
            this.gpbEmissao.Dock = DockStyle.Right;
            this.gpbEmissao.Location = new Point(699, 0);
            this.gpbEmissao.Name = "gpbEmissao";
            this.gpbEmissao.Padding = new Padding(1);
            this.gpbEmissao.Size = new Size(251, 67);
            this.gpbEmissao.TabIndex = 8;
            this.gpbEmissao.TabStop = false;
            this.gpbEmissao.Text = "Período";
            // 
            // tlpEmissao
            // 
            this.tlpEmissao.ColumnCount = 2;
            this.tlpEmissao.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlpEmissao.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlpEmissao.Controls.Add(this.label2, 0, 0);
            this.tlpEmissao.Controls.Add(this.dtpInicial, 0, 1);
            this.tlpEmissao.Controls.Add(this.label3, 1, 0);
            this.tlpEmissao.Controls.Add(this.dtpFinal, 1, 1);
            this.tlpEmissao.Dock = DockStyle.Fill;
            this.tlpEmissao.Location = new Point(1, 17);
            this.tlpEmissao.Margin = new Padding(0);
            this.tlpEmissao.Name = "tlpEmissao";
            this.tlpEmissao.RowCount = 3;
            this.tlpEmissao.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            this.tlpEmissao.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tlpEmissao.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpEmissao.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpEmissao.Size = new Size(249, 49);
            this.tlpEmissao.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = DockStyle.Fill;
            this.label2.Location = new Point(3, 0);
            this.label2.Margin = new Padding(3, 0, 0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(121, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "Inicial";
            // 
            // dtpInicial
            // 
            this.dtpInicial.Dock = DockStyle.Fill;
            this.dtpInicial.Format = DateTimePickerFormat.Short;
            this.dtpInicial.Location = new Point(3, 18);
            this.dtpInicial.Name = "dtpInicial";
            this.dtpInicial.ShowCheckBox = true;
            this.dtpInicial.Size = new Size(118, 23);
            this.dtpInicial.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(127, 0);
            this.label3.Margin = new Padding(3, 0, 0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(32, 15);
            this.label3.TabIndex = 6;
            this.label3.Text = "Final";
            // 
            // dtpFinal
            // 
            this.dtpFinal.Format = DateTimePickerFormat.Short;
            this.dtpFinal.Location = new Point(127, 18);
            this.dtpFinal.Name = "dtpFinal";
            this.dtpFinal.ShowCheckBox = true;
            this.dtpFinal.Size = new Size(119, 23);
            this.dtpFinal.TabIndex = 2;
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Dock = DockStyle.Right;
            this.btnPesquisar.Image = Properties.Resources.Search32_1;
            this.btnPesquisar.Location = new Point(950, 0);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new Size(50, 67);
            this.btnPesquisar.TabIndex = 2;
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new EventHandler(this.btnPesquisar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(10, 17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(40, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "Nome";
            // 
            // txtNome
            // 
            this.txtNome.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.txtNome.Location = new Point(10, 35);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new Size(683, 23);
            this.txtNome.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.WhiteSmoke;
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.gpbHoras);
            this.panel3.Controls.Add(this.gpbExtras);
            this.panel3.Controls.Add(this.gpbValor);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Location = new Point(0, 235);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(1000, 40);
            this.panel3.TabIndex = 5;
            // 
            // gpbHoras
            // 
            this.gpbHoras.BackColor = Color.WhiteSmoke;
            this.gpbHoras.Controls.Add(this.txtHorasTrabalhadas);
            this.gpbHoras.Dock = DockStyle.Right;
            this.gpbHoras.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.gpbHoras.Location = new Point(638, 0);
            this.gpbHoras.Name = "gpbHoras";
            this.gpbHoras.Size = new Size(120, 38);
            this.gpbHoras.TabIndex = 3;
            this.gpbHoras.TabStop = false;
            this.gpbHoras.Text = "Horas trabalhadas";
            // 
            // txtHorasTrabalhadas
            // 
            this.txtHorasTrabalhadas.BackColor = Color.WhiteSmoke;
            this.txtHorasTrabalhadas.BorderStyle = BorderStyle.None;
            this.txtHorasTrabalhadas.Dock = DockStyle.Fill;
            this.txtHorasTrabalhadas.Location = new Point(3, 18);
            this.txtHorasTrabalhadas.Name = "txtHorasTrabalhadas";
            this.txtHorasTrabalhadas.ReadOnly = true;
            this.txtHorasTrabalhadas.Size = new Size(114, 15);
            this.txtHorasTrabalhadas.TabIndex = 0;
            this.txtHorasTrabalhadas.TextAlign = HorizontalAlignment.Center;
            // 
            // gpbExtras
            // 
            this.gpbExtras.BackColor = Color.WhiteSmoke;
            this.gpbExtras.Controls.Add(this.txtHorasExtras);
            this.gpbExtras.Dock = DockStyle.Right;
            this.gpbExtras.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.gpbExtras.Location = new Point(758, 0);
            this.gpbExtras.Name = "gpbExtras";
            this.gpbExtras.Size = new Size(120, 38);
            this.gpbExtras.TabIndex = 4;
            this.gpbExtras.TabStop = false;
            this.gpbExtras.Text = "Horas extras";
            // 
            // txtHorasExtras
            // 
            this.txtHorasExtras.BackColor = Color.WhiteSmoke;
            this.txtHorasExtras.BorderStyle = BorderStyle.None;
            this.txtHorasExtras.Dock = DockStyle.Fill;
            this.txtHorasExtras.Location = new Point(3, 18);
            this.txtHorasExtras.Name = "txtHorasExtras";
            this.txtHorasExtras.ReadOnly = true;
            this.txtHorasExtras.Size = new Size(114, 15);
            this.txtHorasExtras.TabIndex = 0;
            this.txtHorasExtras.TextAlign = HorizontalAlignment.Center;
            // 
            // gpbValor
            // 
            this.gpbValor.BackColor = Color.WhiteSmoke;
            this.gpbValor.Controls.Add(this.txtValorExtra);
            this.gpbValor.Dock = DockStyle.Right;
            this.gpbValor.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.gpbValor.Location = new Point(878, 0);
            this.gpbValor.Name = "gpbValor";
            this.gpbValor.Size = new Size(120, 38);
            this.gpbValor.TabIndex = 5;
            this.gpbValor.TabStop = false;
            this.gpbValor.Text = "Valor extra";
            // 
            // txtValorExtra
            // 
            this.txtValorExtra.BackColor = Color.WhiteSmoke;
            this.txtValorExtra.BorderStyle = BorderStyle.None;
            this.txtValorExtra.Dock = DockStyle.Fill;
            this.txtValorExtra.Location = new Point(3, 18);
            this.txtValorExtra.Name = "txtValorExtra";
            this.txtValorExtra.ReadOnly = true;
            this.txtValorExtra.Size = new Size(114, 15);
            this.txtValorExtra.TabIndex = 0;
            this.txtValorExtra.TextAlign = HorizontalAlignment.Center;
            // 
            // uscPontos
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.dgvLista);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "uscPontos";
            this.Size = new Size(1000, 305);
            this.Tag = "Pontos";
            this.Load += new EventHandler(this.uscPontos_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLista)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.gpbEmissao.ResumeLayout(false);
            this.tlpEmissao.ResumeLayout(false);
            this.tlpEmissao.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.gpbHoras.ResumeLayout(false);
            this.gpbHoras.PerformLayout();
            this.gpbExtras.ResumeLayout(false);
            this.gpbExtras.PerformLayout();
            this.gpbValor.ResumeLayout(false);
            this.gpbValor.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
