/*
 * Builds a room report in the embedded ReportViewer from the filters on screen. Pesquisar calls
 * CarregarRelatorio, which sets the company and filter parameters and then attaches the two tables
 * that Tabela builds. Tabela clears Processado and the viewer's RenderingComplete sets it again,
 * so Imprimir opens the print dialog only once the latest search has finished rendering.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Lite.Help;
using Microsoft.Reporting.WinForms;

namespace Belvabex.Lite.Views.Relatorios.Quartos
{
    public partial class uscRelatorioQuartos : UserControl
    {
        public frmPrincipal frmP { get; set; }

        /// <summary>
        /// False from the start of each Tabela call until the viewer raises RenderingComplete;
        /// btnImprimir_Click does nothing while it is false.
        /// </summary>
        private bool Processado;

        public uscRelatorioQuartos()
        {
            InitializeComponent();
        }

        private void uscRelatorioQuartos_Load(object sender, EventArgs e)
        {
            // Status index 0 applies no status filter; Situação index 1 lists only active rooms,
            // so inactive ones stay hidden until the user changes it.
            cmbStatus.SelectedIndex = 0;
            cmbSituacao.SelectedIndex = 1;
            Datas.DefinirData(dtpInicial, dtpFinal, false);
        }

        private void CarregarRelatorio()
        {
            // Clearing first keeps repeated searches from piling up data sources under the same
            // names.
            rpvPrincipal.LocalReport.DataSources.Clear();
            rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Quartos.rltQuartos.rdlc";
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Dados.Empresa.Fantasia));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Dados.Empresa.Razao));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Dados.Empresa.Contato.Email));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Dados.Endereco));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmPeriodo", Datas.Periodo(dtpInicial, dtpFinal)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmSituacao", cmbSituacao.Text));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Dados.Rodape));
            // Tabela returns TabelaQuartos at index 0 and TabelaStatus at index 1, and both are
            // added.
            var tabelas = Tabela();
            rpvPrincipal.LocalReport.DataSources.Add(tabelas[0]);
            rpvPrincipal.LocalReport.DataSources.Add(tabelas[1]);
            rpvPrincipal.RefreshReport();
        }

        /// <summary>
        /// One row per room with the bookings of the period: a booking counts when its stay touches the period
        /// (cancelled ones never), and its nights are those that fall inside it. TabelaStatus counts rooms per status.
        /// </summary>
        private List<ReportDataSource> Tabela()
        {
            List<ReportDataSource> lst = new();
            Processado = false;
            using IDbContext con = Banco.Conexao();
            var quartos = con.Quarto.Where(x => !x.Excluido);
            if (cmbSituacao.SelectedIndex == 1) quartos = quartos.Where(x => x.Ativo);
            else if (cmbSituacao.SelectedIndex == 2) quartos = quartos.Where(x => !x.Ativo);
            // Index 0 is "Todos"; the others follow StatusQuarto.Status from Livre on.
            if (cmbStatus.SelectedIndex > 0)
            {
                var status = (StatusQuarto.Status)(cmbStatus.SelectedIndex - 1);
                quartos = quartos.Where(x => x.Status == status);
            }
            // Text that is not a whole number, including an empty box, applies no room-number
            // filter.
            if (int.TryParse(txtNumero.Text.Trim(), out int numero)) quartos = quartos.Where(x => x.Numero == numero);

            DateTime ini = dtpInicial.Checked ? dtpInicial.Value.Date : DateTime.MinValue;
            // The end is exclusive and falls on the day after the chosen date, so a final date of
            // the 10th gives the 11th at midnight and check-ins on the 10th still count. An
            // unchecked picker leaves that side open.
            DateTime fim = dtpFinal.Checked ? dtpFinal.Value.Date.AddDays(1) : DateTime.MaxValue.Date;
            // Reservations and plans are read once and matched to rooms in memory, rather than
            // queried once per room.
            var reservas = con.Reserva.Where(x => !x.Cancelada && x.DataCheckin < fim && x.DataCheckout >= ini).ToList();
            var planos = con.Plano.ToList();

            // ToList runs the room query before Select, so the per-room lookups in the lambda run
            // over the in-memory lists.
            var tabela = quartos.OrderBy(x => x.Numero).ToList().Select(x =>
            {
                var r = reservas.Where(y => y.QuartoId == x.Id).ToList();
                return new
                {
                    x.Numero,
                    x.Descricao,
                    Plano = planos.FirstOrDefault(y => y.Id == x.PlanoId)?.Descricao ?? string.Empty,
                    Status = x.Status.ToString(),
                    x.Ativo,
                    Reservas = r.Count,
                    Diarias = r.Sum(y => Math.Max(0, ((y.DataCheckout.Date < fim ? y.DataCheckout.Date : fim) - (y.DataCheckin.Date > ini ? y.DataCheckin.Date : ini)).Days)),
                    Valor = r.Sum(y => y.ValorTotal)
                };
            }).ToList();
            lst.Add(new ReportDataSource("TabelaQuartos", tabela));
            // Counts only the rooms that passed the filters, one row per status present.
            lst.Add(new ReportDataSource("TabelaStatus", tabela.GroupBy(x => x.Status).Select(x => new { Status = x.Key, Quantidade = x.Count() }).ToList()));
            return lst;
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            CarregarRelatorio();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (Processado) rpvPrincipal.PrintDialog();
        }

        private void rpvPrincipal_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            Processado = true;
        }
    }
}
