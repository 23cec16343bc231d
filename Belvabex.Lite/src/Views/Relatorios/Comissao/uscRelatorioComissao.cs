/*
 * Builds a sales commission report from finalized, non-cancelled sales and shows it in a local
 * report viewer. On load the option combos get default indexes and the user list is filled. Each
 * search calls CarregarRelatorio, which picks the layout, sets the header parameters and binds the
 * one data source that Tabela returns. Tabela filters sales by period, note model and user, and
 * turns their items into rows. It then builds a per-code cost list with the chosen cost method and
 * works out cost, margin and commission for each row. The Processado flag is cleared in Tabela and
 * set by the viewer's RenderingComplete event, so printing waits until the latest search has
 * rendered.
 */
using Belvabex.Data;
using TModelo = Belvabex.Data.Enuns.TipoNota;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Microsoft.EntityFrameworkCore;
using Microsoft.Reporting.WinForms;
using System.Data;

namespace Belvabex.Lite.Views.Relatorios.Comissao
{
    public class uscRelatorioComissao : UserControl
    {
        public frmPrincipal? frmP { get; set; }
        public uscRelatorioComissao()
        {
            // Creates the controls and wires the Load, click and RenderingComplete handlers, so it
            // must run before any other member touches a control.
            InitializeComponent();
        }
        #region [ CLASS ]
        /// <summary>
        /// One report row per sold item. The total fields are filled only in the rows built for the
        /// report.
        /// </summary>
        class ModeloProdutos
        {
            public int UsuarioId { get; set; }
            public string Usuario { get; set; } = string.Empty;
            /// <summary>
            /// A percentage, so 5 means 5%. It holds the product's Comissao in the by-product model
            /// and the seller's Comissao in the by-user model.
            /// </summary>
            public decimal PercentualComissao { get; set; }

            public int Codigo { get; set; }
            public string Descricao { get; set; } = string.Empty;
            public string Unidade { get; set; } = string.Empty;
            public decimal Quantidade { get; set; }
            /// <summary>
            /// In the report rows built under net billing, this holds price minus cost instead of
            /// the sale value.
            /// </summary>
            public decimal PrecoTotal { get; set; }
            public decimal CustoTotal { get; set; }
            /// <summary>
            /// Price minus cost in every report row, whatever the billing mode. The commission
            /// itself goes in ComissaoTotal.
            /// </summary>
            public decimal LucroTotal { get; set; }
            public decimal ComissaoTotal { get; set; }
        }
        /// <summary>
        /// Unit cost per product code, as worked out by the chosen cost method.
        /// </summary>
        class ModeloCusto
        {
            public int Id { get; set; }
            public int Codigo { get; set; }
            /// <summary>
            /// Only Custo is read when rows are costed. This value is informational, and it is 1
            /// under manual cost.
            /// </summary>
            public decimal Quantidade { get; set; }
            /// <summary>
            /// Always a unit cost, which Tabela multiplies by the quantity sold.
            /// </summary>
            public decimal Custo { get; set; }
        }
        #endregion







        #region [ EVENTOS ]
        /// <summary>
        /// Shared between Tabela, the RenderingComplete handler and the print button. It is false
        /// from the start of a build until the viewer finishes rendering.
        /// </summary>
        private bool Processado = false;
        private void uscReservas_Load(object sender, EventArgs e)
        {
            // The defaults are manual cost, net billing and the per-user report. The branches
            // below rely on these index positions.
            cmbCusto.SelectedIndex = 2;
            cmbFaturamento.SelectedIndex = 0;
            cmbTipo.SelectedIndex = 0;
            // Runs after the combo indexes are set, and queries the database each time the control
            // loads.
            CarregarUsuario();
        }
        #endregion

