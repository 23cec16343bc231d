/*
 * Fills the home tab's four read-only grids from the database: receivables and payables due from
 * three days ago to thirty days ahead, open validity lots, and products at or below their minimum
 * stock. Each loader opens its own context through Banco.Conexao, queries, and binds a list of
 * anonymous objects whose property names must match the DataPropertyName of the grid columns. Load
 * and the refresh button start all four loaders without awaiting them, so they finish in any
 * order. Partner type and configuration decide whether the subscription button and the dashboard
 * tab are shown.
 */
using Belvabex.Adm.Data.Banco.Enuns;
using Belvabex.Data;
using Belvabex.Lite.Help;
using Belvabex.Lite.Views.Assinatura;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using Belvabex.Lite.Views.Dashboard.ERP;

namespace Belvabex.Lite.Views.Home.ERP
{
    public partial class uscHome : UserControl
    {
        public uscHome()
        {
            InitializeComponent();
        }

        #region Load

        private void uscHome_Load(object sender, EventArgs e)
        {
            // These calls return at their first await; the grids are filled later on the UI thread
            // as each query completes.
            CarregarPagamentos();
            CarregarRecebimentos();
            CarregarLotes();
            CarregarEstoqueAsync();

            if (Dados.Parceiro.Tipo == TipoParceiro.Cliente)
            {
                btnAssinatura.Visible = true;
            }

            if (!Dados.Config.ControleComanda)
            {
                // Once removed, the tab cannot be selected, so the dashboard control is never
                // created.
                tbcHome.TabPages.Remove(tabDashboard);
            }

            // Not awaited, so Load returns while the 100 ms wait is still pending.
            _Delay();
        }
        private async Task _Delay()
        {
            await Task.Delay(100);

            // Clears the row selection a grid gets when bound; the wait is not tied to the loaders
            // finishing, so a grid bound after it keeps its selection.
            dgvRecebimentos.ClearSelection();
            dgvPagamentos.ClearSelection();
            dgvValidade.ClearSelection();
            dgvEstoqueMinimo.ClearSelection();
        }
        #endregion

        #region Carregar DataGridViews

        /// <summary>
        /// Carregar os recebimentos sem baixa
        /// </summary>
        public async void CarregarRecebimentos()
        {
            using IDbContext dbPedido = Banco.Conexao();
            
            // The window is relative to now, including the time of day: at noon on day 10 it
            // covers noon on day 7 to noon on day 40.
            var lista = await dbPedido.Financeiro
                .Where(x => x.Excluido == false && x.Cancelado == false && x.Tipo == Data.Enuns.TipoFinanceiro.Receber && x.Baixado == false && x.DataVencimento >= DateTime.Now.AddDays(-3) && x.DataVencimento <= DateTime.Now.AddDays(30))
                .Select(x => new
                {
                    x.Id,
                    x.ClienteCodigo,
                    x.DataVencimento,
                    x.Valor,
                })
                .OrderBy(x => x.DataVencimento)
                .ToListAsync();

            // Only customer codes that occur are fetched, in one second query, instead of one
            // lookup per row.
            var codigos = lista.Where(x => x.ClienteCodigo != null).Select(x => x.ClienteCodigo).Distinct().ToList();
            var clientes = await dbPedido.Cliente
                    .Where(x => codigos.Contains(x.Codigo))
                    .Select(x => new { x.Codigo, x.NomeRazao })
                    .ToListAsync();

            Dictionary<int, string> _clientes = null;
            if (clientes != null)
                _clientes = clientes.GroupBy(x => x.Codigo).ToDictionary(x => x.Key, x => x.First().NomeRazao);

            // Anonymous property names Id, Cliente, Data and Valor are what the designer columns
            // bind to; renaming one leaves that column empty.
            dgvRecebimentos.DataSource = lista.Select(x => new
            {
                x.Id,
                Cliente = x.ClienteCodigo == null ? null :
                _clientes.ContainsKey(x.ClienteCodigo) ? _clientes[x.ClienteCodigo] : null,
                Data = x.DataVencimento,
                x.Valor
            }).ToList();

            decimal total = 0;
            // With no rows the total stays 0 and is shown as zero in the current culture's
            // currency format.
            if (lista.Count() > 0)
                total = lista.Sum(x => x.Valor);

            txtTotalRecebimentos.Text = string.Format("{0:C}", total);
        }

