/*
 * Builds a per-day time-clock and hours-bank report for one chosen collaborator and shows it in a
 * ReportViewer. On load, the combo box is filled with active, non-deleted collaborators. The
 * search button runs CarregarRelatorio, which loads the collaborator, sets the report parameters
 * and binds the two data sources that Tabela builds. Tabela compares each day's punches with the
 * expected weekday schedule from ObterHorariosPorDiaSemana to get daily credit or debit and a net
 * balance. The Processado flag is cleared in Tabela and set when rendering completes, and printing
 * goes ahead only while it is set.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Properties;
using Microsoft.EntityFrameworkCore;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Image = System.Drawing.Image;

namespace Belvabex.Lite.Views.Relatorios.Ponto
{
    public class uscRelatorioPonto : UserControl
    {
        /// <summary>
        /// One row per worked day for the "TabelaHoras" data source; BancoHora1 and BancoHora2
        /// carry the same values as Credito and Debito.
        /// </summary>
        private class ModeloPonto
        {
            public int Id { get; set; }
            public DateTime Data { get; set; }
            public string Ponto { get; set; }
            public TimeSpan CargaHoraria { get; set; }
            public TimeSpan Credito { get; set; }
            public TimeSpan Debito { get; set; }
            public TimeSpan BancoHora1 { get; set; }
            public TimeSpan BancoHora2 { get; set; }
        }

        /// <summary>
        /// Single-row model for the "TabelaBanco" data source, where BancoHora1 holds the net
        /// balance already formatted as a signed "HH:mm:ss" string.
        /// </summary>
        private class ModeloBanco
        {
            public string BancoHora1 { get; set; }
            public TimeSpan BancoHora2 { get; set; }
        }

        private class ModeloCusto
        {
            public int Id { get; set; }
            public int Codigo { get; set; }
            public decimal Quantidade { get; set; }
            public decimal Custo { get; set; }
        }

        private class ModeloProdutos
        {
            public int UsuarioId { get; set; }
            public decimal UsuarioPonto { get; set; }
            public string Usuario { get; set; } = string.Empty;
            public int Codigo { get; set; }
            public string Descricao { get; set; } = string.Empty;
            public decimal Quantidade { get; set; }
            public string Unidade { get; set; } = string.Empty;
            public decimal PrecoTotal { get; set; }
            public decimal CustoTotal { get; set; }
            public decimal LucroTotal { get; set; }
            public decimal PontoTotal { get; set; }
        }

        // Controle de impressão
        private bool Processado;

        #region Designer

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnPesquisar;
        private Microsoft.Reporting.WinForms.ReportViewer rpvPrincipal;
        private System.Windows.Forms.GroupBox gpbEmissao;
        private System.Windows.Forms.TableLayoutPanel tlpEmissao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpFinal;
        private System.Windows.Forms.DateTimePicker dtpInicial;
        private System.Windows.Forms.Button btnTutorial;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbColaborador;

        #endregion Designer

        // Variáveis
        public frmPrincipal? frmP { get; set; }
        /// <summary>
        /// Set from the constructor argument; its presence decides the control's border and
        /// background.
        /// </summary>
        public frmPrincipalID? FrmPiD { get; set; }

        #region Inicialização

        /// <summary>
        /// FrmPiD is assigned before InitializeComponent, and the styling runs after it, so the
        /// WhiteSmoke background and single border replace the designer defaults only when a
        /// frmPrincipalID host is passed.
        /// </summary>
        public uscRelatorioPonto(frmPrincipalID? frmPiD = null)
        {
            FrmPiD = frmPiD;

            InitializeComponent();

            if (frmPiD != null)
            {
                BackColor = Color.WhiteSmoke;
                BorderStyle = BorderStyle.FixedSingle;
            }
        }

        #endregion Inicialização

        #region Métodos

        /// <summary>
        /// Wired to Load in InitializeComponent, so the collaborator list is filled once, when the
        /// control is first shown.
        /// </summary>
        private void uscReservas_Load(object sender, EventArgs e)
        {
            CarregarColaborador();
        }

        /// <summary>
        /// Looks up the selected collaborator in a short-lived context that is disposed before the
        /// report is built, then fills the parameters and data sources; with no selection or an
        /// unknown id it only shows a prompt.
        /// </summary>
        private void CarregarRelatorio()
        {
            Colaborador? emp = null;
            int id = 0;

            using (IDbContext banco = Banco.Conexao())
            {
                // SelectedValue is null while SelectedIndex is -1, which is the state
                // CarregarColaborador leaves, so the first search without a choice falls through
                // to the message.
                if (cmbColaborador.SelectedValue != null && int.TryParse(cmbColaborador.SelectedValue.ToString(), out id))
                {
                    emp = banco.Colaborador.FirstOrDefault(x => x.Id == id);
                }
            }

            if (emp is not null)
            {
                Cursor = Cursors.WaitCursor;

                // Clear do relatório para recarregar novos dados no mesmo
                rpvPrincipal.LocalReport.DataSources.Clear();
                // The parameters below are set after the embedded report definition is assigned,
                // so their names must exist in that definition.
                rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Ponto.rltBancoHoras.rdlc";

                // Carrega os dados para o relatório
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Dados.Empresa.Fantasia));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Dados.Empresa.Razao));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmColaborador", $"{emp.Nome} {emp.Sobrenome}"));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmCPF", Mascaras.CpfCnpj(emp.CPF, false)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmCargo", emp.Ocupacao));
                // Without an admission date the field stays empty.
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmAdmissao", emp.DataIngresso?.ToString("dd/MM/yyyy") ?? string.Empty));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmPeriodo", Datas.Periodo(dtpInicial, dtpFinal)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Dados.Rodape));

                // Index 0 is "TabelaHoras" and index 1 is "TabelaBanco", in the order Tabela adds
                // them; the two Add calls below depend on that order.
                List<ReportDataSource> lstRpDs = Tabela(id);

                rpvPrincipal.LocalReport.DataSources.Add(lstRpDs[0]);
                rpvPrincipal.LocalReport.DataSources.Add(lstRpDs[1]);

                // Triggers a new render; rpvPrincipal_RenderingComplete sets Processado when it
                // finishes, which enables printing.
                rpvPrincipal.RefreshReport();

                Cursor = Cursors.Default;
            }
            else
            {
                MessageBox.Show("Selecione um colaborador", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Queries the collaborator's non-cancelled punches, optionally bounded by the two pickers,
        /// and turns them into one ModeloPonto per day plus one ModeloBanco with the period's net
        /// balance.
        /// </summary>
        private List<ReportDataSource> Tabela(int colaboradorId)
        {
            List<ReportDataSource> lstRpDs = new List<ReportDataSource>();

            // Cleared here so btnImprimir stays inactive until the report built from this data has
            // finished rendering.
            Processado = false;

            using (IDbContext banco = Banco.Conexao())
            {
                // Carrega a lista de feriados de uma vez
                List<Feriado> feriados = banco.Feriado.Where(x => x.Excluido == false).ToList();

                // Consulta dos pontos do colaborador
                var tPonto = banco.ColaboradorPonto
                    .Include(x => x.Colaborador)
                    .Where(x => x.Cancelado == false && x.ColaboradorId == colaboradorId);

                // Each bound applies only when its picker's checkbox is ticked; the designer
                // starts both unchecked, so by default every punch of the collaborator is
                // included.
                if (dtpInicial.Checked)
                {
                    // Both sides are compared by date only, so the bounds are inclusive whole days
                    // whatever time the pickers hold.
                    tPonto = tPonto.Where(x => x.DataHoraPonto.Date >= dtpInicial.Value.Date);
                }

                if (dtpFinal.Checked)
                {
                    tPonto = tPonto.Where(x => x.DataHoraPonto.Date <= dtpFinal.Value.Date);
                }

                // Para uma expressão realizar uma agregação em outra expressão deve-se usar um ToList() ou AsEnumerable(), caso contrário scai no campo não mapeado
                var pontos = tPonto.ToList();

                List<ModeloPonto> lPonto = new List<ModeloPonto>();
                List<ModeloBanco> lBanco = new List<ModeloBanco>();

                // Agrupar os pontos por dia
                var pontosAgrupados = pontos
                   .GroupBy(x => x.DataHoraPonto.Date)
                   .Select(g => new
                   {
                       Data = g.Key,
                       Registros = g.OrderBy(x => x.DataHoraPonto).ToList(),
                       Colaborador = g.First().Colaborador
                   });

                // Sequential row id in group order, which follows the query results; rows are
                // sorted by Data only when bound, so Id need not follow date order.
                int i = 1;

                foreach (var dia in pontosAgrupados)
                {
                    // Obter o colaborador relacionado aos registros de ponto
                    var colaborador = dia.Colaborador;

                    // Obter o dia da semana correspondente
                    DateTime data = dia.Data;
                    // The weekday picks the expected schedule; for example 08:00, 12:00, 13:00 and
                    // 17:00 give an expected load of (12:00-08:00)+(17:00-13:00) = 8:00.
                    DayOfWeek diaSemana = data.DayOfWeek;

                    // Obter os horários esperados de entrada e saída
                    var (entrada1, saida1, entrada2, saida2) = ObterHorariosPorDiaSemana(colaborador, diaSemana);

                    // Calcular a carga horária
                    var cargaHoraria = (saida1 - entrada1) + (saida2 - entrada2);

                    // Verificar se a data coincide com um feriado
                    if (feriados.Any(x => x.DataFeriado.Date == data.Date))
                    {
                        // Any non-deleted holiday on this date zeroes the expected load, so all
                        // time worked that day becomes credit.
                        cargaHoraria = TimeSpan.Zero;
                    }

                    // Registros de ponto
                    string sPonto = string.Join(" | ", dia.Registros.Select(r => r.DataHoraPonto.ToString("HH:mm")));

                    // Registros na entrada
                    var entrada = dia.Registros.Take(2).ToList();

                    // Registros na saída
                    var saida = dia.Registros.Skip(2).ToList();

                    // Obter os horários de entrada e saída
                    TimeSpan entradaRegistro = TimeSpan.Zero;
                    TimeSpan saidaRegistro = TimeSpan.Zero;

                    // The first two punches form the first interval and the third and fourth the
                    // second; the second interval counts only with exactly four punches, and three
                    // or five or more leave it at zero. For example, 08:00, 12:05, 13:00 and 17:10
                    // give 4:05 + 4:10 = 8:15.
                    if (entrada.Count == 2) { entradaRegistro = entrada[1].DataHoraPonto - entrada[0].DataHoraPonto; }
                    if (saida.Count == 2) { saidaRegistro = saida[1].DataHoraPonto - saida[0].DataHoraPonto; }

                    var tTotalDiario = entradaRegistro + saidaRegistro;

                    TimeSpan hCredito = TimeSpan.Zero;
                    TimeSpan hDebito = TimeSpan.Zero;

                    // With 8:15 worked against 8:00 expected, credit is 0:15 and debit stays zero;
                    // equal totals leave both at zero.
                    if (tTotalDiario > cargaHoraria)
                    {
                        hCredito = tTotalDiario - cargaHoraria;
                    }
                    else if (tTotalDiario < cargaHoraria)
                    {
                        hDebito = cargaHoraria - tTotalDiario;
                    }

                    // Rebuilding from Hours, Minutes and Seconds keeps only those components and
                    // drops fractions of a second from the punch differences.
                    hCredito = new TimeSpan(hCredito.Hours, hCredito.Minutes, hCredito.Seconds);
                    hDebito = new TimeSpan(hDebito.Hours, hDebito.Minutes, hDebito.Seconds);

                    // BancoHora1 and BancoHora2 repeat the day's credit and debit for the report
                    // columns.
                    ModeloPonto lp = new ModeloPonto()
                    {
                        Id = i++,
                        Data = dia.Data,
                        Ponto = sPonto,
                        CargaHoraria = cargaHoraria,
                        Credito = hCredito,
                        Debito = hDebito,
                        BancoHora1 = hCredito,
                        BancoHora2 = hDebito
                    };

                    lPonto.Add(lp);
                }

                // Running totals across all days, summed from the same hour, minute and second
                // components as above.
                TimeSpan totalCredito = TimeSpan.Zero;
                TimeSpan totalDebito = TimeSpan.Zero;

                foreach (var dia in lPonto)
                {
                    totalCredito = totalCredito + new TimeSpan(dia.Credito.Hours, dia.Credito.Minutes, dia.Credito.Seconds);
                    totalDebito = totalDebito + new TimeSpan(dia.Debito.Hours, dia.Debito.Minutes, dia.Debito.Seconds);
                }

                // Negative when the summed debits exceed the summed credits.
                TimeSpan bancoHoras = totalCredito - totalDebito;

                // The sign comes from the comparison, and hours, minutes and seconds are printed
                // as absolute values. Hours use TotalHours, so they can pass 24. For example,
                // credit 1:30 and debit 3:45 give -2:15, shown as "-02:15:00". A balance of -0:30
                // has zero whole hours but still shows "-00:30:00" because the sign is tested
                // separately.
                lBanco.Add(new ModeloBanco()
                {
                    BancoHora1 = (bancoHoras < TimeSpan.Zero ? "-" : "") + $"{Math.Abs((int)bancoHoras.TotalHours):D2}" + ":" + $"{(bancoHoras.Minutes > 0 ? bancoHoras.Minutes : bancoHoras.Minutes * -1):D2}" + ":" + $"{(bancoHoras.Seconds > 0 ? bancoHoras.Seconds : bancoHoras.Seconds * -1):D2}"
                });

                // The source names must match the dataset names in the report definition, and the
                // add order fixes the indices that CarregarRelatorio reads.
                lstRpDs.Add(new ReportDataSource("TabelaHoras", lPonto.OrderBy(x => x.Data).ToList()));
                lstRpDs.Add(new ReportDataSource("TabelaBanco", lBanco.ToList()));
            }
            return lstRpDs;
        }

        /// <summary>
        /// Returns the span from the first to the last punch's time of day, or zero when there are
        /// fewer than two punches; for example, 08:00 and 17:10 give 9:10.
        /// </summary>
        private TimeSpan CalcularHorasTrabalhadas(List<ColaboradorPonto> registros, TimeSpan entradaEsperada, TimeSpan saidaEsperada)
        {
            if (registros.Count < 2) { return TimeSpan.Zero; }

            TimeSpan entrada = registros.First().DataHoraPonto.TimeOfDay;
            TimeSpan saida = registros.Last().DataHoraPonto.TimeOfDay;

            TimeSpan cargaHoraria = entrada;

            return saida - cargaHoraria;
        }

        /// <summary>
        /// Each weekday has four schedule strings on the collaborator, read as entry, exit, entry,
        /// exit. Null, empty or blank ones become "00:00", so a day with no schedule has an
        /// expected load of zero. TimeSpan.Parse throws a FormatException on any other text it
        /// cannot read. The default branch only returns zeros for values outside the seven
        /// DayOfWeek members.
        /// </summary>
        private (TimeSpan entrada1, TimeSpan saida1, TimeSpan entrada2, TimeSpan saida2) ObterHorariosPorDiaSemana(Colaborador colaborador, DayOfWeek diaSemana)
        {
            switch (diaSemana)
            {
                case DayOfWeek.Monday:
                    string seg1 = colaborador.Segunda1;
                    string seg2 = colaborador.Segunda2;
                    string seg3 = colaborador.Segunda3;
                    string seg4 = colaborador.Segunda4;

                    // A value that trims to a lone ":" is treated as unset, the same as null or
                    // empty.
                    if (string.IsNullOrEmpty(seg1) || seg1.Trim() == ":") { seg1 = "00:00"; }
                    if (string.IsNullOrEmpty(seg2) || seg2.Trim() == ":") { seg2 = "00:00"; }
                    if (string.IsNullOrEmpty(seg3) || seg3.Trim() == ":") { seg3 = "00:00"; }
                    if (string.IsNullOrEmpty(seg4) || seg4.Trim() == ":") { seg4 = "00:00"; }
                    return (TimeSpan.Parse(seg1), TimeSpan.Parse(seg2), TimeSpan.Parse(seg3), TimeSpan.Parse(seg4));

                case DayOfWeek.Tuesday:
                    string ter1 = colaborador.Terca1;
                    string ter2 = colaborador.Terca2;
                    string ter3 = colaborador.Terca3;
                    string ter4 = colaborador.Terca4;

                    if (string.IsNullOrEmpty(ter1) || ter1.Trim() == ":") { ter1 = "00:00"; }
                    if (string.IsNullOrEmpty(ter2) || ter2.Trim() == ":") { ter2 = "00:00"; }
                    if (string.IsNullOrEmpty(ter3) || ter3.Trim() == ":") { ter3 = "00:00"; }
                    if (string.IsNullOrEmpty(ter4) || ter4.Trim() == ":") { ter4 = "00:00"; }
                    return (TimeSpan.Parse(ter1), TimeSpan.Parse(ter2), TimeSpan.Parse(ter3), TimeSpan.Parse(ter4));

                case DayOfWeek.Wednesday:
                    string qua1 = colaborador.Quarta1;
                    string qua2 = colaborador.Quarta2;
                    string qua3 = colaborador.Quarta3;
                    string qua4 = colaborador.Quarta4;

                    if (string.IsNullOrEmpty(qua1) || qua1.Trim() == ":") { qua1 = "00:00"; }
                    if (string.IsNullOrEmpty(qua2) || qua2.Trim() == ":") { qua2 = "00:00"; }
                    if (string.IsNullOrEmpty(qua3) || qua3.Trim() == ":") { qua3 = "00:00"; }
                    if (string.IsNullOrEmpty(qua4) || qua4.Trim() == ":") { qua4 = "00:00"; }
                    return (TimeSpan.Parse(qua1), TimeSpan.Parse(qua2), TimeSpan.Parse(qua3), TimeSpan.Parse(qua4));

                case DayOfWeek.Thursday:
                    string qui1 = colaborador.Quinta1;
                    string qui2 = colaborador.Quinta2;
                    string qui3 = colaborador.Quinta3;
                    string qui4 = colaborador.Quinta4;

                    if (string.IsNullOrEmpty(qui1) || qui1.Trim() == ":") { qui1 = "00:00"; }
                    if (string.IsNullOrEmpty(qui2) || qui2.Trim() == ":") { qui2 = "00:00"; }
                    if (string.IsNullOrEmpty(qui3) || qui3.Trim() == ":") { qui3 = "00:00"; }
                    if (string.IsNullOrEmpty(qui4) || qui4.Trim() == ":") { qui4 = "00:00"; }
                    return (TimeSpan.Parse(qui1), TimeSpan.Parse(qui2), TimeSpan.Parse(qui3), TimeSpan.Parse(qui4));

                case DayOfWeek.Friday:
                    string sex1 = colaborador.Sexta1;
                    string sex2 = colaborador.Sexta2;
                    string sex3 = colaborador.Sexta3;
                    string sex4 = colaborador.Sexta4;

                    if (string.IsNullOrEmpty(sex1) || sex1.Trim() == ":") { sex1 = "00:00"; }
                    if (string.IsNullOrEmpty(sex2) || sex2.Trim() == ":") { sex2 = "00:00"; }
                    if (string.IsNullOrEmpty(sex3) || sex3.Trim() == ":") { sex3 = "00:00"; }
                    if (string.IsNullOrEmpty(sex4) || sex4.Trim() == ":") { sex4 = "00:00"; }
                    return (TimeSpan.Parse(sex1), TimeSpan.Parse(sex2), TimeSpan.Parse(sex3), TimeSpan.Parse(sex4));

                case DayOfWeek.Saturday:
                    string sab1 = colaborador.Sabado1;
                    string sab2 = colaborador.Sabado2;
                    string sab3 = colaborador.Sabado3;
                    string sab4 = colaborador.Sabado4;

                    if (string.IsNullOrEmpty(sab1) || sab1.Trim() == ":") { sab1 = "00:00"; }
                    if (string.IsNullOrEmpty(sab2) || sab2.Trim() == ":") { sab2 = "00:00"; }
                    if (string.IsNullOrEmpty(sab3) || sab3.Trim() == ":") { sab3 = "00:00"; }
                    if (string.IsNullOrEmpty(sab4) || sab4.Trim() == ":") { sab4 = "00:00"; }
                    return (TimeSpan.Parse(sab1), TimeSpan.Parse(sab2), TimeSpan.Parse(sab3), TimeSpan.Parse(sab4));

                case DayOfWeek.Sunday:
                    string dom1 = colaborador.Domingo1;
                    string dom2 = colaborador.Domingo2;
                    string dom3 = colaborador.Domingo3;
                    string dom4 = colaborador.Domingo4;

                    if (string.IsNullOrEmpty(dom1) || dom1.Trim() == ":") { dom1 = "00:00"; }
                    if (string.IsNullOrEmpty(dom2) || dom2.Trim() == ":") { dom2 = "00:00"; }
                    if (string.IsNullOrEmpty(dom3) || dom3.Trim() == ":") { dom3 = "00:00"; }
                    if (string.IsNullOrEmpty(dom4) || dom4.Trim() == ":") { dom4 = "00:00"; }
                    return (TimeSpan.Parse(dom1), TimeSpan.Parse(dom2), TimeSpan.Parse(dom3), TimeSpan.Parse(dom4));

                default:
                    return (TimeSpan.Zero, TimeSpan.Zero, TimeSpan.Zero, TimeSpan.Zero);
            }
        }

        /// <summary>
        /// Binds the combo to Id/"Nome Sobrenome" pairs of active, non-deleted collaborators;
        /// ValueMember and DisplayMember are set before DataSource so the binding uses them from
        /// the start.
        /// </summary>
        private void CarregarColaborador()
        {
            using (IDbContext banco = Banco.Conexao())
            {
                var tColaborador = banco.Colaborador.Where(x => x.Excluido == false && x.Ativo);

                cmbColaborador.ValueMember = "Id";
                cmbColaborador.DisplayMember = "Nome";
                cmbColaborador.DataSource = tColaborador.OrderBy(x => x.Nome).OrderBy(x => x.Sobrenome).Select(x => new { Id = x.Id, Nome = $"{x.Nome} {x.Sobrenome}" }).ToList();
            }

            // Leaves no collaborator preselected, so the user has to choose one before a search
            // produces a report.
            cmbColaborador.SelectedIndex = -1;
        }

        #endregion Métodos

        #region Eventos

        /// <summary>
        /// Rebuilds the report from the current collaborator and period selection on every click.
        /// </summary>
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            CarregarRelatorio();
        }

        /// <summary>
        /// Clicks before the current report has finished rendering, or before any search, do
        /// nothing.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Verifica se foi finalizado o processo de carregamento (Todas as paginas)
            if (Processado)
            {
                // Mostra a caixa de diálogo de impressão.
                rpvPrincipal.PrintDialog();
            }
        }

        /// <summary>
        /// Raised by the viewer once RefreshReport has finished rendering, which is the only place
        /// Processado becomes true.
        /// </summary>
        private void rpvPrincipal_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            Processado = true;
        }

        /// <summary>
        /// The designer keeps this button hidden, so the handler runs only if it is made visible
        /// elsewhere.
        /// </summary>
        private void btnTutorial_Click(object sender, EventArgs e)
        {
            Tutoriais.Executar("RelatorioPonto");
        }

        #endregion Eventos

        #region Designer

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when present and when called from Dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a bottom bar with the tutorial and print buttons, and a top bar with
        /// the collaborator combo, a period group with two checkbox date pickers and the search
        /// button. The report viewer fills the remaining space. It also wires the Load, Click and
        /// RenderingComplete handlers that drive the flow above.
        /// </summary>
        private void InitializeComponent()
        {
            panMenu = new Panel();
            btnTutorial = new Button();
            btnImprimir = new Button();
            panel2 = new Panel();
            label4 = new Label();
            cmbColaborador = new ComboBox();
            gpbEmissao = new GroupBox();
            tlpEmissao = new TableLayoutPanel();
            label2 = new Label();
            dtpInicial = new DateTimePicker();
            label3 = new Label();
            dtpFinal = new DateTimePicker();
            btnPesquisar = new Button();
            rpvPrincipal = new ReportViewer();
            panMenu.SuspendLayout();
            panel2.SuspendLayout();
            gpbEmissao.SuspendLayout();
            tlpEmissao.SuspendLayout();
            SuspendLayout();
            // 
            // panMenu
            // 
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnTutorial);
            panMenu.Controls.Add(btnImprimir);
            panMenu.Dock = DockStyle.Bottom;
            panMenu.Location = new Point(0, 265);
            panMenu.Name = "panMenu";
            panMenu.Size = new Size(1000, 30);
            panMenu.TabIndex = 2;
            // 
            // btnTutorial
            // 
            btnTutorial.Dock = DockStyle.Left;
            btnTutorial.Image = Resources.Youtube_Animado;
            btnTutorial.ImageAlign = ContentAlignment.MiddleLeft;
            btnTutorial.Location = new Point(0, 0);
            btnTutorial.Name = "btnTutorial";
            btnTutorial.Padding = new Padding(5, 0, 5, 0);
            btnTutorial.Size = new Size(90, 28);
            btnTutorial.TabIndex = 7;
            btnTutorial.Tag = "3";
            btnTutorial.Text = "Tutorial";
            btnTutorial.TextAlign = ContentAlignment.MiddleRight;
            btnTutorial.UseVisualStyleBackColor = true;
            btnTutorial.Visible = false;
            btnTutorial.Click += btnTutorial_Click;
            // 
            // btnImprimir
            // 
            btnImprimir.Dock = DockStyle.Right;
            btnImprimir.Location = new Point(898, 0);
            btnImprimir.Name = "btnImprimir";
            btnImprimir.Size = new Size(100, 28);
            btnImprimir.TabIndex = 0;
            btnImprimir.Text = "Imprimir";
            btnImprimir.UseVisualStyleBackColor = true;
            btnImprimir.Click += btnImprimir_Click;
            // 
            // panel2
            // 
            panel2.Controls.Add(label4);
            panel2.Controls.Add(cmbColaborador);
            panel2.Controls.Add(gpbEmissao);
            panel2.Controls.Add(btnPesquisar);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Padding = new Padding(0, 0, 0, 2);
            panel2.Size = new Size(1000, 65);
            panel2.TabIndex = 0;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(13, 18);
            label4.Name = "label4";
            label4.Size = new Size(73, 15);
            label4.TabIndex = 25;
            label4.Text = "Colaborador";
            // 
            // cmbColaborador
            // 
            cmbColaborador.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cmbColaborador.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmbColaborador.FormattingEnabled = true;
            cmbColaborador.Items.AddRange(new object[] { "Notas", "Produtos" });
            cmbColaborador.Location = new Point(13, 34);
            cmbColaborador.Name = "cmbColaborador";
            cmbColaborador.Size = new Size(300, 23);
            cmbColaborador.TabIndex = 24;
            // 
            // gpbEmissao
            // 
            gpbEmissao.Controls.Add(tlpEmissao);
            gpbEmissao.Dock = DockStyle.Right;
            gpbEmissao.Location = new Point(687, 0);
            gpbEmissao.Name = "gpbEmissao";
            gpbEmissao.Padding = new Padding(2, 0, 2, 2);
            gpbEmissao.Size = new Size(263, 63);
            gpbEmissao.TabIndex = 7;
            gpbEmissao.TabStop = false;
            gpbEmissao.Text = "Período";
            // 
            // tlpEmissao
            // 
            tlpEmissao.ColumnCount = 2;
            tlpEmissao.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpEmissao.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpEmissao.Controls.Add(label2, 0, 0);
            tlpEmissao.Controls.Add(dtpInicial, 0, 1);
            tlpEmissao.Controls.Add(label3, 1, 0);
            tlpEmissao.Controls.Add(dtpFinal, 1, 1);
            tlpEmissao.Dock = DockStyle.Fill;
            tlpEmissao.Location = new Point(2, 16);
            tlpEmissao.Margin = new Padding(0);
            tlpEmissao.Name = "tlpEmissao";
            tlpEmissao.RowCount = 2;
            tlpEmissao.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            tlpEmissao.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpEmissao.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpEmissao.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpEmissao.Size = new Size(259, 45);
            tlpEmissao.TabIndex = 4;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = DockStyle.Fill;
            label2.Location = new Point(3, 0);
            label2.Margin = new Padding(3, 0, 0, 0);
            label2.Name = "label2";
            label2.Size = new Size(126, 15);
            label2.TabIndex = 0;
            label2.Text = "Inicial";
            // 
            // dtpInicial
            // 
            dtpInicial.Checked = false;
            dtpInicial.Dock = DockStyle.Fill;
            dtpInicial.Format = DateTimePickerFormat.Short;
            dtpInicial.Location = new Point(3, 18);
            dtpInicial.Name = "dtpInicial";
            dtpInicial.ShowCheckBox = true;
            dtpInicial.Size = new Size(123, 23);
            dtpInicial.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Dock = DockStyle.Fill;
            label3.Location = new Point(132, 0);
            label3.Margin = new Padding(3, 0, 0, 0);
            label3.Name = "label3";
            label3.Size = new Size(127, 15);
            label3.TabIndex = 6;
            label3.Text = "Final";
            // 
            // dtpFinal
            // 
            dtpFinal.Checked = false;
            dtpFinal.Dock = DockStyle.Fill;
            dtpFinal.Format = DateTimePickerFormat.Short;
            dtpFinal.Location = new Point(132, 18);
            dtpFinal.Name = "dtpFinal";
            dtpFinal.ShowCheckBox = true;
            dtpFinal.Size = new Size(124, 23);
            dtpFinal.TabIndex = 2;
            // 
            // btnPesquisar
            // 
            btnPesquisar.Dock = DockStyle.Right;
            btnPesquisar.Image = Resources.Search32_1;
            btnPesquisar.Location = new Point(950, 0);
            btnPesquisar.Name = "btnPesquisar";
            btnPesquisar.Size = new Size(50, 63);
            btnPesquisar.TabIndex = 8;
            btnPesquisar.UseVisualStyleBackColor = true;
            btnPesquisar.Click += btnPesquisar_Click;
            // 
            // rpvPrincipal
            // 
            rpvPrincipal.BorderStyle = BorderStyle.None;
            rpvPrincipal.Dock = DockStyle.Fill;
            rpvPrincipal.Location = new Point(0, 65);
            rpvPrincipal.Name = "ReportViewer";
            rpvPrincipal.ServerReport.BearerToken = null;
            rpvPrincipal.Size = new Size(1000, 200);
            rpvPrincipal.TabIndex = 1;
            rpvPrincipal.ZoomMode = ZoomMode.PageWidth;
            rpvPrincipal.RenderingComplete += rpvPrincipal_RenderingComplete;
            // 
            // uscRelatorioPonto
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(rpvPrincipal);
            Controls.Add(panel2);
            Controls.Add(panMenu);
            Name = "uscRelatorioPonto";
            Size = new Size(1000, 295);
            Tag = "Relatório de Ponto";
            Load += uscReservas_Load;
            panMenu.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            gpbEmissao.ResumeLayout(false);
            tlpEmissao.ResumeLayout(false);
            tlpEmissao.PerformLayout();
            ResumeLayout(false);
        }

        #endregion Designer
    }
}
