/*
 * Shows a reservations report in a ReportViewer. On load it fills the room list and the default
 * filters; the search button rebuilds the report from the filter controls, and printing waits
 * until rendering has finished. Tabela runs the query and returns two data sources, the booking
 * rows and a per-status summary. CarregarRelatorio binds them, together with the header
 * parameters, and then refreshes the viewer. Processado is the shared flag: Tabela clears it on
 * each search and the RenderingComplete handler sets it.
 */
using Belvabex.Data;
using Belvabex.Lite.Help;
using Microsoft.Reporting.WinForms;

namespace Belvabex.Lite.Views.Relatorios.Reservas
{
    public partial class uscRelatorioReservas : UserControl
    {
        public frmPrincipal frmP { get; set; }

        /// <summary>
        /// False until the viewer finishes rendering the current report; btnImprimir_Click checks
        /// it before opening the print dialog.
        /// </summary>
        private bool Processado;

        public uscRelatorioReservas()
        {
            InitializeComponent();
        }

        private void uscRelatorioReservas_Load(object sender, EventArgs e)
        {
            CarregarQuarto();
            // Index 0 is "Todas", which Tabela treats as no status filter.
            cmbSituacao.SelectedIndex = 0;
            Datas.DefinirData(dtpInicial, dtpFinal, false);
        }

        private void CarregarQuarto()
        {
            using IDbContext con = Banco.Conexao();
            cmbQuarto.ValueMember = "Id";
            cmbQuarto.DisplayMember = "Descricao";
            // Lists only rooms not marked Excluido, ordered by Numero and shown as the number, a
            // dash and Descricao. ToList runs the query before the using connection is disposed.
            cmbQuarto.DataSource = con.Quarto.Where(x => !x.Excluido).OrderBy(x => x.Numero).Select(x => new { x.Id, Descricao = x.Numero.ToString() + " - " + x.Descricao }).ToList();
            // Starts with no room selected, so SelectedValue is null and Tabela applies no room
            // filter.
            cmbQuarto.SelectedIndex = -1;
        }

        private void CarregarRelatorio()
        {
            // Clearing first stops repeated searches from stacking duplicate data sources in the
            // viewer.
            rpvPrincipal.LocalReport.DataSources.Clear();
            rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Reservas.rltReservas.rdlc";
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Dados.Empresa.Fantasia));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Dados.Empresa.Razao));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Dados.Empresa.Contato.Email));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Dados.Endereco));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmPeriodo", Datas.Periodo(dtpInicial, dtpFinal)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmSituacao", cmbSituacao.Text));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Dados.Rodape));
            // Tabela adds the booking rows at index 0 and the per-status summary at index 1.
            var tabelas = Tabela();
            rpvPrincipal.LocalReport.DataSources.Add(tabelas[0]);
            rpvPrincipal.LocalReport.DataSources.Add(tabelas[1]);
            // When rendering finishes, the viewer raises RenderingComplete, which enables
            // printing.
            rpvPrincipal.RefreshReport();
        }

        /// <summary>
        /// Bookings whose check-in falls in the period. The status is the furthest step reached: cancelled, then
        /// check-out, check-in, confirmed, else pending; cmbSituacao picks one of them.
        /// </summary>
        private List<ReportDataSource> Tabela()
        {
            List<ReportDataSource> lst = new();
            // Reset here so printing stays blocked until the new report has rendered.
            Processado = false;
            using IDbContext con = Banco.Conexao();
            var qry = con.Reserva.Where(x => x.Id > 0);
            // Each date bound applies only when its checkbox is ticked. Both bounds are inclusive
            // and compare dates only, so a check-in at any hour of the final day is kept.
            if (dtpInicial.Checked) qry = qry.Where(x => x.DataCheckin.Date >= dtpInicial.Value.Date);
            if (dtpFinal.Checked) qry = qry.Where(x => x.DataCheckin.Date <= dtpFinal.Value.Date);
            // SelectedValue is null while no room is chosen, and then bookings for all rooms are
            // included.
            if (cmbQuarto.SelectedValue != null && int.TryParse(cmbQuarto.SelectedValue.ToString(), out int quartoId)) qry = qry.Where(x => x.QuartoId == quartoId);
            if (!string.IsNullOrWhiteSpace(txtHospede.Text))
            {
                // The text is trimmed and lowercased, and the column is lowercased too, so the
                // name matches as a case-insensitive substring.
                string hospede = txtHospede.Text.Trim().ToLower();
                qry = qry.Where(x => x.HospedeNome.ToLower().Contains(hospede));
            }
            // The indexes follow cmbSituacao's items, and each filter mirrors the Situacao
            // precedence below. A booking that is both confirmed and checked in therefore appears
            // only under Check-in (index 3), not under Confirmadas.
            if (cmbSituacao.SelectedIndex == 1) qry = qry.Where(x => !x.Cancelada && !x.Checkout && !x.Checkin && !x.Confirmada);
            else if (cmbSituacao.SelectedIndex == 2) qry = qry.Where(x => !x.Cancelada && !x.Checkout && !x.Checkin && x.Confirmada);
            else if (cmbSituacao.SelectedIndex == 3) qry = qry.Where(x => !x.Cancelada && !x.Checkout && x.Checkin);
            else if (cmbSituacao.SelectedIndex == 4) qry = qry.Where(x => !x.Cancelada && x.Checkout);
            else if (cmbSituacao.SelectedIndex == 5) qry = qry.Where(x => x.Cancelada);
            // Loads all rooms, deleted ones included, so older bookings still show their number; a
            // booking whose room is not found shows 0.
            var quartos = con.Quarto.Select(x => new { x.Id, x.Numero }).ToList();
            // ToList before Select keeps the room lookup and the day count in memory. Diarias
            // counts calendar days with a floor of one: check-in on the 10th and check-out on the
            // 13th gives 3, and a same-day stay gives 1.
            var tabela = qry.OrderBy(x => x.DataCheckin).ToList().Select(x => new
            {
                x.Codigo,
                Quarto = quartos.FirstOrDefault(y => y.Id == x.QuartoId)?.Numero ?? 0,
                Hospede = x.HospedeNome,
                Checkin = x.DataCheckin,
                Checkout = x.DataCheckout,
                Diarias = Math.Max(1, (x.DataCheckout.Date - x.DataCheckin.Date).Days),
                x.ValorQuartos,
                x.ValorConsumo,
                Desconto = x.ValorDesconto,
                Acrescimo = x.ValorAcrescimo,
                Total = x.ValorTotal,
                Situacao = x.Cancelada ? "Cancelada" : x.Checkout ? "Check-out" : x.Checkin ? "Check-in" : x.Confirmada ? "Confirmada" : "Pendente"
            }).ToList();
            lst.Add(new ReportDataSource("TabelaReservas", tabela));
            // The data source names must match the datasets in the rdlc. The summary groups the
            // filtered rows by Situacao: two cancelled bookings of 2 and 3 days yield Quantidade
            // 2, Diarias 5 and their summed Total.
            lst.Add(new ReportDataSource("TabelaSituacao", tabela.GroupBy(x => x.Situacao).Select(x => new { Situacao = x.Key, Quantidade = x.Count(), Diarias = x.Sum(y => y.Diarias), Total = x.Sum(y => y.Total) }).ToList()));
            return lst;
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            CarregarRelatorio();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Does nothing until the report has rendered since the last search.
            if (Processado) rpvPrincipal.PrintDialog();
        }

        private void rpvPrincipal_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            Processado = true;
        }
    }
}