        /// <summary>
        /// Carregar os pagamentos sem baixa
        /// </summary>
        public async void CarregarPagamentos()
        {
            using IDbContext dbPedido = Banco.Conexao();
            
            var lista = await dbPedido.Financeiro
                .Where(x => x.Excluido == false && x.Cancelado == false && x.Tipo == Data.Enuns.TipoFinanceiro.Pagar && x.Baixado == false && x.DataVencimento >= DateTime.Now.AddDays(-3) && x.DataVencimento <= DateTime.Now.AddDays(30))
                .Select(x => new
                {
                    x.Id,
                    x.FornecedorCodigo,
                    x.DataVencimento,
                    x.Valor
                })
                .OrderBy(x => x.DataVencimento)
                .ToListAsync();

            // Same two-step lookup as receivables, keyed by supplier code against the Fornecedor
            // table.
            var codigos = lista.Where(x => x.FornecedorCodigo != null).Select(x => x.FornecedorCodigo)
                .Distinct().ToList();
            var fornecedores = await dbPedido.Fornecedor
                .Where(x => codigos.Contains(x.Codigo))
                .Select(x => new { x.Codigo, x.Razao })
                .ToListAsync();

            Dictionary<int, string> _fornecedores = null;
            if (fornecedores != null)
                _fornecedores = fornecedores.GroupBy(x => x.Codigo).ToDictionary(x => x.Key, x => x.First().Razao);

            dgvPagamentos.DataSource = lista.Select(x => new
            {
                x.Id,
                Fornecedor = x.FornecedorCodigo == null ? null :
                _fornecedores.ContainsKey(x.FornecedorCodigo) ? _fornecedores[x.FornecedorCodigo] : null,
                Data = x.DataVencimento,
                x.Valor
            }).ToList();

            decimal total = 0;
            if (lista.Count() > 0)
                total = lista.Sum(x => x.Valor);

            txtTotalPagamentos.Text = string.Format("{0:C}", total);
        }

        /// <summary>
        /// Carregar lotes a vencer
        /// </summary>
        public async void CarregarLotes()
        {
            using IDbContext dbPedido = Banco.Conexao();

            // No date window here: every lot that is neither written off nor cancelled is listed,
            // soonest expiry first.
            var lista = await dbPedido.LoteValidade
                .Where(x => x.Baixado == false && x.Cancelado == false)
                .OrderBy(x => x.DataValidade)
                .Select(x => new
                {
                    x.Id,
                    x.Descricao,
                    x.DataValidade,
                })
                .ToListAsync();

            dgvValidade.DataSource = lista.Select(x => new
            {
                x.Id,
                Produto = x.Descricao,
                Data = x.DataValidade,
                Dias = x.DataValidade.Subtract(DateTime.Now).Days
            }).ToList();

            dgvValidade.ClearSelection();
        }

        /// <summary>
        /// Carregar produtos com estoque abaixo do mínimo
        /// </summary>
        public async void CarregarEstoqueAsync()
        {
            using IDbContext _dbLocal = Banco.Conexao();

            // Runs synchronously and takes the first active stock; with none, the grid is left as
            // it was.
            var estoqueId = _dbLocal.Estoque.Where(x => x.Ativo).FirstOrDefault();

            if (estoqueId != null)
            {
                // Joins products to their stock rows on Codigo and keeps only rows of that stock,
                // so a product appears once per matching row.
                var lista = await _dbLocal.Produto
                .Join(_dbLocal.ProdutoEstoque,
                produto => produto.Codigo,
                estoques => estoques.Codigo,
                (produto, estoques) => new { produto, estoques })
                .Where(x => x.produto.Excluido == false && x.produto.Ativo == true && x.produto.EstoqueMinimo > 0 && x.estoques.Saldo <= x.produto.EstoqueMinimo && x.estoques.EstoqueId ==  estoqueId.Id)
                .OrderBy(x => x.produto.Descricao)
                .Select(x => new
                {
                    Produto = x.produto.Descricao,
                    Minimo = x.produto.EstoqueMinimo,
                    Atual = x.estoques.Saldo
                })
                .ToListAsync();

                dgvEstoqueMinimo.SuspendLayout();
                dgvEstoqueMinimo.DataSource = lista;
                dgvEstoqueMinimo.ResumeLayout();

                dgvEstoqueMinimo.ClearSelection();
            }
        }
        #endregion

        #region Eventos
        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            // Same unawaited reload as on Load.
            CarregarPagamentos();
            CarregarRecebimentos();
            CarregarLotes();
            CarregarEstoqueAsync();

            // Runs right after the loaders start, before their results are bound.
            dgvRecebimentos.ClearSelection();
            dgvPagamentos.ClearSelection();
            dgvValidade.ClearSelection();
            dgvEstoqueMinimo.ClearSelection();
        }

        private void btnAssinatura_Click(object sender, EventArgs e)
        {
            // Modal; returns when the invoice form closes.
            new frmFaturas().ShowDialog(this);
        }

        private void tbcHome_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(tbcHome.SelectedTab == tabDashboard)
            {
                uscDashboardVendas uscDashboardVendas = new uscDashboardVendas();
                uscDashboardVendas.Dock = DockStyle.Fill;
                // Checks for a child named uscDashboardVendas; the instance created above is added
                // only when none is found.
                if (!tabDashboard.Controls.ContainsKey("uscDashboardVendas"))
                    tabDashboard.Controls.Add(uscDashboardVendas);
            }    
        }

        private void btnGooglePlay_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from opening the link is logged, not shown to the user.
                Help.Util.OpenUrl("https://play.google.com/store/apps/details?id=APP_ID_PLACEHOLDER");

            }
            catch (Exception exUpload)
            {
                Log.Error(exUpload, exUpload.Message);
            }
        }
        #endregion

    }
}
