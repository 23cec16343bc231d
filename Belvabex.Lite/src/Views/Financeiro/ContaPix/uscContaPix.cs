/*
 * Shows the Pix account movements for a chosen date range in a WinForms control. Carregar checks
 * the range, then requests page after page from Pix.Movimentos until the reported total is
 * covered. It keeps every row in Movimentos and fills the balance labels from the first page.
 * Filtrar then narrows that cached list by the type combo and binds it to the grid, newest first.
 * Changing the combo only refilters the cache, while the search button reloads from the service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Serilog;
using Belvabex.Lite.Zallarel;

namespace Belvabex.Lite.Views.Financeiro.ContaPix {
    public partial class uscContaPix : UserControl {
        public frmPrincipal frmP { get; set; }

        /// <summary>
        /// Unfiltered rows of the last successful load; Filtrar reads only this list, so changing
        /// the filter never calls the service.
        /// </summary>
        private List<Belvabex.Lite.Zallarel.Models.PixMovimento> Movimentos { get; set; } = new List<Belvabex.Lite.Zallarel.Models.PixMovimento>();

        public uscContaPix() => InitializeComponent();

        /// <summary>
        /// Sets the defaults before the first load: the last 30 days and combo index 0, which keeps
        /// every type.
        /// </summary>
        private void uscContaPix_Load(object sender, EventArgs e) {
            this.dtpDe.Value = DateTime.Today.AddDays(-30);
            this.dtpAte.Value = DateTime.Today;
            this.cmbTipo.SelectedIndex = 0;
            Carregar();
        }

        /// <summary>
        /// Being async void, callers cannot await it; errors thrown inside the try are logged and
        /// shown instead.
        /// </summary>
        public async void Carregar() {
            if (this.dtpDe.Value.Date > this.dtpAte.Value.Date) {
                MessageBox.Show("A data inicial deve ser menor ou igual à final.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // A range from 1 January to 1 January of the next non-leap year is 365 days and
            // passes; more than 366 days is refused.
            if ((this.dtpAte.Value.Date - this.dtpDe.Value.Date).TotalDays > 366) {
                MessageBox.Show("O período pode ter no máximo 366 dias.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            this.btnPesquisar.Enabled = false;
            try {
                var lista = new List<Belvabex.Lite.Zallarel.Models.PixMovimento>();
                Belvabex.Lite.Zallarel.Models.PixMovimentosResponse? primeira = null;
                int pagina = 1;
                while (true) {
                    var retorno = await Belvabex.Lite.Zallarel.Pix.Movimentos(this.dtpDe.Value.Date, this.dtpAte.Value.Date, pagina);
                    // A failed page ends the loop; if page one had succeeded, the rows already
                    // read are still shown.
                    if (!retorno.Item1 || retorno.Item2 == null) {
                        MessageBox.Show(retorno.Item3?.Mensagem ?? "Falha ao consultar a conta Pix.", "Falha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    }
                    // Balances, totals and the warning come only from page one.
                    if (primeira == null) primeira = retorno.Item2;
                    lista.AddRange(retorno.Item2.Movimentos);
                    // With PorPagina 50 and Total 120, page 3 gives 150 >= 120 and stops; a
                    // PorPagina of zero or less also stops the loop so it cannot repeat forever.
                    if (retorno.Item2.PorPagina <= 0 || retorno.Item2.Pagina * retorno.Item2.PorPagina >= retorno.Item2.Total) break;
                    pagina++;
                }
                if (primeira != null) {
                    Movimentos = lista;
                    this.lblSaldoAnterior.Text = string.Format("{0:C}", primeira.SaldoAnterior);
                    this.lblEntradas.Text = string.Format("{0:C}", primeira.Entradas);
                    this.lblSaidas.Text = string.Format("{0:C}", primeira.Saidas);
                    this.lblSaldo.Text = string.Format("{0:C}", primeira.SaldoFinal);
                    // The title reads as the available balance when the range ends today or later,
                    // otherwise as the balance on the end date.
                    this.gpbSaldo.Text = this.dtpAte.Value.Date >= DateTime.Today ? "Saldo disponível" : $"Saldo em {this.dtpAte.Value:dd/MM/yyyy}";
                    this.lblAviso.Text = primeira.Aviso ?? "";
                    this.lblAviso.Visible = !string.IsNullOrEmpty(primeira.Aviso);
                    Filtrar();
                }
            } catch (Exception ex) {
                Log.Error(ex, ex.Message);
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.btnPesquisar.Enabled = true;
            this.Cursor = Cursors.Default;
        }

        private void Filtrar() {
            IEnumerable<Belvabex.Lite.Zallarel.Models.PixMovimento> lista = Movimentos;
            switch (this.cmbTipo.SelectedIndex) {
                // Index 2 groups withdrawals, transfers and returned transfers under one choice.
                case 1: lista = lista.Where(x => x.Tipo == "recebimento"); break;
                case 2: lista = lista.Where(x => x.Tipo == "repasse" || x.Tipo == "transferencia" || x.Tipo == "transferencia_devolvida"); break;
                case 3: lista = lista.Where(x => x.Tipo == "tarifa"); break;
                case 4: lista = lista.Where(x => x.Tipo == "estorno"); break;
            }
            // Each row fills only the Entrada or the Saida column, chosen by Sentido; the other is
            // null, and the time is shown in local time.
            this.dgvLista.DataSource = lista.OrderByDescending(x => x.Data).Select(x => new {
                Data = x.Data.ToLocalTime(),
                Tipo = NomeTipo(x.Tipo),
                x.Descricao,
                x.Referencia,
                Entrada = x.Sentido == "entrada" ? (decimal?)x.Valor : null,
                Saida = x.Sentido == "saida" ? (decimal?)x.Valor : null,
                x.EndToEnd
            }).ToList();
        }

        /// <summary>
        /// Types not listed are shown as their raw code.
        /// </summary>
        private static string NomeTipo(string tipo) => tipo switch {
            "recebimento" => "Recebimento",
            "tarifa" => "Tarifa",
            "estorno" => "Estorno",
            "repasse" => "Saque (repasse)",
            "transferencia" => "Transferência",
            "transferencia_devolvida" => "Transferência devolvida",
            _ => tipo
        };

        private void btnPesquisar_Click(object sender, EventArgs e) => Carregar();
        private void cmbTipo_SelectedIndexChanged(object sender, EventArgs e) => Filtrar();
    }
}
