/*
 * Lists stock balances not marked deleted, filtered by open or finalized status and an optional
 * date range, and lets the user open or delete one. Load seeds the date pickers and calls
 * Carregar, which the search button and the Abertos radio button also call. Carregar loads the
 * balances, counts their items in a second grouped query, and merges both in memory into rows
 * whose property names match the grid columns' DataPropertyName. Opening a row stores its id in
 * BalancoId and closes the form. Enter and Delete in the grid are routed to the open and delete
 * buttons.
 */
using Belvabex.Data;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace Belvabex.Lite.Views.Estoque.Balanco
{
    public partial class frmHistorico : Form
    {
        public int BalancoId { get; set; }

        public frmHistorico()
        {
            InitializeComponent();
        }

        private void frmHistorico_Load(object sender, EventArgs e)
        {
            // Último mês como padrão
            dtpInicial.Value = DateTime.Today.AddMonths(-1);
            dtpFinal.Value = DateTime.Today;

            // Sem filtro de data ligado, mostra tudo
            dtpInicial.Checked = false;
            // Unchecked pickers skip both date filters in Carregar, so the first load shows every
            // date; the month range set above applies only once the user ticks a box.
            dtpFinal.Checked = false;

            Carregar();
        }

        /// <summary>
        /// Carrega a grade usando os filtros da tela.
        /// </summary>
        public void Carregar()
        {
            // Any failure is only logged, so the grid keeps its previous rows and the user sees no
            // message.
            try
            {
                using (var db = Banco.Conexao())
                {
                    var query = db.Balanco
                        .Include(x => x.Estoque)
                        .Include(x => x.Usuario)
                        .Where(x => x.Excluido == false);

                    // Filtro de situação
                    if (rdbAbertos.Checked)
                        query = query.Where(x => x.Finalizado == false);
                    else
                        query = query.Where(x => x.Finalizado);

                    // Filtro de data
                    if (dtpInicial.Checked)
                    {
                        var inicial = dtpInicial.Value.Date;
                        // Inclusive lower bound at midnight of the chosen day.
                        query = query.Where(x => x.Data >= inicial);
                    }
                    if (dtpFinal.Checked)
                    {
                        // Adding one day and comparing with < keeps the whole end day: an end date
                        // of 10/03 keeps 10/03 23:59 and drops 11/03 00:00.
                        var final = dtpFinal.Value.Date.AddDays(1);
                        query = query.Where(x => x.Data < final);
                    }

                    // A contagem de produtos é uma subconsulta separada, que
                    // conta as linhas de cada balanço.
                    var lista = query
                        .OrderByDescending(x => x.Id)
                        .ToList();

                    var ids = lista.Select(x => x.Id).ToList();

                    // Balances with no items produce no group here, so the FirstOrDefault lookup
                    // below gives them 0.
                    var itens = db.BalancoItem
                        .Where(x => ids.Contains(x.BalancoId))
                        .GroupBy(x => x.BalancoId)
                        .Select(x => new { BalancoId = x.Key, Quantidade = x.Count() })
                        .ToList();

                    // A balance without a stock shows "Vários" when finalized and a blank
                    // otherwise; a missing user shows a blank.
                    var resultado = lista.Select(x => new
                    {
                        Id = x.Id,
                        Data = x.Data,
                        Descricao = x.Descricao,
                        Tipo = x.Tipo == Data.Enuns.TipoBalanco.Rapido ? "Rápido" : "Normal",
                        Estoque = x.Estoque != null ? x.Estoque.Nome
                            : (x.Finalizado ? "Vários" : ""),
                        Itens = itens.Where(y => y.BalancoId == x.Id).Select(y => y.Quantidade).FirstOrDefault(),
                        Usuario = x.Usuario != null ? x.Usuario.Login : "",
                        Origem = x.Mobile == true ? "App" : "ERP",
                        Situacao = x.Finalizado ? "Finalizado" : "Aberto"
                    }).ToList();

                    // ClearSelection leaves no row highlighted after each reload.
                    dgvLista.DataSource = resultado;
                    dgvLista.ClearSelection();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
            }
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        /// <summary>
        /// Because the two radio buttons form a pair, this also fires when Finalizados is chosen,
        /// so either change reloads.
        /// </summary>
        private void rdbAbertos_CheckedChanged(object sender, EventArgs e)
        {
            Carregar();
        }

        private void btnAbrir_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow == null) return;

            if (int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out int id) == true)
            {
                BalancoId = id;
                Close();
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow == null) return;

            if (int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out int id) == false) return;

            string pergunta = "Tem certeza que deseja remover?";

            // Balanço normal que já gerou movimentação de estoque e rápido
            // que sempre lançou. Aviso que o saldo volta ao antes dele.
            using (var db = Banco.Conexao())
            {
                var bal = db.Balanco.FirstOrDefault(x => x.Id == id);
                // If the record is not found, the plain question is kept and the delete still goes
                // on to the service.
                if (bal != null && (bal.Finalizado == true || bal.Tipo == Data.Enuns.TipoBalanco.Rapido))
                {
                    pergunta = "Este balanço já lançou saldo no estoque.\r\n\r\n"
                        + "Ao remover, o saldo dos produtos volta a ser o que era antes do balanço "
                        + "(as vendas e entradas feitas depois continuam valendo).\r\n\r\n"
                        + "Tem certeza que deseja remover?";
                }
            }

            if (MessageBox.Show(pergunta, "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            this.Cursor = Cursors.WaitCursor;
            // The service returns a success flag and a message; success reloads the grid, while
            // failure logs the message and shows it.
            var (ok, msg) = Data.Servicos.BalancoEstoque.Excluir(id, Help.Dados.Usuario.Id);
            this.Cursor = Cursors.Default;

            if (ok == true)
                Carregar();
            else
            {
                Log.Error($"Excluindo balanço {id}: {msg}");
                MessageBox.Show(msg, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvLista_DoubleClick(object sender, EventArgs e)
        {
            // Reusing the button keeps its empty-row and id checks in one place.
            btnAbrir.PerformClick();
        }

        private void dgvLista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnAbrir.PerformClick();
                // Suppressing the key press keeps the grid from handling Enter itself after the
                // open runs.
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Delete)
            {
                btnExcluir.PerformClick();
                e.SuppressKeyPress = true;
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            // Closing here does not touch BalancoId, which stays 0 unless a row was opened
            // earlier.
            Close();
        }
    }
}
