namespace Belvabex.Lite.Views.Estoque.Producao
{
    partial class uscProducao
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabProducao = new System.Windows.Forms.TabPage();
            this.tlpProducao = new System.Windows.Forms.TableLayoutPanel();
            this.gpbItens = new System.Windows.Forms.GroupBox();
            this.tlpItens = new System.Windows.Forms.TableLayoutPanel();
            this.panMenu = new System.Windows.Forms.Panel();
            this.btnAdicionarItem = new System.Windows.Forms.Button();
            this.btnEditarItem = new System.Windows.Forms.Button();
            this.btnCancelarItem = new System.Windows.Forms.Button();
            this.btnFinalizado = new System.Windows.Forms.Button();
            this.dgvItens = new System.Windows.Forms.DataGridView();
            this.cIdItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cUnidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cValorItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cValorTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFinalizado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panFiltros = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbTipo = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpInicial = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpFinal = new System.Windows.Forms.DateTimePicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbSitucacao = new System.Windows.Forms.ComboBox();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.gpbPedidos = new System.Windows.Forms.GroupBox();
            this.tlpPedidos = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnImportar = new System.Windows.Forms.Button();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.btnEditarNota = new System.Windows.Forms.Button();
            this.btnCancelarNota = new System.Windows.Forms.Button();
            this.dgvPedidos = new System.Windows.Forms.DataGridView();
            this.cNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTelefone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cUsuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDataEmissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Entrega = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDataChegada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSituacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnAguardando = new System.Windows.Forms.Button();
            this.btnAndamento = new System.Windows.Forms.Button();
            this.btnFinalizar = new System.Windows.Forms.Button();
            this.btnEntregue = new System.Windows.Forms.Button();
            this.tabPainel = new System.Windows.Forms.TabPage();
            this.btnTutorial = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabProducao.SuspendLayout();
            this.tlpProducao.SuspendLayout();
            this.gpbItens.SuspendLayout();
            this.tlpItens.SuspendLayout();
            this.panMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).BeginInit();
            this.panFiltros.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gpbPedidos.SuspendLayout();
            this.tlpPedidos.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPedidos)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabProducao);
            this.tabControl1.Controls.Add(this.tabPainel);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1044, 471);
            this.tabControl1.TabIndex = 0;
            // 
            // tabProducao
            // 
            this.tabProducao.Controls.Add(this.tlpProducao);
            this.tabProducao.Location = new System.Drawing.Point(4, 24);
            this.tabProducao.Name = "tabProducao";
            this.tabProducao.Padding = new System.Windows.Forms.Padding(3);
            this.tabProducao.Size = new System.Drawing.Size(1036, 443);
            this.tabProducao.TabIndex = 0;
            this.tabProducao.Text = "Produção";
            this.tabProducao.UseVisualStyleBackColor = true;
            // 
            // tlpProducao
            // 
            this.tlpProducao.ColumnCount = 1;
            this.tlpProducao.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpProducao.Controls.Add(this.gpbItens, 0, 2);
            this.tlpProducao.Controls.Add(this.panFiltros, 0, 0);
            this.tlpProducao.Controls.Add(this.gpbPedidos, 0, 1);
            this.tlpProducao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpProducao.Location = new System.Drawing.Point(3, 3);
            this.tlpProducao.Name = "tlpProducao";
            this.tlpProducao.RowCount = 3;
            this.tlpProducao.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.tlpProducao.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tlpProducao.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tlpProducao.Size = new System.Drawing.Size(1030, 437);
            this.tlpProducao.TabIndex = 0;
            // 
            // gpbItens
            // 
            this.gpbItens.Controls.Add(this.tlpItens);
            this.gpbItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbItens.Location = new System.Drawing.Point(3, 268);
            this.gpbItens.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.gpbItens.Name = "gpbItens";
            this.gpbItens.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.gpbItens.Size = new System.Drawing.Size(1024, 166);
            this.gpbItens.TabIndex = 1;
            this.gpbItens.TabStop = false;
            this.gpbItens.Text = "Itens do pedido";
            // 
            // tlpItens
            // 
            this.tlpItens.ColumnCount = 1;
            this.tlpItens.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpItens.Controls.Add(this.panMenu, 0, 1);
            this.tlpItens.Controls.Add(this.dgvItens, 0, 0);
            this.tlpItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpItens.Location = new System.Drawing.Point(3, 16);
            this.tlpItens.Name = "tlpItens";
            this.tlpItens.RowCount = 2;
            this.tlpItens.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpItens.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpItens.Size = new System.Drawing.Size(1018, 147);
            this.tlpItens.TabIndex = 0;
            // 
            // panMenu
            // 
            this.panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMenu.Controls.Add(this.btnTutorial);
            this.panMenu.Controls.Add(this.btnAdicionarItem);
            this.panMenu.Controls.Add(this.btnEditarItem);
            this.panMenu.Controls.Add(this.btnCancelarItem);
            this.panMenu.Controls.Add(this.btnFinalizado);
            this.panMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMenu.Location = new System.Drawing.Point(3, 118);
            this.panMenu.Name = "panMenu";
            this.panMenu.Size = new System.Drawing.Size(1012, 26);
            this.panMenu.TabIndex = 1;
            // 
            // btnAdicionarItem
            // 
            this.btnAdicionarItem.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAdicionarItem.Location = new System.Drawing.Point(610, 0);
            this.btnAdicionarItem.Name = "btnAdicionarItem";
            this.btnAdicionarItem.Size = new System.Drawing.Size(100, 24);
            this.btnAdicionarItem.TabIndex = 0;
            this.btnAdicionarItem.Tag = "4";
            this.btnAdicionarItem.Text = "Adicionar";
            this.btnAdicionarItem.UseVisualStyleBackColor = true;
            this.btnAdicionarItem.Click += new System.EventHandler(this.btnAdicionarItem_Click);
            // 
            // btnEditarItem
            // 
            this.btnEditarItem.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEditarItem.Location = new System.Drawing.Point(710, 0);
            this.btnEditarItem.Name = "btnEditarItem";
            this.btnEditarItem.Size = new System.Drawing.Size(100, 24);
            this.btnEditarItem.TabIndex = 1;
            this.btnEditarItem.Tag = "4";
            this.btnEditarItem.Text = "Editar";
            this.btnEditarItem.UseVisualStyleBackColor = true;
            this.btnEditarItem.Click += new System.EventHandler(this.btnEditarItem_Click);
            // 
            // btnCancelarItem
            // 
            this.btnCancelarItem.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancelarItem.Location = new System.Drawing.Point(810, 0);
            this.btnCancelarItem.Name = "btnCancelarItem";
            this.btnCancelarItem.Size = new System.Drawing.Size(100, 24);
            this.btnCancelarItem.TabIndex = 2;
            this.btnCancelarItem.Tag = "4";
            this.btnCancelarItem.Text = "Cancelar";
            this.btnCancelarItem.UseVisualStyleBackColor = true;
            this.btnCancelarItem.Click += new System.EventHandler(this.btnCancelarItem_Click);
            // 
            // btnFinalizado
            // 
            this.btnFinalizado.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFinalizado.Location = new System.Drawing.Point(910, 0);
            this.btnFinalizado.Name = "btnFinalizado";
            this.btnFinalizado.Size = new System.Drawing.Size(100, 24);
            this.btnFinalizado.TabIndex = 3;
            this.btnFinalizado.Tag = "4";
            this.btnFinalizado.Text = "Finalizar";
            this.btnFinalizado.UseVisualStyleBackColor = true;
            this.btnFinalizado.Click += new System.EventHandler(this.btnFinalizado_Click);
            // 
            // dgvItens
            // 
            this.dgvItens.AllowUserToAddRows = false;
            this.dgvItens.AllowUserToDeleteRows = false;
            this.dgvItens.AllowUserToResizeColumns = false;
            this.dgvItens.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgvItens.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItens.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvItens.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvItens.ColumnHeadersHeight = 25;
            this.dgvItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cIdItem,
            this.cCodigo,
            this.cDescricao,
            this.cUnidade,
            this.cQuantidade,
            this.cValorItem,
            this.cValorTotal,
            this.cFinalizado});
            this.dgvItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItens.Location = new System.Drawing.Point(3, 3);
            this.dgvItens.Name = "dgvItens";
            this.dgvItens.ReadOnly = true;
            this.dgvItens.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvItens.RowHeadersVisible = false;
            this.dgvItens.RowTemplate.Height = 25;
            this.dgvItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItens.Size = new System.Drawing.Size(1012, 109);
            this.dgvItens.TabIndex = 0;
            this.dgvItens.DoubleClick += new System.EventHandler(this.dgvItens_DoubleClick);
            // 
            // cIdItem
            // 
            this.cIdItem.DataPropertyName = "Id";
            this.cIdItem.HeaderText = "Id";
            this.cIdItem.Name = "cIdItem";
            this.cIdItem.ReadOnly = true;
            this.cIdItem.Visible = false;
            // 
            // cCodigo
            // 
            this.cCodigo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cCodigo.DataPropertyName = "Codigo";
            this.cCodigo.HeaderText = "Codigo";
            this.cCodigo.Name = "cCodigo";
            this.cCodigo.ReadOnly = true;
            this.cCodigo.Width = 71;
            // 
            // cDescricao
            // 
            this.cDescricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cDescricao.DataPropertyName = "Descricao";
            this.cDescricao.HeaderText = "Descrição";
            this.cDescricao.Name = "cDescricao";
            this.cDescricao.ReadOnly = true;
            // 
            // cUnidade
            // 
            this.cUnidade.DataPropertyName = "Un";
            this.cUnidade.HeaderText = "Un";
            this.cUnidade.Name = "cUnidade";
            this.cUnidade.ReadOnly = true;
            this.cUnidade.Width = 40;
            // 
            // cQuantidade
            // 
            this.cQuantidade.DataPropertyName = "Quantidade";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N3";
            this.cQuantidade.DefaultCellStyle = dataGridViewCellStyle2;
            this.cQuantidade.HeaderText = "Quant.";
            this.cQuantidade.Name = "cQuantidade";
            this.cQuantidade.ReadOnly = true;
            this.cQuantidade.Width = 70;
            // 
            // cValorItem
            // 
            this.cValorItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cValorItem.DataPropertyName = "ValorUnitario";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.NullValue = null;
            this.cValorItem.DefaultCellStyle = dataGridViewCellStyle3;
            this.cValorItem.HeaderText = "V. Unitario";
            this.cValorItem.Name = "cValorItem";
            this.cValorItem.ReadOnly = true;
            this.cValorItem.Width = 87;
            // 
            // cValorTotal
            // 
            this.cValorTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cValorTotal.DataPropertyName = "ValorTotal";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = null;
            this.cValorTotal.DefaultCellStyle = dataGridViewCellStyle4;
            this.cValorTotal.HeaderText = "V. Total";
            this.cValorTotal.Name = "cValorTotal";
            this.cValorTotal.ReadOnly = true;
            this.cValorTotal.Width = 70;
            // 
            // cFinalizado
            // 
            this.cFinalizado.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cFinalizado.DataPropertyName = "Finalizado";
            this.cFinalizado.HeaderText = "Finalizado";
            this.cFinalizado.Name = "cFinalizado";
            this.cFinalizado.ReadOnly = true;
            this.cFinalizado.Width = 66;
            // 
            // panFiltros
            // 
            this.panFiltros.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panFiltros.Controls.Add(this.label1);
            this.panFiltros.Controls.Add(this.comboBox1);
            this.panFiltros.Controls.Add(this.label9);
            this.panFiltros.Controls.Add(this.cmbTipo);
            this.panFiltros.Controls.Add(this.groupBox2);
            this.panFiltros.Controls.Add(this.groupBox1);
            this.panFiltros.Controls.Add(this.btnPesquisar);
            this.panFiltros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panFiltros.Location = new System.Drawing.Point(3, 3);
            this.panFiltros.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.panFiltros.Name = "panFiltros";
            this.panFiltros.Size = new System.Drawing.Size(1024, 60);
            this.panFiltros.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3143, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 15);
            this.label1.TabIndex = 41;
            this.label1.Text = "Situação";
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Todos",
            "Em aberto",
            "A vencer",
            "Vencidos",
            "Baixados"});
            this.comboBox1.Location = new System.Drawing.Point(3143, 74);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(150, 23);
            this.comboBox1.TabIndex = 40;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3143, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(111, 15);
            this.label9.TabIndex = 39;
            this.label9.Text = "Tipo de documento";
            // 
            // cmbTipo
            // 
            this.cmbTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.Location = new System.Drawing.Point(3143, 32);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.Size = new System.Drawing.Size(150, 23);
            this.cmbTipo.TabIndex = 37;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tableLayoutPanel2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox2.Location = new System.Drawing.Point(602, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.groupBox2.Size = new System.Drawing.Size(250, 58);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Data de emissão";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.dtpInicial, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label5, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.dtpFinal, 1, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(1, 16);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(248, 41);
            this.tableLayoutPanel2.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(3, 0);
            this.label4.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(121, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "Inicial";
            // 
            // dtpInicial
            // 
            this.dtpInicial.Checked = false;
            this.dtpInicial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInicial.Location = new System.Drawing.Point(3, 15);
            this.dtpInicial.Name = "dtpInicial";
            this.dtpInicial.ShowCheckBox = true;
            this.dtpInicial.Size = new System.Drawing.Size(118, 23);
            this.dtpInicial.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(127, 0);
            this.label5.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(121, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "Final";
            // 
            // dtpFinal
            // 
            this.dtpFinal.Checked = false;
            this.dtpFinal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFinal.Location = new System.Drawing.Point(127, 15);
            this.dtpFinal.Name = "dtpFinal";
            this.dtpFinal.ShowCheckBox = true;
            this.dtpFinal.Size = new System.Drawing.Size(118, 23);
            this.dtpFinal.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbSitucacao);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox1.Location = new System.Drawing.Point(852, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(5, 15, 5, 3);
            this.groupBox1.Size = new System.Drawing.Size(120, 58);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Situação";
            // 
            // cmbSitucacao
            // 
            this.cmbSitucacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSitucacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSitucacao.FormattingEnabled = true;
            this.cmbSitucacao.Items.AddRange(new object[] {
            "Todos",
            "Aguardando",
            "Andamento",
            "Finalizados",
            "Entregues"});
            this.cmbSitucacao.Location = new System.Drawing.Point(5, 31);
            this.cmbSitucacao.Name = "cmbSitucacao";
            this.cmbSitucacao.Size = new System.Drawing.Size(110, 23);
            this.cmbSitucacao.TabIndex = 0;
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPesquisar.Image = global::Belvabex.Lite.Properties.Resources.Search32_1;
            this.btnPesquisar.Location = new System.Drawing.Point(972, 0);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(50, 58);
            this.btnPesquisar.TabIndex = 2;
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // gpbPedidos
            // 
            this.gpbPedidos.Controls.Add(this.tlpPedidos);
            this.gpbPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbPedidos.Location = new System.Drawing.Point(3, 63);
            this.gpbPedidos.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.gpbPedidos.Name = "gpbPedidos";
            this.gpbPedidos.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.gpbPedidos.Size = new System.Drawing.Size(1024, 205);
            this.gpbPedidos.TabIndex = 0;
            this.gpbPedidos.TabStop = false;
            this.gpbPedidos.Text = "Pedidos de produção";
            // 
            // tlpPedidos
            // 
            this.tlpPedidos.ColumnCount = 1;
            this.tlpPedidos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPedidos.Controls.Add(this.panel1, 0, 2);
            this.tlpPedidos.Controls.Add(this.dgvPedidos, 0, 0);
            this.tlpPedidos.Controls.Add(this.panel2, 0, 1);
            this.tlpPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPedidos.Location = new System.Drawing.Point(3, 16);
            this.tlpPedidos.Name = "tlpPedidos";
            this.tlpPedidos.RowCount = 3;
            this.tlpPedidos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPedidos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpPedidos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpPedidos.Size = new System.Drawing.Size(1018, 186);
            this.tlpPedidos.TabIndex = 13;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnImportar);
            this.panel1.Controls.Add(this.btnAdicionar);
            this.panel1.Controls.Add(this.btnEditarNota);
            this.panel1.Controls.Add(this.btnCancelarNota);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 157);
            this.panel1.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1014, 27);
            this.panel1.TabIndex = 2;
            // 
            // btnImportar
            // 
            this.btnImportar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnImportar.Location = new System.Drawing.Point(572, 0);
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.Size = new System.Drawing.Size(110, 25);
            this.btnImportar.TabIndex = 0;
            this.btnImportar.Tag = "4";
            this.btnImportar.Text = "Importar";
            this.btnImportar.UseVisualStyleBackColor = true;
            this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAdicionar.Location = new System.Drawing.Point(682, 0);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(110, 25);
            this.btnAdicionar.TabIndex = 1;
            this.btnAdicionar.Tag = "4";
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // btnEditarNota
            // 
            this.btnEditarNota.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEditarNota.Location = new System.Drawing.Point(792, 0);
            this.btnEditarNota.Name = "btnEditarNota";
            this.btnEditarNota.Size = new System.Drawing.Size(110, 25);
            this.btnEditarNota.TabIndex = 2;
            this.btnEditarNota.Tag = "4";
            this.btnEditarNota.Text = "Editar";
            this.btnEditarNota.UseVisualStyleBackColor = true;
            this.btnEditarNota.Click += new System.EventHandler(this.btnEditarNota_Click);
            // 
            // btnCancelarNota
            // 
            this.btnCancelarNota.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancelarNota.Location = new System.Drawing.Point(902, 0);
            this.btnCancelarNota.Name = "btnCancelarNota";
            this.btnCancelarNota.Size = new System.Drawing.Size(110, 25);
            this.btnCancelarNota.TabIndex = 3;
            this.btnCancelarNota.Tag = "4";
            this.btnCancelarNota.Text = "Cancelar";
            this.btnCancelarNota.UseVisualStyleBackColor = true;
            this.btnCancelarNota.Click += new System.EventHandler(this.btnCancelarNota_Click);
            // 
            // dgvPedidos
            // 
            this.dgvPedidos.AllowUserToAddRows = false;
            this.dgvPedidos.AllowUserToDeleteRows = false;
            this.dgvPedidos.AllowUserToResizeColumns = false;
            this.dgvPedidos.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgvPedidos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvPedidos.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvPedidos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPedidos.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvPedidos.ColumnHeadersHeight = 25;
            this.dgvPedidos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPedidos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cNumero,
            this.cCliente,
            this.cTelefone,
            this.cUsuario,
            this.cDataEmissao,
            this.Entrega,
            this.cDataChegada,
            this.cValor,
            this.cSituacao});
            this.dgvPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPedidos.Location = new System.Drawing.Point(2, 2);
            this.dgvPedidos.Margin = new System.Windows.Forms.Padding(2);
            this.dgvPedidos.Name = "dgvPedidos";
            this.dgvPedidos.ReadOnly = true;
            this.dgvPedidos.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvPedidos.RowHeadersVisible = false;
            this.dgvPedidos.RowTemplate.Height = 25;
            this.dgvPedidos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPedidos.Size = new System.Drawing.Size(1014, 122);
            this.dgvPedidos.TabIndex = 0;
            this.dgvPedidos.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvPedidos_CellFormatting);
            this.dgvPedidos.SelectionChanged += new System.EventHandler(this.dgvPedidos_SelectionChanged);
            this.dgvPedidos.DoubleClick += new System.EventHandler(this.dgvPedidos_DoubleClick);
            // 
            // cNumero
            // 
            this.cNumero.DataPropertyName = "Id";
            this.cNumero.HeaderText = "Número";
            this.cNumero.Name = "cNumero";
            this.cNumero.ReadOnly = true;
            this.cNumero.Width = 70;
            // 
            // cCliente
            // 
            this.cCliente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cCliente.DataPropertyName = "Cliente";
            this.cCliente.HeaderText = "Cliente";
            this.cCliente.Name = "cCliente";
            this.cCliente.ReadOnly = true;
            // 
            // cTelefone
            // 
            this.cTelefone.DataPropertyName = "Telefone";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "(00) 0 0000-0000";
            dataGridViewCellStyle6.NullValue = null;
            this.cTelefone.DefaultCellStyle = dataGridViewCellStyle6;
            this.cTelefone.HeaderText = "Telefone";
            this.cTelefone.Name = "cTelefone";
            this.cTelefone.ReadOnly = true;
            // 
            // cUsuario
            // 
            this.cUsuario.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cUsuario.DataPropertyName = "Usuario";
            this.cUsuario.HeaderText = "Usuário";
            this.cUsuario.Name = "cUsuario";
            this.cUsuario.ReadOnly = true;
            this.cUsuario.Width = 72;
            // 
            // cDataEmissao
            // 
            this.cDataEmissao.DataPropertyName = "Emissao";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "d";
            dataGridViewCellStyle7.NullValue = null;
            this.cDataEmissao.DefaultCellStyle = dataGridViewCellStyle7;
            this.cDataEmissao.HeaderText = "Emissão";
            this.cDataEmissao.Name = "cDataEmissao";
            this.cDataEmissao.ReadOnly = true;
            this.cDataEmissao.Width = 85;
            // 
            // Entrega
            // 
            this.Entrega.DataPropertyName = "Entrega";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "g";
            dataGridViewCellStyle8.NullValue = null;
            this.Entrega.DefaultCellStyle = dataGridViewCellStyle8;
            this.Entrega.HeaderText = "Entrega";
            this.Entrega.Name = "Entrega";
            this.Entrega.ReadOnly = true;
            this.Entrega.Width = 110;
            // 
            // cDataChegada
            // 
            this.cDataChegada.DataPropertyName = "Finalizacao";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "d";
            this.cDataChegada.DefaultCellStyle = dataGridViewCellStyle9;
            this.cDataChegada.HeaderText = "Finalização";
            this.cDataChegada.Name = "cDataChegada";
            this.cDataChegada.ReadOnly = true;
            this.cDataChegada.Width = 90;
            // 
            // cValor
            // 
            this.cValor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cValor.DataPropertyName = "Valor";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "C2";
            this.cValor.DefaultCellStyle = dataGridViewCellStyle10;
            this.cValor.HeaderText = "Valor";
            this.cValor.Name = "cValor";
            this.cValor.ReadOnly = true;
            this.cValor.Width = 58;
            // 
            // cSituacao
            // 
            this.cSituacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cSituacao.DataPropertyName = "Situacao";
            this.cSituacao.HeaderText = "Situação";
            this.cSituacao.Name = "cSituacao";
            this.cSituacao.ReadOnly = true;
            this.cSituacao.Width = 77;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnAguardando);
            this.panel2.Controls.Add(this.btnAndamento);
            this.panel2.Controls.Add(this.btnFinalizar);
            this.panel2.Controls.Add(this.btnEntregue);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(2, 128);
            this.panel2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1014, 27);
            this.panel2.TabIndex = 1;
            // 
            // btnAguardando
            // 
            this.btnAguardando.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAguardando.Location = new System.Drawing.Point(572, 0);
            this.btnAguardando.Name = "btnAguardando";
            this.btnAguardando.Size = new System.Drawing.Size(110, 25);
            this.btnAguardando.TabIndex = 0;
            this.btnAguardando.Tag = "4";
            this.btnAguardando.Text = "Aguardando";
            this.btnAguardando.UseVisualStyleBackColor = true;
            this.btnAguardando.Click += new System.EventHandler(this.btnAguardando_Click);
            // 
            // btnAndamento
            // 
            this.btnAndamento.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAndamento.Location = new System.Drawing.Point(682, 0);
            this.btnAndamento.Name = "btnAndamento";
            this.btnAndamento.Size = new System.Drawing.Size(110, 25);
            this.btnAndamento.TabIndex = 1;
            this.btnAndamento.Tag = "4";
            this.btnAndamento.Text = "Em andamento";
            this.btnAndamento.UseVisualStyleBackColor = true;
            this.btnAndamento.Click += new System.EventHandler(this.btnAndamento_Click);
            // 
            // btnFinalizar
            // 
            this.btnFinalizar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFinalizar.Location = new System.Drawing.Point(792, 0);
            this.btnFinalizar.Name = "btnFinalizar";
            this.btnFinalizar.Size = new System.Drawing.Size(110, 25);
            this.btnFinalizar.TabIndex = 2;
            this.btnFinalizar.Tag = "4";
            this.btnFinalizar.Text = "Finalizar";
            this.btnFinalizar.UseVisualStyleBackColor = true;
            this.btnFinalizar.Click += new System.EventHandler(this.btnFinalizar_Click);
            // 
            // btnEntregue
            // 
            this.btnEntregue.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEntregue.Location = new System.Drawing.Point(902, 0);
            this.btnEntregue.Name = "btnEntregue";
            this.btnEntregue.Size = new System.Drawing.Size(110, 25);
            this.btnEntregue.TabIndex = 3;
            this.btnEntregue.Tag = "4";
            this.btnEntregue.Text = "Entregue";
            this.btnEntregue.UseVisualStyleBackColor = true;
            this.btnEntregue.Click += new System.EventHandler(this.btnEntregue_Click);
            // 
            // tabPainel
            // 
            this.tabPainel.Location = new System.Drawing.Point(4, 24);
            this.tabPainel.Name = "tabPainel";
            this.tabPainel.Padding = new System.Windows.Forms.Padding(3);
            this.tabPainel.Size = new System.Drawing.Size(1036, 443);
            this.tabPainel.TabIndex = 1;
            this.tabPainel.Text = "Painel";
            this.tabPainel.UseVisualStyleBackColor = true;
            // 
            // btnTutorial
            // 
            this.btnTutorial.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTutorial.Image = global::Belvabex.Lite.Properties.Resources.Youtube_Animado;
            this.btnTutorial.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTutorial.Location = new System.Drawing.Point(0, 0);
            this.btnTutorial.Name = "btnTutorial";
            this.btnTutorial.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btnTutorial.Size = new System.Drawing.Size(90, 24);
            this.btnTutorial.TabIndex = 6;
            this.btnTutorial.Tag = "3";
            this.btnTutorial.Text = "Tutorial";
            this.btnTutorial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTutorial.UseVisualStyleBackColor = true;
            this.btnTutorial.Click += new System.EventHandler(this.btnTutorial_Click);
            // 
            // uscProducao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "uscProducao";
            this.Size = new System.Drawing.Size(1044, 471);
            this.Tag = "Produção";
            this.Load += new System.EventHandler(this.uscProducao_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabProducao.ResumeLayout(false);
            this.tlpProducao.ResumeLayout(false);
            this.gpbItens.ResumeLayout(false);
            this.tlpItens.ResumeLayout(false);
            this.panMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).EndInit();
            this.panFiltros.ResumeLayout(false);
            this.panFiltros.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.gpbPedidos.ResumeLayout(false);
            this.tlpPedidos.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPedidos)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabProducao;
        private System.Windows.Forms.TabPage tabPainel;
        private System.Windows.Forms.TableLayoutPanel tlpProducao;
        private System.Windows.Forms.Panel panFiltros;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbTipo;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpInicial;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtpFinal;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbSitucacao;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.GroupBox gpbPedidos;
        private System.Windows.Forms.DataGridView dgvPedidos;
        private System.Windows.Forms.GroupBox gpbItens;
        private System.Windows.Forms.DataGridView dgvItens;
        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Button btnCancelarItem;
        private System.Windows.Forms.Button btnEditarItem;
        private System.Windows.Forms.TableLayoutPanel tlpItens;
        private System.Windows.Forms.TableLayoutPanel tlpPedidos;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnImportar;
        private System.Windows.Forms.Button btnAndamento;
        private System.Windows.Forms.Button btnFinalizar;
        private System.Windows.Forms.Button btnCancelarNota;
        private System.Windows.Forms.Button btnEditarNota;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.Button btnAguardando;
        private System.Windows.Forms.Button btnAdicionarItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn cIdItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cUnidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn cQuantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn cValorItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn cValorTotal;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cFinalizado;
        private System.Windows.Forms.Button btnFinalizado;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnEntregue;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTelefone;
        private System.Windows.Forms.DataGridViewTextBoxColumn cUsuario;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDataEmissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn Entrega;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDataChegada;
        private System.Windows.Forms.DataGridViewTextBoxColumn cValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSituacao;
        private System.Windows.Forms.Button btnTutorial;
    }
}
