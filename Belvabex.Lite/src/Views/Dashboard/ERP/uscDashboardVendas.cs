/*
 * Summarises the sales in a user-picked date range. One query takes the qualifying sales and a
 * second takes their non-cancelled items. Both lists are reduced in memory to a count, a total, an
 * average ticket, a per-day grid and a top-ten product grid.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Serilog;

namespace Belvabex.Lite.Views.Dashboard.ERP
{
    /// <summary>
    /// Sales dashboard of the ERP (main menu and the Dashboard tab of the home): the finished, not cancelled sales
    /// of the period (quotes left out), their count, total and average ticket, the total per day and the ten
    /// products sold most by value.
    /// </summary>
    public partial class uscDashboardVendas : UserControl
    {
        public uscDashboardVendas()
        {
            InitializeComponent();
        }

        private void uscDashboardVendas_Load(object sender, EventArgs e)
        {
            // Sets the first day of the current month: on the 17th, AddDays(1 - 17) goes back 16
            // days to the 1st.
            dtpInicial.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            dtpFinal.Value = DateTime.Today;
            Carregar();
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        public void Carregar()
        {
            try
            {
                var inicio = dtpInicial.Value.Date;
                // The end is exclusive and one day past the final date, so sales at any hour of
                // that day count: a final date of 31/05 keeps Data < 01/06 00:00.
                var fim = dtpFinal.Value.Date.AddDays(1);
                using IDbContext db = Banco.Conexao();
                var vendas = db.Saida
                    .Where(x => !x.Excluido && !x.Cancelado && x.Finalizado && x.Modelo != TipoNota.Orc && x.Data >= inicio && x.Data < fim)
                    .Select(x => new { x.Id, x.Data, x.ValorTotal })
                    .ToList();
                // Items are limited to the ids of the sales found, so the product grid and the
                // totals describe the same sales.
                var ids = vendas.Select(x => x.Id).ToList();
                var itens = db.SaidaItem
                    .Where(x => !x.Cancelado && ids.Contains(x.SaidaId))
                    .Select(x => new { x.Descricao, x.Quantidade, x.ValorTotal })
                    .ToList();

                decimal total = vendas.Sum(x => x.ValorTotal);
                lblQuantidade.Text = vendas.Count.ToString();
                lblTotal.Text = string.Format("{0:C}", total);
                // With no sales the label shows 0 instead of dividing by zero; 3 sales totalling
                // 150 give 50.
                lblTicket.Text = string.Format("{0:C}", vendas.Count == 0 ? 0 : total / vendas.Count);

                dgvDias.DataSource = vendas.GroupBy(x => x.Data.Date).OrderBy(x => x.Key)
                    .Select(x => new { Data = x.Key.ToString("dd/MM/yyyy"), Vendas = x.Count(), Total = x.Sum(v => v.ValorTotal) }).ToList();
                // Items are merged by description rather than by id, then only the ten highest
                // totals are kept.
                dgvProdutos.DataSource = itens.GroupBy(x => x.Descricao)
                    .Select(x => new { Produto = x.Key, Quantidade = x.Sum(i => i.Quantidade), Total = x.Sum(i => i.ValorTotal) })
                    .OrderByDescending(x => x.Total).Take(10).ToList();
                dgvDias.ClearSelection();
                dgvProdutos.ClearSelection();
            }
            catch (Exception ex)
            {
                // A failure is only logged, so the labels and grids keep the values from the
                // previous load.
                Log.Error(ex, ex.Message);
            }
        }
    }
}
