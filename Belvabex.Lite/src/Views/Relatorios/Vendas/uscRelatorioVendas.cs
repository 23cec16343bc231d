/*
 * Builds the sales report screen. The user picks filters and a layout, and the search button
 * renders the matching embedded RDLC report in rpvPrincipal. Control flows from btnPesquisar_Click
 * to CarregarRelatorio, which loads the layout and the header parameters, and then to Tabela.
 * Tabela reads every filter control, queries closed sales with their payments through one context,
 * and shapes the rows for that layout in memory. Three members share the Processado flag: Tabela
 * clears it, the viewer's RenderingComplete handler sets it, and the print button acts only while
 * it is set.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Microsoft.EntityFrameworkCore;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Relatorios.Vendas
{
    public partial class uscRelatorioVendas : UserControl
    {
        /// <summary>
        /// Starts false, so the print button does nothing until a search has run and the viewer has
        /// finished rendering it. Each new search resets it before any data is built.
        /// </summary>
        private bool Processado = false;
        public frmPrincipal frmP { get; set; }
        public uscRelatorioVendas()
        {
            // Creates the filter panel, the menu bar and the viewer, and hooks Load, the three
            // button clicks and the viewer's RenderingComplete to the handlers in this class.
            InitializeComponent();
        }
        /// <summary>
        /// Users are loaded before the combo defaults are set. Status and layout both start at
        /// index 0.
        /// </summary>
        private void uscRelatorioVendas_Load(object sender, EventArgs e)
        {
            CarregarUsuario();
            // In the designer item lists, index 0 of cmbSituacao is "Todas", which adds no status
            // filter, and index 0 of cmbModelo is "Notas", the synthetic layout with eight data
            // sources.
            cmbSituacao.SelectedIndex = 0;
            cmbModelo.SelectedIndex = 0;
            // Runs after the combos are set, and receives both pickers that Tabela later reads as
            // the optional start and end of the closing-date range.
            Datas.DefinirData(dtpInicial, dtpFinal, false);
        }
        /// <summary>
        /// Fills the client code, name and tax-ID fields from the record with this code. If no
        /// record matches, the fields are left as they were.
        /// </summary>
        private void CarregarCliente(int codigo)
        {
            using IDbContext con = Banco.Conexao();
            // Looks the client up by its Codigo. The connection opened by the using declaration is
            // disposed when the method returns.
            var item = con.Cliente.FirstOrDefault(x => x.Codigo == codigo);
            if (item is null) return;
            // These three fields are also search filters in Tabela, so choosing a client narrows
            // the next search by code, by recipient name and by tax ID all at once.
            txtCodigo.Text = item.Codigo.ToString();
            txtCliente.Text = item.NomeRazao;
            mskCpf.Text = item.CpfCnpj;
        }
        /// <summary>
        /// Fills cmbUsuario with users that are neither deleted nor inactive, sorted by login, with
        /// Id as the bound value that Tabela reads for the user filter.
        /// </summary>
        private void CarregarUsuario()
        {
            using (IDbContext con = Banco.Conexao())
            {
                // The query stays lazy until ToList below, which runs it while the context is
                // still open.
                var lst = con.Usuario.Where(x => x.Excluido == false && x.Ativo);
                // ValueMember and DisplayMember are set before DataSource, so the binding picks
                // them up when the list is attached.
                cmbUsuario.ValueMember = "Id";
                cmbUsuario.DisplayMember = "Login";
                // The list is materialised inside the using block, so the bound items stay valid
                // after the context is disposed.
                cmbUsuario.DataSource = lst.OrderBy(x => x.Login).ToList();
            }
            // Reset to -1 after binding so that no user is preselected and the user filter starts
            // off.
            cmbUsuario.SelectedIndex = -1;
        }
        /// <summary>
        /// Builds the report chosen in cmbModelo. Each branch clears old data sources, loads an
        /// embedded layout, sets the shared header parameters and adds the sources built by Tabela.
        /// Tabela returns a list whose length and order depend on the same cmbModelo choice, so
        /// both methods must branch on it in the same way.
        /// </summary>
        private void CarregarRelatorio()
        {
            // Indexes 0 to 4 follow the designer order of cmbModelo: Notas, Produtos, Total por
            // dia, Total por mês, Agrupamentos. If SelectedIndex matches none of them and the text
            // is not "Liquido", the method does nothing and the viewer keeps its previous report.
            if (cmbModelo.SelectedIndex == 0)
            {
                // The sources are cleared first so that tables from the previous layout do not
                // stay attached to the new one.
                rpvPrincipal.LocalReport.DataSources.Clear();
                // The resource name is the default namespace plus the folder path and the file
                // name, so the .rdlc file must be embedded under exactly this name. The layout is
                // loaded before SetParameters because the parameters are checked against the
                // loaded definition.
                rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Vendas.rltVendasSintetico.rdlc";
                // Each parameter name has to match one declared in the embedded report, or
                // SetParameters throws.
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Dados.Empresa.Fantasia));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Dados.Empresa.Razao));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Dados.Empresa.Contato.Email));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Dados.Endereco));
                // The period text is built from both pickers, so it describes the same range that
                // Tabela filters on.
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmPeriodo", Datas.Periodo(dtpInicial, dtpFinal)));
                // The combo's display text, for example "Validas", is printed in the header and
                // describes the status filter applied in Tabela.
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmSituacao", cmbSituacao.Text));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Dados.Rodape));
                // Tabela is called once here and the result is read by index. Layout 0 reads eight
                // entries in this order: DadosVendas, TabelaPagamentos, TabelaModelo,
                // TabelaSituacao, TabelaICMS, TabelaPIS, TabelaCOFINS, TabelaCFOP.
                var tabelas = Tabela();
                // Add order matches the order in which Tabela's branch 0 inserts its sources.
                rpvPrincipal.LocalReport.DataSources.Add(tabelas[0]);
                rpvPrincipal.LocalReport.DataSources.Add(tabelas[1]);
                rpvPrincipal.LocalReport.DataSources.Add(tabelas[2]);
                rpvPrincipal.LocalReport.DataSources.Add(tabelas[3]);
                rpvPrincipal.LocalReport.DataSources.Add(tabelas[4]);
                rpvPrincipal.LocalReport.DataSources.Add(tabelas[5]);
                rpvPrincipal.LocalReport.DataSources.Add(tabelas[6]);
                rpvPrincipal.LocalReport.DataSources.Add(tabelas[7]);
                // Rendering completes later, and only then does rpvPrincipal_RenderingComplete set
                // Processado.
                rpvPrincipal.RefreshReport();
            }
            else if (cmbModelo.SelectedIndex == 1)
            {
                // Same sequence as layout 0. Only the embedded file and the number of sources
                // differ.
                rpvPrincipal.LocalReport.DataSources.Clear();
                // Products layout. It reads a single source named TabelaProdutos.
                rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Vendas.rltVendasProdutos.rdlc";
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Dados.Empresa.Fantasia));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Dados.Empresa.Razao));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Dados.Empresa.Contato.Email));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Dados.Endereco));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmPeriodo", Datas.Periodo(dtpInicial, dtpFinal)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmSituacao", cmbSituacao.Text));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Dados.Rodape));
                // Layouts 1 to 3 each get exactly one source from Tabela.
                rpvPrincipal.LocalReport.DataSources.Add(Tabela()[0]);
                // Each branch refreshes the viewer separately, so rendering happens only after the
                // new sources are attached.
                rpvPrincipal.RefreshReport();
            }
            else if (cmbModelo.SelectedIndex == 2)
            {
                rpvPrincipal.LocalReport.DataSources.Clear();
                // Daily totals layout. It reads TabelaTotalData with one row per closing day.
                rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Vendas.rltVendasTotalDia.rdlc";
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Dados.Empresa.Fantasia));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Dados.Empresa.Razao));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Dados.Empresa.Contato.Email));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Dados.Endereco));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmPeriodo", Datas.Periodo(dtpInicial, dtpFinal)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmSituacao", cmbSituacao.Text));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Dados.Rodape));
                // Tabela is called after the parameters are set, and Tabela resets Processado
                // before it queries.
                rpvPrincipal.LocalReport.DataSources.Add(Tabela()[0]);
                rpvPrincipal.RefreshReport();
            }
            else if (cmbModelo.SelectedIndex == 3)
            {
                rpvPrincipal.LocalReport.DataSources.Clear();
                // Monthly totals layout. It reuses the TabelaTotalData source name with one row
                // per month.
                rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Vendas.rltVendasTotalMes.rdlc";
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Dados.Empresa.Fantasia));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Dados.Empresa.Razao));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Dados.Empresa.Contato.Email));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Dados.Endereco));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmPeriodo", Datas.Periodo(dtpInicial, dtpFinal)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmSituacao", cmbSituacao.Text));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Dados.Rodape));
                rpvPrincipal.LocalReport.DataSources.Add(Tabela()[0]);
                rpvPrincipal.RefreshReport();
            }
            else if (cmbModelo.SelectedIndex == 4)
            {
                rpvPrincipal.LocalReport.DataSources.Clear();
                // Grouping layout, with totals by product group, subgroup and brand.
                rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Vendas.rltVendasAgrupamentos.rdlc";
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Dados.Empresa.Fantasia));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Dados.Empresa.Razao));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Dados.Empresa.Contato.Email));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Dados.Endereco));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmPeriodo", Datas.Periodo(dtpInicial, dtpFinal)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmSituacao", cmbSituacao.Text));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Dados.Rodape));
                // This layout reads three entries in this order: TabelaGrupo, TabelaSubgrupo,
                // TabelaMarcas.
                var tabelas = Tabela();
                rpvPrincipal.LocalReport.DataSources.Add(tabelas[0]);
                rpvPrincipal.LocalReport.DataSources.Add(tabelas[1]);
                rpvPrincipal.LocalReport.DataSources.Add(tabelas[2]);
                rpvPrincipal.RefreshReport();
            }
            else if(cmbModelo.Text == "Liquido")
            {
                rpvPrincipal.LocalReport.DataSources.Clear();
                // Net value layout. It shows each payment description and each sale after card or
                // payment fees.
                rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Vendas.rltVendasLiquido.rdlc";
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Dados.Empresa.Fantasia));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Dados.Empresa.Razao));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Dados.Empresa.Contato.Email));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Dados.Endereco));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmPeriodo", Datas.Periodo(dtpInicial, dtpFinal)));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmSituacao", cmbSituacao.Text));
                rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Dados.Rodape));
                // This layout reads two entries in this order: TabelaPagamentos (gross, fees and
                // net for each payment description), then DadosVendas with fee columns.
                var tabelas = Tabela();
                rpvPrincipal.LocalReport.DataSources.Add(tabelas[0]);
                rpvPrincipal.LocalReport.DataSources.Add(tabelas[1]);
                rpvPrincipal.RefreshReport();
            }
        }
        /// <summary>
        /// Queries the finished, non-deleted sales that pass the screen filters. It then builds the
        /// report data sources for the layout in cmbModelo. The result is empty when no branch
        /// matches.
        /// </summary>
        private List<ReportDataSource> Tabela()
        {
            // Filled by exactly one layout branch below. It stays empty if no branch matches.
            var rdsLista = new List<ReportDataSource>();
            // Cleared here so printing stays off until the viewer reports that the new data has
            // finished rendering.
            Processado = false;
            // All queries in this method, including the per-sale item queries built later, are run
            // inside this block, because the lazy item queries need the context to be open.
            using (IDbContext con = Banco.Conexao())
            {
                // Only sales that are closed (DataEncerramento set) and finalised count. The model
                // number maps to a label: 4 is DAV, 3 is Orc, 0 is NFCe, 1 is NFe, and any other
                // value is shown as NFSe.
                var dados = con.Saida
                    .Where(x => x.Excluido == false && x.DataEncerramento != null && x.Finalizado == true)
                    .Select(x => new
                    {
                        x,
                        Situacao = x.Cancelado ? "Cancelada" : "Autorizada",
                        Modelo = (int)x.Modelo == 4 ? "DAV" : (int)x.Modelo == 3 ? "Orc" : (int)x.Modelo == 0 ? "NFCe" : (int)x.Modelo == 1 ? "NFe" : "NFSe",
                        Pagamentos = con.Pagamento.Where(y => y.SaidaId == x.Id).ToList()
                    });
                // Each unchecked box removes its model. A model outside 0, 1, 3 and 4 is never
                // removed by these boxes.
                if (!ckbDav.Checked) dados = dados.Where(x => (int)x.x.Modelo != 4);
                // Unchecking NFe (model 1) removes it. The designer starts DAV, NFCe and NFe
                // checked.
                if (!ckbNFe.Checked) dados = dados.Where(x => (int)x.x.Modelo != 1);
                // Unchecking NFCe removes model 0.
                if (!ckbNFCe.Checked) dados = dados.Where(x => (int)x.x.Modelo != 0);
                // In the designer Orçamento starts unchecked, so model 3 is left out by default
                // unless the box is ticked.
                if (!ckbOrcamento.Checked) dados = dados.Where(x => (int)x.x.Modelo != 3);
                // Both bounds compare only the date part, so the whole final day is included. An
                // unchecked picker leaves that side of the range open.
                if (dtpInicial.Checked) dados = dados.Where(x => x.x.DataEncerramento.Value.Date >= dtpInicial.Value.Date);
                // For example, with the final date set to the 10th, a sale closed on the 10th at
                // 23:59 is still kept.
                if (dtpFinal.Checked) dados = dados.Where(x => x.x.DataEncerramento.Value.Date <= dtpFinal.Value.Date);
                // Index 0 ("Todas") adds no filter. Index 1 keeps non-cancelled sales and index 2
                // keeps cancelled ones.
                if (cmbSituacao.SelectedIndex == 1) dados = dados.Where(x => x.x.Cancelado == false);
                else if (cmbSituacao.SelectedIndex == 2) dados = dados.Where(x => x.x.Cancelado == true);
                // After load SelectedIndex is -1, so SelectedValue is null and no user filter is
                // applied until a user is picked.
                if (cmbUsuario.SelectedValue != null)
                {
                    // SelectedValue is the bound user Id. It is parsed from its text form, and a
                    // value that does not parse leaves the user filter off.
                    if (int.TryParse(cmbUsuario.SelectedValue.ToString(), out var usuarioId))
                    {
                        // UsuarioId is compared with the Id bound in CarregarUsuario.
                        dados = dados.Where(x => x.x.UsuarioId == usuarioId);
                    }
                }
                // A name made only of spaces is ignored. Otherwise this is a case-insensitive
                // substring match on the recipient name, not on the client record.
                if(!string.IsNullOrEmpty(txtCliente.Text.Trim()))
                {
                    // The text is lowercased but not trimmed, so any leading or trailing spaces
                    // typed in the box are part of the searched substring.
                    var cliente = txtCliente.Text.ToLower();
                    // Both sides are lowercased, so "silva" matches a stored "SILVA LTDA".
                    dados = dados.Where(x => x.x.Destinatario.ToLower().Contains(cliente));
                }
                // The mask characters are stripped first. What remains must equal the stored
                // CpfCnpj exactly, with no partial match.
                var cpf = Help.Util.LimparMascara(mskCpf.Text);
                // An empty mask leaves nothing after LimparMascara, and then the tax-ID filter is
                // skipped.
                if (!string.IsNullOrEmpty(cpf))
                {
                    dados = dados.Where(x => x.x.CpfCnpj.Equals(cpf));
                }
                // Text that does not parse as a number is ignored silently rather than matching
                // nothing. The same holds for the document number below.
                if (!string.IsNullOrEmpty(txtCodigo.Text.Trim()))
                {
                    // The code is compared with ClienteCodigo on the sale. CarregarCliente fills
                    // this same box after a client search.
                    if (int.TryParse(txtCodigo.Text.Trim(), out var codigo))
                    {
                        dados = dados.Where(x => x.x.ClienteCodigo == codigo);
                    }
                }
                if (!string.IsNullOrEmpty(txtNumero.Text.Trim()))
                {
                    // The sale number must match exactly. For example, "15" finds only number 15,
                    // not 150.
                    if (int.TryParse(txtNumero.Text.Trim(), out var numero))
                    {
                        dados = dados.Where(x => x.x.Numero == numero);
                    }
                }
                // The filtered query runs once here. Everything after this groups and sums in
                // memory over this list.
                var lst = dados.ToList();
                // Flat sales rows. They feed DadosVendas in layout 0 and the day and month totals,
                // and they are the base of the sales list in the Liquido branch.
                var ret = lst.Select(x => new
                {
                    x.x.Id,
                    x.x.Numero,
                    x.Modelo,
                    x.x.Serie,
                    Cliente = x.x.Destinatario,
                    DataEmissao = x.x.DataEncerramento,
                    Subtotal = x.x.ValorSubtotal,
                    x.x.Desconto,
                    x.x.Acrescimo,
                    Total = x.x.ValorTotal,
                    x.Situacao
                }).ToList();
                // Every layout branch below must add its sources in the order CarregarRelatorio
                // reads them by index.
                if (cmbModelo.SelectedIndex == 0)
                {
                    // Cancelled payments are left out. Payments are grouped by their description
                    // text, so two types with the same description merge into one row.
                    var totPagamentos = lst.SelectMany(x => x.Pagamentos).Where(x => !x.Cancelado).GroupBy(x => x.Descricao).Select(x => new
                    {
                        x.Key,
                        Quantidade = x.Count(),
                        Total = x.Sum(y => y.Total)
                    });
                    // Model and status totals use ValorTotal of each sale. Cancelled sales are
                    // included here unless the status filter excluded them.
                    var totModelos = lst.GroupBy(x => x.Modelo).Select(x => new
                    {
                        x.Key,
                        Quantidade = x.Count(),
                        Total = x.Sum(y => y.x.ValorTotal)
                    });
                    // Grouped by the Situacao label computed in the query, so there are at most
                    // two rows: "Autorizada" and "Cancelada".
                    var totSituacao = lst.GroupBy(x => x.Situacao).Select(x => new
                    {
                        x.Key,
                        Quantidade = x.Count(),
                        Total = x.Sum(y => y.x.ValorTotal)
                    });
                    // Each ReportDataSource name must match a dataset name declared in the layout
                    // loaded by CarregarRelatorio.
                    rdsLista.Add(new ReportDataSource("DadosVendas", ret.ToList()));
                    rdsLista.Add(new ReportDataSource("TabelaPagamentos", totPagamentos.ToList()));
                    rdsLista.Add(new ReportDataSource("TabelaModelo", totModelos.ToList()));
                    // With these four sources added, the list holds indexes 0 to 3. The four tax
                    // tables below fill 4 to 7.
                    rdsLista.Add(new ReportDataSource("TabelaSituacao", totSituacao.ToList()));
                    // The item query for each sale runs when the list is enumerated below, one
                    // query per sale. Cancelled items are left out.
                    var dadosv = lst.Select(x => new
                    {
                        x,
                        Produtos = con.SaidaItem.Where(y => y.SaidaId == x.x.Id && y.Cancelado == false)
                    });
                    // Raw per-item entries. Each one holds a code and the item's ValorTotal. They
                    // are grouped into totals further down.
                    var modelosICMS = new List<ModeloTributacao>();
                    var modelosPIS = new List<ModeloTributacao>();
                    var modelosCOFINS = new List<ModeloTributacao>();
                    var modelosCFOP = new List<ModeloTributacao>();
                    // dadosv is an in-memory projection. ToList only builds the wrappers, and each
                    // Produtos query runs in the inner loop.
                    foreach (var item in dadosv.ToList())
                    {
                        foreach (var sub in item.Produtos.ToList())
                        {
                            // The same item value is added once to each of the four tax tables.
                            // Each table therefore sums to the same grand total, only split by a
                            // different code.
                            modelosICMS.Add(new ModeloTributacao() { CST = sub.IcmsCST, Valor = sub.ValorTotal });
                            modelosPIS.Add(new ModeloTributacao() { CST = sub.PisCST, Valor = sub.ValorTotal });
                            modelosCOFINS.Add(new ModeloTributacao() { CST = sub.CofinsCST, Valor = sub.ValorTotal });
                            // The CFOP is stored in the CST field, so one entry type serves all
                            // four tables.
                            modelosCFOP.Add(new ModeloTributacao() { CST = sub.CFOP, Valor = sub.ValorTotal });
                        }
                    }
                    // Example: items with ICMS code "00" worth 10.00 and 5.00 and one item with
                    // "40" worth 3.00 give two rows, 15.00 and 3.00.
                    var tabICMS = new List<ModeloTributacao>();
                    // Items are grouped by code, so First().CST is the group key. An item with a
                    // null code forms its own group.
                    foreach (var item in modelosICMS.GroupBy(x => x.CST).ToList())
                    {
                        tabICMS.Add(new ModeloTributacao { CST = item.First().CST, Valor = item.Sum(x => x.Valor) });
                    }
                    // Same grouping as ICMS, applied to the PIS codes.
                    var tabPIS = new List<ModeloTributacao>();
                    foreach (var item in modelosPIS.GroupBy(x => x.CST).ToList())
                    {
                        tabPIS.Add(new ModeloTributacao { CST = item.First().CST, Valor = item.Sum(x => x.Valor) });
                    }
                    // Same grouping applied to the COFINS codes.
                    var tabCOFINS = new List<ModeloTributacao>();
                    foreach (var item in modelosCOFINS.GroupBy(x => x.CST).ToList())
                    {
                        tabCOFINS.Add(new ModeloTributacao { CST = item.First().CST, Valor = item.Sum(x => x.Valor) });
                    }
                    // Same grouping applied to the CFOP values.
                    var tabCFOP = new List<ModeloTributacao>();
                    foreach (var item in modelosCFOP.GroupBy(x => x.CST).ToList())
                    {
                        tabCFOP.Add(new ModeloTributacao { CST = item.First().CST, Valor = item.Sum(x => x.Valor) });
                    }
                    // Added in the order ICMS, PIS, COFINS, CFOP, which gives indexes 4 to 7 for
                    // CarregarRelatorio.
                    rdsLista.Add(new ReportDataSource("TabelaICMS", tabICMS.ToList()));
                    rdsLista.Add(new ReportDataSource("TabelaPIS", tabPIS.ToList()));
                    rdsLista.Add(new ReportDataSource("TabelaCOFINS", tabCOFINS.ToList()));
                    rdsLista.Add(new ReportDataSource("TabelaCFOP", tabCFOP.ToList()));
                }
                else if (cmbModelo.SelectedIndex == 1)
                {
                    // One item query per sale. Cancelled items are left out.
                    var lstProd = lst.Select(x => new
                    {
                        x,
                        Produtos = con.SaidaItem.Where(y => y.SaidaId == x.x.Id && y.Cancelado == false)
                    });
                    // One entry per non-cancelled item line. The entries are merged by product
                    // code below.
                    var modelos = new List<ModeloProdutos>();
                    foreach (var item in lstProd.ToList())
                    {
                        // The item query for this sale runs here, inside the open context.
                        foreach (var sub in item.Produtos.ToList())
                        {
                            modelos.Add(new ModeloProdutos()
                            {
                                Codigo = sub.Codigo,
                                Descricao = sub.Descricao,
                                Unidade = sub.Unidade,
                                Quantidade = sub.Quantidade,
                                PrecoTotal = sub.ValorTotal,
                            });
                        }
                    }
                    // Holds one entry per product code, with quantity and value summed over all
                    // selected sales.
                    var totModelos = new List<ModeloProdutos>();
                    // Items are grouped by product code. The description and unit come from the
                    // first item seen, so if they differ between sales, the first one wins.
                    foreach (var item in modelos.GroupBy(x => x.Codigo))
                    {
                        // Example: the same code sold as 2 units for 20.00 in one sale and 1 unit
                        // for 10.00 in another gives Quantidade 3 and PrecoTotal 30.00.
                        totModelos.Add(new ModeloProdutos
                        {
                            Codigo = item.Key,
                            Descricao = item.First().Descricao,
                            Unidade = item.First().Unidade,
                            Quantidade = item.Sum(x => x.Quantidade),
                            PrecoTotal = item.Sum(x => x.PrecoTotal)
                        });
                    }
                    // The average price is total value over total quantity. For example, 3 units
                    // summing to 30.00 give 10.00.
                    var totMedio = new List<ModeloProdutos>();
                    // Copies each total into a new entry and adds the average price. The cost and
                    // margin fields are not set, so they keep their default of zero.
                    foreach (var item in totModelos)
                    {
                        totMedio.Add(new ModeloProdutos
                        {
                            Codigo = item.Codigo,
                            Descricao = item.Descricao,
                            Unidade = item.Unidade,
                            Quantidade = item.Quantidade,
                            PrecoTotal = item.PrecoTotal,
                            PrecoMedio = item.PrecoTotal / item.Quantidade,
                        });
                    }
                    // Rows are sorted by description, not by code or value.
                    rdsLista.Add(new ReportDataSource("TabelaProdutos", totMedio.OrderBy(x => x.Descricao).ToList()));
                }
                else if (cmbModelo.SelectedIndex == 2)
                {
                    // One row per calendar day of closing.
                    var total = ret.GroupBy(x => x.DataEmissao.Value.Date).Select(x => new
                    {
                        Data = x.Key,
                        Quantidade = x.Count(),
                        Subtotal = x.Sum(y => y.Subtotal),
                        Desconto = x.Sum(y => y.Desconto),
                        Acrescimo = x.Sum(y => y.Acrescimo),
                        Total = x.Sum(y => y.Total)
                    });
                    // Rows are sorted by date, oldest first. Days with no sales get no row.
                    rdsLista.Add(new ReportDataSource("TabelaTotalData", total.OrderBy(x => x.Data).ToList()));
                }
                else if (cmbModelo.SelectedIndex == 3)
                {
                    // One row per year and month. Data holds the closing date of the first sale in
                    // that month's group, and only that date is used for sorting and display.
                    var total = ret.GroupBy(x => new { x.DataEmissao.Value.Date.Year, x.DataEmissao.Value.Date.Month }).Select(x => new
                    {
                        Data = x.First().DataEmissao,
                        Quantidade = x.Count(),
                        Subtotal = x.Sum(y => y.Subtotal),
                        Desconto = x.Sum(y => y.Desconto),
                        Acrescimo = x.Sum(y => y.Acrescimo),
                        Total = x.Sum(y => y.Total)
                    });
                    // Sorting uses the first sale date kept in each month's group. Since that date
                    // lies inside its month, months come out in calendar order.
                    rdsLista.Add(new ReportDataSource("TabelaTotalData", total.OrderBy(x=> x.Data).ToList()));
                }
                else if (cmbModelo.SelectedIndex == 4)
                {
                    // Items are loaded with their Produto, because the group, subgroup and brand
                    // ids below are read from it.
                    var lstProd = lst.Select(x => new
                    {
                        x,
                        Itens = con.SaidaItem.Where(y => y.SaidaId == x.x.Id && y.Cancelado == false).Include(z => z.Produto).ToList(),
                    });
                    // One raw entry per item line. It keeps the loaded Produto so that the group,
                    // subgroup and brand lookups can read its ids.
                    var modelos = new List<ModeloAgrupamento>();
                    foreach (var item in lstProd.ToList())
                    {
                        // Itens was already run by ToList in the projection, so this loop makes no
                        // further queries.
                        foreach (var item2 in item.Itens.ToList())
                        {
                            modelos.Add(new ModeloAgrupamento
                            {
                                Produto = item2.Produto,
                                Quantidade = item2.Quantidade,
                                ValorTotal = item2.ValorTotal
                            });
                        }
                    }
                    var grupos = new List<ModeloAgrupamento>();
                    // One database lookup per item to find its group. The subgroup and brand loops
                    // below do the same.
                    foreach (var item in modelos)
                    {
                        // The lookup uses the group id of the item's product, so every item of the
                        // same group adds to one total row.
                        var grupo = con.Grupo.Where(x => x.Id == item.Produto.GrupoId).FirstOrDefault();
                        grupos.Add(new ModeloAgrupamento { Codigo = grupo.Id, Descricao = grupo.Descricao, Quantidade = item.Quantidade, ValorTotal = item.ValorTotal });
                    }
                    // Example: items of group 2 with values 10.00 and 15.00 give one row for group
                    // 2 with 25.00.
                    var totGrupos = new List<ModeloAgrupamento>();
                    foreach (var item in grupos.GroupBy(x => x.Codigo))
                    {
                        // Group totals add quantity and value across all items of the group. The
                        // description comes from the first entry.
                        totGrupos.Add(new ModeloAgrupamento { Codigo = item.Key, Descricao = item.First().Descricao, Quantidade = item.Sum(x => x.Quantidade), ValorTotal = item.Sum(x => x.ValorTotal) });
                    }
                    var subgrupos = new List<ModeloAgrupamento>();
                    foreach (var item in modelos)
                    {
                        // Same pattern as the group pass, using the product's subgroup id.
                        var subgrupo = con.Subgrupo.Where(x => x.Id == item.Produto.SubgrupoId).FirstOrDefault();
                        subgrupos.Add(new ModeloAgrupamento { Codigo = subgrupo.Id, Descricao = subgrupo.Descricao, Quantidade = item.Quantidade, ValorTotal = item.ValorTotal });
                    }
                    // Totals per subgroup, built the same way as the group totals.
                    var totSubgrupos = new List<ModeloAgrupamento>();
                    foreach (var item in subgrupos.GroupBy(x => x.Codigo))
                    {
                        totSubgrupos.Add(new ModeloAgrupamento { Codigo = item.Key, Descricao = item.First().Descricao, Quantidade = item.Sum(x => x.Quantidade), ValorTotal = item.Sum(x => x.ValorTotal) });
                    }
                    var marcas = new List<ModeloAgrupamento>();
                    foreach (var item in modelos)
                    {
                        // Looks up the brand by the product's brand id. The loop continues when no
                        // brand is found.
                        var marca = con.Marca.Where(x => x.Id == item.Produto.MarcaId).FirstOrDefault();
                        // Items with no matching brand are skipped. The brand totals can therefore
                        // sum to less than the group and subgroup totals.
                        if (marca != null)
                        {
                            marcas.Add(new ModeloAgrupamento { Codigo = marca.Id, Descricao = marca?.Descricao ?? string.Empty, Quantidade = item.Quantidade, ValorTotal = item.ValorTotal });
                        }
                    }
                    // Totals per brand, built only from items whose brand was found.
                    var totMarcas = new List<ModeloAgrupamento>();
                    foreach (var item in marcas.GroupBy(x => x.Codigo))
                    {
                        totMarcas.Add(new ModeloAgrupamento { Codigo = item.Key, Descricao = item.First().Descricao, Quantidade = item.Sum(x => x.Quantidade), ValorTotal = item.Sum(x => x.ValorTotal) });
                    }
                    // Each of the three tables is sorted by value, highest first.
                    rdsLista.Add(new ReportDataSource("TabelaGrupo", totGrupos.OrderByDescending(x => x.ValorTotal).ToList()));
                    // Each table is sorted on its own, so a given group and its subgroups need not
                    // sit at the same position.
                    rdsLista.Add(new ReportDataSource("TabelaSubgrupo", totSubgrupos.OrderByDescending(x => x.ValorTotal).ToList()));
                    rdsLista.Add(new ReportDataSource("TabelaMarcas", totMarcas.OrderByDescending(x => x.ValorTotal).ToList()));
                }
                else if (cmbModelo.Text == "Liquido")
                {
                    // Only non-cancelled payments are used. Parcela picks the fee row for that
                    // installment number.
                    var resultados = lst.SelectMany(x => x.Pagamentos).Where(x => !x.Cancelado).Select(x => new { x.SaidaId, PagamentoId = x.TipoPagamentoId, x.Descricao, x.Valor, x.Parcela }).ToList();
                    // All fee rows are loaded once and matched in memory, to avoid one query per
                    // payment.
                    var query = con.TipoPagamentoTaxa.ToList();
                    // One entry per non-cancelled payment, with its gross value, fee and net
                    // value. It is used both for the per-description totals and for the per-sale
                    // fees.
                    var lstTaxas = new List<ModeloTaxas>();
                    // Each payment is handled separately, so a sale paid in two ways gets two fee
                    // entries.
                    foreach (var item in resultados)
                    {
                        // A fee row is matched by payment type and installment. When none matches,
                        // both the percentage and the fixed amount stay zero, so net equals gross.
                        var result = query.Where(x => x.Sequencia == item.Parcela && x.TipoPagamentoId == item.PagamentoId).FirstOrDefault();
                        // Both defaults stay zero when no fee row matches, so that payment adds no
                        // fee.
                        var percent = 0M;
                        var valor = 0M;
                        if (result != null)
                        {
                            // Percentual is a percentage such as 2.5, and the code divides it by
                            // 100 below.
                            percent = result.Percentual;
                            valor = result.Valor;

                        }
                        // Fee is payment times the percentage over 100, plus the fixed amount. For
                        // example, 200.00 at 2.5% with 0.50 fixed gives 5.50 in fees and 194.50
                        // net.
                        lstTaxas.Add(new ModeloTaxas
                        {
                            SaidaId = item.SaidaId.GetValueOrDefault(),
                            Descricao = item.Descricao,
                            ValorBruto = item.Valor,
                            Taxas = (item.Valor * percent) / 100 + valor,
                            ValorLiquido = (item.Valor - (item.Valor * percent) / 100) - valor
                        });
                    }
                    // Fees are totalled per payment description, with the payment count, gross,
                    // fees and net.
                    var ltsTaxaTotal = lstTaxas.GroupBy(x => x.Descricao).Select(x => new
                    {
                        x.Key,
                        Quantidade = x.Count(),
                        Bruto = x.Sum(y => y.ValorBruto),
                        Taxas = x.Sum(y => y.Taxas),
                        Liquido = x.Sum(y => y.ValorLiquido)
                    }).ToList();
                    // Added first, which makes it index 0 as CarregarRelatorio expects for this
                    // layout.
                    rdsLista.Add(new ReportDataSource("TabelaPagamentos", ltsTaxaTotal.ToList()));
                    // Each sale's fees are the sum of the fees on its own payments, and its net
                    // value is Total minus those fees. For example, Total 300.00 with 5.50 and
                    // 2.00 in fees gives 292.50.
                    var ret2 = ret.Select(x => new
                    {
                        x.Id,
                        x.Numero,
                        x.Modelo,
                        x.Serie,
                        x.Cliente,
                        x.DataEmissao,
                        x.Subtotal,
                        x.Desconto,
                        x.Acrescimo,
                        x.Total,
                        x.Situacao,
                        Taxas = lstTaxas.Where(y => y.SaidaId == x.Id).Sum(y => y.Taxas),
                        ValorLiquido = x.Total - lstTaxas.Where(y => y.SaidaId == x.Id).Sum(y => y.Taxas)
                    });
                    // Added second (index 1). Sales with no non-cancelled payments get zero fees,
                    // so their net value equals Total.
                    rdsLista.Add(new ReportDataSource("DadosVendas", ret2.ToList()));
                }
            }
            // Callers index into this list, so its count must match what the layout branch reads.
            return rdsLista;
        }
        /// <summary>
        /// One row of the products report. Quantity and value are summed per product code.
        /// </summary>
        private class ModeloProdutos
        {
            /// <summary>
            /// Product code from the sale item. It is the grouping key for the products table.
            /// </summary>
            public int Codigo { get; set; }
            public string Descricao { get; set; }
            public string Unidade { get; set; }
            /// <summary>
            /// A decimal, so fractional units such as weights add up exactly.
            /// </summary>
            public decimal Quantidade { get; set; }
            /// <summary>
            /// Set only in the final averaging pass and zero on the raw and summed entries.
            /// </summary>
            public decimal PrecoMedio { get; set; }
            public decimal PrecoTotal { get; set; }
            public decimal CustoMedio { get; set; }
            public decimal CustoTotal { get; set; }
            public decimal Margem { get; set; }
        }
        /// <summary>
        /// A tax code or CFOP with the item value summed for it.
        /// </summary>
        private class ModeloTributacao
        {
            /// <summary>
            /// Holds an ICMS, PIS or COFINS code, or a CFOP, depending on which of the four lists
            /// the entry belongs to.
            /// </summary>
            public string CST { get; set; }
            /// <summary>
            /// The item's ValorTotal for raw entries, or the summed value on grouped rows.
            /// </summary>
            public decimal Valor { get; set; }
        }
        /// <summary>
        /// Group, subgroup or brand totals. Produto is only set on the raw per-item entries.
        /// </summary>
        private class ModeloAgrupamento
        {
            /// <summary>
            /// The group, subgroup or brand id on total rows. It is not set on raw per-item
            /// entries.
            /// </summary>
            public int Codigo { get; set; }
            public Produto Produto { get; set; }
            public string Descricao { get; set; }
            /// <summary>
            /// Item quantity on raw entries, or the summed quantity on total rows.
            /// </summary>
            public decimal Quantidade { get; set; }
            public decimal ValorMedio { get; set; }
            /// <summary>
            /// Item value on raw entries, or the summed value used to sort the three tables.
            /// </summary>
            public decimal ValorTotal { get; set; }
        }
        /// <summary>
        /// Fees for one payment. SaidaId links it back to its sale.
        /// </summary>
        private class ModeloTaxas
        {
            /// <summary>
            /// Taken from the payment's nullable SaidaId with GetValueOrDefault, so a payment with
            /// no sale gets 0.
            /// </summary>
            public int SaidaId { get; set; }
            /// <summary>
            /// Payment description. The per-description fee totals group on this text.
            /// </summary>
            public string Descricao { get; set; }
            public decimal Quantidade { get; set; }
            public decimal ValorBruto { get; set; }
            /// <summary>
            /// Percentage part plus the fixed amount from the matched fee row.
            /// </summary>
            public decimal Taxas { get; set; }
            /// <summary>
            /// Gross minus both fee parts. For any payment, ValorBruto equals Taxas plus
            /// ValorLiquido.
            /// </summary>
            public decimal ValorLiquido { get; set; }
        }
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            // Each click queries the database again and rebuilds every source for the layout
            // chosen at that moment.
            CarregarRelatorio();
        }
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Printing is allowed only after the viewer has finished rendering the current data.
            if (Processado) rpvPrincipal.PrintDialog();
        }
        private void rpvPrincipal_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            // Raised by the viewer after it finishes rendering, which allows printing until the
            // next search clears the flag.
            Processado = true;
        }
        private void btnCliente_Click(object sender, EventArgs e)
        {
            // Opens the client search with this control as owner and returns the chosen client's
            // id.
            var id = Help.Util.PesquisadorCliente(this);
            // Ids of 0 or less are ignored and the client fields stay unchanged.
            if (id > 0) CarregarCliente(id);
        }
        private void btnTutorial_Click(object sender, EventArgs e)
        {
            // Passes a fixed key that identifies this screen's tutorial.
            Tutoriais.Executar("RelatorioVendas");
        }

        #region Designer
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds only designer-created non-visual components. The child controls are
            // disposed by the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes the child controls, including the report viewer.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panMenu = new System.Windows.Forms.Panel();
            this.btnTutorial = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbUsuario = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ckbOrcamento = new System.Windows.Forms.CheckBox();
            this.ckbNFe = new System.Windows.Forms.CheckBox();
            this.ckbNFCe = new System.Windows.Forms.CheckBox();
            this.ckbDav = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbModelo = new System.Windows.Forms.ComboBox();
            this.gpbEmissao = new System.Windows.Forms.GroupBox();
            this.tlpEmissao = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpInicial = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpFinal = new System.Windows.Forms.DateTimePicker();
            this.lblCliente = new System.Windows.Forms.Label();
            this.panCliente = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.btnCliente = new System.Windows.Forms.Button();
            this.lblSituacao = new System.Windows.Forms.Label();
            this.cmbSituacao = new System.Windows.Forms.ComboBox();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.lblCpf = new System.Windows.Forms.Label();
            this.mskCpf = new System.Windows.Forms.MaskedTextBox();
            this.lblNumero = new System.Windows.Forms.Label();
            this.txtNumero = new System.Windows.Forms.TextBox();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.rpvPrincipal = new Microsoft.Reporting.WinForms.ReportViewer();
            this.panMenu.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.gpbEmissao.SuspendLayout();
            this.tlpEmissao.SuspendLayout();
            this.panCliente.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panMenu
            // 
            this.panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMenu.Controls.Add(this.btnTutorial);
            this.panMenu.Controls.Add(this.btnImprimir);
            this.panMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panMenu.Location = new System.Drawing.Point(0, 265);
            this.panMenu.Name = "panMenu";
            this.panMenu.Size = new System.Drawing.Size(721, 30);
            this.panMenu.TabIndex = 2;
            // 
            // btnTutorial
            // 
            this.btnTutorial.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTutorial.Image = global::Belvabex.Lite.Properties.Resources.Youtube_Animado;
            this.btnTutorial.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTutorial.Location = new System.Drawing.Point(0, 0);
            this.btnTutorial.Name = "btnTutorial";
            this.btnTutorial.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btnTutorial.Size = new System.Drawing.Size(90, 28);
            this.btnTutorial.TabIndex = 7;
            this.btnTutorial.Tag = "3";
            this.btnTutorial.Text = "Tutorial";
            this.btnTutorial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTutorial.UseVisualStyleBackColor = true;
            this.btnTutorial.Click += new System.EventHandler(this.btnTutorial_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnImprimir.Location = new System.Drawing.Point(619, 0);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(100, 28);
            this.btnImprimir.TabIndex = 0;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.cmbUsuario);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.cmbModelo);
            this.panel2.Controls.Add(this.gpbEmissao);
            this.panel2.Controls.Add(this.lblCliente);
            this.panel2.Controls.Add(this.panCliente);
            this.panel2.Controls.Add(this.lblSituacao);
            this.panel2.Controls.Add(this.cmbSituacao);
            this.panel2.Controls.Add(this.lblCodigo);
            this.panel2.Controls.Add(this.txtCodigo);
            this.panel2.Controls.Add(this.lblCpf);
            this.panel2.Controls.Add(this.mskCpf);
            this.panel2.Controls.Add(this.lblNumero);
            this.panel2.Controls.Add(this.txtNumero);
            this.panel2.Controls.Add(this.btnPesquisar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.panel2.Size = new System.Drawing.Size(721, 110);
            this.panel2.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(306, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 15);
            this.label4.TabIndex = 23;
            this.label4.Text = "Usuário";
            // 
            // cmbUsuario
            // 
            this.cmbUsuario.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbUsuario.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbUsuario.FormattingEnabled = true;
            this.cmbUsuario.Items.AddRange(new object[] {
            "Notas",
            "Produtos"});
            this.cmbUsuario.Location = new System.Drawing.Point(306, 34);
            this.cmbUsuario.Name = "cmbUsuario";
            this.cmbUsuario.Size = new System.Drawing.Size(129, 23);
            this.cmbUsuario.TabIndex = 22;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox1.Location = new System.Drawing.Point(441, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.groupBox1.Size = new System.Drawing.Size(100, 108);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tipo de Nota";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ckbOrcamento, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ckbNFe, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ckbNFCe, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ckbDav, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 16);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(96, 90);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // ckbOrcamento
            // 
            this.ckbOrcamento.AutoSize = true;
            this.ckbOrcamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckbOrcamento.Location = new System.Drawing.Point(2, 64);
            this.ckbOrcamento.Margin = new System.Windows.Forms.Padding(2, 2, 2, 0);
            this.ckbOrcamento.Name = "ckbOrcamento";
            this.ckbOrcamento.Size = new System.Drawing.Size(92, 18);
            this.ckbOrcamento.TabIndex = 0;
            this.ckbOrcamento.Text = "Orçamento";
            this.ckbOrcamento.UseVisualStyleBackColor = true;
            // 
            // ckbNFe
            // 
            this.ckbNFe.AutoSize = true;
            this.ckbNFe.Checked = true;
            this.ckbNFe.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbNFe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckbNFe.Location = new System.Drawing.Point(2, 44);
            this.ckbNFe.Margin = new System.Windows.Forms.Padding(2);
            this.ckbNFe.Name = "ckbNFe";
            this.ckbNFe.Size = new System.Drawing.Size(92, 16);
            this.ckbNFe.TabIndex = 3;
            this.ckbNFe.Text = "NFe";
            this.ckbNFe.UseVisualStyleBackColor = true;
            // 
            // ckbNFCe
            // 
            this.ckbNFCe.AutoSize = true;
            this.ckbNFCe.Checked = true;
            this.ckbNFCe.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbNFCe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckbNFCe.Location = new System.Drawing.Point(2, 24);
            this.ckbNFCe.Margin = new System.Windows.Forms.Padding(2);
            this.ckbNFCe.Name = "ckbNFCe";
            this.ckbNFCe.Size = new System.Drawing.Size(92, 16);
            this.ckbNFCe.TabIndex = 2;
            this.ckbNFCe.Text = "NFCe";
            this.ckbNFCe.UseVisualStyleBackColor = true;
            // 
            // ckbDav
            // 
            this.ckbDav.AutoSize = true;
            this.ckbDav.Checked = true;
            this.ckbDav.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbDav.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckbDav.Location = new System.Drawing.Point(2, 2);
            this.ckbDav.Margin = new System.Windows.Forms.Padding(2);
            this.ckbDav.Name = "ckbDav";
            this.ckbDav.Size = new System.Drawing.Size(92, 18);
            this.ckbDav.TabIndex = 1;
            this.ckbDav.Text = "DAV";
            this.ckbDav.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(206, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 15);
            this.label1.TabIndex = 21;
            this.label1.Text = "Modelo";
            // 
            // cmbModelo
            // 
            this.cmbModelo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModelo.FormattingEnabled = true;
            this.cmbModelo.Items.AddRange(new object[] {
            "Notas",
            "Produtos",
            "Total por dia",
            "Total por mês",
            "Agrupamentos",
            "Liquido"});
            this.cmbModelo.Location = new System.Drawing.Point(206, 34);
            this.cmbModelo.Name = "cmbModelo";
            this.cmbModelo.Size = new System.Drawing.Size(94, 23);
            this.cmbModelo.TabIndex = 2;
            // 
            // gpbEmissao
            // 
            this.gpbEmissao.Controls.Add(this.tlpEmissao);
            this.gpbEmissao.Dock = System.Windows.Forms.DockStyle.Right;
            this.gpbEmissao.Location = new System.Drawing.Point(541, 0);
            this.gpbEmissao.Name = "gpbEmissao";
            this.gpbEmissao.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.gpbEmissao.Size = new System.Drawing.Size(130, 108);
            this.gpbEmissao.TabIndex = 7;
            this.gpbEmissao.TabStop = false;
            this.gpbEmissao.Text = "Emissão";
            // 
            // tlpEmissao
            // 
            this.tlpEmissao.ColumnCount = 1;
            this.tlpEmissao.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEmissao.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpEmissao.Controls.Add(this.label2, 0, 0);
            this.tlpEmissao.Controls.Add(this.dtpInicial, 0, 1);
            this.tlpEmissao.Controls.Add(this.label3, 0, 2);
            this.tlpEmissao.Controls.Add(this.dtpFinal, 0, 3);
            this.tlpEmissao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEmissao.Location = new System.Drawing.Point(2, 16);
            this.tlpEmissao.Margin = new System.Windows.Forms.Padding(0);
            this.tlpEmissao.Name = "tlpEmissao";
            this.tlpEmissao.RowCount = 4;
            this.tlpEmissao.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tlpEmissao.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpEmissao.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tlpEmissao.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEmissao.Size = new System.Drawing.Size(126, 90);
            this.tlpEmissao.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "Inicial";
            // 
            // dtpInicial
            // 
            this.dtpInicial.Checked = false;
            this.dtpInicial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInicial.Location = new System.Drawing.Point(3, 18);
            this.dtpInicial.Name = "dtpInicial";
            this.dtpInicial.ShowCheckBox = true;
            this.dtpInicial.Size = new System.Drawing.Size(120, 23);
            this.dtpInicial.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(3, 45);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(123, 15);
            this.label3.TabIndex = 6;
            this.label3.Text = "Final";
            // 
            // dtpFinal
            // 
            this.dtpFinal.Checked = false;
            this.dtpFinal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFinal.Location = new System.Drawing.Point(3, 63);
            this.dtpFinal.Name = "dtpFinal";
            this.dtpFinal.ShowCheckBox = true;
            this.dtpFinal.Size = new System.Drawing.Size(120, 23);
            this.dtpFinal.TabIndex = 2;
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(81, 61);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(44, 15);
            this.lblCliente.TabIndex = 19;
            this.lblCliente.Text = "Cliente";
            // 
            // panCliente
            // 
            this.panCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panCliente.BackColor = System.Drawing.Color.White;
            this.panCliente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panCliente.Controls.Add(this.panel5);
            this.panCliente.Controls.Add(this.btnCliente);
            this.panCliente.Location = new System.Drawing.Point(80, 80);
            this.panCliente.Name = "panCliente";
            this.panCliente.Size = new System.Drawing.Size(220, 23);
            this.panCliente.TabIndex = 4;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.txtCliente);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(3);
            this.panel5.Size = new System.Drawing.Size(195, 21);
            this.panel5.TabIndex = 0;
            // 
            // txtCliente
            // 
            this.txtCliente.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCliente.Location = new System.Drawing.Point(3, 3);
            this.txtCliente.Margin = new System.Windows.Forms.Padding(5);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(189, 16);
            this.txtCliente.TabIndex = 0;
            // 
            // btnCliente
            // 
            this.btnCliente.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCliente.Image = global::Belvabex.Lite.Properties.Resources.Search16_1;
            this.btnCliente.Location = new System.Drawing.Point(195, 0);
            this.btnCliente.Name = "btnCliente";
            this.btnCliente.Size = new System.Drawing.Size(23, 21);
            this.btnCliente.TabIndex = 0;
            this.btnCliente.UseVisualStyleBackColor = true;
            this.btnCliente.Click += new System.EventHandler(this.btnCliente_Click);
            // 
            // lblSituacao
            // 
            this.lblSituacao.AutoSize = true;
            this.lblSituacao.Location = new System.Drawing.Point(80, 18);
            this.lblSituacao.Name = "lblSituacao";
            this.lblSituacao.Size = new System.Drawing.Size(52, 15);
            this.lblSituacao.TabIndex = 17;
            this.lblSituacao.Text = "Situação";
            // 
            // cmbSituacao
            // 
            this.cmbSituacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSituacao.FormattingEnabled = true;
            this.cmbSituacao.Items.AddRange(new object[] {
            "Todas",
            "Validas",
            "Canceladas"});
            this.cmbSituacao.Location = new System.Drawing.Point(80, 34);
            this.cmbSituacao.Name = "cmbSituacao";
            this.cmbSituacao.Size = new System.Drawing.Size(121, 23);
            this.cmbSituacao.TabIndex = 1;
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(5, 61);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(46, 15);
            this.lblCodigo.TabIndex = 15;
            this.lblCodigo.Text = "Código";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(5, 80);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(70, 23);
            this.txtCodigo.TabIndex = 3;
            // 
            // lblCpf
            // 
            this.lblCpf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCpf.AutoSize = true;
            this.lblCpf.Location = new System.Drawing.Point(306, 62);
            this.lblCpf.Name = "lblCpf";
            this.lblCpf.Size = new System.Drawing.Size(28, 15);
            this.lblCpf.TabIndex = 10;
            this.lblCpf.Text = "CPF";
            // 
            // mskCpf
            // 
            this.mskCpf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskCpf.Location = new System.Drawing.Point(306, 80);
            this.mskCpf.Name = "mskCpf";
            this.mskCpf.Size = new System.Drawing.Size(129, 23);
            this.mskCpf.TabIndex = 5;
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Location = new System.Drawing.Point(6, 16);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(51, 15);
            this.lblNumero.TabIndex = 8;
            this.lblNumero.Text = "Número";
            // 
            // txtNumero
            // 
            this.txtNumero.Location = new System.Drawing.Point(6, 34);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(70, 23);
            this.txtNumero.TabIndex = 0;
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPesquisar.Image = global::Belvabex.Lite.Properties.Resources.Search32_1;
            this.btnPesquisar.Location = new System.Drawing.Point(671, 0);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(50, 108);
            this.btnPesquisar.TabIndex = 8;
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // rpvPrincipal
            // 
            this.rpvPrincipal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rpvPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rpvPrincipal.Location = new System.Drawing.Point(0, 110);
            this.rpvPrincipal.Name = "ReportViewer";
            this.rpvPrincipal.ServerReport.BearerToken = null;
            this.rpvPrincipal.Size = new System.Drawing.Size(721, 155);
            this.rpvPrincipal.TabIndex = 1;
            this.rpvPrincipal.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
            this.rpvPrincipal.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.rpvPrincipal_RenderingComplete);
            // 
            // uscRelatorioVendas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rpvPrincipal);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panMenu);
            this.Name = "uscRelatorioVendas";
            this.Size = new System.Drawing.Size(721, 295);
            this.Tag = "Relatório de Vendas";
            this.Load += new System.EventHandler(this.uscRelatorioVendas_Load);
            this.panMenu.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.gpbEmissao.ResumeLayout(false);
            this.tlpEmissao.ResumeLayout(false);
            this.tlpEmissao.PerformLayout();
            this.panCliente.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblCodigo;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Label lblCpf;
        /// <summary>
        /// Its text goes through LimparMascara before filtering, so only the unmasked characters
        /// are compared.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mskCpf;
        private System.Windows.Forms.Label lblNumero;
        private System.Windows.Forms.TextBox txtNumero;
        private System.Windows.Forms.Button btnPesquisar;
        /// <summary>
        /// In the designer its Name is set to "ReportViewer", not to the field name.
        /// </summary>
        private Microsoft.Reporting.WinForms.ReportViewer rpvPrincipal;
        /// <summary>
        /// DropDownList with the items Todas, Validas and Canceladas. Tabela reads their indexes 0
        /// to 2, so reordering the items changes the filter.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbSituacao;
        private System.Windows.Forms.Label lblSituacao;
        private System.Windows.Forms.Panel panCliente;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.Button btnCliente;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.GroupBox gpbEmissao;
        private System.Windows.Forms.TableLayoutPanel tlpEmissao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Created unchecked with a check box shown. While it stays unchecked, the end of the date
        /// range stays open.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpFinal;
        /// <summary>
        /// Same as the final picker. While unchecked, the start of the date range stays open.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpInicial;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Its item order defines the indexes that CarregarRelatorio and Tabela branch on. The
        /// sixth item is matched by its text "Liquido".
        /// </summary>
        private System.Windows.Forms.ComboBox cmbModelo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Unchecked by default, so model 3 sales are left out until it is ticked.
        /// </summary>
        private System.Windows.Forms.CheckBox ckbOrcamento;
        private System.Windows.Forms.CheckBox ckbNFe;
        private System.Windows.Forms.CheckBox ckbNFCe;
        /// <summary>
        /// Checked by default. Unchecking it removes model 4 sales.
        /// </summary>
        private System.Windows.Forms.CheckBox ckbDav;
        private System.Windows.Forms.Button btnTutorial;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Rebound in CarregarUsuario, which replaces the designer's placeholder items with the
        /// list of active users.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbUsuario;
        #endregion
    }
}
