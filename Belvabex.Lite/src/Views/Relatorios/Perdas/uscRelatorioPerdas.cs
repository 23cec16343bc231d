/*
 * Users filter loss records by stock, item code, description and date range, then view them in an
 * embedded local report and print it. On load the date pickers are set and the stock list is
 * filled. The search button sets company and period parameters on the report, and Tabela queries
 * non-cancelled losses and computes each row's value. Tabela clears Processado and the viewer's
 * RenderingComplete event sets it again, so printing waits until the latest search has rendered.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Microsoft.EntityFrameworkCore;

using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Relatorios.Perdas
{
    public partial class uscRelatorioPerdas : UserControl
    {
        public frmPrincipal? frmP { get; set; }

        /// <summary>
        /// False from the start of each query until the viewer reports that rendering has finished;
        /// the print button checks it.
        /// </summary>
        private bool Processado;
        /// <summary>
        /// Yields 0 when nothing is selected, the value doesn't parse or it isn't positive; Tabela
        /// treats 0 as "no stock filter".
        /// </summary>
        private int EstoqueId => cmbEstoque.SelectedValue != null && int.TryParse(cmbEstoque.SelectedValue.ToString(),
            out int id) && id > 0 ? id : 0;

        public uscRelatorioPerdas()
        {
            InitializeComponent();
        }

        private void uscReservas_Load(object sender, EventArgs e)
        {
            Datas.DefinirData(dtpInicial, dtpFinal, false);
            CarregarEstoques();
        }

        private void CarregarEstoques()
        {
            using IDbContext ctx = Banco.Conexao();
            var Query = ctx.Estoque
                .Where(x => x.Ativo)
                .OrderBy(x => x.Ordem).ThenBy(x => x.Descricao)
                .Select(x => new
                {
                    x.Id,
                    x.Nome
                }).ToList();

            // Id becomes the SelectedValue that EstoqueId parses, while Nome is the text shown in
            // the list.
            cmbEstoque.DisplayMember = "Nome";
            cmbEstoque.ValueMember = "Id";
            cmbEstoque.DataSource = Query;
            // The first stock is selected only when there is at least one active stock.
            if (Query.Count > 0)
                cmbEstoque.SelectedIndex = 0;
        }

        private void CarregarRelatorio()
        {
            // Removes the previous search's data source so that each refresh binds exactly one
            // table.
            rpvPrincipal.LocalReport.DataSources.Clear();
            rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Perdas.rltPerdas.rdlc";

            // Each call sets one named report parameter; company data comes from Dados and phone
            // numbers are masked first.
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Dados.Empresa.Fantasia));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Dados.Empresa.Razao));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Dados.Empresa.Contato.Email));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Dados.Endereco));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmPeriodo", Datas.Periodo(dtpInicial, dtpFinal)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Dados.Rodape));

            // Tabela returns a single source, so only index 0 is added.
            List<ReportDataSource> rpt1 = Tabela();
            //Adiciona a tabela como fonte de dados
            rpvPrincipal.LocalReport.DataSources.Add(rpt1[0]);
            rpvPrincipal.RefreshReport();
        }

        private List<ReportDataSource> Tabela()
        {
            List<ReportDataSource> lstRpt = new();

            Processado = false;
            using IDbContext ctx = Banco.Conexao();
            // Picker values are read whether or not their check boxes are ticked.
            DateTime periodoInicial = dtpInicial.Value;
            // The start is cut to midnight, so a start picked at 14:30 still includes that whole
            // day.
            DateTime dIni = periodoInicial.Date;
            periodoInicial = dtpFinal.Value;
            DateTime periodoFinal = periodoInicial.Date;
            // For an end day D, this gives midnight of D+1, and subtracting one tick gives D at
            // 23:59:59.9999999, so losses on the final day are included.
            periodoFinal = periodoFinal.AddDays(1);
            DateTime dFim = periodoFinal.AddTicks(-1);

            IQueryable<Perda> qry =
                ctx.Perda
                .Include(x => x.Produto)
                .AsNoTracking()
                .Where(x => x.Data >= dIni && x.Data <= dFim && !x.Cancelado);

            // Only a positive stock id narrows the query.
            if (EstoqueId > 0)
            {
                qry = qry.Where(x => x.EstoqueId == EstoqueId);
            }
            // Non-numeric code text is ignored rather than rejected, so typing letters returns
            // every code.
            if (!string.IsNullOrWhiteSpace(txtCodigo.Text) && int.TryParse(txtCodigo.Text.Trim(), out int cod))
            {
                qry = qry.Where(x => x.Codigo == cod);
            }
            if (!string.IsNullOrWhiteSpace(txtDescricao.Text.Trim()))
            {
                // Both sides are lowered, which makes the description match a case-insensitive
                // substring search.
                string txt = txtDescricao.Text.Trim().ToLowerInvariant();
                qry = qry.Where(x => x.Descricao.ToLower().Contains(txt));
            }

            // AsEnumerable ends the database query here, so Valor is computed in memory using the
            // Produto loaded by Include. A loss with Preco 0, Preco1 12.50 and Quantidade 2 gets
            // Valor 25.00, and a positive Preco overrides the product price.
            var listaSql = qry.AsEnumerable().Select(x => new
            {
                x.Id,
                x.Codigo,
                x.Descricao,
                x.Unidade,
                x.Data,
                x.Quantidade,
                Valor = x.Preco > 0 ? x.Preco * x.Quantidade : x.Produto!.Preco1 * x.Quantidade
            }).ToList();

            // The report binds rows by this dataset name.
            lstRpt.Add(new ReportDataSource("TabelaProdutos", listaSql));
            return lstRpt;

        }

        #region << Modelos >>

        private class ModeloProdutos
        {
            public int Codigo { get; set; }
            public string Descricao { get; set; }
            public string Unidade { get; set; }
            public decimal Quantidade { get; set; }
            public decimal PrecoMedio { get; set; }
            public decimal PrecoTotal { get; set; }
            public decimal CustoMedio { get; set; }
            public decimal CustoTotal { get; set; }
            public decimal Margem { get; set; }
        }
        private class ModeloTributacao
        {
            public string CST { get; set; } = null!;
            public decimal Valor { get; set; }
        }
        private class ModeloAgrupamento
        {
            public int Codigo { get; set; }
            public Produto Produto { get; set; } = null!;
            public string Descricao { get; set; } = null!;
            public decimal Quantidade { get; set; }
            public decimal ValorMedio { get; set; }
            public decimal ValorTotal { get; set; }
        }

        private class ModeloTaxas
        {
            public int SaidaId { get; set; }
            public string Descricao { get; set; } = null!;
            public decimal Quantidade { get; set; }
            public decimal ValorBruto { get; set; }
            public decimal Taxas { get; set; }
            public decimal ValorLiquido { get; set; }
        }

        #endregion

        #region << Ações >>

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            CarregarRelatorio();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Before the first search, or while a render is still running, clicking print does
            // nothing.
            if (Processado)
            {
                rpvPrincipal.PrintDialog();
            }
        }

        private void rpvPrincipal_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            // Runs after every render, including the refresh that each search triggers.
            Processado = true;
        }

        private void btnTutorial_Click(object sender, EventArgs e)
        {
            Tutoriais.Executar("RelatorioVendas");
        }

        #endregion
    }
}