        #region [ CARREGAR DADOS ]
        private void CarregarUsuario()
        {
            using var con = Banco.Conexao();
            var obj = con.Usuario.Where(x => x.Excluido == false && x.Ativo);
            cmbUsuario.ValueMember = "Id";
            cmbUsuario.DisplayMember = "Login";
            // ToList reads the users while the connection is still open, because the connection is
            // disposed when the method returns. ValueMember Id is the value that Tabela later
            // parses as the user filter.
            cmbUsuario.DataSource = obj.OrderBy(x => x.Login).ToList();
            // Clearing the selection makes "all users" the starting state.
            cmbUsuario.SelectedIndex = -1;
        }
        #endregion
        #region [ CARREGAR RELATORIO ]
        private void CarregarRelatorio()
        {
            Cursor = Cursors.WaitCursor;

            // LIMPAR DADOS DE TABELA.
            rpvPrincipal.LocalReport.DataSources.Clear();

            // Index 0 is "Por usuário". Any other index loads the by-product layout.
            if (cmbTipo.SelectedIndex == 0)
                rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Comissao.rltComissaoUsuario.rdlc";
            else
                rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Comissao.rltComissaoProduto.rdlc";

            // Preecher Parametros
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Dados.Empresa.Fantasia));
            // Each parameter set here has to be declared in both report definitions, because
            // either layout may have been loaded above.
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Dados.Empresa.Razao));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Dados.Empresa.Contato.Email));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Dados.Endereco));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmPeriodo", Datas.Periodo(dtpInicial, dtpFinal)));
            // The header prints the visible combo texts, such as "Liquido" or "Médio", not their
            // indexes.
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmTipoFaturamento", cmbFaturamento.Text));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmTipoCusto", cmbCusto.Text));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Dados.Rodape));



            // Preencho tabela
            rpvPrincipal.LocalReport.DataSources.Add(Tabela()[0]);

            // Rendering finishes later, and its RenderingComplete event is what re-enables
            // printing.
            rpvPrincipal.RefreshReport();

            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Reads every filter and option straight from the controls, so it must run on the UI
        /// thread after Load has set the combo indexes.
        /// </summary>
        private List<ReportDataSource> Tabela()
        {
            List<ReportDataSource> lst = new List<ReportDataSource>();
            List<ModeloCusto> LstCusto = new List<ModeloCusto>();
            // Printing is blocked until the new report has finished rendering.
            Processado = false;
            // Index 1 is "Por produto". This choice only decides whose commission percentage each
            // row takes.
            var isProduto = cmbTipo.SelectedIndex == 1;

            using var con = Banco.Conexao();
            // Usuario is included because the item loop reads each sale's user Id, Login and
            // Comissao. The filters below are all chained onto this query, so they combine with
            // AND.
            var obj = from a in con.Saida.Include(x => x.Usuario) where a.Cancelado == false && a.Finalizado == true select a;

            // Only the date part is compared, so both bounds include the whole day. An unchecked
            // picker leaves that side open.
            if (dtpInicial.Checked)
                obj = obj.Where(x => x.DataEncerramento.Value.Date >= dtpInicial.Value.Date);

            if (dtpFinal.Checked)
                obj = obj.Where(x => x.DataEncerramento.Value.Date <= dtpFinal.Value.Date);

            // Notas
            if (!ckbDav.Checked)
                obj = obj.Where(x => x.Modelo != TModelo.ECF);

            // Each unchecked box removes one model. Models other than these three are never
            // removed, so with all three boxes cleared only sales of other models remain.
            if (!ckbNFe.Checked)
                obj = obj.Where(x => x.Modelo != TModelo.NFE);

            if (!ckbNFCe.Checked)
                obj = obj.Where(x => x.Modelo != TModelo.NFCE);

            if (dtpInicial.Checked)
                obj = obj.Where(x => x.DataEncerramento.Value.Date >= dtpInicial.Value.Date);
            if (dtpFinal.Checked)
                obj = obj.Where(x => x.DataEncerramento.Value.Date <= dtpFinal.Value.Date);

            // With no user selected, which is the state after loading, sales from all users are
            // included.
            if (cmbUsuario.SelectedValue is not null)
            {
                // SelectedValue is read as text and parsed, so a value that does not parse leaves
                // the report unfiltered by user.
                if (int.TryParse($"{cmbUsuario.SelectedValue}", out int usuarioId))
                    obj = obj.Where(x => x.UsuarioId == usuarioId);
            }

            // The item query per sale is deferred and only runs in the loop below, so it needs the
            // connection opened above to still be open. Cancelled items are left out even when the
            // sale itself counts.
            var mSaidas = obj.ToList().Select(x => new { Notas = x, Produtos = con.SaidaItem.Include(x => x.Produto).Where(y => y.SaidaId == x.Id && y.Cancelado == false) });

            // Transformo em ModelProdutos
            var mProdutos = new List<ModeloProdutos>();
            // Each sale runs its own item query here, and every item row keeps the sale's user.
            foreach (var x in mSaidas.ToList())
            {
                // This ToList is where the deferred item query for one sale actually runs.
                foreach (var item in x.Produtos.ToList())
                {
                    mProdutos.Add(new ModeloProdutos
                    {
                        UsuarioId = x.Notas.Usuario.Id,
                        Usuario = x.Notas.Usuario.Login,
                        PercentualComissao = isProduto ? item.Produto.Comissao : x.Notas.Usuario.Comissao,
                        Codigo = item.Codigo,
                        Descricao = item.Descricao,
                        Unidade = item.Unidade,
                        Quantidade = item.Quantidade,
                        PrecoTotal = item.ValorTotal
                    });
                }
            }

            // Preencher LstCusto
            if (cmbCusto.SelectedIndex == 0)// CUSTO MEDIO
            {
                // One query runs per sold row, so a code sold in three rows adds three identical
                // cost entries. The lookup below uses the first of them.
                foreach (var item in mProdutos)
                {
                    // Average cost is total value over total quantity of all finalized,
                    // non-cancelled entries for this code. For example, entries of 10 units worth
                    // 50 and 5 units worth 40 give 90 / 15 = 6 per unit. With no entries, or zero
                    // total quantity, the cost is 0.
                    var x = con.EntradaItem.Where(y => y.Codigo == item.Codigo && y.Entrada.Cancelado == false && y.Entrada.Finalizado).OrderByDescending(y => y.Entrada.DataChegada).ToList();
                    var quantidade = 0M;
                    var vTotal = 0M;
                    if (x is not null && x.Count > 0)
                    {
                        if (x is not null)
                            quantidade = x.Sum(x => x.Quantidade);
                        if (x is not null)
                            vTotal = x.Sum(x => x.vTotal);
                    }
                    LstCusto.Add(new ModeloCusto
                    {
                        Codigo = item.Codigo,
                        Quantidade = quantidade,
                        Custo = quantidade > 0 ? vTotal / quantidade : 0
                    });
                }
            }
            else if (cmbCusto.SelectedIndex == 1)// CUSTO ULTIMO
            {
                foreach (var item in mProdutos)
                {
                    // Last cost comes from the single entry with the latest arrival date. With no
                    // entry, or an entry of zero quantity, the cost is 0 rather than a division by
                    // zero.
                    var x = con.EntradaItem.Where(y => y.Codigo == item.Codigo && y.Entrada.Cancelado == false && y.Entrada.Finalizado).OrderByDescending(y => y.Entrada.DataChegada).FirstOrDefault();
                    // The unit cost is that entry's value over its quantity. For example, 12 units
                    // worth 36 give 3 per unit.
                    LstCusto.Add(new ModeloCusto
                    {
                        Codigo = item.Codigo,
                        Quantidade = x is null ? 0 : x.Quantidade,
                        Custo = x is null ? 0 : x.Quantidade == 0 ? 0 : x.vTotal / x.Quantidade,
                    });
                }
            }
            else if (cmbCusto.SelectedIndex == 2) // CUSTO MANUAL
            {
                // Manual cost takes the product's stored cost as a unit cost for every product,
                // whether it was sold or not.
                foreach (var item in con.Produto.ToList())
                {
                    LstCusto.Add(new ModeloCusto
                    {
                        Codigo = item.Codigo,
                        Quantidade = 1,
                        Custo = item.Custo
                    });
                }
            }

            // Preencho a Tabela.
            var TabelaProduto = new List<ModeloProdutos>();
            // Second pass over the same rows, now that LstCusto is complete for the chosen method.
            foreach (var item in mProdutos)
            {
                decimal custo = 0;
                // Cost is matched by code only, so the first list entry for a code wins. A code
                // with no entry is costed at 0.
                var i = LstCusto.Where(x => x.Codigo == item.Codigo).FirstOrDefault();
                // When no cost entry matches, custo stays 0. Net commission then equals gross: a
                // price of 100 at 5% gives 5 either way.
                if (i is not null)
                {
                    // The unit cost is scaled by the quantity sold. A unit cost of 6 with 4 sold
                    // gives a cost of 24.
                    custo = i.Custo * item.Quantidade;
                }
                decimal precoTotal = item.PrecoTotal;
                decimal lucroTotal = 0;
                decimal commissionPercent = item.PercentualComissao;
                if (cmbFaturamento.SelectedIndex == 0) // LIQUIDO
                {
                    // Net commission is paid on price minus cost, and the price column then shows
                    // that margin. For example, a price of 100, a cost of 60 and 5% give a
                    // commission of 2 and a price of 40. A cost above the price yields a negative
                    // commission.
                    lucroTotal = (item.PrecoTotal - custo) * commissionPercent / 100;
                    precoTotal = item.PrecoTotal - custo;
                }
                else
                {
                    // Gross commission ignores cost: 100 at 5% gives 5.
                    lucroTotal = item.PrecoTotal * commissionPercent / 100;
                }
                // Under gross billing PrecoTotal keeps the sale value. In both modes CustoTotal is
                // unit cost times quantity.
                TabelaProduto.Add(new ModeloProdutos
                {
                    Codigo = item.Codigo,
                    Usuario = item.Usuario,
                    UsuarioId = item.UsuarioId,
                    PercentualComissao = item.PercentualComissao,

                    Descricao = item.Descricao,
                    Unidade = item.Unidade,
                    Quantidade = item.Quantidade,
                    PrecoTotal = precoTotal,
                    CustoTotal = custo,
                    LucroTotal = item.PrecoTotal - custo,
                    ComissaoTotal = lucroTotal
                });
            }

            // "TabelaComissao" must match the dataset name inside both report definitions. Rows
            // are sorted by description.
            lst.Add(new ReportDataSource("TabelaComissao", TabelaProduto.OrderBy(x => x.Descricao).ToList()));
            // The caller binds only the first entry of this list.
            return lst;
        }
        #endregion

        #region [ MENU BOTOES ]
        /// <summary>
        /// Every click rebuilds the data and parameters from scratch, using the controls' current
        /// state.
        /// </summary>
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            CarregarRelatorio();
        }
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Printing is allowed only after a render has completed since the last search.
            if (Processado)
                rpvPrincipal.PrintDialog();
        }
        #endregion

        #region [ RELATORIO EVENTOS ]
        private void rpvPrincipal_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            // A render has finished, so printing is now allowed.
            Processado = true;
        }
        /// <summary>
        /// The key "RelatorioComissao" is handed to Tutoriais.Executar unchanged.
        /// </summary>
        private void btnTutorial_Click(object sender, EventArgs e)
        {
            Tutoriais.Executar("RelatorioComissao");
        }
        #endregion

        #region [ DESIGNER ]
        /// <summary>
        /// Dispose releases this container only when it has been set.
        /// </summary>
        private System.ComponentModel.IContainer? components = null;
        private Panel panMenu;
        private Button btnImprimir;
        private Panel panel2;
        private Button btnPesquisar;
        private ReportViewer rpvPrincipal;
        private GroupBox gpbEmissao;
        private TableLayoutPanel tlpEmissao;
        private Label label2;
        private Label label3;
        /// <summary>
        /// Starts unchecked with a check box shown, so by default the period is open on this side.
        /// </summary>
        private DateTimePicker dtpFinal;
        private DateTimePicker dtpInicial;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// The three note-model boxes start checked, so the first search removes no model.
        /// </summary>
        private CheckBox ckbNFe;
        private CheckBox ckbNFCe;
        private CheckBox ckbDav;
        private Button btnTutorial;
        private Label label4;
        /// <summary>
        /// Not a DropDownList, so a typed text that matches no user leaves SelectedValue null and
        /// the report covers all users.
        /// </summary>
        private ComboBox cmbUsuario;
        private Label label1;
        /// <summary>
        /// Item order "Médio", "Ultimo", "Manual" gives indexes 0, 1 and 2, which Tabela tests for
        /// average, last and manual cost.
        /// </summary>
        private ComboBox cmbCusto;
        private Label label5;
        /// <summary>
        /// Item order "Liquido", "Bruto" gives index 0 for net billing and 1 for gross billing.
        /// </summary>
        private ComboBox cmbFaturamento;
        private TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// Item order "Por usuário", "Por produto" gives the indexes 0 and 1 that choose the layout
        /// and the commission source.
        /// </summary>
        private ComboBox cmbTipo;
        private Label label6;

        /// <summary>
        /// Child controls are released by the base class. This override only adds the optional
        /// component container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this sets the starting state that the first search uses: unchecked date
        /// pickers, checked model boxes, and DropDownList style on the three option combos so their
        /// indexes always match their items.
        /// </summary>
        private void InitializeComponent()
        {
            panMenu = new Panel();
            btnTutorial = new Button();
            btnImprimir = new Button();
            panel2 = new Panel();
            tableLayoutPanel2 = new TableLayoutPanel();
            label4 = new Label();
            cmbTipo = new ComboBox();
            label6 = new Label();
            label1 = new Label();
            cmbUsuario = new ComboBox();
            cmbFaturamento = new ComboBox();
            cmbCusto = new ComboBox();
            label5 = new Label();
            groupBox1 = new GroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            ckbDav = new CheckBox();
            ckbNFCe = new CheckBox();
            ckbNFe = new CheckBox();
            gpbEmissao = new GroupBox();
            tlpEmissao = new TableLayoutPanel();
            label2 = new Label();
            dtpInicial = new DateTimePicker();
            label3 = new Label();
            dtpFinal = new DateTimePicker();
            btnPesquisar = new Button();
            rpvPrincipal = new ReportViewer();
            panMenu.SuspendLayout();
            panel2.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            groupBox1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            gpbEmissao.SuspendLayout();
            tlpEmissao.SuspendLayout();
            SuspendLayout();
            // 
            // panMenu
            // 
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnTutorial);
            panMenu.Controls.Add(btnImprimir);
            panMenu.Dock = DockStyle.Bottom;
            panMenu.Location = new Point(0, 265);
            panMenu.Name = "panMenu";
            panMenu.Size = new Size(1073, 30);
            panMenu.TabIndex = 2;
            // 
            // btnTutorial
            // 
            btnTutorial.Dock = DockStyle.Left;
            btnTutorial.Image = Properties.Resources.Youtube_Animado;
            btnTutorial.ImageAlign = ContentAlignment.MiddleLeft;
            btnTutorial.Location = new Point(0, 0);
            btnTutorial.Name = "btnTutorial";
            btnTutorial.Padding = new Padding(5, 0, 5, 0);
            btnTutorial.Size = new Size(90, 28);
            btnTutorial.TabIndex = 7;
            btnTutorial.Tag = "3";
            btnTutorial.Text = "Tutorial";
            btnTutorial.TextAlign = ContentAlignment.MiddleRight;
            btnTutorial.UseVisualStyleBackColor = true;
            btnTutorial.Click += btnTutorial_Click;
            // 
            // btnImprimir
            // 
            btnImprimir.Dock = DockStyle.Right;
            btnImprimir.Location = new Point(971, 0);
            btnImprimir.Name = "btnImprimir";
            btnImprimir.Size = new Size(100, 28);
            btnImprimir.TabIndex = 0;
            btnImprimir.Text = "Imprimir";
            btnImprimir.UseVisualStyleBackColor = true;
            btnImprimir.Click += btnImprimir_Click;
            // 
            // panel2
            // 
            panel2.Controls.Add(tableLayoutPanel2);
            panel2.Controls.Add(groupBox1);
            panel2.Controls.Add(gpbEmissao);
            panel2.Controls.Add(btnPesquisar);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Padding = new Padding(0, 0, 0, 2);
            panel2.Size = new Size(1073, 65);
            panel2.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 4;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel2.Controls.Add(label4, 0, 0);
            tableLayoutPanel2.Controls.Add(cmbTipo, 3, 1);
            tableLayoutPanel2.Controls.Add(label6, 3, 0);
            tableLayoutPanel2.Controls.Add(label1, 1, 0);
            tableLayoutPanel2.Controls.Add(cmbUsuario, 0, 1);
            tableLayoutPanel2.Controls.Add(cmbFaturamento, 2, 1);
            tableLayoutPanel2.Controls.Add(cmbCusto, 1, 1);
            tableLayoutPanel2.Controls.Add(label5, 2, 0);
            tableLayoutPanel2.Location = new Point(6, 14);
            tableLayoutPanel2.Margin = new Padding(0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new Size(550, 45);
            tableLayoutPanel2.TabIndex = 30;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Dock = DockStyle.Fill;
            label4.Location = new Point(3, 0);
            label4.Name = "label4";
            label4.Size = new Size(131, 15);
            label4.TabIndex = 23;
            label4.Text = "Usuário";
            // 
            // cmbTipo
            // 
            cmbTipo.Dock = DockStyle.Fill;
            cmbTipo.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTipo.FormattingEnabled = true;
            cmbTipo.Items.AddRange(new object[] { "Por usuário", "Por produto" });
            cmbTipo.Location = new Point(414, 18);
            cmbTipo.Name = "cmbTipo";
            cmbTipo.Size = new Size(133, 23);
            cmbTipo.TabIndex = 28;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Dock = DockStyle.Fill;
            label6.Location = new Point(414, 0);
            label6.Name = "label6";
            label6.Size = new Size(133, 15);
            label6.TabIndex = 29;
            label6.Text = "Modelo";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Fill;
            label1.Location = new Point(140, 0);
            label1.Name = "label1";
            label1.Size = new Size(131, 15);
            label1.TabIndex = 25;
            label1.Text = "Custo";
            // 
            // cmbUsuario
            // 
            cmbUsuario.Dock = DockStyle.Fill;
            cmbUsuario.FormattingEnabled = true;
            cmbUsuario.Items.AddRange(new object[] { "Notas", "Produtos" });
            cmbUsuario.Location = new Point(3, 18);
            cmbUsuario.Name = "cmbUsuario";
            cmbUsuario.Size = new Size(131, 23);
            cmbUsuario.TabIndex = 22;
            // 
            // cmbFaturamento
            // 
            cmbFaturamento.Dock = DockStyle.Fill;
            cmbFaturamento.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbFaturamento.FormattingEnabled = true;
            cmbFaturamento.Items.AddRange(new object[] { "Liquido", "Bruto" });
            cmbFaturamento.Location = new Point(277, 18);
            cmbFaturamento.Name = "cmbFaturamento";
            cmbFaturamento.Size = new Size(131, 23);
            cmbFaturamento.TabIndex = 26;
            // 
            // cmbCusto
            // 
            cmbCusto.Dock = DockStyle.Fill;
            cmbCusto.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCusto.FormattingEnabled = true;
            cmbCusto.Items.AddRange(new object[] { "Médio", "Ultimo", "Manual" });
            cmbCusto.Location = new Point(140, 18);
            cmbCusto.Name = "cmbCusto";
            cmbCusto.Size = new Size(131, 23);
            cmbCusto.TabIndex = 24;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Dock = DockStyle.Fill;
            label5.Location = new Point(277, 0);
            label5.Name = "label5";
            label5.Size = new Size(131, 15);
            label5.TabIndex = 27;
            label5.Text = "Faturamento";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(tableLayoutPanel1);
            groupBox1.Dock = DockStyle.Right;
            groupBox1.Location = new Point(592, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new Padding(3, 15, 2, 2);
            groupBox1.Size = new Size(168, 63);
            groupBox1.TabIndex = 6;
            groupBox1.TabStop = false;
            groupBox1.Text = "Tipo de Nota";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.Controls.Add(ckbDav, 0, 0);
            tableLayoutPanel1.Controls.Add(ckbNFCe, 1, 0);
            tableLayoutPanel1.Controls.Add(ckbNFe, 2, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(3, 31);
            tableLayoutPanel1.Margin = new Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(163, 30);
            tableLayoutPanel1.TabIndex = 4;
            // 
            // ckbDav
            // 
            ckbDav.AutoSize = true;
            ckbDav.Checked = true;
            ckbDav.CheckState = CheckState.Checked;
            ckbDav.Dock = DockStyle.Fill;
            ckbDav.Location = new Point(2, 2);
            ckbDav.Margin = new Padding(2);
            ckbDav.Name = "ckbDav";
            ckbDav.Size = new Size(48, 26);
            ckbDav.TabIndex = 1;
            ckbDav.Text = "DAV";
            ckbDav.UseVisualStyleBackColor = true;
            // 
            // ckbNFCe
            // 
            ckbNFCe.AutoSize = true;
            ckbNFCe.Checked = true;
            ckbNFCe.CheckState = CheckState.Checked;
            ckbNFCe.Dock = DockStyle.Fill;
            ckbNFCe.Location = new Point(54, 2);
            ckbNFCe.Margin = new Padding(2);
            ckbNFCe.Name = "ckbNFCe";
            ckbNFCe.Size = new Size(56, 26);
            ckbNFCe.TabIndex = 2;
            ckbNFCe.Text = "NFCe";
            ckbNFCe.UseVisualStyleBackColor = true;
            // 
            // ckbNFe
            // 
            ckbNFe.AutoSize = true;
            ckbNFe.Checked = true;
            ckbNFe.CheckState = CheckState.Checked;
            ckbNFe.Dock = DockStyle.Fill;
            ckbNFe.Location = new Point(114, 2);
            ckbNFe.Margin = new Padding(2);
            ckbNFe.Name = "ckbNFe";
            ckbNFe.Size = new Size(47, 26);
            ckbNFe.TabIndex = 3;
            ckbNFe.Text = "NFe";
            ckbNFe.UseVisualStyleBackColor = true;
            // 
            // gpbEmissao
            // 
            gpbEmissao.Controls.Add(tlpEmissao);
            gpbEmissao.Dock = DockStyle.Right;
            gpbEmissao.Location = new Point(760, 0);
            gpbEmissao.Name = "gpbEmissao";
            gpbEmissao.Padding = new Padding(2, 0, 2, 2);
            gpbEmissao.Size = new Size(263, 63);
            gpbEmissao.TabIndex = 7;
            gpbEmissao.TabStop = false;
            gpbEmissao.Text = "Período";
            // 
            // tlpEmissao
            // 
            tlpEmissao.ColumnCount = 2;
            tlpEmissao.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpEmissao.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpEmissao.Controls.Add(label2, 0, 0);
            tlpEmissao.Controls.Add(dtpInicial, 0, 1);
            tlpEmissao.Controls.Add(label3, 1, 0);
            tlpEmissao.Controls.Add(dtpFinal, 1, 1);
            tlpEmissao.Dock = DockStyle.Fill;
            tlpEmissao.Location = new Point(2, 16);
            tlpEmissao.Margin = new Padding(0);
            tlpEmissao.Name = "tlpEmissao";
            tlpEmissao.RowCount = 2;
            tlpEmissao.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            tlpEmissao.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpEmissao.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpEmissao.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpEmissao.Size = new Size(259, 45);
            tlpEmissao.TabIndex = 4;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = DockStyle.Fill;
            label2.Location = new Point(3, 0);
            label2.Margin = new Padding(3, 0, 0, 0);
            label2.Name = "label2";
            label2.Size = new Size(126, 15);
            label2.TabIndex = 0;
            label2.Text = "Inicial";
            // 
            // dtpInicial
            // 
            dtpInicial.Checked = false;
            dtpInicial.Dock = DockStyle.Fill;
            dtpInicial.Format = DateTimePickerFormat.Short;
            dtpInicial.Location = new Point(3, 18);
            dtpInicial.Name = "dtpInicial";
            dtpInicial.ShowCheckBox = true;
            dtpInicial.Size = new Size(123, 23);
            dtpInicial.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Dock = DockStyle.Fill;
            label3.Location = new Point(132, 0);
            label3.Margin = new Padding(3, 0, 0, 0);
            label3.Name = "label3";
            label3.Size = new Size(127, 15);
            label3.TabIndex = 6;
            label3.Text = "Final";
            // 
            // dtpFinal
            // 
            dtpFinal.Checked = false;
            dtpFinal.Dock = DockStyle.Fill;
            dtpFinal.Format = DateTimePickerFormat.Short;
            dtpFinal.Location = new Point(132, 18);
            dtpFinal.Name = "dtpFinal";
            dtpFinal.ShowCheckBox = true;
            dtpFinal.Size = new Size(124, 23);
            dtpFinal.TabIndex = 2;
            // 
            // btnPesquisar
            // 
            btnPesquisar.Dock = DockStyle.Right;
            btnPesquisar.Image = Properties.Resources.Search32_1;
            btnPesquisar.Location = new Point(1023, 0);
            btnPesquisar.Name = "btnPesquisar";
            btnPesquisar.Size = new Size(50, 63);
            btnPesquisar.TabIndex = 8;
            btnPesquisar.UseVisualStyleBackColor = true;
            btnPesquisar.Click += btnPesquisar_Click;
            // 
            // rpvPrincipal
            // 
            rpvPrincipal.BorderStyle = BorderStyle.None;
            rpvPrincipal.Dock = DockStyle.Fill;
            rpvPrincipal.Location = new Point(0, 65);
            rpvPrincipal.Name = "ReportViewer";
            rpvPrincipal.ServerReport.BearerToken = null;
            rpvPrincipal.Size = new Size(1073, 200);
            rpvPrincipal.TabIndex = 1;
            rpvPrincipal.ZoomMode = ZoomMode.PageWidth;
            rpvPrincipal.RenderingComplete += rpvPrincipal_RenderingComplete;
            // 
            // uscRelatorioComissao
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(rpvPrincipal);
            Controls.Add(panel2);
            Controls.Add(panMenu);
            Name = "uscRelatorioComissao";
            Size = new Size(1073, 295);
            Tag = "Relatório de Comissao";
            Load += uscReservas_Load;
            panMenu.ResumeLayout(false);
            panel2.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            groupBox1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            gpbEmissao.ResumeLayout(false);
            tlpEmissao.ResumeLayout(false);
            tlpEmissao.PerformLayout();
            ResumeLayout(false);
        }
        #endregion
    }
}
