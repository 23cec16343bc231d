/*
 * Builds a sales ABC curve report: on load it fills the group, subgroup and brand filter lists
 * from the database, and on search it sets the company and filter report parameters and feeds
 * three data sources into an embedded RDLC report. Tabela queries the sales for the date and
 * status filters, loads each sale's non-cancelled items with their product, and applies the
 * description, group, subgroup and brand filters to those items. It then totals items by code,
 * ranks them by share of the overall value and splits them into classes A, B and C by cumulative
 * share. The Processado flag is cleared on each query and set when the viewer finishes rendering,
 * so printing waits for a rendered report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using Microsoft.Reporting.WinForms;
using Belvabex.Lite.Help;
using Belvabex.Data;
using Belvabex.Data.Models;

namespace Belvabex.Lite.Views.Relatorios.ABC
{
    public partial class uscRelatorioABC : UserControl
    {
        public frmPrincipal frmP { get; set; }
        /// <summary>
        /// Cleared at the start of each Tabela run and set by rpvPrincipal_RenderingComplete;
        /// btnImprimir_Click prints only while it is true.
        /// </summary>
        bool Processado = false;
        public uscRelatorioABC()
        {
            InitializeComponent();
        }
        private void uscReservas_Load(object sender, EventArgs e)
        {
            CarregarGrupo();
            CarregarSubgrupo();
            CarregarMarca();
            LimparObjetos.LimparTodos(panFiltros);
            // Index 0 is "Todas", which adds no cancellation filter; it is set after the clearing
            // helper so this default is the final state.
            cmbSituacao.SelectedIndex = 0;
        }
        /// <summary>
        /// Binds the groups not marked Excluido, showing Descricao and holding Id as the value; the
        /// Subgrupo and Marca loaders follow the same pattern.
        /// </summary>
        public void CarregarGrupo()
        {
            using (var con = Banco.Conexao())
            {
                var list = con.Grupo.Where(x => x.Excluido == false).ToList();
                cmbGrupo.DisplayMember = "Descricao";
                cmbGrupo.ValueMember = "Id";
                cmbGrupo.DataSource = list;
            }
            // Binding a DataSource selects the first item, so the index is reset to -1;
            // SelectedValue is then null and Tabela applies no group filter.
            cmbGrupo.SelectedIndex = -1;
        }
        public void CarregarSubgrupo()
        {
            using (var con = Banco.Conexao())
            {
                var list = con.Subgrupo.Where(x => x.Excluido == false).ToList();
                cmbSubgrupo.DisplayMember = "Descricao";
                cmbSubgrupo.ValueMember = "Id";
                cmbSubgrupo.DataSource = list;
            }
            cmbSubgrupo.SelectedIndex = -1;
        }
        public void CarregarMarca()
        {
            using (var con = Banco.Conexao())
            {
                var list = con.Marca.Where(x => x.Excluido == false).ToList();
                cmbMarca.DisplayMember = "Descricao";
                cmbMarca.ValueMember = "Id";
                cmbMarca.DataSource = list;
            }
            cmbMarca.SelectedIndex = -1;
        }
        void CarregarRelatorio()
        {
            // Cleared first so repeated searches do not stack data sources on the report.
            rpvPrincipal.LocalReport.DataSources.Clear();
            rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.ABC.rltVendasABC.rdlc";
            // Company details come from the shared Dados object, and the period and status texts
            // echo the current filters.
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Dados.Empresa.Razao));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Dados.Empresa.Contato.Email));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Dados.Endereco));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmPeriodo", Datas.Periodo(dtpInicial, dtpFinal)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmSituacao", cmbSituacao.Text));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Dados.Rodape));
            // Tabela returns the A, B and C lists in that order; each call here rebuilds them from
            // the database.
            rpvPrincipal.LocalReport.DataSources.Add(Tabela()[0]);
            rpvPrincipal.LocalReport.DataSources.Add(Tabela()[1]);
            rpvPrincipal.LocalReport.DataSources.Add(Tabela()[2]);
            rpvPrincipal.RefreshReport();
        }
        /// <summary>
        /// Produces the three class tables for the current filters and resets Processado, so
        /// printing stays off until the new report renders.
        /// </summary>
        List<ReportDataSource> Tabela()
        {
            List<ReportDataSource> ls = new List<ReportDataSource>();
            Processado = false;
            using (var con = Banco.Conexao())
            {
                var d = con.Saida.Select(x => new
                {
                    x,
                });
                // Both bounds compare only the date part and are inclusive; an unchecked picker
                // leaves that side of the period open.
                if (dtpInicial.Checked)
                {
                    d = d.Where(x => x.x.DataEncerramento.Value.Date >= dtpInicial.Value.Date);
                }
                if (dtpFinal.Checked)
                {
                    d = d.Where(x => x.x.DataEncerramento.Value.Date <= dtpFinal.Value.Date);
                }
                // Index 1 ("Validas") keeps only non-cancelled sales and index 2 ("Canceladas")
                // only cancelled ones; index 0 keeps all.
                if (cmbSituacao.SelectedIndex == 1)
                {
                    d = d.Where(x => x.x.Cancelado == false);
                }
                else if (cmbSituacao.SelectedIndex == 2)
                {
                    d = d.Where(x => x.x.Cancelado == true);
                }

                List<Grupo> gs = new List<Grupo>();

                // The filtered sales are loaded first, then each sale runs its own query for its
                // non-cancelled items with Produto included, since the item filters below read
                // product fields.
                var ld = d.ToList().Select(x => new
                {
                    x = x.x,
                    itens = con.SaidaItem.Where(y => y.SaidaId == x.x.Id && y.Cancelado == false).Include(x => x.Produto).ToList()
                }).ToList();

                string descricao = string.Empty;
                int grupoId = 0, subgrupoId = 0, marcaId = 0;

                // The emptiness test trims the text, but the stored value is only lowercased, so
                // leading spaces remain part of the prefix.
                if (!string.IsNullOrEmpty(txtDescricao.Text.Trim()))
                {
                    descricao = txtDescricao.Text.ToLower();
                }
                // A combo left at -1 gives a null SelectedValue, and a failed parse leaves 0; in
                // both cases 0 means no filter on that field.
                if (cmbGrupo.SelectedValue != null)
                {
                    int.TryParse(cmbGrupo.SelectedValue.ToString(), out grupoId);
                }
                if (cmbSubgrupo.SelectedValue != null)
                {
                    int.TryParse(cmbSubgrupo.SelectedValue.ToString(), out subgrupoId);
                }
                if (cmbMarca.SelectedValue != null)
                {
                    int.TryParse(cmbMarca.SelectedValue.ToString(), out marcaId);
                }
                // Item filters run per sale, each narrowing the previous list; every item that
                // survives becomes one row in gs.
                foreach (var r in ld)
                {
                    var lItem = r.itens;
                    if (!string.IsNullOrEmpty(descricao))
                    {
                        lItem = lItem.Where(x => x.Produto.Descricao.ToLower().StartsWith(descricao)).ToList();
                    }
                    if (grupoId != 0)
                    {
                        lItem = lItem.Where(x => x.Produto.GrupoId == grupoId).ToList();
                    }
                    if (subgrupoId != 0)
                    {
                        lItem = lItem.Where(x => x.Produto.SubgrupoId == subgrupoId).ToList();
                    }
                    if (marcaId != 0)
                    {
                        lItem = lItem.Where(x => x.Produto.MarcaId == marcaId).ToList();
                    }
                    foreach (SaidaItem si in lItem)
                    {
                        gs.Add(new Grupo()
                        {
                            Codigo = si.Codigo,
                            Descricao = si.Produto.Descricao,
                            Unidade = si.Unidade,
                            Quantidade = si.Quantidade,
                            ValorTotal = si.ValorTotal,
                        });
                    }
                }
                // Sum of all surviving item values; it is the denominator for every code's share.
                decimal Total = gs.Sum(x => x.ValorTotal);
                List<Grupo> group = new List<Grupo>();
                // Rows are merged by product code, taking Descricao and Unidade from the first
                // row. For example, rows with quantity 2 and value 10 and quantity 3 and value 20
                // give quantity 5, total 30 and a weighted unit value of 6.
                var ggs = gs.GroupBy(x => x.Codigo);
                foreach (var g in ggs)
                {
                    group.Add(new Grupo()
                    {
                        Codigo = g.Key,
                        Descricao = g.First().Descricao,
                        Unidade = g.First().Unidade,
                        Quantidade = g.Sum(x => x.Quantidade),
                        ValorUnitario = g.Sum(x => x.ValorTotal) / g.Sum(x => x.Quantidade),
                        ValorTotal = g.Sum(x => x.ValorTotal),
                        Participacao = g.Sum(x => x.ValorTotal) / Total,
                    });
                }
                // Sorting by share descending sets the ABC order; Ordem is the 1-based rank in
                // that order.
                List<Grupo> gOrdem = new List<Grupo>();
                int i = 1;
                foreach (Grupo g in group.OrderByDescending(x => x.Participacao).ToList())
                {
                    gOrdem.Add(new Grupo()
                    {
                        Ordem = i,
                        Codigo = g.Codigo,
                        Descricao = g.Descricao,
                        Unidade = g.Unidade,
                        Quantidade = g.Quantidade,
                        ValorUnitario = g.ValorUnitario,
                        ValorTotal = g.ValorTotal,
                        Participacao = g.Participacao,
                    });
                    i++;
                }
                List<Grupo> A = new List<Grupo>();
                List<Grupo> B = new List<Grupo>();
                List<Grupo> C = new List<Grupo>();

                // v holds the cumulative share of the codes ranked before the current one, so the
                // first code always lands in A. For shares 0.5, 0.3, 0.1, 0.06 and 0.04, v before
                // each is 0, 0.5, 0.8, 0.9 and 0.96, giving A, A, A, B and C.
                decimal v = 0;
                foreach (Grupo g in gOrdem)
                {
                    if (v <= 0.8m)
                    {
                        A.Add(new()
                        {
                            Ordem = g.Ordem,
                            Codigo = g.Codigo,
                            Descricao = g.Descricao,
                            Unidade = g.Unidade,
                            Quantidade = g.Quantidade,
                            ValorUnitario = g.ValorUnitario,
                            ValorTotal = g.ValorTotal,
                            Participacao = g.Participacao,
                        });
                    }
                    else if (v <= 0.95m)
                    {
                        B.Add(new()
                        {
                            Ordem = g.Ordem,
                            Codigo = g.Codigo,
                            Descricao = g.Descricao,
                            Unidade = g.Unidade,
                            Quantidade = g.Quantidade,
                            ValorUnitario = g.ValorUnitario,
                            ValorTotal = g.ValorTotal,
                            Participacao = g.Participacao,
                        });
                    }
                    else
                    {
                        C.Add(new()
                        {
                            Ordem = g.Ordem,
                            Codigo = g.Codigo,
                            Descricao = g.Descricao,
                            Unidade = g.Unidade,
                            Quantidade = g.Quantidade,
                            ValorUnitario = g.ValorUnitario,
                            ValorTotal = g.ValorTotal,
                            Participacao = g.Participacao,
                        });
                    }
                    v += g.Participacao;
                }

                // These names must match the dataset names defined in the report's RDLC file.
                ls.Add(new ReportDataSource("TabelaA", A));
                ls.Add(new ReportDataSource("TabelaB", B));
                ls.Add(new ReportDataSource("TabelaC", C));
            }
            return ls;
        }
        /// <summary>
        /// One report row. Participacao is a fraction of Total between 0 and 1, and Ordem stays 0
        /// until the ranking step.
        /// </summary>
        private class Grupo
        {
            public int Ordem { get; set; }
            public int Codigo { get; set; }
            public string? Descricao { get; set; }
            public string? Unidade { get; set; }
            public decimal Quantidade { get; set; }
            public decimal ValorUnitario { get; set; }
            public decimal ValorTotal { get; set; }
            public decimal Participacao { get; set; }
        }
        /// <summary>
        /// Each search rebuilds parameters and data and refreshes the viewer.
        /// </summary>
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            CarregarRelatorio();
        }
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Only prints after a render has completed following the last query.
            if (Processado)
            {
                rpvPrincipal.PrintDialog();
            }
        }
        private void panel2_Paint(object sender, PaintEventArgs e)
        {
        }
        /// <summary>
        /// Raised by the viewer once the report has rendered, which enables printing.
        /// </summary>
        private void rpvPrincipal_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            Processado = true;
        }
    }
}
