namespace Belvabex.Lite.Views.Estoque.Etiqueta;

partial class frmEtiquetaProduto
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
        components = new System.ComponentModel.Container();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
        panMenu = new System.Windows.Forms.Panel();
        btnSair = new System.Windows.Forms.Button();
        btnSalvar = new System.Windows.Forms.Button();
        dgvItens = new System.Windows.Forms.DataGridView();
        cCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
        cDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
        cUnidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
        cValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
        panDescricao = new System.Windows.Forms.Panel();
        panel5 = new System.Windows.Forms.Panel();
        txtDescricao = new System.Windows.Forms.TextBox();
        btnCombo = new System.Windows.Forms.Button();
        txtCodigo = new System.Windows.Forms.TextBox();
        label1 = new System.Windows.Forms.Label();
        label2 = new System.Windows.Forms.Label();
        txtUnidade = new System.Windows.Forms.TextBox();
        label3 = new System.Windows.Forms.Label();
        txtQuantidade = new System.Windows.Forms.TextBox();
        label4 = new System.Windows.Forms.Label();
        txtValor = new System.Windows.Forms.TextBox();
        label6 = new System.Windows.Forms.Label();
        groupBox1 = new System.Windows.Forms.GroupBox();
        txtObs = new System.Windows.Forms.TextBox();
        tbcEtiqueta = new System.Windows.Forms.TabControl();
        tabIndividual = new System.Windows.Forms.TabPage();
        lblPeso = new System.Windows.Forms.Label();
        txtPeso = new System.Windows.Forms.TextBox();
        label10 = new System.Windows.Forms.Label();
        txtBarras = new System.Windows.Forms.TextBox();
        tabVarios = new System.Windows.Forms.TabPage();
        dgvLista = new System.Windows.Forms.DataGridView();
        cId = new System.Windows.Forms.DataGridViewTextBoxColumn();
        dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        cBarras = new System.Windows.Forms.DataGridViewTextBoxColumn();
        dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        cTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
        panel2 = new System.Windows.Forms.Panel();
        label7 = new System.Windows.Forms.Label();
        cmbUnidade = new System.Windows.Forms.ComboBox();
        label5 = new System.Windows.Forms.Label();
        cmbGrupo = new System.Windows.Forms.ComboBox();
        label8 = new System.Windows.Forms.Label();
        cmbSubgrupo = new System.Windows.Forms.ComboBox();
        label9 = new System.Windows.Forms.Label();
        cmbMarca = new System.Windows.Forms.ComboBox();
        btnPesquisar = new System.Windows.Forms.Button();
        label12 = new System.Windows.Forms.Label();
        txtDescricao2 = new System.Windows.Forms.TextBox();
        tmrPesquisa = new System.Windows.Forms.Timer(components);
        panMenu.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)dgvItens).BeginInit();
        panDescricao.SuspendLayout();
        panel5.SuspendLayout();
        groupBox1.SuspendLayout();
        tbcEtiqueta.SuspendLayout();
        tabIndividual.SuspendLayout();
        tabVarios.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
        panel2.SuspendLayout();
        SuspendLayout();
        // 
        // panMenu
        // 
        panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        panMenu.Controls.Add(btnSair);
        panMenu.Controls.Add(btnSalvar);
        panMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
        panMenu.Location = new System.Drawing.Point(0, 259);
        panMenu.Name = "panMenu";
        panMenu.Size = new System.Drawing.Size(667, 30);
        panMenu.TabIndex = 1;
        // 
        // btnSair
        // 
        btnSair.Dock = System.Windows.Forms.DockStyle.Right;
        btnSair.Image = Properties.Resources.F2_24;
        btnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        btnSair.Location = new System.Drawing.Point(465, 0);
        btnSair.Name = "btnSair";
        btnSair.Size = new System.Drawing.Size(100, 28);
        btnSair.TabIndex = 0;
        btnSair.Tag = "4";
        btnSair.Text = "Sair";
        btnSair.UseVisualStyleBackColor = true;
        btnSair.Click += btnSair_Click;
        // 
        // btnSalvar
        // 
        btnSalvar.Dock = System.Windows.Forms.DockStyle.Right;
        btnSalvar.Image = Properties.Resources.F1_24;
        btnSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        btnSalvar.Location = new System.Drawing.Point(565, 0);
        btnSalvar.Name = "btnSalvar";
        btnSalvar.Size = new System.Drawing.Size(100, 28);
        btnSalvar.TabIndex = 1;
        btnSalvar.Tag = "4";
        btnSalvar.Text = "Salvar";
        btnSalvar.UseVisualStyleBackColor = true;
        btnSalvar.Click += btnSalvar_Click;
        // 
        // dgvItens
        // 
        dgvItens.AllowUserToAddRows = false;
        dgvItens.AllowUserToDeleteRows = false;
        dgvItens.AllowUserToResizeColumns = false;
        dgvItens.AllowUserToResizeRows = false;
        dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
        dgvItens.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
        dgvItens.BackgroundColor = System.Drawing.Color.WhiteSmoke;
        dgvItens.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        dgvItens.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
        dgvItens.ColumnHeadersHeight = 25;
        dgvItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        dgvItens.ColumnHeadersVisible = false;
        dgvItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { cCodigo, cDescricao, cUnidade, cValor });
        dgvItens.Location = new System.Drawing.Point(208, 48);
        dgvItens.MultiSelect = false;
        dgvItens.Name = "dgvItens";
        dgvItens.ReadOnly = true;
        dgvItens.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
        dgvItens.RowHeadersVisible = false;
        dgvItens.RowTemplate.Height = 23;
        dgvItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        dgvItens.Size = new System.Drawing.Size(335, 5);
        dgvItens.TabIndex = 2;
        dgvItens.Visible = false;
        dgvItens.DoubleClick += dgvItens_DoubleClick;
        dgvItens.KeyDown += dgvItens_KeyDown;
        // 
        // cCodigo
        // 
        cCodigo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
        cCodigo.DataPropertyName = "Codigo";
        cCodigo.HeaderText = "Código";
        cCodigo.Name = "cCodigo";
        cCodigo.ReadOnly = true;
        cCodigo.Width = 5;
        // 
        // cDescricao
        // 
        cDescricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        cDescricao.DataPropertyName = "Descricao";
        cDescricao.HeaderText = "Descrição";
        cDescricao.Name = "cDescricao";
        cDescricao.ReadOnly = true;
        // 
        // cUnidade
        // 
        cUnidade.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
        cUnidade.DataPropertyName = "Unidade";
        cUnidade.HeaderText = "Unidade";
        cUnidade.Name = "cUnidade";
        cUnidade.ReadOnly = true;
        cUnidade.Width = 5;
        // 
        // cValor
        // 
        cValor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
        cValor.DataPropertyName = "Valor";
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle2.Format = "C2";
        dataGridViewCellStyle2.NullValue = null;
        cValor.DefaultCellStyle = dataGridViewCellStyle2;
        cValor.HeaderText = "Valor";
        cValor.Name = "cValor";
        cValor.ReadOnly = true;
        cValor.Width = 5;
        // 
        // panDescricao
        // 
        panDescricao.BackColor = System.Drawing.Color.White;
        panDescricao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        panDescricao.Controls.Add(panel5);
        panDescricao.Controls.Add(btnCombo);
        panDescricao.Location = new System.Drawing.Point(208, 24);
        panDescricao.Name = "panDescricao";
        panDescricao.Size = new System.Drawing.Size(335, 23);
        panDescricao.TabIndex = 2;
        // 
        // panel5
        // 
        panel5.Controls.Add(txtDescricao);
        panel5.Dock = System.Windows.Forms.DockStyle.Fill;
        panel5.Location = new System.Drawing.Point(0, 0);
        panel5.Name = "panel5";
        panel5.Padding = new System.Windows.Forms.Padding(3);
        panel5.Size = new System.Drawing.Size(310, 21);
        panel5.TabIndex = 0;
        // 
        // txtDescricao
        // 
        txtDescricao.BorderStyle = System.Windows.Forms.BorderStyle.None;
        txtDescricao.Dock = System.Windows.Forms.DockStyle.Fill;
        txtDescricao.Location = new System.Drawing.Point(3, 3);
        txtDescricao.Margin = new System.Windows.Forms.Padding(5);
        txtDescricao.Name = "txtDescricao";
        txtDescricao.Size = new System.Drawing.Size(304, 16);
        txtDescricao.TabIndex = 0;
        txtDescricao.TextChanged += txtDescricao_TextChanged;
        txtDescricao.KeyDown += txtDescricao_KeyDown;
        // 
        // btnCombo
        // 
        btnCombo.Dock = System.Windows.Forms.DockStyle.Right;
        btnCombo.Image = Properties.Resources.Search16_1;
        btnCombo.Location = new System.Drawing.Point(310, 0);
        btnCombo.Name = "btnCombo";
        btnCombo.Size = new System.Drawing.Size(23, 21);
        btnCombo.TabIndex = 0;
        btnCombo.UseVisualStyleBackColor = true;
        btnCombo.Click += btnCombo_Click;
        // 
        // txtCodigo
        // 
        txtCodigo.Location = new System.Drawing.Point(6, 24);
        txtCodigo.MaxLength = 7;
        txtCodigo.Name = "txtCodigo";
        txtCodigo.Size = new System.Drawing.Size(80, 23);
        txtCodigo.TabIndex = 0;
        txtCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        txtCodigo.KeyDown += txtCodigo_KeyDown;
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Location = new System.Drawing.Point(6, 6);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(46, 15);
        label1.TabIndex = 15;
        label1.Text = "Código";
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.Location = new System.Drawing.Point(549, 6);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(51, 15);
        label2.TabIndex = 17;
        label2.Text = "Unidade";
        // 
        // txtUnidade
        // 
        txtUnidade.Location = new System.Drawing.Point(549, 24);
        txtUnidade.Name = "txtUnidade";
        txtUnidade.ReadOnly = true;
        txtUnidade.Size = new System.Drawing.Size(67, 23);
        txtUnidade.TabIndex = 3;
        txtUnidade.TabStop = false;
        txtUnidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label3
        // 
        label3.AutoSize = true;
        label3.Location = new System.Drawing.Point(6, 56);
        label3.Name = "label3";
        label3.Size = new System.Drawing.Size(69, 15);
        label3.TabIndex = 19;
        label3.Text = "Quantidade";
        // 
        // txtQuantidade
        // 
        txtQuantidade.Location = new System.Drawing.Point(6, 74);
        txtQuantidade.MaxLength = 7;
        txtQuantidade.Name = "txtQuantidade";
        txtQuantidade.Size = new System.Drawing.Size(80, 23);
        txtQuantidade.TabIndex = 4;
        txtQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        txtQuantidade.TextChanged += txtQuantidade_TextChanged;
        txtQuantidade.KeyDown += txtQuantidade_KeyDown;
        // 
        // label4
        // 
        label4.AutoSize = true;
        label4.Location = new System.Drawing.Point(92, 56);
        label4.Name = "label4";
        label4.Size = new System.Drawing.Size(33, 15);
        label4.TabIndex = 21;
        label4.Text = "Valor";
        // 
        // txtValor
        // 
        txtValor.Location = new System.Drawing.Point(92, 74);
        txtValor.Name = "txtValor";
        txtValor.ReadOnly = true;
        txtValor.Size = new System.Drawing.Size(80, 23);
        txtValor.TabIndex = 5;
        txtValor.TabStop = false;
        txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        txtValor.TextChanged += txtValor_TextChanged;
        txtValor.KeyDown += txtValor_KeyDown;
        // 
        // label6
        // 
        label6.AutoSize = true;
        label6.Location = new System.Drawing.Point(208, 6);
        label6.Name = "label6";
        label6.Size = new System.Drawing.Size(58, 15);
        label6.TabIndex = 24;
        label6.Text = "Descrição";
        // 
        // groupBox1
        // 
        groupBox1.Controls.Add(txtObs);
        groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
        groupBox1.Location = new System.Drawing.Point(3, 103);
        groupBox1.Name = "groupBox1";
        groupBox1.Size = new System.Drawing.Size(653, 125);
        groupBox1.TabIndex = 6;
        groupBox1.TabStop = false;
        // 
        // txtObs
        // 
        txtObs.Dock = System.Windows.Forms.DockStyle.Fill;
        txtObs.Enabled = false;
        txtObs.Location = new System.Drawing.Point(3, 19);
        txtObs.Multiline = true;
        txtObs.Name = "txtObs";
        txtObs.Size = new System.Drawing.Size(647, 103);
        txtObs.TabIndex = 0;
        // 
        // tbcEtiqueta
        // 
        tbcEtiqueta.Controls.Add(tabIndividual);
        tbcEtiqueta.Controls.Add(tabVarios);
        tbcEtiqueta.Dock = System.Windows.Forms.DockStyle.Fill;
        tbcEtiqueta.Location = new System.Drawing.Point(0, 0);
        tbcEtiqueta.Name = "tbcEtiqueta";
        tbcEtiqueta.SelectedIndex = 0;
        tbcEtiqueta.Size = new System.Drawing.Size(667, 259);
        tbcEtiqueta.TabIndex = 0;
        // 
        // tabIndividual
        // 
        tabIndividual.Controls.Add(dgvItens);
        tabIndividual.Controls.Add(lblPeso);
        tabIndividual.Controls.Add(txtPeso);
        tabIndividual.Controls.Add(label10);
        tabIndividual.Controls.Add(txtBarras);
        tabIndividual.Controls.Add(groupBox1);
        tabIndividual.Controls.Add(label1);
        tabIndividual.Controls.Add(label6);
        tabIndividual.Controls.Add(panDescricao);
        tabIndividual.Controls.Add(label4);
        tabIndividual.Controls.Add(txtCodigo);
        tabIndividual.Controls.Add(txtValor);
        tabIndividual.Controls.Add(txtUnidade);
        tabIndividual.Controls.Add(label3);
        tabIndividual.Controls.Add(label2);
        tabIndividual.Controls.Add(txtQuantidade);
        tabIndividual.Location = new System.Drawing.Point(4, 24);
        tabIndividual.Name = "tabIndividual";
        tabIndividual.Padding = new System.Windows.Forms.Padding(3);
        tabIndividual.Size = new System.Drawing.Size(659, 231);
        tabIndividual.TabIndex = 0;
        tabIndividual.Text = "Individual";
        tabIndividual.UseVisualStyleBackColor = true;
        // 
        // lblPeso
        // 
        lblPeso.AutoSize = true;
        lblPeso.Location = new System.Drawing.Point(178, 56);
        lblPeso.Name = "lblPeso";
        lblPeso.Size = new System.Drawing.Size(32, 15);
        lblPeso.TabIndex = 28;
        lblPeso.Text = "Peso";
        lblPeso.Visible = false;
        // 
        // txtPeso
        // 
        txtPeso.Location = new System.Drawing.Point(178, 74);
        txtPeso.MaxLength = 7;
        txtPeso.Name = "txtPeso";
        txtPeso.Size = new System.Drawing.Size(80, 23);
        txtPeso.TabIndex = 6;
        txtPeso.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        txtPeso.Visible = false;
        txtPeso.TextChanged += txtPeso_TextChanged;
        txtPeso.KeyDown += txtPeso_KeyDown;
        // 
        // label10
        // 
        label10.AutoSize = true;
        label10.Location = new System.Drawing.Point(92, 5);
        label10.Name = "label10";
        label10.Size = new System.Drawing.Size(39, 15);
        label10.TabIndex = 26;
        label10.Text = "Barras";
        // 
        // txtBarras
        // 
        txtBarras.Location = new System.Drawing.Point(92, 23);
        txtBarras.MaxLength = 14;
        txtBarras.Name = "txtBarras";
        txtBarras.Size = new System.Drawing.Size(110, 23);
        txtBarras.TabIndex = 1;
        txtBarras.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        txtBarras.KeyDown += txtBarras_KeyDown;
        // 
        // tabVarios
        // 
        tabVarios.Controls.Add(dgvLista);
        tabVarios.Controls.Add(panel2);
        tabVarios.Location = new System.Drawing.Point(4, 24);
        tabVarios.Name = "tabVarios";
        tabVarios.Padding = new System.Windows.Forms.Padding(3);
        tabVarios.Size = new System.Drawing.Size(659, 231);
        tabVarios.TabIndex = 1;
        tabVarios.Text = "Vários";
        tabVarios.UseVisualStyleBackColor = true;
        // 
        // dgvLista
        // 
        dgvLista.AllowUserToAddRows = false;
        dgvLista.AllowUserToDeleteRows = false;
        dgvLista.AllowUserToResizeColumns = false;
        dgvLista.AllowUserToResizeRows = false;
        dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(189, 195, 199);
        dgvLista.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
        dgvLista.BackgroundColor = System.Drawing.Color.WhiteSmoke;
        dgvLista.BorderStyle = System.Windows.Forms.BorderStyle.None;
        dgvLista.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
        dgvLista.ColumnHeadersHeight = 25;
        dgvLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        dgvLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { cId, dataGridViewTextBoxColumn1, cBarras, dataGridViewTextBoxColumn2, dataGridViewTextBoxColumn3, cTotal });
        dgvLista.Dock = System.Windows.Forms.DockStyle.Fill;
        dgvLista.Location = new System.Drawing.Point(3, 58);
        dgvLista.Name = "dgvLista";
        dgvLista.ReadOnly = true;
        dgvLista.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
        dgvLista.RowHeadersVisible = false;
        dgvLista.RowTemplate.Height = 25;
        dgvLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        dgvLista.Size = new System.Drawing.Size(653, 170);
        dgvLista.TabIndex = 1;
        // 
        // cId
        // 
        cId.DataPropertyName = "Id";
        cId.HeaderText = "Id";
        cId.Name = "cId";
        cId.ReadOnly = true;
        cId.Visible = false;
        // 
        // dataGridViewTextBoxColumn1
        // 
        dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        dataGridViewTextBoxColumn1.DataPropertyName = "Codigo";
        dataGridViewTextBoxColumn1.HeaderText = "Codigo";
        dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
        dataGridViewTextBoxColumn1.ReadOnly = true;
        dataGridViewTextBoxColumn1.Width = 71;
        // 
        // cBarras
        // 
        cBarras.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        cBarras.DataPropertyName = "Barras";
        cBarras.HeaderText = "Barras";
        cBarras.Name = "cBarras";
        cBarras.ReadOnly = true;
        cBarras.Width = 64;
        // 
        // dataGridViewTextBoxColumn2
        // 
        dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        dataGridViewTextBoxColumn2.DataPropertyName = "Descricao";
        dataGridViewTextBoxColumn2.HeaderText = "Descrição";
        dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
        dataGridViewTextBoxColumn2.ReadOnly = true;
        // 
        // dataGridViewTextBoxColumn3
        // 
        dataGridViewTextBoxColumn3.DataPropertyName = "Unidade";
        dataGridViewTextBoxColumn3.HeaderText = "Un";
        dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
        dataGridViewTextBoxColumn3.ReadOnly = true;
        dataGridViewTextBoxColumn3.Width = 40;
        // 
        // cTotal
        // 
        cTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        cTotal.DataPropertyName = "Preco1";
        dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle4.Format = "C2";
        dataGridViewCellStyle4.NullValue = null;
        cTotal.DefaultCellStyle = dataGridViewCellStyle4;
        cTotal.HeaderText = "Preço";
        cTotal.Name = "cTotal";
        cTotal.ReadOnly = true;
        cTotal.Width = 62;
        // 
        // panel2
        // 
        panel2.Controls.Add(label7);
        panel2.Controls.Add(cmbUnidade);
        panel2.Controls.Add(label5);
        panel2.Controls.Add(cmbGrupo);
        panel2.Controls.Add(label8);
        panel2.Controls.Add(cmbSubgrupo);
        panel2.Controls.Add(label9);
        panel2.Controls.Add(cmbMarca);
        panel2.Controls.Add(btnPesquisar);
        panel2.Controls.Add(label12);
        panel2.Controls.Add(txtDescricao2);
        panel2.Dock = System.Windows.Forms.DockStyle.Top;
        panel2.Location = new System.Drawing.Point(3, 3);
        panel2.Name = "panel2";
        panel2.Size = new System.Drawing.Size(653, 55);
        panel2.TabIndex = 0;
        // 
        // label7
        // 
        label7.AutoSize = true;
        label7.Location = new System.Drawing.Point(493, 6);
        label7.Name = "label7";
        label7.Size = new System.Drawing.Size(51, 15);
        label7.TabIndex = 14;
        label7.Text = "Unidade";
        // 
        // cmbUnidade
        // 
        cmbUnidade.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        cmbUnidade.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        cmbUnidade.FormattingEnabled = true;
        cmbUnidade.Location = new System.Drawing.Point(493, 24);
        cmbUnidade.Name = "cmbUnidade";
        cmbUnidade.Size = new System.Drawing.Size(100, 23);
        cmbUnidade.TabIndex = 4;
        cmbUnidade.SelectedValueChanged += cmbUnidade_SelectedValueChanged;
        // 
        // label5
        // 
        label5.AutoSize = true;
        label5.Location = new System.Drawing.Point(175, 6);
        label5.Name = "label5";
        label5.Size = new System.Drawing.Size(36, 15);
        label5.TabIndex = 12;
        label5.Text = "Gupo";
        // 
        // cmbGrupo
        // 
        cmbGrupo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        cmbGrupo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        cmbGrupo.FormattingEnabled = true;
        cmbGrupo.Location = new System.Drawing.Point(175, 24);
        cmbGrupo.Name = "cmbGrupo";
        cmbGrupo.Size = new System.Drawing.Size(100, 23);
        cmbGrupo.TabIndex = 1;
        cmbGrupo.SelectedValueChanged += cmbGrupo_SelectedValueChanged;
        // 
        // label8
        // 
        label8.AutoSize = true;
        label8.Location = new System.Drawing.Point(281, 6);
        label8.Name = "label8";
        label8.Size = new System.Drawing.Size(59, 15);
        label8.TabIndex = 10;
        label8.Text = "Subgrupo";
        // 
        // cmbSubgrupo
        // 
        cmbSubgrupo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        cmbSubgrupo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        cmbSubgrupo.FormattingEnabled = true;
        cmbSubgrupo.Location = new System.Drawing.Point(281, 24);
        cmbSubgrupo.Name = "cmbSubgrupo";
        cmbSubgrupo.Size = new System.Drawing.Size(100, 23);
        cmbSubgrupo.TabIndex = 2;
        cmbSubgrupo.SelectedValueChanged += cmbSubgrupo_SelectedValueChanged;
        // 
        // label9
        // 
        label9.AutoSize = true;
        label9.Location = new System.Drawing.Point(387, 6);
        label9.Name = "label9";
        label9.Size = new System.Drawing.Size(40, 15);
        label9.TabIndex = 8;
        label9.Text = "Marca";
        // 
        // cmbMarca
        // 
        cmbMarca.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        cmbMarca.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        cmbMarca.FormattingEnabled = true;
        cmbMarca.Location = new System.Drawing.Point(387, 24);
        cmbMarca.Name = "cmbMarca";
        cmbMarca.Size = new System.Drawing.Size(100, 23);
        cmbMarca.TabIndex = 3;
        cmbMarca.SelectedValueChanged += cmbMarca_SelectedValueChanged;
        // 
        // btnPesquisar
        // 
        btnPesquisar.Dock = System.Windows.Forms.DockStyle.Right;
        btnPesquisar.Image = Properties.Resources.Search32_1;
        btnPesquisar.Location = new System.Drawing.Point(603, 0);
        btnPesquisar.Name = "btnPesquisar";
        btnPesquisar.Size = new System.Drawing.Size(50, 55);
        btnPesquisar.TabIndex = 5;
        btnPesquisar.UseVisualStyleBackColor = true;
        btnPesquisar.Click += btnPesquisar_Click;
        // 
        // label12
        // 
        label12.AutoSize = true;
        label12.Location = new System.Drawing.Point(6, 6);
        label12.Name = "label12";
        label12.Size = new System.Drawing.Size(58, 15);
        label12.TabIndex = 1;
        label12.Text = "Descrição";
        // 
        // txtDescricao2
        // 
        txtDescricao2.Location = new System.Drawing.Point(5, 24);
        txtDescricao2.Name = "txtDescricao2";
        txtDescricao2.Size = new System.Drawing.Size(164, 23);
        txtDescricao2.TabIndex = 0;
        txtDescricao2.TextChanged += txtDescricao2_TextChanged;
        // 
        // tmrPesquisa
        // 
        tmrPesquisa.Interval = 500;
        tmrPesquisa.Tick += tmrPesquisa_Tick;
        // 
        // frmEtiquetaProduto
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(667, 289);
        Controls.Add(tbcEtiqueta);
        Controls.Add(panMenu);
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "frmEtiquetaProduto";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Produto";
        Load += frmProduto_Load;
        KeyDown += frmProduto_KeyDown;
        panMenu.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)dgvItens).EndInit();
        panDescricao.ResumeLayout(false);
        panel5.ResumeLayout(false);
        panel5.PerformLayout();
        groupBox1.ResumeLayout(false);
        groupBox1.PerformLayout();
        tbcEtiqueta.ResumeLayout(false);
        tabIndividual.ResumeLayout(false);
        tabIndividual.PerformLayout();
        tabVarios.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
        panel2.ResumeLayout(false);
        panel2.PerformLayout();
        ResumeLayout(false);
    }

    private System.Windows.Forms.Panel panMenu;
    private System.Windows.Forms.Button btnSalvar;
    private System.Windows.Forms.DataGridView dgvItens;
    private System.Windows.Forms.Panel panDescricao;
    private System.Windows.Forms.Panel panel5;
    private System.Windows.Forms.TextBox txtDescricao;
    private System.Windows.Forms.Button btnCombo;
    private System.Windows.Forms.DataGridViewTextBoxColumn cCodigo;
    private System.Windows.Forms.DataGridViewTextBoxColumn cDescricao;
    private System.Windows.Forms.DataGridViewTextBoxColumn cUnidade;
    private System.Windows.Forms.DataGridViewTextBoxColumn cValor;
    private System.Windows.Forms.TextBox txtCodigo;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox txtUnidade;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.TextBox txtQuantidade;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.TextBox txtValor;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.TextBox txtObs;
    private System.Windows.Forms.Button btnSair;
    private System.Windows.Forms.TabControl tbcEtiqueta;
    private System.Windows.Forms.TabPage tabIndividual;
    private System.Windows.Forms.TabPage tabVarios;
    private System.Windows.Forms.DataGridView dgvLista;
    private System.Windows.Forms.DataGridViewTextBoxColumn cId;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn cBarras;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
    private System.Windows.Forms.DataGridViewTextBoxColumn cTotal;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.ComboBox cmbGrupo;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.ComboBox cmbSubgrupo;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.ComboBox cmbMarca;
    private System.Windows.Forms.Button btnPesquisar;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.TextBox txtDescricao2;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.ComboBox cmbUnidade;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.TextBox txtBarras;
    private System.Windows.Forms.Label lblPeso;
    private System.Windows.Forms.TextBox txtPeso;
    private System.Windows.Forms.Timer tmrPesquisa;
}
