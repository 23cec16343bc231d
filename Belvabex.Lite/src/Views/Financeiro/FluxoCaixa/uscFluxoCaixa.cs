/*
 * Builds a month-by-month cash flow grid covering 3 to 36 months. Clicking the search button runs
 * CarregarContas, which reads till sales and settled receivables and payables from the database,
 * sums them into four ModelDados entries per month and stores them in LstDados. MontarFluxoCaixa
 * then pivots that list into a DataTable with one row per description and one decimal column per
 * month, and the table becomes the grid's DataSource. The grid's formatting handler shows the
 * month values as currency and shades negative ones.
 */
using Belvabex.Data.Enuns;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Financeiro.FluxoCaixa
{
    public partial class uscFluxoCaixa : UserControl
    {
        public frmPrincipal frmP { get; set; }

        private List<ModelDados> LstDados { get; set; } = new List<ModelDados>();

        public uscFluxoCaixa()
        {
            InitializeComponent();
        }

        private void uscFluxoCaixa_Load(object sender, EventArgs e)
        {
            // Index 0 picks "3 Meses" as the default period; the grid stays empty until the search
            // button is clicked.
            this.cmbMeses.SelectedIndex = 0;
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            this.CarregarContas();
        }

        /// <summary>
        /// The last months chosen (this one included), one column each, oldest first (MesId counts the months back):
        /// the sales taken in the tills, the receivables and the payables settled in each month, and the balance.
        /// </summary>
        private void CarregarContas()
        {
            // The array mirrors the order of the items in cmbMeses, so index 2 gives 12; Math.Max
            // turns an unselected combo (-1) into 3 months.
            int meses = new[] { 3, 6, 12, 24, 36 }[Math.Max(0, this.cmbMeses.SelectedIndex)];
            // First day of the oldest month in range: in May with 3 months it is the first of
            // March, so the current month counts as one of the three.
            var inicio = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1 - meses);
            // Whole months between a date and today, ignoring days: March gives 2 when today is in
            // May, and the current month gives 0.
            int MesId(DateTime data) => (DateTime.Today.Year - data.Year) * 12 + DateTime.Today.Month - data.Month;

            using (var con = Belvabex.Data.Banco.Conexao())
            {
                // The query applies only the lower bound; each month's window below drops anything
                // dated after the current month.
                var vendas = con.CaixaMovimentacao.Where(x => x.Descricao == DescricaoMovimento.Venda && x.Tipo == TipoFinanceiro.Entrada && x.Cancelado == false && x.Excluido == false && x.Data >= inicio)
                    .Select(x => new { x.Data, x.Valor }).ToList();
                var baixados = con.Financeiro.Where(x => x.Baixado && x.Excluido == false && x.Cancelado == false && x.DataPagamento >= inicio)
                    .Select(x => new { x.Tipo, Data = x.DataPagamento.Value, x.ValorPagamento }).ToList();

                LstDados = new List<ModelDados>();
                // Each month uses a half-open window from mes up to but not including fim, so a
                // value dated exactly on the first of the next month is counted in that next
                // month.
                for (int i = 0; i < meses; i++)
                {
                    var mes = inicio.AddMonths(i);
                    var fim = mes.AddMonths(1);
                    decimal entradaVendas = vendas.Where(x => x.Data >= mes && x.Data < fim).Sum(x => x.Valor);
                    decimal recebido = baixados.Where(x => x.Tipo == TipoFinanceiro.Contas_A_Receber && x.Data >= mes && x.Data < fim).Sum(x => x.ValorPagamento);
                    decimal pago = baixados.Where(x => x.Tipo == TipoFinanceiro.Contas_a_Pagar && x.Data >= mes && x.Data < fim).Sum(x => x.ValorPagamento);
                    LstDados.Add(new ModelDados { MesId = MesId(mes), Data = mes, Descricao = "Vendas", Valor = entradaVendas });
                    LstDados.Add(new ModelDados { MesId = MesId(mes), Data = mes, Descricao = "Recebimentos", Valor = recebido });
                    // Payments are stored negative so the grid shades them, while the balance
                    // subtracts the positive total.
                    LstDados.Add(new ModelDados { MesId = MesId(mes), Data = mes, Descricao = "Pagamentos", Valor = -pago });
                    LstDados.Add(new ModelDados { MesId = MesId(mes), Data = mes, Descricao = "Saldo", Valor = entradaVendas + recebido - pago });
                }
            }

            this.dgvLista.DataSource = MontarFluxoCaixa(LstDados);
        }

        private void AplicarCores()
        {
            foreach (DataGridViewRow row in this.dgvLista.Rows)
            {
                if (row.Cells["cSituacao"].Value.ToString() == "Aguardando")
                {
                    this.dgvLista.Rows[row.Index].DefaultCellStyle.BackColor = Color.LightSalmon;
                }
            }
        }

        private DataTable MontarFluxoCaixa(List<ModelDados> lista)
        {
            DataTable dt = new DataTable();

            // Colunas fixas
            dt.Columns.Add("Descrição", typeof(string));

            // Meses distintos
            var meses = lista.OrderByDescending(l => l.MesId).Select(x => x.Data).Distinct().ToList();

            // Columns run from the oldest month (highest MesId) to the current one, since Distinct
            // keeps first-seen order; headers are the current culture's full month name and
            // four-digit year.
            foreach (var mes in meses)
            {
                string nomeColuna = mes.ToString("MMMM yyyy");
                dt.Columns.Add(nomeColuna, typeof(decimal));
            }

            // Preenche as linhas
            var grupos = lista.GroupBy(x => x.Descricao);

            // Groups keep first-appearance order, so rows read Vendas, Recebimentos, Pagamentos,
            // Saldo; each cell sums that description's entries for the month, one entry per month
            // as CarregarContas builds them.
            foreach (var grupo in grupos)
            {
                DataRow row = dt.NewRow();
                row["Descrição"] = grupo.Key;

                foreach (var mes in meses)
                {
                    decimal soma = grupo.Where(x => x.Data == mes).Sum(x => x.Valor);
                    string header = mes.ToString("MMMM yyyy");
                    row[header] = soma;
                }

                dt.Rows.Add(row);
            }

            return dt;
        }

        private void dgvLista_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The text is parsed in the current culture after any "R$" is removed; the Descrição
            // text fails to parse, leaves valor at 0 and is never shaded.
            var valorStr = e.Value.ToString().Replace("R$", "").Trim();
            decimal.TryParse(valorStr, out decimal valor);

            if (valor < 0)
            {
                e.CellStyle.BackColor = Color.LightSalmon;
            }

            // C2 only affects the decimal month cells; the string cells in Descrição are shown
            // unchanged.
            e.CellStyle.Format = "C2";
            e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

        }

        private void dgvLista_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            // Runs for every column the DataSource generates, so each month column sizes to its
            // content.
            e.Column.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        }

        private class ModelDados
        {
            public int MesId { get; set; }

            public string Descricao { get; set; }

            public DateTime Data { get; set; }

            public decimal Valor { get; set; }
        }
    }
}
