/*
 * A WinForms user control that builds a stock report from product, balance and cost data. On load
 * it fills the lookup and stock combos from the database and sets default choices. On search,
 * Tabela turns the filters into one product query, shapes rows for the layout chosen in cmbModelo
 * and wraps them in a ReportDataSource named TabelaEstoque. CarregarRelatorio then loads the
 * embedded .rdlc for the same layout index, sets the company parameters and binds the first data
 * source Tabela returned. Each loader and Tabela opens its own short-lived context through
 * Banco.Conexao and disposes it before returning. The Processado flag, set when the viewer
 * finishes rendering, controls whether printing is allowed.
 */
namespace Belvabex.Lite.Views.Relatorios.Estoque
{
    using Belvabex.Data;
    using Belvabex.Data.Models;
    using Belvabex.Lite.Help;
    using Belvabex.Lite.Properties;
    using Belvabex.Util;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.Reporting.WinForms;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Filters sit in panFiltros above the viewer, and the tutorial and print buttons sit in
    /// panMenu below it; InitializeComponent creates these controls and wires every event handler
    /// in this class.
    /// </summary>
    public class uscRelatorioEstoque : UserControl
    {
        /// <summary>
        /// Stays false until the viewer raises RenderingComplete; only btnImprimir_Click reads it.
        /// </summary>
        private bool Processado;

        public frmPrincipal frmP { get; set; }

        /// <summary>
        /// Only builds the controls; no data is read until the Load event runs
        /// uscRelatorioEstoque_Load.
        /// </summary>
        public uscRelatorioEstoque()
        {
            this.InitializeComponent();
        }

