namespace Belvabex.Lite.Views.Estoque
{
    partial class uscAjusteColetivo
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
            this.dgvLista = new System.Windows.Forms.DataGridView();
            this.cId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cUnidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPreco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cGrupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSubgrupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMarca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNcm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAtivo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.ckbCest = new System.Windows.Forms.CheckBox();
            this.ckbNcm = new System.Windows.Forms.CheckBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.cmbOrdem = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbTributacao = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbUnidade = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbGrupo = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbSubgrupo = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbMarca = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAjustar = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbAjustarGrupo = new System.Windows.Forms.ComboBox();
            this.ckbAjustarGrupo = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmbAjustarSubgrupo = new System.Windows.Forms.ComboBox();
            this.ckbAjustarSubgrupo = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmbAjustarMarca = new System.Windows.Forms.ComboBox();
            this.ckbAjustarMarca = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ckbAjustarFracionado = new System.Windows.Forms.CheckBox();
            this.ckbAjustarBalanca = new System.Windows.Forms.CheckBox();
            this.ckbAjustarAtivo = new System.Windows.Forms.CheckBox();
            this.ckbAjustarOpcionais = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.gpbPercentual = new System.Windows.Forms.GroupBox();
            this.txtAjustarPercentual = new System.Windows.Forms.TextBox();
            this.ckbAjustarPercentual = new System.Windows.Forms.CheckBox();
            this.gpbMargem = new System.Windows.Forms.GroupBox();
            this.txtAjustarMargem = new System.Windows.Forms.TextBox();
            this.ckbAjustarMargem = new System.Windows.Forms.CheckBox();
            this.gpbMarkup = new System.Windows.Forms.GroupBox();
            this.txtAjustarMarkup = new System.Windows.Forms.TextBox();
            this.ckbAjustarMarkup = new System.Windows.Forms.CheckBox();
            this.txtAjustarPreco = new System.Windows.Forms.TextBox();
            this.ckbAjustarPreco = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cmbAjustarUnidade = new System.Windows.Forms.ComboBox();
            this.ckbAjustarUnidade = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.txtAjustarNcm = new System.Windows.Forms.TextBox();
            this.ckbAjustarNcm = new System.Windows.Forms.CheckBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.txtAjustarCest = new System.Windows.Forms.TextBox();
            this.ckbAjustarCest = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.cmbAjustarTributacao = new System.Windows.Forms.ComboBox();
            this.ckbAjustarTributacao = new System.Windows.Forms.CheckBox();
            this.bgwPrincipal = new System.ComponentModel.BackgroundWorker();
            this.pgbPrincipal = new System.Windows.Forms.ProgressBar();
            this.btnTutorial = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLista)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.gpbPercentual.SuspendLayout();
            this.gpbMargem.SuspendLayout();
            this.gpbMarkup.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvLista
            // 
            this.dgvLista.AllowUserToAddRows = false;
            this.dgvLista.AllowUserToDeleteRows = false;
            this.dgvLista.AllowUserToResizeColumns = false;
            this.dgvLista.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(189, 195, 199);
            this.dgvLista.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLista.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvLista.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLista.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvLista.ColumnHeadersHeight = 25;
            this.dgvLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cId,
            this.cCodigo,
            this.cDescricao,
            this.cUnidade,
            this.cPreco,
            this.cGrupo,
            this.cSubgrupo,
            this.cMarca,
            this.cNcm,
            this.cCest,
            this.cCST,
            this.cAtivo});
            this.dgvLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLista.Location = new System.Drawing.Point(0, 50);
            this.dgvLista.Name = "dgvLista";
            this.dgvLista.ReadOnly = true;
            this.dgvLista.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvLista.RowHeadersVisible = false;
            this.dgvLista.RowTemplate.Height = 25;
            this.dgvLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLista.Size = new System.Drawing.Size(1300, 297);
            this.dgvLista.TabIndex = 5;
            this.dgvLista.DoubleClick += new System.EventHandler(this.dgvLista_DoubleClick);
            // 
            // cId
            // 
            this.cId.DataPropertyName = "Id";
            this.cId.HeaderText = "Id";
            this.cId.Name = "cId";
            this.cId.ReadOnly = true;
            this.cId.Visible = false;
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
            this.cUnidade.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cUnidade.DataPropertyName = "Unidade";
            this.cUnidade.HeaderText = "Unidade";
            this.cUnidade.Name = "cUnidade";
            this.cUnidade.ReadOnly = true;
            this.cUnidade.Width = 76;
            // 
            // cPreco
            // 
            this.cPreco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cPreco.DataPropertyName = "Preco1";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "C2";
            dataGridViewCellStyle2.NullValue = null;
            this.cPreco.DefaultCellStyle = dataGridViewCellStyle2;
            this.cPreco.HeaderText = "Preço";
            this.cPreco.Name = "cPreco";
            this.cPreco.ReadOnly = true;
            this.cPreco.Width = 62;
            // 
            // cGrupo
            // 
            this.cGrupo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cGrupo.DataPropertyName = "Grupo";
            this.cGrupo.HeaderText = "Grupo";
            this.cGrupo.Name = "cGrupo";
            this.cGrupo.ReadOnly = true;
            this.cGrupo.Width = 65;
            // 
            // cSubgrupo
            // 
            this.cSubgrupo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cSubgrupo.DataPropertyName = "Subgrupo";
            this.cSubgrupo.HeaderText = "Subgrupo";
            this.cSubgrupo.Name = "cSubgrupo";
            this.cSubgrupo.ReadOnly = true;
            this.cSubgrupo.Width = 84;
            // 
            // cMarca
            // 
            this.cMarca.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cMarca.DataPropertyName = "Marca";
            this.cMarca.HeaderText = "Marca";
            this.cMarca.Name = "cMarca";
            this.cMarca.ReadOnly = true;
            this.cMarca.Width = 65;
            // 
            // cNcm
            // 
            this.cNcm.DataPropertyName = "Ncm";
            this.cNcm.HeaderText = "NCM";
            this.cNcm.Name = "cNcm";
            this.cNcm.ReadOnly = true;
            this.cNcm.Width = 70;
            // 
            // cCest
            // 
            this.cCest.DataPropertyName = "Cest";
            this.cCest.HeaderText = "CEST";
            this.cCest.Name = "cCest";
            this.cCest.ReadOnly = true;
            this.cCest.Width = 60;
            // 
            // cCST
            // 
            this.cCST.DataPropertyName = "CST";
            this.cCST.HeaderText = "CST";
            this.cCST.Name = "cCST";
            this.cCST.ReadOnly = true;
            this.cCST.Width = 35;
            // 
            // cAtivo
            // 
            this.cAtivo.DataPropertyName = "Ativo";
            this.cAtivo.HeaderText = "Ativo";
            this.cAtivo.Name = "cAtivo";
            this.cAtivo.ReadOnly = true;
            this.cAtivo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cAtivo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cAtivo.Width = 50;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox11);
            this.panel2.Controls.Add(this.groupBox10);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.cmbTributacao);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.cmbUnidade);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.cmbGrupo);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.cmbSubgrupo);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.cmbMarca);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.txtCodigo);
            this.panel2.Controls.Add(this.btnPesquisar);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.txtDescricao);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1300, 50);
            this.panel2.TabIndex = 4;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.ckbCest);
            this.groupBox11.Controls.Add(this.ckbNcm);
            this.groupBox11.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox11.Location = new System.Drawing.Point(950, 0);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Padding = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.groupBox11.Size = new System.Drawing.Size(200, 50);
            this.groupBox11.TabIndex = 20;
            this.groupBox11.TabStop = false;
            // 
            // ckbCest
            // 
            this.ckbCest.AutoSize = true;
            this.ckbCest.Dock = System.Windows.Forms.DockStyle.Left;
            this.ckbCest.Location = new System.Drawing.Point(104, 19);
            this.ckbCest.Name = "ckbCest";
            this.ckbCest.Size = new System.Drawing.Size(98, 28);
            this.ckbCest.TabIndex = 1;
            this.ckbCest.Text = "CEST Inválido";
            this.ckbCest.UseVisualStyleBackColor = true;
            // 
            // ckbNcm
            // 
            this.ckbNcm.AutoSize = true;
            this.ckbNcm.Dock = System.Windows.Forms.DockStyle.Left;
            this.ckbNcm.Location = new System.Drawing.Point(5, 19);
            this.ckbNcm.Name = "ckbNcm";
            this.ckbNcm.Size = new System.Drawing.Size(99, 28);
            this.ckbNcm.TabIndex = 0;
            this.ckbNcm.Text = "NCM Inválido";
            this.ckbNcm.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.cmbOrdem);
            this.groupBox10.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox10.Location = new System.Drawing.Point(1150, 0);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Padding = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.groupBox10.Size = new System.Drawing.Size(100, 50);
            this.groupBox10.TabIndex = 21;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Ordem";
            // 
            // cmbOrdem
            // 
            this.cmbOrdem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbOrdem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrdem.FormattingEnabled = true;
            this.cmbOrdem.Items.AddRange(new object[] {
            "Código",
            "Descrição",
            "Unidade",
            "Preço",
            "Saldo"});
            this.cmbOrdem.Location = new System.Drawing.Point(5, 19);
            this.cmbOrdem.Name = "cmbOrdem";
            this.cmbOrdem.Size = new System.Drawing.Size(92, 23);
            this.cmbOrdem.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(787, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 15);
            this.label3.TabIndex = 20;
            this.label3.Text = "Tributação";
            // 
            // cmbTributacao
            // 
            this.cmbTributacao.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmbTributacao.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbTributacao.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTributacao.FormattingEnabled = true;
            this.cmbTributacao.Location = new System.Drawing.Point(787, 21);
            this.cmbTributacao.Name = "cmbTributacao";
            this.cmbTributacao.Size = new System.Drawing.Size(157, 23);
            this.cmbTributacao.TabIndex = 19;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(701, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 15);
            this.label7.TabIndex = 18;
            this.label7.Text = "Unidade";
            // 
            // cmbUnidade
            // 
            this.cmbUnidade.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmbUnidade.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbUnidade.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbUnidade.FormattingEnabled = true;
            this.cmbUnidade.Location = new System.Drawing.Point(701, 21);
            this.cmbUnidade.Name = "cmbUnidade";
            this.cmbUnidade.Size = new System.Drawing.Size(80, 23);
            this.cmbUnidade.TabIndex = 17;
            this.cmbUnidade.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbUnidade_KeyDown);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(383, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 15);
            this.label6.TabIndex = 12;
            this.label6.Text = "Gupo";
            // 
            // cmbGrupo
            // 
            this.cmbGrupo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmbGrupo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbGrupo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbGrupo.FormattingEnabled = true;
            this.cmbGrupo.Location = new System.Drawing.Point(383, 21);
            this.cmbGrupo.Name = "cmbGrupo";
            this.cmbGrupo.Size = new System.Drawing.Size(100, 23);
            this.cmbGrupo.TabIndex = 2;
            this.cmbGrupo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbGrupo_KeyDown);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(489, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 15);
            this.label5.TabIndex = 10;
            this.label5.Text = "Subgrupo";
            // 
            // cmbSubgrupo
            // 
            this.cmbSubgrupo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmbSubgrupo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSubgrupo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSubgrupo.FormattingEnabled = true;
            this.cmbSubgrupo.Location = new System.Drawing.Point(489, 21);
            this.cmbSubgrupo.Name = "cmbSubgrupo";
            this.cmbSubgrupo.Size = new System.Drawing.Size(100, 23);
            this.cmbSubgrupo.TabIndex = 3;
            this.cmbSubgrupo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSubgrupo_KeyDown);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(595, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 15);
            this.label4.TabIndex = 8;
            this.label4.Text = "Marca";
            // 
            // cmbMarca
            // 
            this.cmbMarca.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmbMarca.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbMarca.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbMarca.FormattingEnabled = true;
            this.cmbMarca.Location = new System.Drawing.Point(595, 21);
            this.cmbMarca.Name = "cmbMarca";
            this.cmbMarca.Size = new System.Drawing.Size(100, 23);
            this.cmbMarca.TabIndex = 4;
            this.cmbMarca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbMarca_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 15);
            this.label2.TabIndex = 4;
            this.label2.Text = "Código";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(5, 21);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(60, 23);
            this.txtCodigo.TabIndex = 0;
            this.txtCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPesquisar.Image = Properties.Resources.Search32_1;
            this.btnPesquisar.Location = new System.Drawing.Point(1250, 0);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(50, 50);
            this.btnPesquisar.TabIndex = 6;
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(71, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "Descrição";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtDescricao.Location = new System.Drawing.Point(71, 21);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(306, 23);
            this.txtDescricao.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.txtTotal);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 352);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(1);
            this.panel3.Size = new System.Drawing.Size(1300, 27);
            this.panel3.TabIndex = 6;
            // 
            // txtTotal
            // 
            this.txtTotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtTotal.Location = new System.Drawing.Point(1137, 1);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(160, 23);
            this.txtTotal.TabIndex = 1;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnTutorial);
            this.panel1.Controls.Add(this.btnAjustar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 442);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1300, 30);
            this.panel1.TabIndex = 7;
            // 
            // btnAjustar
            // 
            this.btnAjustar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAjustar.Location = new System.Drawing.Point(1198, 0);
            this.btnAjustar.Name = "btnAjustar";
            this.btnAjustar.Size = new System.Drawing.Size(100, 28);
            this.btnAjustar.TabIndex = 4;
            this.btnAjustar.Tag = "3";
            this.btnAjustar.Text = "Ajustar";
            this.btnAjustar.UseVisualStyleBackColor = true;
            this.btnAjustar.Click += new System.EventHandler(this.btnAjustar_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbAjustarGrupo);
            this.groupBox2.Controls.Add(this.ckbAjustarGrupo);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.groupBox2.Size = new System.Drawing.Size(150, 46);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Grupo";
            // 
            // cmbAjustarGrupo
            // 
            this.cmbAjustarGrupo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAjustarGrupo.FormattingEnabled = true;
            this.cmbAjustarGrupo.Location = new System.Drawing.Point(5, 19);
            this.cmbAjustarGrupo.Name = "cmbAjustarGrupo";
            this.cmbAjustarGrupo.Size = new System.Drawing.Size(117, 23);
            this.cmbAjustarGrupo.TabIndex = 3;
            this.cmbAjustarGrupo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbAjustarGrupo_KeyDown);
            // 
            // ckbAjustarGrupo
            // 
            this.ckbAjustarGrupo.AutoSize = true;
            this.ckbAjustarGrupo.Dock = System.Windows.Forms.DockStyle.Right;
            this.ckbAjustarGrupo.Location = new System.Drawing.Point(122, 19);
            this.ckbAjustarGrupo.Name = "ckbAjustarGrupo";
            this.ckbAjustarGrupo.Padding = new System.Windows.Forms.Padding(5);
            this.ckbAjustarGrupo.Size = new System.Drawing.Size(25, 24);
            this.ckbAjustarGrupo.TabIndex = 4;
            this.ckbAjustarGrupo.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cmbAjustarSubgrupo);
            this.groupBox3.Controls.Add(this.ckbAjustarSubgrupo);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox3.Location = new System.Drawing.Point(150, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.groupBox3.Size = new System.Drawing.Size(150, 46);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Subgrupo";
            // 
            // cmbAjustarSubgrupo
            // 
            this.cmbAjustarSubgrupo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAjustarSubgrupo.FormattingEnabled = true;
            this.cmbAjustarSubgrupo.Location = new System.Drawing.Point(5, 19);
            this.cmbAjustarSubgrupo.Name = "cmbAjustarSubgrupo";
            this.cmbAjustarSubgrupo.Size = new System.Drawing.Size(117, 23);
            this.cmbAjustarSubgrupo.TabIndex = 4;
            this.cmbAjustarSubgrupo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbAjustarSubgrupo_KeyDown);
            // 
            // ckbAjustarSubgrupo
            // 
            this.ckbAjustarSubgrupo.AutoSize = true;
            this.ckbAjustarSubgrupo.BackColor = System.Drawing.Color.Transparent;
            this.ckbAjustarSubgrupo.Dock = System.Windows.Forms.DockStyle.Right;
            this.ckbAjustarSubgrupo.Location = new System.Drawing.Point(122, 19);
            this.ckbAjustarSubgrupo.Name = "ckbAjustarSubgrupo";
            this.ckbAjustarSubgrupo.Padding = new System.Windows.Forms.Padding(5);
            this.ckbAjustarSubgrupo.Size = new System.Drawing.Size(25, 24);
            this.ckbAjustarSubgrupo.TabIndex = 5;
            this.ckbAjustarSubgrupo.UseVisualStyleBackColor = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cmbAjustarMarca);
            this.groupBox4.Controls.Add(this.ckbAjustarMarca);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox4.Location = new System.Drawing.Point(300, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.groupBox4.Size = new System.Drawing.Size(150, 46);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Marca";
            // 
            // cmbAjustarMarca
            // 
            this.cmbAjustarMarca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAjustarMarca.FormattingEnabled = true;
            this.cmbAjustarMarca.Location = new System.Drawing.Point(5, 19);
            this.cmbAjustarMarca.Name = "cmbAjustarMarca";
            this.cmbAjustarMarca.Size = new System.Drawing.Size(117, 23);
            this.cmbAjustarMarca.TabIndex = 5;
            this.cmbAjustarMarca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbAjustarMarca_KeyDown);
            // 
            // ckbAjustarMarca
            // 
            this.ckbAjustarMarca.AutoSize = true;
            this.ckbAjustarMarca.Dock = System.Windows.Forms.DockStyle.Right;
            this.ckbAjustarMarca.Location = new System.Drawing.Point(122, 19);
            this.ckbAjustarMarca.Name = "ckbAjustarMarca";
            this.ckbAjustarMarca.Padding = new System.Windows.Forms.Padding(5);
            this.ckbAjustarMarca.Size = new System.Drawing.Size(25, 24);
            this.ckbAjustarMarca.TabIndex = 6;
            this.ckbAjustarMarca.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ckbAjustarFracionado);
            this.groupBox1.Controls.Add(this.ckbAjustarBalanca);
            this.groupBox1.Controls.Add(this.ckbAjustarAtivo);
            this.groupBox1.Controls.Add(this.ckbAjustarOpcionais);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(1460, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.groupBox1.Size = new System.Drawing.Size(240, 46);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Opcionais";
            // 
            // ckbAjustarFracionado
            // 
            this.ckbAjustarFracionado.AutoSize = true;
            this.ckbAjustarFracionado.Dock = System.Windows.Forms.DockStyle.Left;
            this.ckbAjustarFracionado.Location = new System.Drawing.Point(131, 19);
            this.ckbAjustarFracionado.Name = "ckbAjustarFracionado";
            this.ckbAjustarFracionado.Size = new System.Drawing.Size(85, 24);
            this.ckbAjustarFracionado.TabIndex = 9;
            this.ckbAjustarFracionado.Text = "Fracionado";
            this.ckbAjustarFracionado.UseVisualStyleBackColor = true;
            // 
            // ckbAjustarBalanca
            // 
            this.ckbAjustarBalanca.AutoSize = true;
            this.ckbAjustarBalanca.Dock = System.Windows.Forms.DockStyle.Left;
            this.ckbAjustarBalanca.Location = new System.Drawing.Point(64, 19);
            this.ckbAjustarBalanca.Name = "ckbAjustarBalanca";
            this.ckbAjustarBalanca.Size = new System.Drawing.Size(67, 24);
            this.ckbAjustarBalanca.TabIndex = 8;
            this.ckbAjustarBalanca.Text = "Balança";
            this.ckbAjustarBalanca.UseVisualStyleBackColor = true;
            // 
            // ckbAjustarAtivo
            // 
            this.ckbAjustarAtivo.AutoSize = true;
            this.ckbAjustarAtivo.Dock = System.Windows.Forms.DockStyle.Left;
            this.ckbAjustarAtivo.Location = new System.Drawing.Point(5, 19);
            this.ckbAjustarAtivo.Name = "ckbAjustarAtivo";
            this.ckbAjustarAtivo.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.ckbAjustarAtivo.Size = new System.Drawing.Size(59, 24);
            this.ckbAjustarAtivo.TabIndex = 7;
            this.ckbAjustarAtivo.Text = "Ativo";
            this.ckbAjustarAtivo.UseVisualStyleBackColor = true;
            // 
            // ckbAjustarOpcionais
            // 
            this.ckbAjustarOpcionais.AutoSize = true;
            this.ckbAjustarOpcionais.Dock = System.Windows.Forms.DockStyle.Right;
            this.ckbAjustarOpcionais.Location = new System.Drawing.Point(212, 19);
            this.ckbAjustarOpcionais.Name = "ckbAjustarOpcionais";
            this.ckbAjustarOpcionais.Padding = new System.Windows.Forms.Padding(5);
            this.ckbAjustarOpcionais.Size = new System.Drawing.Size(25, 24);
            this.ckbAjustarOpcionais.TabIndex = 6;
            this.ckbAjustarOpcionais.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtAjustarPreco);
            this.groupBox5.Controls.Add(this.ckbAjustarPreco);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox5.Location = new System.Drawing.Point(540, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.groupBox5.Size = new System.Drawing.Size(120, 46);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Preço";
            // 
            // txtAjustarPreco
            // 
            this.txtAjustarPreco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAjustarPreco.Location = new System.Drawing.Point(5, 19);
            this.txtAjustarPreco.MaxLength = 15;
            this.txtAjustarPreco.Name = "txtAjustarPreco";
            this.txtAjustarPreco.Size = new System.Drawing.Size(87, 23);
            this.txtAjustarPreco.TabIndex = 7;
            this.txtAjustarPreco.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAjustarPreco.TextChanged += new System.EventHandler(this.txtAjustarPreco_TextChanged);
            // 
            // ckbAjustarPreco
            // 
            this.ckbAjustarPreco.AutoSize = true;
            this.ckbAjustarPreco.Dock = System.Windows.Forms.DockStyle.Right;
            this.ckbAjustarPreco.Location = new System.Drawing.Point(92, 19);
            this.ckbAjustarPreco.Name = "ckbAjustarPreco";
            this.ckbAjustarPreco.Padding = new System.Windows.Forms.Padding(5);
            this.ckbAjustarPreco.Size = new System.Drawing.Size(25, 24);
            this.ckbAjustarPreco.TabIndex = 6;
            this.ckbAjustarPreco.UseVisualStyleBackColor = true;
            // 
            // gpbPercentual
            // 
            this.gpbPercentual.Controls.Add(this.txtAjustarPercentual);
            this.gpbPercentual.Controls.Add(this.ckbAjustarPercentual);
            this.gpbPercentual.Dock = System.Windows.Forms.DockStyle.Left;
            this.gpbPercentual.Location = new System.Drawing.Point(660, 0);
            this.gpbPercentual.Name = "gpbPercentual";
            this.gpbPercentual.Padding = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.gpbPercentual.Size = new System.Drawing.Size(120, 46);
            this.gpbPercentual.TabIndex = 10;
            this.gpbPercentual.TabStop = false;
            this.gpbPercentual.Text = "Preço (%)";
            // 
            // txtAjustarPercentual
            // 
            this.txtAjustarPercentual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAjustarPercentual.Location = new System.Drawing.Point(5, 19);
            this.txtAjustarPercentual.MaxLength = 10;
            this.txtAjustarPercentual.Name = "txtAjustarPercentual";
            this.txtAjustarPercentual.Size = new System.Drawing.Size(87, 23);
            this.txtAjustarPercentual.TabIndex = 7;
            this.txtAjustarPercentual.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAjustarPercentual.TextChanged += new System.EventHandler(this.txtAjustarPercentual_TextChanged);
            this.txtAjustarPercentual.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAjustarPercentual_KeyPress);
            // 
            // ckbAjustarPercentual
            // 
            this.ckbAjustarPercentual.AutoSize = true;
            this.ckbAjustarPercentual.Dock = System.Windows.Forms.DockStyle.Right;
            this.ckbAjustarPercentual.Location = new System.Drawing.Point(92, 19);
            this.ckbAjustarPercentual.Name = "ckbAjustarPercentual";
            this.ckbAjustarPercentual.Padding = new System.Windows.Forms.Padding(5);
            this.ckbAjustarPercentual.Size = new System.Drawing.Size(25, 24);
            this.ckbAjustarPercentual.TabIndex = 6;
            this.ckbAjustarPercentual.UseVisualStyleBackColor = true;
            // 
            // gpbMargem
            // 
            this.gpbMargem.Controls.Add(this.txtAjustarMargem);
            this.gpbMargem.Controls.Add(this.ckbAjustarMargem);
            this.gpbMargem.Dock = System.Windows.Forms.DockStyle.Left;
            this.gpbMargem.Location = new System.Drawing.Point(780, 0);
            this.gpbMargem.Name = "gpbMargem";
            this.gpbMargem.Padding = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.gpbMargem.Size = new System.Drawing.Size(120, 46);
            this.gpbMargem.TabIndex = 11;
            this.gpbMargem.TabStop = false;
            this.gpbMargem.Text = "Margem (%)";
            // 
            // txtAjustarMargem
            // 
            this.txtAjustarMargem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAjustarMargem.Location = new System.Drawing.Point(5, 19);
            this.txtAjustarMargem.MaxLength = 10;
            this.txtAjustarMargem.Name = "txtAjustarMargem";
            this.txtAjustarMargem.Size = new System.Drawing.Size(87, 23);
            this.txtAjustarMargem.TabIndex = 7;
            this.txtAjustarMargem.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAjustarMargem.TextChanged += new System.EventHandler(this.txtAjustarMargem_TextChanged);
            // 
            // ckbAjustarMargem
            // 
            this.ckbAjustarMargem.AutoSize = true;
            this.ckbAjustarMargem.Dock = System.Windows.Forms.DockStyle.Right;
            this.ckbAjustarMargem.Location = new System.Drawing.Point(92, 19);
            this.ckbAjustarMargem.Name = "ckbAjustarMargem";
            this.ckbAjustarMargem.Padding = new System.Windows.Forms.Padding(5);
            this.ckbAjustarMargem.Size = new System.Drawing.Size(25, 24);
            this.ckbAjustarMargem.TabIndex = 6;
            this.ckbAjustarMargem.UseVisualStyleBackColor = true;
            // 
            // gpbMarkup
            // 
            this.gpbMarkup.Controls.Add(this.txtAjustarMarkup);
            this.gpbMarkup.Controls.Add(this.ckbAjustarMarkup);
            this.gpbMarkup.Dock = System.Windows.Forms.DockStyle.Left;
            this.gpbMarkup.Location = new System.Drawing.Point(900, 0);
            this.gpbMarkup.Name = "gpbMarkup";
            this.gpbMarkup.Padding = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.gpbMarkup.Size = new System.Drawing.Size(120, 46);
            this.gpbMarkup.TabIndex = 12;
            this.gpbMarkup.TabStop = false;
            this.gpbMarkup.Text = "Markup (%)";
            // 
            // txtAjustarMarkup
            // 
            this.txtAjustarMarkup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAjustarMarkup.Location = new System.Drawing.Point(5, 19);
            this.txtAjustarMarkup.MaxLength = 10;
            this.txtAjustarMarkup.Name = "txtAjustarMarkup";
            this.txtAjustarMarkup.Size = new System.Drawing.Size(87, 23);
            this.txtAjustarMarkup.TabIndex = 7;
            this.txtAjustarMarkup.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAjustarMarkup.TextChanged += new System.EventHandler(this.txtAjustarMarkup_TextChanged);
            // 
            // ckbAjustarMarkup
            // 
            this.ckbAjustarMarkup.AutoSize = true;
            this.ckbAjustarMarkup.Dock = System.Windows.Forms.DockStyle.Right;
            this.ckbAjustarMarkup.Location = new System.Drawing.Point(92, 19);
            this.ckbAjustarMarkup.Name = "ckbAjustarMarkup";
            this.ckbAjustarMarkup.Padding = new System.Windows.Forms.Padding(5);
            this.ckbAjustarMarkup.Size = new System.Drawing.Size(25, 24);
            this.ckbAjustarMarkup.TabIndex = 6;
            this.ckbAjustarMarkup.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cmbAjustarUnidade);
            this.groupBox6.Controls.Add(this.ckbAjustarUnidade);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox6.Location = new System.Drawing.Point(450, 0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.groupBox6.Size = new System.Drawing.Size(90, 46);
            this.groupBox6.TabIndex = 4;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Unidade";
            // 
            // cmbAjustarUnidade
            // 
            this.cmbAjustarUnidade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAjustarUnidade.FormattingEnabled = true;
            this.cmbAjustarUnidade.Location = new System.Drawing.Point(5, 19);
            this.cmbAjustarUnidade.Name = "cmbAjustarUnidade";
            this.cmbAjustarUnidade.Size = new System.Drawing.Size(57, 23);
            this.cmbAjustarUnidade.TabIndex = 5;
            this.cmbAjustarUnidade.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbAjustarUnidade_KeyDown);
            // 
            // ckbAjustarUnidade
            // 
            this.ckbAjustarUnidade.AutoSize = true;
            this.ckbAjustarUnidade.Dock = System.Windows.Forms.DockStyle.Right;
            this.ckbAjustarUnidade.Location = new System.Drawing.Point(62, 19);
            this.ckbAjustarUnidade.Name = "ckbAjustarUnidade";
            this.ckbAjustarUnidade.Padding = new System.Windows.Forms.Padding(5);
            this.ckbAjustarUnidade.Size = new System.Drawing.Size(25, 24);
            this.ckbAjustarUnidade.TabIndex = 6;
            this.ckbAjustarUnidade.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.txtAjustarNcm);
            this.groupBox7.Controls.Add(this.ckbAjustarNcm);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox7.Location = new System.Drawing.Point(1020, 0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.groupBox7.Size = new System.Drawing.Size(120, 46);
            this.groupBox7.TabIndex = 5;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "NCM";
            // 
            // txtAjustarNcm
            // 
            this.txtAjustarNcm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAjustarNcm.Location = new System.Drawing.Point(5, 19);
            this.txtAjustarNcm.MaxLength = 8;
            this.txtAjustarNcm.Name = "txtAjustarNcm";
            this.txtAjustarNcm.Size = new System.Drawing.Size(87, 23);
            this.txtAjustarNcm.TabIndex = 8;
            this.txtAjustarNcm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ckbAjustarNcm
            // 
            this.ckbAjustarNcm.AutoSize = true;
            this.ckbAjustarNcm.Dock = System.Windows.Forms.DockStyle.Right;
            this.ckbAjustarNcm.Location = new System.Drawing.Point(92, 19);
            this.ckbAjustarNcm.Name = "ckbAjustarNcm";
            this.ckbAjustarNcm.Padding = new System.Windows.Forms.Padding(5);
            this.ckbAjustarNcm.Size = new System.Drawing.Size(25, 24);
            this.ckbAjustarNcm.TabIndex = 6;
            this.ckbAjustarNcm.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.txtAjustarCest);
            this.groupBox8.Controls.Add(this.ckbAjustarCest);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox8.Location = new System.Drawing.Point(1140, 0);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Padding = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.groupBox8.Size = new System.Drawing.Size(120, 46);
            this.groupBox8.TabIndex = 8;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "CEST";
            // 
            // txtAjustarCest
            // 
            this.txtAjustarCest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAjustarCest.Location = new System.Drawing.Point(5, 19);
            this.txtAjustarCest.MaxLength = 7;
            this.txtAjustarCest.Name = "txtAjustarCest";
            this.txtAjustarCest.Size = new System.Drawing.Size(87, 23);
            this.txtAjustarCest.TabIndex = 8;
            this.txtAjustarCest.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ckbAjustarCest
            // 
            this.ckbAjustarCest.AutoSize = true;
            this.ckbAjustarCest.Dock = System.Windows.Forms.DockStyle.Right;
            this.ckbAjustarCest.Location = new System.Drawing.Point(92, 19);
            this.ckbAjustarCest.Name = "ckbAjustarCest";
            this.ckbAjustarCest.Padding = new System.Windows.Forms.Padding(5);
            this.ckbAjustarCest.Size = new System.Drawing.Size(25, 24);
            this.ckbAjustarCest.TabIndex = 6;
            this.ckbAjustarCest.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.Controls.Add(this.groupBox1);
            this.panel4.Controls.Add(this.groupBox9);
            this.panel4.Controls.Add(this.groupBox8);
            this.panel4.Controls.Add(this.groupBox7);
            this.panel4.Controls.Add(this.gpbMarkup);
            this.panel4.Controls.Add(this.gpbMargem);
            this.panel4.Controls.Add(this.gpbPercentual);
            this.panel4.Controls.Add(this.groupBox5);
            this.panel4.Controls.Add(this.groupBox6);
            this.panel4.Controls.Add(this.groupBox4);
            this.panel4.Controls.Add(this.groupBox3);
            this.panel4.Controls.Add(this.groupBox2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 379);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1300, 63);
            this.panel4.TabIndex = 8;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.cmbAjustarTributacao);
            this.groupBox9.Controls.Add(this.ckbAjustarTributacao);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox9.Location = new System.Drawing.Point(1260, 0);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Padding = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.groupBox9.Size = new System.Drawing.Size(200, 46);
            this.groupBox9.TabIndex = 9;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Tributação";
            // 
            // cmbAjustarTributacao
            // 
            this.cmbAjustarTributacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAjustarTributacao.FormattingEnabled = true;
            this.cmbAjustarTributacao.Location = new System.Drawing.Point(5, 19);
            this.cmbAjustarTributacao.Name = "cmbAjustarTributacao";
            this.cmbAjustarTributacao.Size = new System.Drawing.Size(167, 23);
            this.cmbAjustarTributacao.TabIndex = 20;
            // 
            // ckbAjustarTributacao
            // 
            this.ckbAjustarTributacao.AutoSize = true;
            this.ckbAjustarTributacao.Dock = System.Windows.Forms.DockStyle.Right;
            this.ckbAjustarTributacao.Location = new System.Drawing.Point(172, 19);
            this.ckbAjustarTributacao.Name = "ckbAjustarTributacao";
            this.ckbAjustarTributacao.Padding = new System.Windows.Forms.Padding(5);
            this.ckbAjustarTributacao.Size = new System.Drawing.Size(25, 24);
            this.ckbAjustarTributacao.TabIndex = 6;
            this.ckbAjustarTributacao.UseVisualStyleBackColor = true;
            // 
            // bgwPrincipal
            // 
            this.bgwPrincipal.WorkerReportsProgress = true;
            this.bgwPrincipal.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwPrincipal_DoWork);
            this.bgwPrincipal.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwPrincipal_ProgressChanged);
            this.bgwPrincipal.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwPrincipal_RunWorkerCompleted);
            // 
            // pgbPrincipal
            // 
            this.pgbPrincipal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pgbPrincipal.Location = new System.Drawing.Point(0, 347);
            this.pgbPrincipal.Name = "pgbPrincipal";
            this.pgbPrincipal.Size = new System.Drawing.Size(1300, 5);
            this.pgbPrincipal.TabIndex = 5;
            // 
            // btnTutorial
            // 
            this.btnTutorial.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTutorial.Image = Properties.Resources.Youtube_Animado;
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
            // 
            // uscAjusteColetivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvLista);
            this.Controls.Add(this.pgbPrincipal);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "uscAjusteColetivo";
            this.Size = new System.Drawing.Size(1300, 472);
            this.Tag = "Ajuste coletivo de produtos";
            this.Load += new System.EventHandler(this.uscAjusteColetivo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLista)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.gpbPercentual.ResumeLayout(false);
            this.gpbPercentual.PerformLayout();
            this.gpbMargem.ResumeLayout(false);
            this.gpbMargem.PerformLayout();
            this.gpbMarkup.ResumeLayout(false);
            this.gpbMarkup.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgvLista;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbSubgrupo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbMarca;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cmbOrdem;
        private System.Windows.Forms.Button btnAjustar;
        private System.Windows.Forms.FlowLayoutPanel flpAjustes;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox cmbGrupo;
        private System.Windows.Forms.ComboBox cmbAjustarGrupo;
        private System.Windows.Forms.CheckBox ckbAjustarGrupo;
        private System.Windows.Forms.ComboBox cmbAjustarSubgrupo;
        private System.Windows.Forms.CheckBox ckbAjustarSubgrupo;
        private System.Windows.Forms.ComboBox cmbAjustarMarca;
        private System.Windows.Forms.CheckBox ckbAjustarMarca;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox ckbAjustarFracionado;
        private System.Windows.Forms.CheckBox ckbAjustarBalanca;
        private System.Windows.Forms.CheckBox ckbAjustarAtivo;
        private System.Windows.Forms.CheckBox ckbAjustarOpcionais;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txtAjustarPreco;
        private System.Windows.Forms.CheckBox ckbAjustarPreco;
        private System.Windows.Forms.GroupBox gpbPercentual;
        private System.Windows.Forms.TextBox txtAjustarPercentual;
        private System.Windows.Forms.CheckBox ckbAjustarPercentual;
        private System.Windows.Forms.GroupBox gpbMargem;
        private System.Windows.Forms.TextBox txtAjustarMargem;
        private System.Windows.Forms.CheckBox ckbAjustarMargem;
        private System.Windows.Forms.GroupBox gpbMarkup;
        private System.Windows.Forms.TextBox txtAjustarMarkup;
        private System.Windows.Forms.CheckBox ckbAjustarMarkup;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ComboBox cmbAjustarUnidade;
        private System.Windows.Forms.CheckBox ckbAjustarUnidade;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.CheckBox ckbAjustarNcm;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.CheckBox ckbAjustarCest;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox txtAjustarNcm;
        private System.Windows.Forms.TextBox txtAjustarCest;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbUnidade;
        private System.ComponentModel.BackgroundWorker bgwPrincipal;
        private System.Windows.Forms.ProgressBar pgbPrincipal;
        private System.Windows.Forms.ComboBox cmbTributacao;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.CheckBox ckbAjustarTributacao;
        private System.Windows.Forms.ComboBox cmbAjustarTributacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cId;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cUnidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPreco;
        private System.Windows.Forms.DataGridViewTextBoxColumn cGrupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSubgrupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cMarca;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNcm;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCest;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCST;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cAtivo;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.CheckBox ckbCest;
        private System.Windows.Forms.CheckBox ckbNcm;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Button btnTutorial;
    }
}
