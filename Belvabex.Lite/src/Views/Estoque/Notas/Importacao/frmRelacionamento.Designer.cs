namespace Belvabex.Lite.Views.Estoque.Notas.Importacao
{
    partial class frmRelacionamento
    {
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            panMenu = new System.Windows.Forms.Panel();
            btnCancelar = new System.Windows.Forms.Button();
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
            txtUnidade = new System.Windows.Forms.TextBox();
            txtCusto = new System.Windows.Forms.TextBox();
            txtQtdFinal = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            txtPreco = new System.Windows.Forms.TextBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            groupBox3 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            label11 = new System.Windows.Forms.Label();
            txtPorporcaoDe = new System.Windows.Forms.TextBox();
            txtProporcaoPara = new System.Windows.Forms.TextBox();
            label14 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            txtQtdNota = new System.Windows.Forms.TextBox();
            label15 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            txtMarkup = new System.Windows.Forms.TextBox();
            txtMargem = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            txtNotaCodigo = new System.Windows.Forms.TextBox();
            txtNotaDescricao = new System.Windows.Forms.TextBox();
            txtNotaUnidade = new System.Windows.Forms.TextBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            label17 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            txtBarras = new System.Windows.Forms.TextBox();
            ckbDesmembramento = new System.Windows.Forms.CheckBox();
            gpbDesmembramento = new System.Windows.Forms.GroupBox();
            tlpDesmembramento = new System.Windows.Forms.TableLayoutPanel();
            panel1 = new System.Windows.Forms.Panel();
            btnRemover = new System.Windows.Forms.Button();
            btnAdicionar = new System.Windows.Forms.Button();
            dgvDesmembramento = new System.Windows.Forms.DataGridView();
            cDesmId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cDesmCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cDesmDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cDesmUn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cDesmProporcao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cDesmQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cDesmCusto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cDesmCustoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvItens).BeginInit();
            panDescricao.SuspendLayout();
            panel5.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            groupBox3.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            groupBox1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            groupBox2.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            gpbDesmembramento.SuspendLayout();
            tlpDesmembramento.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvDesmembramento).BeginInit();
            SuspendLayout();
            // 
            // panMenu
            // 
            panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnCancelar);
            panMenu.Controls.Add(btnSair);
            panMenu.Controls.Add(btnSalvar);
            panMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            panMenu.Location = new System.Drawing.Point(0, 471);
            panMenu.Name = "panMenu";
            panMenu.Size = new System.Drawing.Size(724, 30);
            panMenu.TabIndex = 1;
            // 
            // btnCancelar
            // 
            btnCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            btnCancelar.Image = Properties.Resources.F3_24;
            btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnCancelar.Location = new System.Drawing.Point(422, 0);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new System.Drawing.Size(100, 28);
            btnCancelar.TabIndex = 2;
            btnCancelar.Tag = "4";
            btnCancelar.Text = "Cancelar";
            btnCancelar.UseVisualStyleBackColor = true;
            btnCancelar.Click += btnCancelar_Click;
            // 
            // btnSair
            // 
            btnSair.Dock = System.Windows.Forms.DockStyle.Right;
            btnSair.Image = Properties.Resources.F2_24;
            btnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSair.Location = new System.Drawing.Point(522, 0);
            btnSair.Name = "btnSair";
            btnSair.Size = new System.Drawing.Size(100, 28);
            btnSair.TabIndex = 0;
            btnSair.Tag = "4";
            btnSair.Text = " Sair";
            btnSair.UseVisualStyleBackColor = true;
            btnSair.Click += btnSair_Click;
            // 
            // btnSalvar
            // 
            btnSalvar.Dock = System.Windows.Forms.DockStyle.Right;
            btnSalvar.Image = Properties.Resources.F1_24;
            btnSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSalvar.Location = new System.Drawing.Point(622, 0);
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
            dgvItens.Location = new System.Drawing.Point(115, 254);
            dgvItens.MultiSelect = false;
            dgvItens.Name = "dgvItens";
            dgvItens.ReadOnly = true;
            dgvItens.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dgvItens.RowHeadersVisible = false;
            dgvItens.RowTemplate.Height = 23;
            dgvItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvItens.Size = new System.Drawing.Size(450, 5);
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
            tableLayoutPanel4.SetColumnSpan(panDescricao, 2);
            panDescricao.Controls.Add(panel5);
            panDescricao.Controls.Add(btnCombo);
            panDescricao.Dock = System.Windows.Forms.DockStyle.Fill;
            panDescricao.Location = new System.Drawing.Point(178, 21);
            panDescricao.Name = "panDescricao";
            panDescricao.Size = new System.Drawing.Size(456, 22);
            panDescricao.TabIndex = 1;
            // 
            // panel5
            // 
            panel5.Controls.Add(txtDescricao);
            panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            panel5.Location = new System.Drawing.Point(0, 0);
            panel5.Name = "panel5";
            panel5.Padding = new System.Windows.Forms.Padding(3);
            panel5.Size = new System.Drawing.Size(431, 20);
            panel5.TabIndex = 0;
            // 
            // txtDescricao
            // 
            txtDescricao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtDescricao.Dock = System.Windows.Forms.DockStyle.Fill;
            txtDescricao.Location = new System.Drawing.Point(3, 3);
            txtDescricao.Margin = new System.Windows.Forms.Padding(5);
            txtDescricao.Name = "txtDescricao";
            txtDescricao.Size = new System.Drawing.Size(425, 16);
            txtDescricao.TabIndex = 0;
            txtDescricao.TextChanged += txtDescricao_TextChanged;
            txtDescricao.KeyDown += txtDescricao_KeyDown;
            // 
            // btnCombo
            // 
            btnCombo.Dock = System.Windows.Forms.DockStyle.Right;
            btnCombo.Image = Properties.Resources.Search16_1;
            btnCombo.Location = new System.Drawing.Point(431, 0);
            btnCombo.Name = "btnCombo";
            btnCombo.Size = new System.Drawing.Size(23, 20);
            btnCombo.TabIndex = 0;
            btnCombo.UseVisualStyleBackColor = true;
            btnCombo.Click += btnCombo_Click;
            // 
            // txtCodigo
            // 
            txtCodigo.Location = new System.Drawing.Point(3, 21);
            txtCodigo.Name = "txtCodigo";
            txtCodigo.Size = new System.Drawing.Size(69, 23);
            txtCodigo.TabIndex = 0;
            txtCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtCodigo.KeyDown += txtCodigo_KeyDown;
            // 
            // txtUnidade
            // 
            txtUnidade.Dock = System.Windows.Forms.DockStyle.Fill;
            txtUnidade.Location = new System.Drawing.Point(640, 21);
            txtUnidade.Name = "txtUnidade";
            txtUnidade.ReadOnly = true;
            txtUnidade.Size = new System.Drawing.Size(69, 23);
            txtUnidade.TabIndex = 2;
            txtUnidade.TabStop = false;
            txtUnidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCusto
            // 
            txtCusto.Dock = System.Windows.Forms.DockStyle.Fill;
            txtCusto.Location = new System.Drawing.Point(338, 21);
            txtCusto.Name = "txtCusto";
            txtCusto.ReadOnly = true;
            txtCusto.Size = new System.Drawing.Size(74, 23);
            txtCusto.TabIndex = 4;
            txtCusto.TabStop = false;
            txtCusto.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtCusto.TextChanged += txtCusto_TextChanged;
            // 
            // txtQtdFinal
            // 
            txtQtdFinal.Dock = System.Windows.Forms.DockStyle.Fill;
            txtQtdFinal.Location = new System.Drawing.Point(258, 21);
            txtQtdFinal.Name = "txtQtdFinal";
            txtQtdFinal.Size = new System.Drawing.Size(74, 23);
            txtQtdFinal.TabIndex = 3;
            txtQtdFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtQtdFinal.TextChanged += txtQtdFinal_TextChanged;
            txtQtdFinal.KeyDown += txtQtdFinal_KeyDown;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Dock = System.Windows.Forms.DockStyle.Fill;
            label7.Location = new System.Drawing.Point(418, 0);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(74, 18);
            label7.TabIndex = 27;
            label7.Text = "Preço";
            // 
            // txtPreco
            // 
            txtPreco.Dock = System.Windows.Forms.DockStyle.Fill;
            txtPreco.Location = new System.Drawing.Point(418, 21);
            txtPreco.Name = "txtPreco";
            txtPreco.Size = new System.Drawing.Size(74, 23);
            txtPreco.TabIndex = 5;
            txtPreco.TabStop = false;
            txtPreco.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtPreco.TextChanged += txtPreco_TextChanged;
            txtPreco.KeyDown += txtPreco_KeyDown;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(groupBox3, 0, 2);
            tableLayoutPanel1.Controls.Add(groupBox1, 0, 0);
            tableLayoutPanel1.Controls.Add(groupBox2, 0, 1);
            tableLayoutPanel1.Controls.Add(ckbDesmembramento, 0, 3);
            tableLayoutPanel1.Controls.Add(gpbDesmembramento, 0, 4);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(724, 471);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(tableLayoutPanel3);
            groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox3.Location = new System.Drawing.Point(3, 153);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(718, 69);
            groupBox3.TabIndex = 2;
            groupBox3.TabStop = false;
            groupBox3.Text = "Proporção";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 10;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.Controls.Add(label11, 1, 0);
            tableLayoutPanel3.Controls.Add(txtPorporcaoDe, 1, 1);
            tableLayoutPanel3.Controls.Add(label7, 6, 0);
            tableLayoutPanel3.Controls.Add(txtProporcaoPara, 3, 1);
            tableLayoutPanel3.Controls.Add(txtPreco, 6, 1);
            tableLayoutPanel3.Controls.Add(label14, 3, 0);
            tableLayoutPanel3.Controls.Add(label12, 2, 1);
            tableLayoutPanel3.Controls.Add(txtQtdNota, 0, 1);
            tableLayoutPanel3.Controls.Add(label15, 0, 0);
            tableLayoutPanel3.Controls.Add(txtQtdFinal, 4, 1);
            tableLayoutPanel3.Controls.Add(label21, 5, 0);
            tableLayoutPanel3.Controls.Add(label20, 4, 0);
            tableLayoutPanel3.Controls.Add(txtCusto, 5, 1);
            tableLayoutPanel3.Controls.Add(txtMarkup, 7, 1);
            tableLayoutPanel3.Controls.Add(txtMargem, 8, 1);
            tableLayoutPanel3.Controls.Add(label1, 7, 0);
            tableLayoutPanel3.Controls.Add(label2, 8, 0);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(3, 19);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 2;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.Size = new System.Drawing.Size(712, 47);
            tableLayoutPanel3.TabIndex = 0;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(83, 0);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(21, 15);
            label11.TabIndex = 0;
            label11.Text = "De";
            // 
            // txtPorporcaoDe
            // 
            txtPorporcaoDe.Dock = System.Windows.Forms.DockStyle.Fill;
            txtPorporcaoDe.Location = new System.Drawing.Point(83, 21);
            txtPorporcaoDe.Name = "txtPorporcaoDe";
            txtPorporcaoDe.ReadOnly = true;
            txtPorporcaoDe.Size = new System.Drawing.Size(74, 23);
            txtPorporcaoDe.TabIndex = 1;
            txtPorporcaoDe.TabStop = false;
            txtPorporcaoDe.Text = "1";
            txtPorporcaoDe.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtProporcaoPara
            // 
            txtProporcaoPara.Dock = System.Windows.Forms.DockStyle.Fill;
            txtProporcaoPara.Location = new System.Drawing.Point(178, 21);
            txtProporcaoPara.Name = "txtProporcaoPara";
            txtProporcaoPara.Size = new System.Drawing.Size(74, 23);
            txtProporcaoPara.TabIndex = 2;
            txtProporcaoPara.Text = "1";
            txtProporcaoPara.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtProporcaoPara.TextChanged += txtProporcaoPara_TextChanged;
            txtProporcaoPara.KeyDown += txtProporcaoPara_KeyDown;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(178, 0);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(30, 15);
            label14.TabIndex = 7;
            label14.Text = "Para";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Dock = System.Windows.Forms.DockStyle.Fill;
            label12.Location = new System.Drawing.Point(163, 26);
            label12.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(9, 21);
            label12.TabIndex = 8;
            label12.Text = "X";
            // 
            // txtQtdNota
            // 
            txtQtdNota.Dock = System.Windows.Forms.DockStyle.Fill;
            txtQtdNota.Location = new System.Drawing.Point(3, 21);
            txtQtdNota.Name = "txtQtdNota";
            txtQtdNota.ReadOnly = true;
            txtQtdNota.Size = new System.Drawing.Size(74, 23);
            txtQtdNota.TabIndex = 0;
            txtQtdNota.TabStop = false;
            txtQtdNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtQtdNota.TextChanged += txtNotaQuant_TextChanged;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(3, 0);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(59, 15);
            label15.TabIndex = 8;
            label15.Text = "Qtd. Nota";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Dock = System.Windows.Forms.DockStyle.Fill;
            label21.Location = new System.Drawing.Point(338, 0);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(74, 18);
            label21.TabIndex = 9;
            label21.Text = "Custo";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(258, 0);
            label20.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(58, 15);
            label20.TabIndex = 8;
            label20.Text = "Qtd. Final";
            // 
            // txtMarkup
            // 
            txtMarkup.Location = new System.Drawing.Point(498, 21);
            txtMarkup.Name = "txtMarkup";
            txtMarkup.Size = new System.Drawing.Size(74, 23);
            txtMarkup.TabIndex = 6;
            txtMarkup.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtMarkup.TextChanged += txtMarkup_TextChanged;
            // 
            // txtMargem
            // 
            txtMargem.Location = new System.Drawing.Point(578, 21);
            txtMargem.MaxLength = 5;
            txtMargem.Name = "txtMargem";
            txtMargem.Size = new System.Drawing.Size(74, 23);
            txtMargem.TabIndex = 7;
            txtMargem.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtMargem.TextChanged += txtMargem_TextChanged;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(498, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(48, 15);
            label1.TabIndex = 30;
            label1.Text = "Markup";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(578, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(52, 15);
            label2.TabIndex = 31;
            label2.Text = "Margem";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(tableLayoutPanel2);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox1.Location = new System.Drawing.Point(3, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(718, 69);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Produto da nota";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 4;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            tableLayoutPanel2.Controls.Add(label8, 0, 0);
            tableLayoutPanel2.Controls.Add(label9, 2, 0);
            tableLayoutPanel2.Controls.Add(label10, 3, 0);
            tableLayoutPanel2.Controls.Add(txtNotaCodigo, 0, 1);
            tableLayoutPanel2.Controls.Add(txtNotaDescricao, 2, 1);
            tableLayoutPanel2.Controls.Add(txtNotaUnidade, 3, 1);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(3, 19);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel2.Size = new System.Drawing.Size(712, 47);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(3, 0);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(46, 15);
            label8.TabIndex = 0;
            label8.Text = "Código";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(153, 0);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(58, 15);
            label9.TabIndex = 1;
            label9.Text = "Descrição";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(640, 0);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(51, 15);
            label10.TabIndex = 2;
            label10.Text = "Unidade";
            // 
            // txtNotaCodigo
            // 
            tableLayoutPanel2.SetColumnSpan(txtNotaCodigo, 2);
            txtNotaCodigo.Dock = System.Windows.Forms.DockStyle.Fill;
            txtNotaCodigo.Location = new System.Drawing.Point(3, 21);
            txtNotaCodigo.Name = "txtNotaCodigo";
            txtNotaCodigo.ReadOnly = true;
            txtNotaCodigo.Size = new System.Drawing.Size(144, 23);
            txtNotaCodigo.TabIndex = 0;
            txtNotaCodigo.TabStop = false;
            txtNotaCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtNotaDescricao
            // 
            txtNotaDescricao.Dock = System.Windows.Forms.DockStyle.Fill;
            txtNotaDescricao.Location = new System.Drawing.Point(153, 21);
            txtNotaDescricao.Name = "txtNotaDescricao";
            txtNotaDescricao.ReadOnly = true;
            txtNotaDescricao.Size = new System.Drawing.Size(481, 23);
            txtNotaDescricao.TabIndex = 1;
            txtNotaDescricao.TabStop = false;
            // 
            // txtNotaUnidade
            // 
            txtNotaUnidade.Dock = System.Windows.Forms.DockStyle.Fill;
            txtNotaUnidade.Location = new System.Drawing.Point(640, 21);
            txtNotaUnidade.Name = "txtNotaUnidade";
            txtNotaUnidade.ReadOnly = true;
            txtNotaUnidade.Size = new System.Drawing.Size(69, 23);
            txtNotaUnidade.TabIndex = 2;
            txtNotaUnidade.TabStop = false;
            txtNotaUnidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(tableLayoutPanel4);
            groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox2.Location = new System.Drawing.Point(3, 78);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(718, 69);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "Produto cadastrado";
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 6;
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            tableLayoutPanel4.Controls.Add(label17, 0, 0);
            tableLayoutPanel4.Controls.Add(label19, 5, 0);
            tableLayoutPanel4.Controls.Add(txtCodigo, 0, 1);
            tableLayoutPanel4.Controls.Add(txtUnidade, 5, 1);
            tableLayoutPanel4.Controls.Add(panDescricao, 3, 1);
            tableLayoutPanel4.Controls.Add(label18, 3, 0);
            tableLayoutPanel4.Controls.Add(label3, 1, 0);
            tableLayoutPanel4.Controls.Add(txtBarras, 1, 1);
            tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel4.Location = new System.Drawing.Point(3, 19);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 3;
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel4.Size = new System.Drawing.Size(712, 47);
            tableLayoutPanel4.TabIndex = 0;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(3, 0);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(46, 15);
            label17.TabIndex = 0;
            label17.Text = "Código";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(640, 0);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(51, 15);
            label19.TabIndex = 2;
            label19.Text = "Unidade";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(178, 0);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(58, 15);
            label18.TabIndex = 1;
            label18.Text = "Descrição";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(78, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(39, 15);
            label3.TabIndex = 3;
            label3.Text = "Barras";
            // 
            // txtBarras
            // 
            tableLayoutPanel4.SetColumnSpan(txtBarras, 2);
            txtBarras.Dock = System.Windows.Forms.DockStyle.Fill;
            txtBarras.Location = new System.Drawing.Point(78, 21);
            txtBarras.Name = "txtBarras";
            txtBarras.Size = new System.Drawing.Size(94, 23);
            txtBarras.TabIndex = 4;
            txtBarras.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtBarras.KeyDown += txtBarras_KeyDown;
            // 
            // ckbDesmembramento
            // 
            ckbDesmembramento.AutoSize = true;
            ckbDesmembramento.Location = new System.Drawing.Point(3, 228);
            ckbDesmembramento.Name = "ckbDesmembramento";
            ckbDesmembramento.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            ckbDesmembramento.Size = new System.Drawing.Size(128, 19);
            ckbDesmembramento.TabIndex = 3;
            ckbDesmembramento.Text = "Desmembramento";
            ckbDesmembramento.UseVisualStyleBackColor = true;
            ckbDesmembramento.CheckedChanged += ckbDesmembramento_CheckedChanged;
            // 
            // gpbDesmembramento
            // 
            gpbDesmembramento.Controls.Add(tlpDesmembramento);
            gpbDesmembramento.Dock = System.Windows.Forms.DockStyle.Fill;
            gpbDesmembramento.Location = new System.Drawing.Point(3, 253);
            gpbDesmembramento.Name = "gpbDesmembramento";
            gpbDesmembramento.Size = new System.Drawing.Size(718, 215);
            gpbDesmembramento.TabIndex = 4;
            gpbDesmembramento.TabStop = false;
            gpbDesmembramento.Text = "Desmembramento";
            // 
            // tlpDesmembramento
            // 
            tlpDesmembramento.ColumnCount = 1;
            tlpDesmembramento.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpDesmembramento.Controls.Add(panel1, 0, 1);
            tlpDesmembramento.Controls.Add(dgvDesmembramento, 0, 0);
            tlpDesmembramento.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpDesmembramento.Location = new System.Drawing.Point(3, 19);
            tlpDesmembramento.Name = "tlpDesmembramento";
            tlpDesmembramento.RowCount = 2;
            tlpDesmembramento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpDesmembramento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            tlpDesmembramento.Size = new System.Drawing.Size(712, 193);
            tlpDesmembramento.TabIndex = 0;
            // 
            // panel1
            // 
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(btnRemover);
            panel1.Controls.Add(btnAdicionar);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(3, 162);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(706, 28);
            panel1.TabIndex = 17;
            // 
            // btnRemover
            // 
            btnRemover.Dock = System.Windows.Forms.DockStyle.Right;
            btnRemover.Image = Properties.Resources.F6_24;
            btnRemover.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnRemover.Location = new System.Drawing.Point(464, 0);
            btnRemover.Name = "btnRemover";
            btnRemover.Size = new System.Drawing.Size(120, 26);
            btnRemover.TabIndex = 0;
            btnRemover.Tag = "4";
            btnRemover.Text = "Remover";
            btnRemover.UseVisualStyleBackColor = true;
            btnRemover.Click += btnRemover_Click;
            // 
            // btnAdicionar
            // 
            btnAdicionar.Dock = System.Windows.Forms.DockStyle.Right;
            btnAdicionar.Image = Properties.Resources.F5_24;
            btnAdicionar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnAdicionar.Location = new System.Drawing.Point(584, 0);
            btnAdicionar.Name = "btnAdicionar";
            btnAdicionar.Size = new System.Drawing.Size(120, 26);
            btnAdicionar.TabIndex = 1;
            btnAdicionar.Tag = "4";
            btnAdicionar.Text = "Adicionar";
            btnAdicionar.UseVisualStyleBackColor = true;
            btnAdicionar.Click += btnAdicionar_Click;
            // 
            // dgvDesmembramento
            // 
            dgvDesmembramento.AllowUserToAddRows = false;
            dgvDesmembramento.AllowUserToDeleteRows = false;
            dgvDesmembramento.AllowUserToResizeColumns = false;
            dgvDesmembramento.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(189, 195, 199);
            dgvDesmembramento.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            dgvDesmembramento.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dgvDesmembramento.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgvDesmembramento.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dgvDesmembramento.ColumnHeadersHeight = 22;
            dgvDesmembramento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvDesmembramento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { cDesmId, cDesmCodigo, cDesmDescricao, cDesmUn, cDesmProporcao, cDesmQuantidade, cDesmCusto, cDesmCustoTotal });
            dgvDesmembramento.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvDesmembramento.EnableHeadersVisualStyles = false;
            dgvDesmembramento.Location = new System.Drawing.Point(2, 0);
            dgvDesmembramento.Margin = new System.Windows.Forms.Padding(2, 0, 2, 2);
            dgvDesmembramento.Name = "dgvDesmembramento";
            dgvDesmembramento.ReadOnly = true;
            dgvDesmembramento.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dgvDesmembramento.RowHeadersVisible = false;
            dgvDesmembramento.RowTemplate.Height = 25;
            dgvDesmembramento.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvDesmembramento.Size = new System.Drawing.Size(708, 157);
            dgvDesmembramento.TabIndex = 16;
            // 
            // cDesmId
            // 
            cDesmId.DataPropertyName = "Id";
            cDesmId.HeaderText = "Id";
            cDesmId.Name = "cDesmId";
            cDesmId.ReadOnly = true;
            cDesmId.Visible = false;
            // 
            // cDesmCodigo
            // 
            cDesmCodigo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cDesmCodigo.DataPropertyName = "Codigo";
            cDesmCodigo.HeaderText = "Código";
            cDesmCodigo.Name = "cDesmCodigo";
            cDesmCodigo.ReadOnly = true;
            cDesmCodigo.Width = 71;
            // 
            // cDesmDescricao
            // 
            cDesmDescricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            cDesmDescricao.DataPropertyName = "Descricao";
            cDesmDescricao.HeaderText = "Descrição";
            cDesmDescricao.Name = "cDesmDescricao";
            cDesmDescricao.ReadOnly = true;
            // 
            // cDesmUn
            // 
            cDesmUn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cDesmUn.DataPropertyName = "Un";
            cDesmUn.HeaderText = "Un";
            cDesmUn.Name = "cDesmUn";
            cDesmUn.ReadOnly = true;
            cDesmUn.Width = 47;
            // 
            // cDesmProporcao
            // 
            cDesmProporcao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cDesmProporcao.DataPropertyName = "Proporcao";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            cDesmProporcao.DefaultCellStyle = dataGridViewCellStyle4;
            cDesmProporcao.HeaderText = "Proporção";
            cDesmProporcao.Name = "cDesmProporcao";
            cDesmProporcao.ReadOnly = true;
            cDesmProporcao.Width = 87;
            // 
            // cDesmQuantidade
            // 
            cDesmQuantidade.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cDesmQuantidade.DataPropertyName = "QuantidadeFinal";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N3";
            cDesmQuantidade.DefaultCellStyle = dataGridViewCellStyle5;
            cDesmQuantidade.HeaderText = "Qtd. Final";
            cDesmQuantidade.Name = "cDesmQuantidade";
            cDesmQuantidade.ReadOnly = true;
            cDesmQuantidade.Width = 83;
            // 
            // cDesmCusto
            // 
            cDesmCusto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cDesmCusto.DataPropertyName = "CustoUnitario";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            cDesmCusto.DefaultCellStyle = dataGridViewCellStyle6;
            cDesmCusto.HeaderText = "Custo Unit";
            cDesmCusto.Name = "cDesmCusto";
            cDesmCusto.ReadOnly = true;
            cDesmCusto.Width = 88;
            // 
            // cDesmCustoTotal
            // 
            cDesmCustoTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cDesmCustoTotal.DataPropertyName = "CustoTotal";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            cDesmCustoTotal.DefaultCellStyle = dataGridViewCellStyle7;
            cDesmCustoTotal.HeaderText = "Custo Tot.";
            cDesmCustoTotal.Name = "cDesmCustoTotal";
            cDesmCustoTotal.ReadOnly = true;
            cDesmCustoTotal.Width = 86;
            // 
            // frmRelacionamento
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(724, 501);
            Controls.Add(dgvItens);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(panMenu);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmRelacionamento";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Relacionamento";
            Load += frmRelacionamento_Load;
            KeyDown += frmRelacionamento_KeyDown;
            panMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvItens).EndInit();
            panDescricao.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            groupBox3.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            groupBox1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            groupBox2.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            gpbDesmembramento.ResumeLayout(false);
            tlpDesmembramento.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvDesmembramento).EndInit();
            ResumeLayout(false);
        }

        #endregion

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
        private System.Windows.Forms.TextBox txtUnidade;
        private System.Windows.Forms.TextBox txtCusto;
        private System.Windows.Forms.TextBox txtQtdFinal;
        private System.Windows.Forms.Button btnSair;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtPreco;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtNotaCodigo;
        private System.Windows.Forms.TextBox txtNotaDescricao;
        private System.Windows.Forms.TextBox txtNotaUnidade;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox txtPorporcaoDe;
		private System.Windows.Forms.TextBox textBox5;
		private System.Windows.Forms.TextBox textBox6;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox txtQtdNota;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox txtProporcaoPara;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox txtMarkup;
		private System.Windows.Forms.TextBox txtMargem;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox ckbDesmembramento;
        private System.Windows.Forms.GroupBox gpbDesmembramento;
        private System.Windows.Forms.TableLayoutPanel tlpDesmembramento;
        private System.Windows.Forms.DataGridView dgvDesmembramento;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDesmId;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDesmCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDesmDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDesmUn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDesmProporcao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDesmQuantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDesmCusto;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDesmCustoTotal;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtBarras;
    }
}