        private void uscRelatorioEstoque_Load(object sender, EventArgs e)
        {
            this.CarregarGrupo();
            this.CarregarSubgrupo();
            this.CarregarMarca();
            this.CarregarLocal();
            this.CarregarEstoque();

            // LimparTodos runs after the combos have been filled, so the selections set next take
            // effect after it clears the panel.
            LimparObjetos.LimparTodos(this.panFiltros);
            if (this.cmbEstoque.Items.Count > 0)
                this.cmbEstoque.SelectedIndex = 0;
            // cmbModelo, cmbCusto and cmbSituacao are DropDownList combos whose fixed items come
            // from InitializeComponent, so these indexes always exist.
            this.cmbModelo.SelectedIndex = 0;
            // Index 2 is "Manual", so the default cost needs no cost history.
            this.cmbCusto.SelectedIndex = 2;
            this.cmbSituacao.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists only active stocks, ordered by their Ordem field. The list is materialized with
        /// ToList before the context is disposed, so the combo binds to objects held in memory.
        /// </summary>
        public void CarregarEstoque()
        {
            using (IDbContext con = Banco.Conexao())
            {
                List<Belvabex.Data.Models.Estoque> dados = con.Estoque.Where(x => x.Ativo).OrderBy(x => x.Ordem).ToList();

                this.cmbEstoque.DisplayMember = "Nome";
                this.cmbEstoque.ValueMember = "Id";
                // DisplayMember and ValueMember are set before DataSource, so the combo binds
                // showing Nome and returning Id; Tabela later parses that Id from SelectedValue.
                this.cmbEstoque.DataSource = dados;
            }

            // The first stock is selected only when there is at least one active stock.
            if (this.cmbEstoque.Items.Count > 0)
                this.cmbEstoque.SelectedIndex = 0;
        }

        /// <summary>
        /// Loads groups whose Excluido flag is false, ordered by Descricao. The subgroup, brand and
        /// local loaders below follow the same steps: materialize, bind with Descricao as text and
        /// Id as value, then clear the selection.
        /// </summary>
        public void CarregarGrupo()
        {
            using (IDbContext con = Banco.Conexao())
            {
                List<Grupo> dados = con.Grupo.Where(x => x.Excluido == false).OrderBy(x => x.Descricao).ToList();

                this.cmbGrupo.DisplayMember = "Descricao";
                this.cmbGrupo.ValueMember = "Id";
                this.cmbGrupo.DataSource = dados;
            }

            // -1 leaves the combo with no selection, which Tabela reads as "no filter".
            this.cmbGrupo.SelectedIndex = -1;
        }

        /// <summary>
        /// Same steps as CarregarGrupo, for subgroups not flagged Excluido.
        /// </summary>
        public void CarregarSubgrupo()
        {
            using (IDbContext con = Banco.Conexao())
            {
                List<Subgrupo> dados = con.Subgrupo.Where(x => x.Excluido == false).OrderBy(x => x.Descricao).ToList();

                this.cmbSubgrupo.DisplayMember = "Descricao";
                this.cmbSubgrupo.ValueMember = "Id";
                this.cmbSubgrupo.DataSource = dados;
            }

            this.cmbSubgrupo.SelectedIndex = -1;
        }

        /// <summary>
        /// Same steps as CarregarGrupo, for brands not flagged Excluido.
        /// </summary>
        public void CarregarMarca()
        {
            using (IDbContext con = Banco.Conexao())
            {
                List<Marca> dados = con.Marca.Where(x => x.Excluido == false).OrderBy(x => x.Descricao).ToList();

                this.cmbMarca.DisplayMember = "Descricao";
                this.cmbMarca.ValueMember = "Id";
                this.cmbMarca.DataSource = dados;
            }

            this.cmbMarca.SelectedIndex = -1;
        }

        /// <summary>
        /// Same steps as CarregarGrupo, for locals not flagged Excluido.
        /// </summary>
        public void CarregarLocal()
        {
            using (IDbContext con = Banco.Conexao())
            {
                List<Local> dados = con.Local.Where(x => x.Excluido == false).OrderBy(x => x.Descricao).ToList();

                this.cmbLocal.DisplayMember = "Descricao";
                this.cmbLocal.ValueMember = "Id";
                this.cmbLocal.DataSource = dados;
            }

            this.cmbLocal.SelectedIndex = -1;
        }

        /// <summary>
        /// Returns at most one ReportDataSource, named TabelaEstoque, holding the rows for the
        /// selected layout. Code, group, subgroup, brand, local and situation filters are composed
        /// into a single IQueryable. The description filter runs afterwards in memory. All the work
        /// happens inside one context, which the per-product Saldo subqueries also use, so every
        /// row list is materialized before the using block ends. The list is empty when cmbModelo
        /// is outside 0 to 3.
        /// </summary>
        public List<ReportDataSource> Tabela()
        {
            List<ReportDataSource> rds = new List<ReportDataSource>();

            // Raw cost entries, one per ProdutoCusto row with Custo holding a total, and the
            // per-code results derived from them. Both lists stay empty for layouts 0 and 2.
            List<ModeloCusto> dadosCustosVenda = new List<ModeloCusto>();
            List<ModeloCusto> dadosCustosTotal = new List<ModeloCusto>();

            // With no stock selected nothing is queried and the returned list is empty.
            if (this.cmbEstoque.SelectedValue != null)
            {
                int estoqueId;
                // If the value does not parse, estoqueId stays 0.
                int.TryParse(this.cmbEstoque.SelectedValue.ToString(), out estoqueId);

                using (IDbContext con = Banco.Conexao())
                {
                    // Include loads the navigation properties, so the projections that run in
                    // memory after ToList can read the Unidade, Marca, Grupo, Subgrupo and Local
                    // descriptions. Soft-deleted products are excluded in every case.
                    IQueryable<Produto> query = con.Produto
                        .Include(x => x.Unidade).Include(x => x.Marca).Include(x => x.Grupo).Include(x => x.Subgrupo).Include(x => x.Local
                        ).Where(x => !x.Excluido);

                    int codigo;
                    // Text that is not a whole number is ignored, and then the code does not
                    // filter at all.
                    if (!string.IsNullOrEmpty(this.txtCodigo.Text.Trim()))
                    {
                        if (int.TryParse(this.txtCodigo.Text.Trim(), out codigo))
                        {
                            // An exact match on the parsed number; for example, "0015" parses to
                            // 15 and matches product code 15.
                            query = query.Where(x => x.Codigo == codigo);
                        }
                    }

                    int grupoId;
                    // These combos are left with no selection after loading, so SelectedValue is
                    // null and no filter is applied to that field.
                    if (this.cmbGrupo.SelectedValue != null)
                    {
                        if (int.TryParse(this.cmbGrupo.SelectedValue.ToString(), out grupoId))
                        {
                            // Each Where narrows the same query, so the filters combine with AND.
                            // Choosing a group and a brand keeps only the products that belong to
                            // both.
                            query = query.Where(x => x.GrupoId == grupoId);
                        }
                    }

                    int subgrupoId;
                    if (this.cmbSubgrupo.SelectedValue != null)
                    {
                        if (int.TryParse(this.cmbSubgrupo.SelectedValue.ToString(), out subgrupoId))
                        {
                            query = query.Where(x => x.SubgrupoId == subgrupoId);
                        }
                    }

                    int marcaId;
                    if (this.cmbMarca.SelectedValue != null)
                    {
                        if (int.TryParse(this.cmbMarca.SelectedValue.ToString(), out marcaId))
                        {
                            query = query.Where(x => x.MarcaId == marcaId);
                        }
                    }

                    int localId;
                    if (this.cmbLocal.SelectedValue != null)
                    {
                        if (int.TryParse(this.cmbLocal.SelectedValue.ToString(), out localId))
                        {
                            query = query.Where(x => x.LocalId == localId);
                        }
                    }

                    // Filtro de Situação (Ativo/Inativo)
                    if (this.cmbSituacao.SelectedIndex == 1) // "Ativos"
                    {
                        query = query.Where(x => x.Ativo);
                    }
                    else if (this.cmbSituacao.SelectedIndex == 2) // "Inativos"
                    {
                        query = query.Where(x => !x.Ativo);
                    }

                    // The SQL query runs here. The description match below needs RemoverAcentos,
                    // so it runs in memory on the rows already loaded.
                    List<Produto> dados = query.ToList();

                    if (!string.IsNullOrEmpty(this.txtDescricao.Text.Trim()))
                    {
                        // Both sides are lowercased and have their accents removed, so "cafe" also
                        // matches "Café".
                        string desc = this.txtDescricao.Text.ToLowerInvariant();

                        // Only when a description is typed is the list sorted by description;
                        // otherwise rows keep the order the database returned.
                        dados = dados.Where(x => Belvabex.Util.Util.RemoverAcentos(x.Descricao).ToLowerInvariant().Contains(Belvabex.Util.Util.RemoverAcentos(desc)))
                                     .OrderBy(x => x.Descricao)
                                     .ToList();
                    }

                    // The layout index picks both the columns built here and, in
                    // CarregarRelatorio, the .rdlc file; each branch must keep the data source
                    // name "TabelaEstoque" and the fields its layout expects.
                    if (this.cmbModelo.SelectedIndex == 0)
                    {
                        // Layout 0, "Sintético": the projection runs in memory because dados is
                        // already a list. For each product, Saldo issues its own database query on
                        // the open context, summing that product's ProdutoEstoque balances for the
                        // chosen stock.
                        var dadosFiltrados = dados
                                            .Select(x => new
                                            {
                                                x.Id,
                                                x.Codigo,
                                                x.Descricao,
                                                Unidade = x.Unidade.Descricao,
                                                x.Preco1,
                                                Marca = x.Marca.Descricao,
                                                Grupo = x.Grupo.Descricao,
                                                Subgrupo = x.Subgrupo.Descricao,
                                                Ativo = x.Ativo,
                                                Saldo = con.ProdutoEstoque.Where(y => y.ProdutoId == x.Id && y.EstoqueId == estoqueId).Select(y => (double)y.Saldo).Sum(),
                                            }).ToList();

                        //Preenche a tabela que irá pro relatório
                        ReportDataSource rpdTabela = new ReportDataSource("TabelaEstoque", dadosFiltrados);
                        rds.Add(rpdTabela);
                    }
                    else if (this.cmbModelo.SelectedIndex == 1)
                    {
                        // Layout 1, "Saldo x Valor": builds ModeloEstoque rows whose Custo and
                        // Preco1 are totals for the balance on hand. The unit cost comes from the
                        // method chosen in cmbCusto and is multiplied by Saldo.
                        List<ModeloEstoque> dadosEstoque = new List<ModeloEstoque>();

                        if (this.cmbCusto.SelectedIndex == 0)
                        {
                            // Reads every cost entry for the chosen stock, not only those of the
                            // filtered products; codes outside the filter simply find no matching
                            // row later.
                            List<ProdutoCusto> dadosCustos = con.ProdutoCusto.Where(x => x.EstoqueId == estoqueId).ToList();

                            foreach (ProdutoCusto item in dadosCustos)
                            {
                                dadosCustosVenda.Add(new ModeloCusto()
                                {
                                    Codigo = item.Codigo,
                                    Quantidade = item.Quantidade,
                                    Custo = item.Valor * item.Quantidade
                                });
                            }

                            // Weighted average cost per product code: each entry already holds
                            // Valor times Quantidade, so the sum of those divided by the total
                            // quantity gives the unit cost. Example: 10 units at 2.00 and 5 units
                            // at 4.00 give 40.00 / 15 = 2.6667.
                            foreach (IGrouping<int, ModeloCusto> itemCusto in dadosCustosVenda.GroupBy(x => x.Codigo))
                            {
                                //Custo médio de venda
                                decimal Qtd = itemCusto.Sum(x => x.Quantidade);
                                decimal Custo = itemCusto.Sum(x => x.Custo);

                                // When the summed total is zero or negative, the unit cost is
                                // stored as 0 and no division is done.
                                dadosCustosTotal.Add(new ModeloCusto()
                                {
                                    Codigo = itemCusto.Key,
                                    Quantidade = Qtd,
                                    Custo = Custo > 0 ? Custo / Qtd : 0
                                });
                            }
                        }
                        else if (this.cmbCusto.SelectedIndex == 1)
                        {
                            // Loads the same raw entries as the average branch; only the way each
                            // code's unit cost is chosen differs.
                            List<ProdutoCusto> dadosCustos = con.ProdutoCusto.Where(x => x.EstoqueId == estoqueId).ToList();

                            foreach (ProdutoCusto item in dadosCustos)
                            {
                                dadosCustosVenda.Add(new ModeloCusto()
                                {
                                    Codigo = item.Codigo,
                                    Quantidade = item.Quantidade,
                                    Custo = item.Valor * item.Quantidade
                                });
                            }

                            // "Last" cost: for each product code one entry is picked, and its
                            // stored total (Valor times Quantidade) is divided back by its own
                            // quantity to get a unit cost.
                            foreach (IGrouping<int, ModeloCusto> itemCusto in dadosCustosVenda.GroupBy(x => x.Codigo))
                            {
                                // Id is not set on any ModeloCusto, so every entry has Id 0 and
                                // the stable OrderBy keeps list order. LastOrDefault therefore
                                // picks the code's last entry in the order the ProdutoCusto query
                                // returned.
                                ModeloCusto item = dadosCustosVenda.Where(x => x.Codigo == itemCusto.Key).OrderBy(x => x.Id).LastOrDefault();

                                decimal Custo = 0;
                                if (item != null)
                                {
                                    Custo = item.Custo;
                                }

                                // Example: a last entry of 5 units at 4.00 is stored as 20.00, and
                                // 20.00 / 5 gives back 4.00. Quantidade is left at 0 on these
                                // results because only Custo is read below.
                                dadosCustosTotal.Add(new ModeloCusto()
                                {
                                    Codigo = itemCusto.Key,
                                    Custo = Custo > 0 ? Custo / item.Quantidade : 0
                                });
                            }
                        }
                        else if (this.cmbCusto.SelectedIndex == 2)
                        {
                            // This loops over the database query, so it is built from the filters
                            // applied in SQL; the description filter is applied only to the
                            // in-memory list dados.
                            foreach (Produto item in query)
                            {
                                // Quantidade is set to 1, but only Custo, taken directly from
                                // Produto.Custo, is read when the rows are built. Enumerating
                                // query here runs it against the database again, separately from
                                // the earlier ToList.
                                dadosCustosTotal.Add(new ModeloCusto()
                                {
                                    Codigo = item.Codigo,
                                    Quantidade = 1,
                                    Custo = item.Custo
                                });
                            }
                        }

                        // Rows come from dados, so the description filter applies here. Saldo
                        // again costs one database query per product.
                        foreach (var item in dados.Select(x => new
                        {
                            x.Id,
                            x.Codigo,
                            x.Descricao,
                            Unidade = x.Unidade.Descricao,
                            x.Preco1,
                            Marca = x.Marca.Descricao,
                            Grupo = x.Grupo.Descricao,
                            Subgrupo = x.Subgrupo.Descricao,
                            Ativo = x.Ativo,
                            Saldo = con.ProdutoEstoque.Where(y => y.ProdutoId == x.Id && y.EstoqueId == estoqueId).Select(y => (double)y.Saldo).Sum(),
                        }).ToList())
                        {
                            // Custo looks up the code's unit cost, using 0 when the code is
                            // missing, and multiplies it by the balance clamped at zero. Example:
                            // a unit cost of 2.50 with Saldo 4 gives 10.00, while Saldo -2 gives
                            // 0. Preco1 is clamped the same way, so negative balances add nothing
                            // to either total.
                            dadosEstoque.Add(new ModeloEstoque()
                            {
                                Id = item.Id,
                                Codigo = item.Codigo,
                                Descricao = item.Descricao,
                                Unidade = item.Unidade,
                                Grupo = item.Grupo,
                                Subgrupo = item.Subgrupo,
                                Marca = item.Marca,
                                Saldo = (decimal)item.Saldo,
                                Custo = ((dadosCustosTotal.Any(x => x.Codigo == item.Codigo) ? dadosCustosTotal.FirstOrDefault(x => x.Codigo == item.Codigo).Custo : 0) * ((decimal)item.Saldo > 0 ? (decimal)item.Saldo : 0)),
                                Preco1 = (item.Preco1 * ((decimal)item.Saldo > 0 ? (decimal)item.Saldo : 0))
                            });
                        }

                        //Preenche a tabela que irá pro relatório
                        ReportDataSource rpdTabela = new ReportDataSource("TabelaEstoque", dadosEstoque);
                        rds.Add(rpdTabela);
                    }
                    else if (this.cmbModelo.SelectedIndex == 2)
                    {
                        // BALANÇO
                        var dadosFiltrados = dados
                                            .Select(x => new
                                            {
                                                x.Id,
                                                x.Codigo,
                                                x.Barras,
                                                x.Descricao,
                                                Unidade = x.Unidade.Descricao,
                                                Custo = x.Preco1,
                                                Marca = x.Marca.Descricao,
                                                Grupo = x.Grupo.Descricao,
                                                Subgrupo = x.Subgrupo.Descricao,
                                                Local = x.Local != null ? x.Local.Descricao : "",
                                                Ativo = x.Ativo,
                                                Saldo = con.ProdutoEstoque.Where(y => y.ProdutoId == x.Id && y.EstoqueId == estoqueId).Select(y => (double)y.Saldo).Sum(),
                                            }
                                            ).OrderBy(x => x.Local).ThenBy(x => x.Descricao).ToList();

                        //Preenche a tabela que irá pro relatório
                        ReportDataSource rpdTabela = new ReportDataSource("TabelaEstoque", dadosFiltrados);
                        // Layout 2, "Balanço": the count-sheet rows carry Barras and Local and
                        // expose Preco1 under the name Custo. They are sorted by location and then
                        // description; products without a Local get an empty string and therefore
                        // sort first.
                        rds.Add(rpdTabela);
                    }
                    else if (this.cmbModelo.SelectedIndex == 3)
                    {
                        // Custos

                        // Custos são filtrados pelo estoque
                        List<ModeloEstoque> dadosEstoque = new List<ModeloEstoque>();
                        // Balances for the chosen stock are loaded once so each product's balance
                        // below comes from memory, not from one query per product.
                        List<ProdutoEstoque> produtoEstoque = con.ProdutoEstoque.Where(x => x.EstoqueId == estoqueId).ToList();

                        // Layout 3 always recomputes the weighted average exactly as cmbCusto
                        // index 0 does; cmbCusto is not read in this branch, because all three
                        // costs are shown side by side.
                        List<ProdutoCusto> dadosCustos = con.ProdutoCusto.Where(x => x.EstoqueId == estoqueId).ToList();
                        foreach (ProdutoCusto item in dadosCustos)
                        {
                            dadosCustosVenda.Add(new ModeloCusto()
                            {
                                Codigo = item.Codigo,
                                Quantidade = item.Quantidade,
                                Custo = item.Valor * item.Quantidade
                            });
                        }

                        foreach (IGrouping<int, ModeloCusto> itemCusto in dadosCustosVenda.GroupBy(x => x.Codigo))
                        {
                            //Custo médio de venda
                            decimal Qtd = itemCusto.Sum(x => x.Quantidade);
                            decimal Custo = itemCusto.Sum(x => x.Custo);

                            dadosCustosTotal.Add(new ModeloCusto()
                            {
                                Codigo = itemCusto.Key,
                                Quantidade = Qtd,
                                Custo = Custo > 0 ? Custo / Qtd : 0
                            });
                        }

                        // Each product gets all three costs side by side: manual from
                        // Produto.Custo, average from the grouped totals, and last from a single
                        // entry divided by its own quantity.
                        foreach (Produto item in dados)
                        {
                            // Uses the same last-entry pick as the "Ultimo" branch, with the same
                            // Id-0 ordering.
                            ModeloCusto md = dadosCustosVenda.Where(x => x.Codigo == item.Codigo).OrderBy(x => x.Id).LastOrDefault();

                            decimal Custo = 0;
                            if (md != null)
                            {
                                Custo = md.Custo;
                            }

                            // Saldo is summed in memory from produtoEstoque as a decimal.
                            // CustoMedio is 0 when the code has no cost entries, because
                            // FirstOrDefault over decimals returns 0. CustoUltimo example: a last
                            // entry of 20.00 with Quantidade 5 gives 4.00.
                            dadosEstoque.Add(new ModeloEstoque()
                            {
                                Codigo = item.Codigo,
                                Descricao = item.Descricao,
                                Unidade = item.Unidade.Descricao,
                                Saldo = produtoEstoque.Where(y => y.ProdutoId == item.Id).ToList().Sum(y => y.Saldo),
                                CustoManual = item.Custo,
                                CustoMedio = dadosCustosTotal.Where(x => x.Codigo == item.Codigo).Select(x => x.Custo).FirstOrDefault(),
                                CustoUltimo = Custo > 0 ? Custo / md.Quantidade : 0
                            });
                        }

                        // Keeps the TabelaEstoque name, so the costs layout binds these rows.
                        ReportDataSource rpdTabela = new ReportDataSource("TabelaEstoque", dadosEstoque);
                        rds.Add(rpdTabela);
                    }
                }
            }

            // Empty when no stock is selected or when the layout index matched no branch.
            return rds;
        }

        /// <summary>
        /// Runs the query and shows the result. The data source is cleared before the report file
        /// is changed, and parameters are set after that, because the report path decides which
        /// parameters exist.
        /// </summary>
        private void CarregarRelatorio()
        {
            // The index order here must match the branches in Tabela, so each .rdlc receives the
            // rows that were shaped for it.
            if (this.cmbModelo.SelectedIndex == 0)
            {
                this.rpvPrincipal.LocalReport.DataSources.Clear();
                this.rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Estoque.rltEstoqueSintetico.rdlc";
                this.rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Dados.Empresa.Fantasia));
                this.rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Dados.Empresa.Razao));
                // Both phone numbers pass through Mascaras.CelularTelefone with true before they
                // are shown.
                this.rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true)));
                this.rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true)));
                this.rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Dados.Empresa.Contato.Email));
                this.rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Dados.Endereco));
                this.rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Dados.Rodape));
                // Only the first data source is used; if the stock combo has no value the list is
                // empty and indexing it throws.
                this.rpvPrincipal.LocalReport.DataSources.Add(Tabela()[0]);
                this.rpvPrincipal.RefreshReport();
            }
            else if (this.cmbModelo.SelectedIndex == 1)
            {
                this.rpvPrincipal.LocalReport.DataSources.Clear();
                this.rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Estoque.rltEstoqueValor.rdlc";
                this.rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Dados.Empresa.Fantasia));
                this.rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Dados.Empresa.Razao));
                this.rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true)));
                this.rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true)));
                this.rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Dados.Empresa.Contato.Email));
                this.rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Dados.Endereco));
                this.rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Dados.Rodape));
                this.rpvPrincipal.LocalReport.DataSources.Add(Tabela()[0]);
                this.rpvPrincipal.RefreshReport();
            }
            else if (this.cmbModelo.SelectedIndex == 2)
            {
                this.rpvPrincipal.LocalReport.DataSources.Clear();
                this.rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Estoque.rltEstoqueBalanco.rdlc";
                this.rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Dados.Empresa.Fantasia));
                this.rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Dados.Empresa.Razao));
                this.rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true)));
                this.rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true)));
                this.rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Dados.Empresa.Contato.Email));
                this.rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Dados.Endereco));
                // Only the count sheet layout takes the stock name as a parameter.
                this.rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEstoque", this.cmbEstoque.Text));
                this.rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Dados.Rodape));
                this.rpvPrincipal.LocalReport.DataSources.Add(Tabela()[0]);
                this.rpvPrincipal.RefreshReport();
            }
            else if (this.cmbModelo.SelectedIndex == 3)
            {
                this.rpvPrincipal.LocalReport.DataSources.Clear();
                this.rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Estoque.rltEstoqueCustos.rdlc";
                this.rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Dados.Empresa.Fantasia));
                this.rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Dados.Empresa.Razao));
                this.rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true)));
                this.rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true)));
                this.rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Dados.Empresa.Contato.Email));
                this.rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Dados.Endereco));
                this.rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Dados.Rodape));
                this.rpvPrincipal.LocalReport.DataSources.Add(Tabela()[0]);
                this.rpvPrincipal.RefreshReport();
            }
        }

        /// <summary>
        /// Every search rebuilds the report from scratch and queries the database again.
        /// </summary>
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            this.CarregarRelatorio();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Printing is allowed only after a report has finished rendering at least once; the
            // flag is never reset.
            if (this.Processado)
                this.rpvPrincipal.PrintDialog();
        }

        /// <summary>
        /// The viewer raises this after a render completes; setting the flag is what enables
        /// printing.
        /// </summary>
        private void rpvPrincipal_RenderingComplete(object sender,
             RenderingCompleteEventArgs e)
        {
            this.Processado = true;

        }

        /// <summary>
        /// Passes the key "RelatorioEstoque" to Tutoriais.Executar.
        /// </summary>
        private void btnTutorial_Click(object sender, EventArgs e)
        {
            Tutoriais.Executar("RelatorioEstoque");
        }

        /// <summary>
        /// Disposes the designer container when disposing is true; base.Dispose then releases the
        /// control and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a table of 9 columns and 4 rows inside panFiltros, with labels in rows 0 and 2,
        /// inputs in rows 1 and 3, and the search button spanning all four rows in the last column.
        /// The Items arrays of cmbModelo, cmbCusto and cmbSituacao fix the index meanings that
        /// Tabela and CarregarRelatorio test, so reordering them changes which branch runs.
        /// rpvPrincipal is added before the panels, so it is docked last and fills the space the
        /// Top and Bottom panels leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.panMenu = new System.Windows.Forms.Panel();
            this.btnTutorial = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.rpvPrincipal = new Microsoft.Reporting.WinForms.ReportViewer();
            this.panFiltros = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbEstoque = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.cmbModelo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbCusto = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbLocal = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbSubgrupo = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbGrupo = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbMarca = new System.Windows.Forms.ComboBox();
            this.cmbSituacao = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.panMenu.SuspendLayout();
            this.panFiltros.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();

            this.panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMenu.Controls.Add(this.btnTutorial);
            this.panMenu.Controls.Add(this.btnImprimir);
            this.panMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panMenu.Location = new System.Drawing.Point(0, 296);
            this.panMenu.Name = "panMenu";
            this.panMenu.Size = new System.Drawing.Size(1000, 30);
            this.panMenu.TabIndex = 2;

            this.btnTutorial.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTutorial.Image = Resources.Youtube_Animado;
            this.btnTutorial.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTutorial.Location = new System.Drawing.Point(0, 0);
            this.btnTutorial.Name = "btnTutorial";
            this.btnTutorial.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btnTutorial.Size = new System.Drawing.Size(90, 28);
            this.btnTutorial.TabIndex = 8;
            this.btnTutorial.Tag = "3";
            this.btnTutorial.Text = "Tutorial";
            this.btnTutorial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTutorial.UseVisualStyleBackColor = true;
            this.btnTutorial.Click += new System.EventHandler(this.btnTutorial_Click);

            this.btnImprimir.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnImprimir.Location = new System.Drawing.Point(898, 0);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(100, 28);
            this.btnImprimir.TabIndex = 0;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);

            this.rpvPrincipal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rpvPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rpvPrincipal.Location = new System.Drawing.Point(0, 90);
            this.rpvPrincipal.Name = "ReportViewer";
            this.rpvPrincipal.ServerReport.BearerToken = null;
            this.rpvPrincipal.Size = new System.Drawing.Size(1000, 206);
            this.rpvPrincipal.TabIndex = 1;
            this.rpvPrincipal.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
            this.rpvPrincipal.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.rpvPrincipal_RenderingComplete);

            this.panFiltros.Controls.Add(this.tableLayoutPanel1);
            this.panFiltros.Dock = System.Windows.Forms.DockStyle.Top;
            this.panFiltros.Location = new System.Drawing.Point(0, 0);
            this.panFiltros.Name = "panFiltros";
            this.panFiltros.Size = new System.Drawing.Size(1000, 90);
            this.panFiltros.TabIndex = 0;

            this.tableLayoutPanel1.ColumnCount = 9;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Controls.Add(this.btnPesquisar, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtCodigo, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbEstoque, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtDescricao, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cmbModelo, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.label7, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbCusto, 6, 3);
            this.tableLayoutPanel1.Controls.Add(this.label8, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbLocal, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.label9, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbSubgrupo, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.label5, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.label6, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbGrupo, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.label4, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbMarca, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.cmbSituacao, 7, 3);
            this.tableLayoutPanel1.Controls.Add(this.label10, 7, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1000, 90);
            this.tableLayoutPanel1.TabIndex = 29;

            this.btnPesquisar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPesquisar.Image = Resources.Search32_1;
            this.btnPesquisar.Location = new System.Drawing.Point(953, 5);
            this.btnPesquisar.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnPesquisar.Name = "btnPesquisar";
            this.tableLayoutPanel1.SetRowSpan(this.btnPesquisar, 4);
            this.btnPesquisar.Size = new System.Drawing.Size(44, 82);
            this.btnPesquisar.TabIndex = 6;
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);

            this.txtCodigo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCodigo.Location = new System.Drawing.Point(3, 23);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(64, 23);
            this.txtCodigo.TabIndex = 0;

            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(3, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 15);
            this.label2.TabIndex = 16;
            this.label2.Text = "Código";

            this.cmbEstoque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbEstoque.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstoque.FormattingEnabled = true;
            this.cmbEstoque.Location = new System.Drawing.Point(713, 23);
            this.cmbEstoque.Name = "cmbEstoque";
            this.cmbEstoque.Size = new System.Drawing.Size(134, 23);
            this.cmbEstoque.TabIndex = 5;

            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(3, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 15);
            this.label1.TabIndex = 14;
            this.label1.Text = "Descrição";

            this.tableLayoutPanel1.SetColumnSpan(this.txtDescricao, 4);
            this.txtDescricao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescricao.Location = new System.Drawing.Point(3, 65);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(424, 23);
            this.txtDescricao.TabIndex = 1;

            this.cmbModelo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbModelo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModelo.FormattingEnabled = true;
            this.cmbModelo.Items.AddRange(new object[] { "Sintético", "Saldo x Valor", "Balanço", "Custos" });
            this.cmbModelo.Location = new System.Drawing.Point(853, 23);
            this.cmbModelo.Name = "cmbModelo";
            this.cmbModelo.Size = new System.Drawing.Size(94, 23);
            this.cmbModelo.TabIndex = 25;

            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(853, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 15);
            this.label3.TabIndex = 26;
            this.label3.Text = "Modelo";

            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(713, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(134, 15);
            this.label7.TabIndex = 24;
            this.label7.Text = "Estoque";

            this.cmbCusto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCusto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCusto.FormattingEnabled = true;
            this.cmbCusto.Items.AddRange(new object[] { "Médio", "Ultimo", "Manual" });
            this.cmbCusto.Location = new System.Drawing.Point(713, 65);
            this.cmbCusto.Name = "cmbCusto";
            this.cmbCusto.Size = new System.Drawing.Size(134, 23);
            this.cmbCusto.TabIndex = 27;

            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Location = new System.Drawing.Point(713, 47);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(134, 15);
            this.label8.TabIndex = 28;
            this.label8.Text = "Custo";

            this.cmbLocal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLocal.FormattingEnabled = true;
            this.cmbLocal.Location = new System.Drawing.Point(573, 65);
            this.cmbLocal.Name = "cmbLocal";
            this.cmbLocal.Size = new System.Drawing.Size(134, 23);
            this.cmbLocal.TabIndex = 29;

            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Location = new System.Drawing.Point(573, 47);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(134, 15);
            this.label9.TabIndex = 30;
            this.label9.Text = "Local";

            this.cmbSubgrupo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSubgrupo.FormattingEnabled = true;
            this.cmbSubgrupo.Location = new System.Drawing.Point(573, 23);
            this.cmbSubgrupo.Name = "cmbSubgrupo";
            this.cmbSubgrupo.Size = new System.Drawing.Size(134, 23);
            this.cmbSubgrupo.TabIndex = 3;

            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(573, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(134, 15);
            this.label5.TabIndex = 20;
            this.label5.Text = "Subgrupo";

            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(433, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(134, 15);
            this.label6.TabIndex = 22;
            this.label6.Text = "Gupo";

            this.cmbGrupo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbGrupo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbGrupo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbGrupo.FormattingEnabled = true;
            this.cmbGrupo.Location = new System.Drawing.Point(433, 23);
            this.cmbGrupo.Name = "cmbGrupo";
            this.cmbGrupo.Size = new System.Drawing.Size(134, 23);
            this.cmbGrupo.TabIndex = 2;

            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(433, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(134, 15);
            this.label4.TabIndex = 18;
            this.label4.Text = "Marca";

            this.cmbMarca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbMarca.FormattingEnabled = true;
            this.cmbMarca.Location = new System.Drawing.Point(433, 65);
            this.cmbMarca.Name = "cmbMarca";
            this.cmbMarca.Size = new System.Drawing.Size(134, 23);
            this.cmbMarca.TabIndex = 4;

            this.cmbSituacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSituacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSituacao.FormattingEnabled = true;
            this.cmbSituacao.Items.AddRange(new object[] { "Todos", "Ativos", "Inativos" });
            this.cmbSituacao.Location = new System.Drawing.Point(853, 65);
            this.cmbSituacao.Name = "cmbSituacao";
            this.cmbSituacao.Size = new System.Drawing.Size(94, 23);
            this.cmbSituacao.TabIndex = 31;

            this.label10.AutoSize = true;
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Location = new System.Drawing.Point(853, 47);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(94, 15);
            this.label10.TabIndex = 32;
            this.label10.Text = "Situação";

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rpvPrincipal);
            this.Controls.Add(this.panFiltros);
            this.Controls.Add(this.panMenu);
            this.Name = "uscRelatorioEstoque";
            this.Size = new System.Drawing.Size(1000, 326);
            this.Tag = "Relatório de Estoque";
            this.Load += new System.EventHandler(this.uscRelatorioEstoque_Load);
            this.panMenu.ResumeLayout(false);
            this.panFiltros.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The designer container that Dispose checks; InitializeComponent never assigns it, so
        /// here it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Button btnImprimir;
        private Microsoft.Reporting.WinForms.ReportViewer rpvPrincipal;
        private System.Windows.Forms.Panel panFiltros;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbGrupo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbSubgrupo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbMarca;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Its SelectedValue is the Estoque Id that scopes both balances and cost entries; its Text
        /// becomes the prmEstoque parameter of the count sheet.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbEstoque;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbModelo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbCusto;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbLocal;
        private System.Windows.Forms.Button btnTutorial;
        private System.Windows.Forms.ComboBox cmbSituacao;
        private System.Windows.Forms.Label label10;

        /// <summary>
        /// Row shape for the "balance times value" and "cost comparison" layouts; each one fills
        /// only the fields its layout reads.
        /// </summary>
        private class ModeloEstoque
        {
            public int Id { get; set; }
            public int Codigo { get; set; }
            public string Descricao { get; set; }
            public string Unidade { get; set; }
            public string Grupo { get; set; }
            public string Subgrupo { get; set; }
            public string Marca { get; set; }
            /// <summary>
            /// In layout 1, the total cost of the balance on hand rather than a unit cost.
            /// </summary>
            public decimal Custo { get; set; }
            public decimal Margem { get; set; }
            /// <summary>
            /// In layout 1, the sale price multiplied by the balance clamped at zero.
            /// </summary>
            public decimal Preco1 { get; set; }
            public decimal Preco2 { get; set; }
            public decimal Preco3 { get; set; }
            /// <summary>
            /// A decimal balance: layout 1 converts it from the double sum, while layout 3 sums
            /// decimals directly.
            /// </summary>
            public decimal Saldo { get; set; }

            public int EstoqueId { get; set; }
            /// <summary>
            /// Layout 3 fills this field and the next two with unit costs: manual from the product,
            /// the weighted average, and the last entry divided by its quantity.
            /// </summary>
            public decimal CustoManual { get; set; }
            public decimal CustoMedio { get; set; }
            public decimal CustoUltimo { get; set; }

        }

        /// <summary>
        /// One cost entry per ProdutoCusto row. Custo holds a total (unit value times quantity)
        /// while entries are collected, and a unit cost after grouping.
        /// </summary>
        private class ModeloCusto
        {
            public int Id { get; set; }
            public int Codigo { get; set; }
            /// <summary>
            /// After averaging, holds the summed quantity. It is left at 0 on "Ultimo" results and
            /// set to 1 on "Manual" results.
            /// </summary>
            public decimal Quantidade { get; set; }
            public decimal Custo { get; set; }
        }
    }
}
