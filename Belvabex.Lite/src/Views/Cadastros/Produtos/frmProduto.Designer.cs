using System.Drawing;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Cadastros.Produtos
{
    partial class frmProduto
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            panMenu = new Panel();
            btnSalvar = new Button();
            panel1 = new Panel();
            tbcProduto = new TabControl();
            tabPage2 = new TabPage();
            tableLayoutPanel9 = new TableLayoutPanel();
            tableLayoutPanel10 = new TableLayoutPanel();
            label37 = new Label();
            cmbLocal = new ComboBox();
            label4 = new Label();
            label7 = new Label();
            cmbMarca = new ComboBox();
            label5 = new Label();
            cmbSubgrupo = new ComboBox();
            cmbGrupo = new ComboBox();
            label22 = new Label();
            label8 = new Label();
            txtCodigoBalanca = new TextBox();
            cmbUnidade = new ComboBox();
            label21 = new Label();
            txtEstoqueMinimo = new TextBox();
            txtReferencia = new TextBox();
            label11 = new Label();
            label10 = new Label();
            txtEstoqueMaximo = new TextBox();
            tabTributacao = new TabPage();
            tableLayoutPanel1 = new TableLayoutPanel();
            label20 = new Label();
            txtCEST = new TextBox();
            cmbTributacao = new ComboBox();
            label17 = new Label();
            label18 = new Label();
            txtMVA = new TextBox();
            label19 = new Label();
            panCep = new Panel();
            panel5 = new Panel();
            txtNCM = new TextBox();
            btnNCM = new Button();
            tabOutras = new TabPage();
            tableLayoutPanel8 = new TableLayoutPanel();
            nudValidade = new NumericUpDown();
            label15 = new Label();
            label14 = new Label();
            txtUltimaVenda = new TextBox();
            txtUltimaCompra = new TextBox();
            txtDataCadastro = new TextBox();
            label24 = new Label();
            label6 = new Label();
            txtEstoqueAtual = new TextBox();
            label12 = new Label();
            txtUltimoCusto = new TextBox();
            label13 = new Label();
            txtCustoMedio = new TextBox();
            label2 = new Label();
            panel4 = new Panel();
            ckbUsoConsumo = new CheckBox();
            ckbDescricaoLivre = new CheckBox();
            ckbPrecoLivre = new CheckBox();
            txtComissao = new TextBox();
            label38 = new Label();
            tabPrecos = new TabPage();
            groupBox7 = new GroupBox();
            tableLayoutPanel7 = new TableLayoutPanel();
            label33 = new Label();
            txtPreco6Quantidade = new TextBox();
            label34 = new Label();
            txtPreco6Valor = new TextBox();
            groupBox6 = new GroupBox();
            tableLayoutPanel6 = new TableLayoutPanel();
            label31 = new Label();
            txtPreco5Quantidade = new TextBox();
            label32 = new Label();
            txtPreco5Valor = new TextBox();
            groupBox5 = new GroupBox();
            tableLayoutPanel5 = new TableLayoutPanel();
            label29 = new Label();
            txtPreco4Quantidade = new TextBox();
            label30 = new Label();
            txtPreco4Valor = new TextBox();
            groupBox3 = new GroupBox();
            tableLayoutPanel3 = new TableLayoutPanel();
            label27 = new Label();
            txtPreco3Quantidade = new TextBox();
            label28 = new Label();
            txtPreco3Valor = new TextBox();
            groupBox4 = new GroupBox();
            tableLayoutPanel4 = new TableLayoutPanel();
            label25 = new Label();
            txtPreco2Quantidade = new TextBox();
            label26 = new Label();
            txtPreco2Valor = new TextBox();
            label39 = new Label();
            tabComposicao = new TabPage();
            dgvComposicao = new DataGridView();
            cId = new DataGridViewTextBoxColumn();
            cCodigo = new DataGridViewTextBoxColumn();
            cProdutos = new DataGridViewTextBoxColumn();
            cUnidade = new DataGridViewTextBoxColumn();
            cTotal = new DataGridViewTextBoxColumn();
            cQuantidade = new DataGridViewTextBoxColumn();
            cCusto = new DataGridViewTextBoxColumn();
            panMenuCompisicao = new Panel();
            btnRemover = new Button();
            btnEditar = new Button();
            btnAdicionar = new Button();
            tableLayoutPanel2 = new TableLayoutPanel();
            label1 = new Label();
            txtCodigo = new TextBox();
            txtDescricao = new TextBox();
            label3 = new Label();
            label16 = new Label();
            txtBarras = new TextBox();
            txtCustoManual = new TextBox();
            label23 = new Label();
            label9 = new Label();
            txtPreco1 = new TextBox();
            txtMarkup = new TextBox();
            label35 = new Label();
            txtMargem = new TextBox();
            label36 = new Label();
            panel2 = new Panel();
            ckbBalanca = new CheckBox();
            ckbFracionado = new CheckBox();
            ckbAtivo = new CheckBox();
            panel3 = new Panel();
            groupBox1 = new GroupBox();
            txtObs = new TextBox();
            groupBox2 = new GroupBox();
            pcbImagem = new PictureBox();
            panel6 = new Panel();
            btnImagemRemover = new Button();
            btnImagemSelecionar = new Button();
            totHelp = new ToolTip(components);
            panMenu.SuspendLayout();
            panel1.SuspendLayout();
            tbcProduto.SuspendLayout();
            tabPage2.SuspendLayout();
            tableLayoutPanel9.SuspendLayout();
            tableLayoutPanel10.SuspendLayout();
            tabTributacao.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            panCep.SuspendLayout();
            panel5.SuspendLayout();
            tabOutras.SuspendLayout();
            tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudValidade).BeginInit();
            panel4.SuspendLayout();
            tabPrecos.SuspendLayout();
            groupBox7.SuspendLayout();
            tableLayoutPanel7.SuspendLayout();
            groupBox6.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            groupBox5.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            groupBox3.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            groupBox4.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            tabComposicao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvComposicao).BeginInit();
            panMenuCompisicao.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pcbImagem).BeginInit();
            panel6.SuspendLayout();
            SuspendLayout();
            // 
            // panMenu
            // 
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnSalvar);
            panMenu.Dock = DockStyle.Bottom;
            panMenu.Location = new Point(5, 391);
            panMenu.Name = "panMenu";
            panMenu.Size = new Size(574, 30);
            panMenu.TabIndex = 1;
            // 
            // btnSalvar
            // 
            btnSalvar.Dock = DockStyle.Right;
            btnSalvar.Location = new Point(472, 0);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new Size(100, 28);
            btnSalvar.TabIndex = 0;
            btnSalvar.Tag = "4";
            btnSalvar.Text = "Salvar";
            btnSalvar.UseVisualStyleBackColor = true;
            btnSalvar.Click += btnSalvar_Click;
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(tbcProduto);
            panel1.Controls.Add(tableLayoutPanel2);
            panel1.Controls.Add(panel2);
            panel1.Controls.Add(panel3);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(5, 5);
            panel1.Name = "panel1";
            panel1.Size = new Size(574, 386);
            panel1.TabIndex = 0;
            // 
            // tbcProduto
            // 
            tbcProduto.Controls.Add(tabPage2);
            tbcProduto.Controls.Add(tabTributacao);
            tbcProduto.Controls.Add(tabOutras);
            tbcProduto.Controls.Add(tabPrecos);
            tbcProduto.Controls.Add(tabComposicao);
            tbcProduto.Dock = DockStyle.Fill;
            tbcProduto.Location = new Point(0, 100);
            tbcProduto.Name = "tbcProduto";
            tbcProduto.SelectedIndex = 0;
            tbcProduto.Size = new Size(572, 154);
            tbcProduto.TabIndex = 1;
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(tableLayoutPanel9);
            tabPage2.Location = new Point(4, 24);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(564, 126);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Geral";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel9
            // 
            tableLayoutPanel9.ColumnCount = 5;
            tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel9.Controls.Add(tableLayoutPanel10, 0, 2);
            tableLayoutPanel9.Controls.Add(label22, 4, 0);
            tableLayoutPanel9.Controls.Add(label8, 0, 0);
            tableLayoutPanel9.Controls.Add(txtCodigoBalanca, 4, 1);
            tableLayoutPanel9.Controls.Add(cmbUnidade, 0, 1);
            tableLayoutPanel9.Controls.Add(label21, 3, 0);
            tableLayoutPanel9.Controls.Add(txtEstoqueMinimo, 1, 1);
            tableLayoutPanel9.Controls.Add(txtReferencia, 3, 1);
            tableLayoutPanel9.Controls.Add(label11, 2, 0);
            tableLayoutPanel9.Controls.Add(label10, 1, 0);
            tableLayoutPanel9.Controls.Add(txtEstoqueMaximo, 2, 1);
            tableLayoutPanel9.Dock = DockStyle.Fill;
            tableLayoutPanel9.Location = new Point(3, 3);
            tableLayoutPanel9.Name = "tableLayoutPanel9";
            tableLayoutPanel9.RowCount = 3;
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel9.Size = new Size(558, 120);
            tableLayoutPanel9.TabIndex = 0;
            // 
            // tableLayoutPanel10
            // 
            tableLayoutPanel10.ColumnCount = 4;
            tableLayoutPanel9.SetColumnSpan(tableLayoutPanel10, 5);
            tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel10.Controls.Add(label37, 3, 0);
            tableLayoutPanel10.Controls.Add(cmbLocal, 3, 1);
            tableLayoutPanel10.Controls.Add(label4, 0, 0);
            tableLayoutPanel10.Controls.Add(label7, 2, 0);
            tableLayoutPanel10.Controls.Add(cmbMarca, 2, 1);
            tableLayoutPanel10.Controls.Add(label5, 1, 0);
            tableLayoutPanel10.Controls.Add(cmbSubgrupo, 1, 1);
            tableLayoutPanel10.Controls.Add(cmbGrupo, 0, 1);
            tableLayoutPanel10.Dock = DockStyle.Fill;
            tableLayoutPanel10.Location = new Point(0, 45);
            tableLayoutPanel10.Margin = new Padding(0);
            tableLayoutPanel10.Name = "tableLayoutPanel10";
            tableLayoutPanel10.RowCount = 3;
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel10.Size = new Size(558, 75);
            tableLayoutPanel10.TabIndex = 5;
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Dock = DockStyle.Fill;
            label37.Location = new Point(420, 0);
            label37.Name = "label37";
            label37.Size = new Size(135, 17);
            label37.TabIndex = 23;
            label37.Text = "Local";
            // 
            // cmbLocal
            // 
            cmbLocal.Dock = DockStyle.Fill;
            cmbLocal.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbLocal.FormattingEnabled = true;
            cmbLocal.Location = new Point(420, 20);
            cmbLocal.Name = "cmbLocal";
            cmbLocal.Size = new Size(135, 23);
            cmbLocal.TabIndex = 22;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Dock = DockStyle.Fill;
            label4.Location = new Point(3, 0);
            label4.Name = "label4";
            label4.Size = new Size(133, 17);
            label4.TabIndex = 17;
            label4.Text = "Grupo";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Dock = DockStyle.Fill;
            label7.Location = new Point(281, 0);
            label7.Name = "label7";
            label7.Size = new Size(133, 17);
            label7.TabIndex = 21;
            label7.Text = "Marca";
            // 
            // cmbMarca
            // 
            cmbMarca.Dock = DockStyle.Fill;
            cmbMarca.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbMarca.FormattingEnabled = true;
            cmbMarca.Location = new Point(281, 20);
            cmbMarca.Name = "cmbMarca";
            cmbMarca.Size = new Size(133, 23);
            cmbMarca.TabIndex = 2;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Dock = DockStyle.Fill;
            label5.Location = new Point(142, 0);
            label5.Name = "label5";
            label5.Size = new Size(133, 17);
            label5.TabIndex = 19;
            label5.Text = "Subgrupo";
            // 
            // cmbSubgrupo
            // 
            cmbSubgrupo.Dock = DockStyle.Fill;
            cmbSubgrupo.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSubgrupo.FormattingEnabled = true;
            cmbSubgrupo.Location = new Point(142, 20);
            cmbSubgrupo.Name = "cmbSubgrupo";
            cmbSubgrupo.Size = new Size(133, 23);
            cmbSubgrupo.TabIndex = 1;
            // 
            // cmbGrupo
            // 
            cmbGrupo.Dock = DockStyle.Fill;
            cmbGrupo.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbGrupo.FormattingEnabled = true;
            cmbGrupo.Location = new Point(3, 20);
            cmbGrupo.Name = "cmbGrupo";
            cmbGrupo.Size = new Size(133, 23);
            cmbGrupo.TabIndex = 0;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Dock = DockStyle.Fill;
            label22.Location = new Point(447, 0);
            label22.Name = "label22";
            label22.Size = new Size(108, 17);
            label22.TabIndex = 51;
            label22.Text = "Cod. Balança";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Dock = DockStyle.Fill;
            label8.Location = new Point(3, 0);
            label8.Name = "label8";
            label8.Size = new Size(105, 17);
            label8.TabIndex = 43;
            label8.Text = "Unidade";
            // 
            // txtCodigoBalanca
            // 
            txtCodigoBalanca.Dock = DockStyle.Fill;
            txtCodigoBalanca.Location = new Point(447, 20);
            txtCodigoBalanca.MaxLength = 6;
            txtCodigoBalanca.Name = "txtCodigoBalanca";
            txtCodigoBalanca.Size = new Size(108, 23);
            txtCodigoBalanca.TabIndex = 4;
            txtCodigoBalanca.TextAlign = HorizontalAlignment.Center;
            // 
            // cmbUnidade
            // 
            cmbUnidade.Dock = DockStyle.Fill;
            cmbUnidade.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbUnidade.FormattingEnabled = true;
            cmbUnidade.Location = new Point(3, 20);
            cmbUnidade.Name = "cmbUnidade";
            cmbUnidade.Size = new Size(105, 23);
            cmbUnidade.TabIndex = 0;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Dock = DockStyle.Fill;
            label21.Location = new Point(336, 0);
            label21.Name = "label21";
            label21.Size = new Size(105, 17);
            label21.TabIndex = 47;
            label21.Text = "Referência";
            // 
            // txtEstoqueMinimo
            // 
            txtEstoqueMinimo.Dock = DockStyle.Fill;
            txtEstoqueMinimo.Location = new Point(114, 20);
            txtEstoqueMinimo.Name = "txtEstoqueMinimo";
            txtEstoqueMinimo.Size = new Size(105, 23);
            txtEstoqueMinimo.TabIndex = 1;
            txtEstoqueMinimo.TextAlign = HorizontalAlignment.Center;
            txtEstoqueMinimo.TextChanged += txtEstoqueMinimo_TextChanged;
            // 
            // txtReferencia
            // 
            txtReferencia.Dock = DockStyle.Fill;
            txtReferencia.Location = new Point(336, 20);
            txtReferencia.Name = "txtReferencia";
            txtReferencia.Size = new Size(105, 23);
            txtReferencia.TabIndex = 3;
            txtReferencia.TextAlign = HorizontalAlignment.Center;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Dock = DockStyle.Fill;
            label11.Location = new Point(225, 0);
            label11.Name = "label11";
            label11.Size = new Size(105, 17);
            label11.TabIndex = 49;
            label11.Text = "Est. Maximo";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Dock = DockStyle.Fill;
            label10.Location = new Point(114, 0);
            label10.Name = "label10";
            label10.Size = new Size(105, 17);
            label10.TabIndex = 47;
            label10.Text = "Est. Minimo";
            // 
            // txtEstoqueMaximo
            // 
            txtEstoqueMaximo.Dock = DockStyle.Fill;
            txtEstoqueMaximo.Location = new Point(225, 20);
            txtEstoqueMaximo.Name = "txtEstoqueMaximo";
            txtEstoqueMaximo.Size = new Size(105, 23);
            txtEstoqueMaximo.TabIndex = 2;
            txtEstoqueMaximo.TextAlign = HorizontalAlignment.Center;
            txtEstoqueMaximo.TextChanged += txtEstoqueMaximo_TextChanged;
            // 
            // tabTributacao
            // 
            tabTributacao.Controls.Add(tableLayoutPanel1);
            tabTributacao.Location = new Point(4, 24);
            tabTributacao.Name = "tabTributacao";
            tabTributacao.Padding = new Padding(3);
            tabTributacao.Size = new Size(564, 126);
            tabTributacao.TabIndex = 2;
            tabTributacao.Text = "Tributação";
            tabTributacao.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 5;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel1.Controls.Add(label20, 0, 0);
            tableLayoutPanel1.Controls.Add(txtCEST, 1, 3);
            tableLayoutPanel1.Controls.Add(cmbTributacao, 0, 1);
            tableLayoutPanel1.Controls.Add(label17, 0, 2);
            tableLayoutPanel1.Controls.Add(label18, 1, 2);
            tableLayoutPanel1.Controls.Add(txtMVA, 4, 1);
            tableLayoutPanel1.Controls.Add(label19, 4, 0);
            tableLayoutPanel1.Controls.Add(panCep, 0, 3);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(3, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(558, 120);
            tableLayoutPanel1.TabIndex = 54;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Dock = DockStyle.Fill;
            label20.Location = new Point(3, 0);
            label20.Name = "label20";
            label20.Size = new Size(105, 17);
            label20.TabIndex = 53;
            label20.Text = "Tributação";
            // 
            // txtCEST
            // 
            txtCEST.Dock = DockStyle.Fill;
            txtCEST.Location = new Point(114, 65);
            txtCEST.MaxLength = 7;
            txtCEST.Name = "txtCEST";
            txtCEST.Size = new Size(105, 23);
            txtCEST.TabIndex = 3;
            txtCEST.TextAlign = HorizontalAlignment.Center;
            // 
            // cmbTributacao
            // 
            tableLayoutPanel1.SetColumnSpan(cmbTributacao, 4);
            cmbTributacao.Dock = DockStyle.Fill;
            cmbTributacao.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTributacao.FormattingEnabled = true;
            cmbTributacao.Location = new Point(3, 20);
            cmbTributacao.Name = "cmbTributacao";
            cmbTributacao.Size = new Size(438, 23);
            cmbTributacao.TabIndex = 0;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Dock = DockStyle.Fill;
            label17.Location = new Point(3, 45);
            label17.Name = "label17";
            label17.Size = new Size(105, 17);
            label17.TabIndex = 47;
            label17.Text = "NCM";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Dock = DockStyle.Fill;
            label18.Location = new Point(114, 45);
            label18.Name = "label18";
            label18.Size = new Size(105, 17);
            label18.TabIndex = 49;
            label18.Text = "CEST";
            // 
            // txtMVA
            // 
            txtMVA.Dock = DockStyle.Fill;
            txtMVA.Location = new Point(447, 20);
            txtMVA.MaxLength = 5;
            txtMVA.Name = "txtMVA";
            txtMVA.Size = new Size(108, 23);
            txtMVA.TabIndex = 1;
            txtMVA.TextAlign = HorizontalAlignment.Center;
            txtMVA.TextChanged += txtMVA_TextChanged;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Dock = DockStyle.Fill;
            label19.Location = new Point(447, 0);
            label19.Name = "label19";
            label19.Size = new Size(108, 17);
            label19.TabIndex = 51;
            label19.Text = "MVA";
            // 
            // panCep
            // 
            panCep.BackColor = Color.White;
            panCep.BorderStyle = BorderStyle.FixedSingle;
            panCep.Controls.Add(panel5);
            panCep.Controls.Add(btnNCM);
            panCep.Dock = DockStyle.Fill;
            panCep.Location = new Point(3, 65);
            panCep.Name = "panCep";
            panCep.Size = new Size(105, 22);
            panCep.TabIndex = 2;
            // 
            // panel5
            // 
            panel5.Controls.Add(txtNCM);
            panel5.Dock = DockStyle.Fill;
            panel5.Location = new Point(0, 0);
            panel5.Name = "panel5";
            panel5.Padding = new Padding(3);
            panel5.Size = new Size(80, 20);
            panel5.TabIndex = 0;
            // 
            // txtNCM
            // 
            txtNCM.BorderStyle = BorderStyle.None;
            txtNCM.Dock = DockStyle.Fill;
            txtNCM.Location = new Point(3, 3);
            txtNCM.MaxLength = 8;
            txtNCM.Name = "txtNCM";
            txtNCM.Size = new Size(74, 16);
            txtNCM.TabIndex = 0;
            txtNCM.TextAlign = HorizontalAlignment.Center;
            // 
            // btnNCM
            // 
            btnNCM.Dock = DockStyle.Right;
            btnNCM.Image = Properties.Resources.Search16_1;
            btnNCM.Location = new Point(80, 0);
            btnNCM.Name = "btnNCM";
            btnNCM.Size = new Size(23, 20);
            btnNCM.TabIndex = 1;
            btnNCM.UseVisualStyleBackColor = true;
            btnNCM.Click += btnNCM_Click;
            // 
            // tabOutras
            // 
            tabOutras.Controls.Add(tableLayoutPanel8);
            tabOutras.Location = new Point(4, 24);
            tabOutras.Name = "tabOutras";
            tabOutras.Padding = new Padding(3);
            tabOutras.Size = new Size(564, 126);
            tabOutras.TabIndex = 3;
            tabOutras.Text = "Outras";
            tabOutras.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel8
            // 
            tableLayoutPanel8.ColumnCount = 5;
            tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel8.Controls.Add(nudValidade, 3, 1);
            tableLayoutPanel8.Controls.Add(label15, 2, 2);
            tableLayoutPanel8.Controls.Add(label14, 1, 2);
            tableLayoutPanel8.Controls.Add(txtUltimaVenda, 2, 3);
            tableLayoutPanel8.Controls.Add(txtUltimaCompra, 1, 3);
            tableLayoutPanel8.Controls.Add(txtDataCadastro, 0, 3);
            tableLayoutPanel8.Controls.Add(label24, 3, 0);
            tableLayoutPanel8.Controls.Add(label6, 0, 2);
            tableLayoutPanel8.Controls.Add(txtEstoqueAtual, 2, 1);
            tableLayoutPanel8.Controls.Add(label12, 2, 0);
            tableLayoutPanel8.Controls.Add(txtUltimoCusto, 1, 1);
            tableLayoutPanel8.Controls.Add(label13, 1, 0);
            tableLayoutPanel8.Controls.Add(txtCustoMedio, 0, 1);
            tableLayoutPanel8.Controls.Add(label2, 0, 0);
            tableLayoutPanel8.Controls.Add(panel4, 0, 4);
            tableLayoutPanel8.Controls.Add(txtComissao, 4, 1);
            tableLayoutPanel8.Controls.Add(label38, 4, 0);
            tableLayoutPanel8.Dock = DockStyle.Fill;
            tableLayoutPanel8.Location = new Point(3, 3);
            tableLayoutPanel8.Name = "tableLayoutPanel8";
            tableLayoutPanel8.RowCount = 6;
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel8.Size = new Size(558, 120);
            tableLayoutPanel8.TabIndex = 55;
            // 
            // nudValidade
            // 
            nudValidade.Dock = DockStyle.Fill;
            nudValidade.Location = new Point(336, 21);
            nudValidade.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            nudValidade.Name = "nudValidade";
            nudValidade.Size = new Size(105, 23);
            nudValidade.TabIndex = 3;
            nudValidade.TextAlign = HorizontalAlignment.Center;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Dock = DockStyle.Fill;
            label15.Location = new Point(225, 46);
            label15.Name = "label15";
            label15.Size = new Size(105, 18);
            label15.TabIndex = 40;
            label15.Text = "Última venda";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Dock = DockStyle.Fill;
            label14.Location = new Point(114, 46);
            label14.Name = "label14";
            label14.Size = new Size(105, 18);
            label14.TabIndex = 38;
            label14.Text = "Última compra";
            // 
            // txtUltimaVenda
            // 
            txtUltimaVenda.Dock = DockStyle.Fill;
            txtUltimaVenda.Location = new Point(225, 67);
            txtUltimaVenda.Name = "txtUltimaVenda";
            txtUltimaVenda.ReadOnly = true;
            txtUltimaVenda.Size = new Size(105, 23);
            txtUltimaVenda.TabIndex = 6;
            txtUltimaVenda.TabStop = false;
            txtUltimaVenda.TextAlign = HorizontalAlignment.Center;
            // 
            // txtUltimaCompra
            // 
            txtUltimaCompra.Dock = DockStyle.Fill;
            txtUltimaCompra.Location = new Point(114, 67);
            txtUltimaCompra.Name = "txtUltimaCompra";
            txtUltimaCompra.ReadOnly = true;
            txtUltimaCompra.Size = new Size(105, 23);
            txtUltimaCompra.TabIndex = 5;
            txtUltimaCompra.TabStop = false;
            txtUltimaCompra.TextAlign = HorizontalAlignment.Center;
            // 
            // txtDataCadastro
            // 
            txtDataCadastro.Dock = DockStyle.Fill;
            txtDataCadastro.Location = new Point(3, 67);
            txtDataCadastro.Name = "txtDataCadastro";
            txtDataCadastro.ReadOnly = true;
            txtDataCadastro.Size = new Size(105, 23);
            txtDataCadastro.TabIndex = 4;
            txtDataCadastro.TabStop = false;
            txtDataCadastro.TextAlign = HorizontalAlignment.Center;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Dock = DockStyle.Fill;
            label24.Location = new Point(336, 0);
            label24.Name = "label24";
            label24.Size = new Size(105, 18);
            label24.TabIndex = 49;
            label24.Text = "Dias validade";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Dock = DockStyle.Fill;
            label6.Location = new Point(3, 46);
            label6.Name = "label6";
            label6.Size = new Size(105, 18);
            label6.TabIndex = 12;
            label6.Text = "Data cadastro";
            // 
            // txtEstoqueAtual
            // 
            txtEstoqueAtual.Dock = DockStyle.Fill;
            txtEstoqueAtual.Location = new Point(225, 21);
            txtEstoqueAtual.Name = "txtEstoqueAtual";
            txtEstoqueAtual.ReadOnly = true;
            txtEstoqueAtual.Size = new Size(105, 23);
            txtEstoqueAtual.TabIndex = 2;
            txtEstoqueAtual.TabStop = false;
            txtEstoqueAtual.TextAlign = HorizontalAlignment.Center;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Dock = DockStyle.Fill;
            label12.Location = new Point(225, 0);
            label12.Name = "label12";
            label12.Size = new Size(105, 18);
            label12.TabIndex = 34;
            label12.Text = "Estoque atual";
            // 
            // txtUltimoCusto
            // 
            txtUltimoCusto.Dock = DockStyle.Fill;
            txtUltimoCusto.Location = new Point(114, 21);
            txtUltimoCusto.Name = "txtUltimoCusto";
            txtUltimoCusto.ReadOnly = true;
            txtUltimoCusto.Size = new Size(105, 23);
            txtUltimoCusto.TabIndex = 1;
            txtUltimoCusto.TabStop = false;
            txtUltimoCusto.TextAlign = HorizontalAlignment.Center;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Dock = DockStyle.Fill;
            label13.Location = new Point(114, 0);
            label13.Name = "label13";
            label13.Size = new Size(105, 18);
            label13.TabIndex = 36;
            label13.Text = "Último custo";
            // 
            // txtCustoMedio
            // 
            txtCustoMedio.Dock = DockStyle.Fill;
            txtCustoMedio.Location = new Point(3, 21);
            txtCustoMedio.Name = "txtCustoMedio";
            txtCustoMedio.ReadOnly = true;
            txtCustoMedio.Size = new Size(105, 23);
            txtCustoMedio.TabIndex = 0;
            txtCustoMedio.TabStop = false;
            txtCustoMedio.TextAlign = HorizontalAlignment.Center;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = DockStyle.Fill;
            label2.Location = new Point(3, 0);
            label2.Name = "label2";
            label2.Size = new Size(105, 18);
            label2.TabIndex = 32;
            label2.Text = "Custo medio";
            // 
            // panel4
            // 
            tableLayoutPanel8.SetColumnSpan(panel4, 5);
            panel4.Controls.Add(ckbUsoConsumo);
            panel4.Controls.Add(ckbDescricaoLivre);
            panel4.Controls.Add(ckbPrecoLivre);
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new Point(0, 92);
            panel4.Margin = new Padding(0);
            panel4.Name = "panel4";
            panel4.Padding = new Padding(3, 0, 0, 0);
            panel4.Size = new Size(558, 20);
            panel4.TabIndex = 7;
            // 
            // ckbUsoConsumo
            // 
            ckbUsoConsumo.AutoSize = true;
            ckbUsoConsumo.Dock = DockStyle.Left;
            ckbUsoConsumo.Location = new Point(204, 0);
            ckbUsoConsumo.Name = "ckbUsoConsumo";
            ckbUsoConsumo.Size = new Size(118, 20);
            ckbUsoConsumo.TabIndex = 2;
            ckbUsoConsumo.Text = "Uso ou Consumo";
            ckbUsoConsumo.UseVisualStyleBackColor = true;
            // 
            // ckbDescricaoLivre
            // 
            ckbDescricaoLivre.AutoSize = true;
            ckbDescricaoLivre.Dock = DockStyle.Left;
            ckbDescricaoLivre.Location = new Point(84, 0);
            ckbDescricaoLivre.Name = "ckbDescricaoLivre";
            ckbDescricaoLivre.Padding = new Padding(18, 0, 0, 0);
            ckbDescricaoLivre.Size = new Size(120, 20);
            ckbDescricaoLivre.TabIndex = 1;
            ckbDescricaoLivre.Text = "Descrição livre";
            ckbDescricaoLivre.UseVisualStyleBackColor = true;
            // 
            // ckbPrecoLivre
            // 
            ckbPrecoLivre.AutoSize = true;
            ckbPrecoLivre.Dock = DockStyle.Left;
            ckbPrecoLivre.Location = new Point(3, 0);
            ckbPrecoLivre.Name = "ckbPrecoLivre";
            ckbPrecoLivre.Size = new Size(81, 20);
            ckbPrecoLivre.TabIndex = 0;
            ckbPrecoLivre.Text = "Preço livre";
            ckbPrecoLivre.UseVisualStyleBackColor = true;
            // 
            // txtComissao
            // 
            txtComissao.Dock = DockStyle.Fill;
            txtComissao.Location = new Point(447, 21);
            txtComissao.Name = "txtComissao";
            txtComissao.Size = new Size(108, 23);
            txtComissao.TabIndex = 4;
            txtComissao.TextAlign = HorizontalAlignment.Center;
            txtComissao.TextChanged += txtComissao_TextChanged;
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new Point(447, 0);
            label38.Name = "label38";
            label38.Size = new Size(59, 15);
            label38.TabIndex = 51;
            label38.Text = "Comissão";
            // 
            // tabPrecos
            // 
            tabPrecos.Controls.Add(groupBox7);
            tabPrecos.Controls.Add(groupBox6);
            tabPrecos.Controls.Add(groupBox5);
            tabPrecos.Controls.Add(groupBox3);
            tabPrecos.Controls.Add(groupBox4);
            tabPrecos.Controls.Add(label39);
            tabPrecos.Location = new Point(4, 24);
            tabPrecos.Name = "tabPrecos";
            tabPrecos.Padding = new Padding(3);
            tabPrecos.Size = new Size(564, 126);
            tabPrecos.TabIndex = 4;
            tabPrecos.Text = "Preços";
            tabPrecos.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            groupBox7.Controls.Add(tableLayoutPanel7);
            groupBox7.Dock = DockStyle.Left;
            groupBox7.Location = new Point(379, 3);
            groupBox7.Name = "groupBox7";
            groupBox7.Padding = new Padding(2);
            groupBox7.Size = new Size(94, 105);
            groupBox7.TabIndex = 4;
            groupBox7.TabStop = false;
            groupBox7.Text = "Preço 6";
            // 
            // tableLayoutPanel7
            // 
            tableLayoutPanel7.ColumnCount = 1;
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel7.Controls.Add(label33, 0, 0);
            tableLayoutPanel7.Controls.Add(txtPreco6Quantidade, 0, 1);
            tableLayoutPanel7.Controls.Add(label34, 0, 2);
            tableLayoutPanel7.Controls.Add(txtPreco6Valor, 0, 3);
            tableLayoutPanel7.Dock = DockStyle.Fill;
            tableLayoutPanel7.Location = new Point(2, 18);
            tableLayoutPanel7.Name = "tableLayoutPanel7";
            tableLayoutPanel7.RowCount = 5;
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel7.Size = new Size(90, 85);
            tableLayoutPanel7.TabIndex = 0;
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Dock = DockStyle.Fill;
            label33.Location = new Point(3, 0);
            label33.Name = "label33";
            label33.Size = new Size(84, 15);
            label33.TabIndex = 4;
            label33.Text = "Quantidade";
            // 
            // txtPreco6Quantidade
            // 
            txtPreco6Quantidade.Dock = DockStyle.Fill;
            txtPreco6Quantidade.Location = new Point(3, 18);
            txtPreco6Quantidade.Name = "txtPreco6Quantidade";
            txtPreco6Quantidade.Size = new Size(84, 23);
            txtPreco6Quantidade.TabIndex = 0;
            txtPreco6Quantidade.TextAlign = HorizontalAlignment.Center;
            txtPreco6Quantidade.TextChanged += txtPreco6Quantidade_TextChanged;
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Dock = DockStyle.Fill;
            label34.Location = new Point(3, 43);
            label34.Name = "label34";
            label34.Size = new Size(84, 15);
            label34.TabIndex = 6;
            label34.Text = "Valor";
            // 
            // txtPreco6Valor
            // 
            txtPreco6Valor.Dock = DockStyle.Fill;
            txtPreco6Valor.Location = new Point(3, 61);
            txtPreco6Valor.Name = "txtPreco6Valor";
            txtPreco6Valor.Size = new Size(84, 23);
            txtPreco6Valor.TabIndex = 1;
            txtPreco6Valor.TextAlign = HorizontalAlignment.Center;
            txtPreco6Valor.TextChanged += txtPreco6Valor_TextChanged;
            // 
            // groupBox6
            // 
            groupBox6.Controls.Add(tableLayoutPanel6);
            groupBox6.Dock = DockStyle.Left;
            groupBox6.Location = new Point(285, 3);
            groupBox6.Name = "groupBox6";
            groupBox6.Padding = new Padding(2);
            groupBox6.Size = new Size(94, 105);
            groupBox6.TabIndex = 3;
            groupBox6.TabStop = false;
            groupBox6.Text = "Preço 5";
            // 
            // tableLayoutPanel6
            // 
            tableLayoutPanel6.ColumnCount = 1;
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel6.Controls.Add(label31, 0, 0);
            tableLayoutPanel6.Controls.Add(txtPreco5Quantidade, 0, 1);
            tableLayoutPanel6.Controls.Add(label32, 0, 2);
            tableLayoutPanel6.Controls.Add(txtPreco5Valor, 0, 3);
            tableLayoutPanel6.Dock = DockStyle.Fill;
            tableLayoutPanel6.Location = new Point(2, 18);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 5;
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel6.Size = new Size(90, 85);
            tableLayoutPanel6.TabIndex = 0;
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Dock = DockStyle.Fill;
            label31.Location = new Point(3, 0);
            label31.Name = "label31";
            label31.Size = new Size(84, 15);
            label31.TabIndex = 4;
            label31.Text = "Quantidade";
            // 
            // txtPreco5Quantidade
            // 
            txtPreco5Quantidade.Dock = DockStyle.Fill;
            txtPreco5Quantidade.Location = new Point(3, 18);
            txtPreco5Quantidade.Name = "txtPreco5Quantidade";
            txtPreco5Quantidade.Size = new Size(84, 23);
            txtPreco5Quantidade.TabIndex = 0;
            txtPreco5Quantidade.TextAlign = HorizontalAlignment.Center;
            txtPreco5Quantidade.TextChanged += txtPreco5Quantidade_TextChanged;
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Dock = DockStyle.Fill;
            label32.Location = new Point(3, 43);
            label32.Name = "label32";
            label32.Size = new Size(84, 15);
            label32.TabIndex = 6;
            label32.Text = "Valor";
            // 
            // txtPreco5Valor
            // 
            txtPreco5Valor.Dock = DockStyle.Fill;
            txtPreco5Valor.Location = new Point(3, 61);
            txtPreco5Valor.Name = "txtPreco5Valor";
            txtPreco5Valor.Size = new Size(84, 23);
            txtPreco5Valor.TabIndex = 1;
            txtPreco5Valor.TextAlign = HorizontalAlignment.Center;
            txtPreco5Valor.TextChanged += txtPreco5Valor_TextChanged;
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(tableLayoutPanel5);
            groupBox5.Dock = DockStyle.Left;
            groupBox5.Location = new Point(191, 3);
            groupBox5.Name = "groupBox5";
            groupBox5.Padding = new Padding(2);
            groupBox5.Size = new Size(94, 105);
            groupBox5.TabIndex = 2;
            groupBox5.TabStop = false;
            groupBox5.Text = "Preço 4";
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.ColumnCount = 1;
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel5.Controls.Add(label29, 0, 0);
            tableLayoutPanel5.Controls.Add(txtPreco4Quantidade, 0, 1);
            tableLayoutPanel5.Controls.Add(label30, 0, 2);
            tableLayoutPanel5.Controls.Add(txtPreco4Valor, 0, 3);
            tableLayoutPanel5.Dock = DockStyle.Fill;
            tableLayoutPanel5.Location = new Point(2, 18);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 5;
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel5.Size = new Size(90, 85);
            tableLayoutPanel5.TabIndex = 0;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Dock = DockStyle.Fill;
            label29.Location = new Point(3, 0);
            label29.Name = "label29";
            label29.Size = new Size(84, 15);
            label29.TabIndex = 4;
            label29.Text = "Quantidade";
            // 
            // txtPreco4Quantidade
            // 
            txtPreco4Quantidade.Dock = DockStyle.Fill;
            txtPreco4Quantidade.Location = new Point(3, 18);
            txtPreco4Quantidade.Name = "txtPreco4Quantidade";
            txtPreco4Quantidade.Size = new Size(84, 23);
            txtPreco4Quantidade.TabIndex = 0;
            txtPreco4Quantidade.TextAlign = HorizontalAlignment.Center;
            txtPreco4Quantidade.TextChanged += txtPreco4Quantidade_TextChanged;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Dock = DockStyle.Fill;
            label30.Location = new Point(3, 43);
            label30.Name = "label30";
            label30.Size = new Size(84, 15);
            label30.TabIndex = 6;
            label30.Text = "Valor";
            // 
            // txtPreco4Valor
            // 
            txtPreco4Valor.Dock = DockStyle.Fill;
            txtPreco4Valor.Location = new Point(3, 61);
            txtPreco4Valor.Name = "txtPreco4Valor";
            txtPreco4Valor.Size = new Size(84, 23);
            txtPreco4Valor.TabIndex = 1;
            txtPreco4Valor.TextAlign = HorizontalAlignment.Center;
            txtPreco4Valor.TextChanged += txtPreco4Valor_TextChanged;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(tableLayoutPanel3);
            groupBox3.Dock = DockStyle.Left;
            groupBox3.Location = new Point(97, 3);
            groupBox3.Name = "groupBox3";
            groupBox3.Padding = new Padding(2);
            groupBox3.Size = new Size(94, 105);
            groupBox3.TabIndex = 1;
            groupBox3.TabStop = false;
            groupBox3.Text = "Preço 3";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 1;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Controls.Add(label27, 0, 0);
            tableLayoutPanel3.Controls.Add(txtPreco3Quantidade, 0, 1);
            tableLayoutPanel3.Controls.Add(label28, 0, 2);
            tableLayoutPanel3.Controls.Add(txtPreco3Valor, 0, 3);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new Point(2, 18);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 5;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Size = new Size(90, 85);
            tableLayoutPanel3.TabIndex = 0;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Dock = DockStyle.Fill;
            label27.Location = new Point(3, 0);
            label27.Name = "label27";
            label27.Size = new Size(84, 15);
            label27.TabIndex = 4;
            label27.Text = "Quantidade";
            // 
            // txtPreco3Quantidade
            // 
            txtPreco3Quantidade.Dock = DockStyle.Fill;
            txtPreco3Quantidade.Location = new Point(3, 18);
            txtPreco3Quantidade.Name = "txtPreco3Quantidade";
            txtPreco3Quantidade.Size = new Size(84, 23);
            txtPreco3Quantidade.TabIndex = 0;
            txtPreco3Quantidade.TextAlign = HorizontalAlignment.Center;
            txtPreco3Quantidade.TextChanged += txtPreco3Quantidade_TextChanged;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Dock = DockStyle.Fill;
            label28.Location = new Point(3, 43);
            label28.Name = "label28";
            label28.Size = new Size(84, 15);
            label28.TabIndex = 6;
            label28.Text = "Valor";
            // 
            // txtPreco3Valor
            // 
            txtPreco3Valor.Dock = DockStyle.Fill;
            txtPreco3Valor.Location = new Point(3, 61);
            txtPreco3Valor.Name = "txtPreco3Valor";
            txtPreco3Valor.Size = new Size(84, 23);
            txtPreco3Valor.TabIndex = 1;
            txtPreco3Valor.TextAlign = HorizontalAlignment.Center;
            txtPreco3Valor.TextChanged += txtPreco3Valor_TextChanged;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(tableLayoutPanel4);
            groupBox4.Dock = DockStyle.Left;
            groupBox4.Location = new Point(3, 3);
            groupBox4.Name = "groupBox4";
            groupBox4.Padding = new Padding(2);
            groupBox4.Size = new Size(94, 105);
            groupBox4.TabIndex = 0;
            groupBox4.TabStop = false;
            groupBox4.Text = "Preço 2";
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 1;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel4.Controls.Add(label25, 0, 0);
            tableLayoutPanel4.Controls.Add(txtPreco2Quantidade, 0, 1);
            tableLayoutPanel4.Controls.Add(label26, 0, 2);
            tableLayoutPanel4.Controls.Add(txtPreco2Valor, 0, 3);
            tableLayoutPanel4.Dock = DockStyle.Fill;
            tableLayoutPanel4.Location = new Point(2, 18);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 5;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel4.Size = new Size(90, 85);
            tableLayoutPanel4.TabIndex = 0;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Dock = DockStyle.Fill;
            label25.Location = new Point(3, 0);
            label25.Name = "label25";
            label25.Size = new Size(84, 15);
            label25.TabIndex = 4;
            label25.Text = "Quantidade";
            // 
            // txtPreco2Quantidade
            // 
            txtPreco2Quantidade.Dock = DockStyle.Fill;
            txtPreco2Quantidade.Location = new Point(3, 18);
            txtPreco2Quantidade.Name = "txtPreco2Quantidade";
            txtPreco2Quantidade.Size = new Size(84, 23);
            txtPreco2Quantidade.TabIndex = 0;
            txtPreco2Quantidade.TextAlign = HorizontalAlignment.Center;
            txtPreco2Quantidade.TextChanged += txtPreco2Quantidade_TextChanged;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Dock = DockStyle.Fill;
            label26.Location = new Point(3, 43);
            label26.Name = "label26";
            label26.Size = new Size(84, 15);
            label26.TabIndex = 6;
            label26.Text = "Valor";
            // 
            // txtPreco2Valor
            // 
            txtPreco2Valor.Dock = DockStyle.Fill;
            txtPreco2Valor.Location = new Point(3, 61);
            txtPreco2Valor.Name = "txtPreco2Valor";
            txtPreco2Valor.Size = new Size(84, 23);
            txtPreco2Valor.TabIndex = 1;
            txtPreco2Valor.TextAlign = HorizontalAlignment.Center;
            txtPreco2Valor.TextChanged += txtPreco2Valor_TextChanged;
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Dock = DockStyle.Bottom;
            label39.ForeColor = Color.OrangeRed;
            label39.Location = new Point(3, 108);
            label39.Name = "label39";
            label39.Size = new Size(514, 15);
            label39.TabIndex = 7;
            label39.Text = "ATENÇÃO: Essa função mudou. Agora você precisa informar aqui o valor TOTAL e não o unitário";
            // 
            // tabComposicao
            // 
            tabComposicao.Controls.Add(dgvComposicao);
            tabComposicao.Controls.Add(panMenuCompisicao);
            tabComposicao.Location = new Point(4, 24);
            tabComposicao.Name = "tabComposicao";
            tabComposicao.Padding = new Padding(3);
            tabComposicao.Size = new Size(564, 126);
            tabComposicao.TabIndex = 5;
            tabComposicao.Text = "Composição";
            tabComposicao.UseVisualStyleBackColor = true;
            // 
            // dgvComposicao
            // 
            dgvComposicao.AllowUserToAddRows = false;
            dgvComposicao.AllowUserToDeleteRows = false;
            dgvComposicao.AllowUserToResizeColumns = false;
            dgvComposicao.AllowUserToResizeRows = false;
            dataGridViewCellStyle9.BackColor = Color.FromArgb(224, 224, 224);
            dgvComposicao.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            dgvComposicao.BackgroundColor = Color.WhiteSmoke;
            dgvComposicao.BorderStyle = BorderStyle.None;
            dgvComposicao.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvComposicao.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvComposicao.ColumnHeadersHeight = 18;
            dgvComposicao.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvComposicao.Columns.AddRange(new DataGridViewColumn[] { cId, cCodigo, cProdutos, cUnidade, cTotal, cQuantidade, cCusto });
            dgvComposicao.Dock = DockStyle.Fill;
            dgvComposicao.EnableHeadersVisualStyles = false;
            dgvComposicao.Location = new Point(3, 3);
            dgvComposicao.Name = "dgvComposicao";
            dgvComposicao.ReadOnly = true;
            dgvComposicao.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvComposicao.RowHeadersVisible = false;
            dgvComposicao.RowTemplate.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point);
            dgvComposicao.RowTemplate.Height = 15;
            dgvComposicao.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvComposicao.Size = new Size(558, 95);
            dgvComposicao.TabIndex = 13;
            dgvComposicao.DoubleClick += dgvComposicao_DoubleClick;
            dgvComposicao.KeyDown += dgvComposicao_KeyDown;
            // 
            // cId
            // 
            cId.DataPropertyName = "Id";
            cId.HeaderText = "Id";
            cId.Name = "cId";
            cId.ReadOnly = true;
            cId.Visible = false;
            // 
            // cCodigo
            // 
            cCodigo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cCodigo.DataPropertyName = "Codigo";
            cCodigo.HeaderText = "Codigo";
            cCodigo.Name = "cCodigo";
            cCodigo.ReadOnly = true;
            cCodigo.Width = 69;
            // 
            // cProdutos
            // 
            cProdutos.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            cProdutos.DataPropertyName = "Descricao";
            cProdutos.HeaderText = "Descrição";
            cProdutos.Name = "cProdutos";
            cProdutos.ReadOnly = true;
            // 
            // cUnidade
            // 
            cUnidade.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cUnidade.DataPropertyName = "Un";
            cUnidade.HeaderText = "Un";
            cUnidade.Name = "cUnidade";
            cUnidade.ReadOnly = true;
            cUnidade.Width = 45;
            // 
            // cTotal
            // 
            cTotal.DataPropertyName = "Total";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            cTotal.DefaultCellStyle = dataGridViewCellStyle10;
            cTotal.HeaderText = "";
            cTotal.Name = "cTotal";
            cTotal.ReadOnly = true;
            cTotal.Width = 40;
            // 
            // cQuantidade
            // 
            cQuantidade.DataPropertyName = "Quantidade";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N4";
            cQuantidade.DefaultCellStyle = dataGridViewCellStyle11;
            cQuantidade.HeaderText = "Qtd.";
            cQuantidade.Name = "cQuantidade";
            cQuantidade.ReadOnly = true;
            cQuantidade.Width = 50;
            // 
            // cCusto
            // 
            cCusto.DataPropertyName = "Custo";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.BottomRight;
            dataGridViewCellStyle12.Format = "N3";
            cCusto.DefaultCellStyle = dataGridViewCellStyle12;
            cCusto.HeaderText = "Custo";
            cCusto.Name = "cCusto";
            cCusto.ReadOnly = true;
            cCusto.Width = 50;
            // 
            // panMenuCompisicao
            // 
            panMenuCompisicao.BorderStyle = BorderStyle.FixedSingle;
            panMenuCompisicao.Controls.Add(btnRemover);
            panMenuCompisicao.Controls.Add(btnEditar);
            panMenuCompisicao.Controls.Add(btnAdicionar);
            panMenuCompisicao.Dock = DockStyle.Bottom;
            panMenuCompisicao.Enabled = false;
            panMenuCompisicao.Location = new Point(3, 98);
            panMenuCompisicao.Name = "panMenuCompisicao";
            panMenuCompisicao.Size = new Size(558, 25);
            panMenuCompisicao.TabIndex = 2;
            // 
            // btnRemover
            // 
            btnRemover.Dock = DockStyle.Right;
            btnRemover.Location = new Point(256, 0);
            btnRemover.Name = "btnRemover";
            btnRemover.Size = new Size(100, 23);
            btnRemover.TabIndex = 1;
            btnRemover.Tag = "4";
            btnRemover.Text = "Remover";
            btnRemover.UseVisualStyleBackColor = true;
            btnRemover.Click += btnRemover_Click;
            // 
            // btnEditar
            // 
            btnEditar.Dock = DockStyle.Right;
            btnEditar.Location = new Point(356, 0);
            btnEditar.Name = "btnEditar";
            btnEditar.Size = new Size(100, 23);
            btnEditar.TabIndex = 2;
            btnEditar.Tag = "4";
            btnEditar.Text = "Editar";
            btnEditar.UseVisualStyleBackColor = true;
            btnEditar.Click += btnEditar_Click;
            // 
            // btnAdicionar
            // 
            btnAdicionar.Dock = DockStyle.Right;
            btnAdicionar.Location = new Point(456, 0);
            btnAdicionar.Name = "btnAdicionar";
            btnAdicionar.Size = new Size(100, 23);
            btnAdicionar.TabIndex = 0;
            btnAdicionar.Tag = "4";
            btnAdicionar.Text = "Adicionar";
            btnAdicionar.UseVisualStyleBackColor = true;
            btnAdicionar.Click += btnAdicionar_Click;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 6;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.666666F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.666666F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.666666F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.666666F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.666666F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.666666F));
            tableLayoutPanel2.Controls.Add(label1, 0, 0);
            tableLayoutPanel2.Controls.Add(txtCodigo, 0, 1);
            tableLayoutPanel2.Controls.Add(txtDescricao, 1, 1);
            tableLayoutPanel2.Controls.Add(label3, 1, 0);
            tableLayoutPanel2.Controls.Add(label16, 0, 2);
            tableLayoutPanel2.Controls.Add(txtBarras, 0, 3);
            tableLayoutPanel2.Controls.Add(txtCustoManual, 3, 3);
            tableLayoutPanel2.Controls.Add(label23, 3, 2);
            tableLayoutPanel2.Controls.Add(label9, 2, 2);
            tableLayoutPanel2.Controls.Add(txtPreco1, 2, 3);
            tableLayoutPanel2.Controls.Add(txtMarkup, 4, 3);
            tableLayoutPanel2.Controls.Add(label35, 4, 2);
            tableLayoutPanel2.Controls.Add(txtMargem, 5, 3);
            tableLayoutPanel2.Controls.Add(label36, 5, 2);
            tableLayoutPanel2.Dock = DockStyle.Top;
            tableLayoutPanel2.Location = new Point(0, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 5;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            tableLayoutPanel2.Size = new Size(572, 100);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Fill;
            label1.Location = new Point(3, 0);
            label1.Name = "label1";
            label1.Size = new Size(89, 17);
            label1.TabIndex = 3;
            label1.Text = "Codigo";
            // 
            // txtCodigo
            // 
            txtCodigo.Dock = DockStyle.Fill;
            txtCodigo.Location = new Point(3, 20);
            txtCodigo.Name = "txtCodigo";
            txtCodigo.ReadOnly = true;
            txtCodigo.Size = new Size(89, 23);
            txtCodigo.TabIndex = 0;
            txtCodigo.TabStop = false;
            txtCodigo.TextAlign = HorizontalAlignment.Center;
            // 
            // txtDescricao
            // 
            tableLayoutPanel2.SetColumnSpan(txtDescricao, 5);
            txtDescricao.Dock = DockStyle.Fill;
            txtDescricao.Location = new Point(98, 20);
            txtDescricao.MaxLength = 100;
            txtDescricao.Name = "txtDescricao";
            txtDescricao.Size = new Size(471, 23);
            txtDescricao.TabIndex = 1;
            txtDescricao.KeyDown += txtDescricao_KeyDown;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Dock = DockStyle.Fill;
            label3.Location = new Point(98, 0);
            label3.Name = "label3";
            label3.Size = new Size(89, 17);
            label3.TabIndex = 6;
            label3.Text = "Descrição";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Dock = DockStyle.Fill;
            label16.Location = new Point(3, 46);
            label16.Name = "label16";
            label16.Size = new Size(89, 17);
            label16.TabIndex = 43;
            label16.Text = "Barras";
            // 
            // txtBarras
            // 
            tableLayoutPanel2.SetColumnSpan(txtBarras, 2);
            txtBarras.Dock = DockStyle.Fill;
            txtBarras.Location = new Point(3, 66);
            txtBarras.Name = "txtBarras";
            txtBarras.Size = new Size(184, 23);
            txtBarras.TabIndex = 2;
            txtBarras.TextAlign = HorizontalAlignment.Center;
            txtBarras.Leave += txtBarras_Leave;
            // 
            // txtCustoManual
            // 
            txtCustoManual.Dock = DockStyle.Fill;
            txtCustoManual.Location = new Point(288, 66);
            txtCustoManual.Name = "txtCustoManual";
            txtCustoManual.Size = new Size(89, 23);
            txtCustoManual.TabIndex = 4;
            txtCustoManual.TextAlign = HorizontalAlignment.Center;
            txtCustoManual.TextChanged += txtCustoManual_TextChanged;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Dock = DockStyle.Fill;
            label23.Location = new Point(288, 46);
            label23.Name = "label23";
            label23.Size = new Size(89, 17);
            label23.TabIndex = 47;
            label23.Text = "Custo Manual";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Dock = DockStyle.Fill;
            label9.Location = new Point(193, 46);
            label9.Name = "label9";
            label9.Size = new Size(89, 17);
            label9.TabIndex = 45;
            label9.Text = "Preço";
            // 
            // txtPreco1
            // 
            txtPreco1.Dock = DockStyle.Fill;
            txtPreco1.Location = new Point(193, 66);
            txtPreco1.Name = "txtPreco1";
            txtPreco1.Size = new Size(89, 23);
            txtPreco1.TabIndex = 3;
            txtPreco1.TextAlign = HorizontalAlignment.Center;
            txtPreco1.TextChanged += txtPreco1_TextChanged;
            // 
            // txtMarkup
            // 
            txtMarkup.Dock = DockStyle.Fill;
            txtMarkup.Location = new Point(383, 66);
            txtMarkup.Name = "txtMarkup";
            txtMarkup.Size = new Size(89, 23);
            txtMarkup.TabIndex = 5;
            txtMarkup.TextAlign = HorizontalAlignment.Center;
            totHelp.SetToolTip(txtMarkup, "Markup: Representa o percentual de acréscimo em relação ao custo para chegar no preço de venda.");
            txtMarkup.TextChanged += txtMarkup_TextChanged;
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Dock = DockStyle.Fill;
            label35.Location = new Point(383, 46);
            label35.Name = "label35";
            label35.Size = new Size(89, 17);
            label35.TabIndex = 49;
            label35.Text = "Markup";
            // 
            // txtMargem
            // 
            txtMargem.Dock = DockStyle.Fill;
            txtMargem.Location = new Point(478, 66);
            txtMargem.MaxLength = 5;
            txtMargem.Name = "txtMargem";
            txtMargem.Size = new Size(91, 23);
            txtMargem.TabIndex = 6;
            txtMargem.TextAlign = HorizontalAlignment.Center;
            totHelp.SetToolTip(txtMargem, "Margem: Representa o percentual de lucro em relação ao preço de venda.");
            txtMargem.TextChanged += txtMargem_TextChanged;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Dock = DockStyle.Fill;
            label36.Location = new Point(478, 46);
            label36.Name = "label36";
            label36.Size = new Size(91, 17);
            label36.TabIndex = 51;
            label36.Text = "Margem";
            // 
            // panel2
            // 
            panel2.Controls.Add(ckbBalanca);
            panel2.Controls.Add(ckbFracionado);
            panel2.Controls.Add(ckbAtivo);
            panel2.Dock = DockStyle.Bottom;
            panel2.Location = new Point(0, 254);
            panel2.Name = "panel2";
            panel2.Padding = new Padding(5);
            panel2.Size = new Size(572, 30);
            panel2.TabIndex = 2;
            // 
            // ckbBalanca
            // 
            ckbBalanca.AutoSize = true;
            ckbBalanca.Dock = DockStyle.Left;
            ckbBalanca.Location = new Point(144, 5);
            ckbBalanca.Name = "ckbBalanca";
            ckbBalanca.Size = new Size(67, 20);
            ckbBalanca.TabIndex = 2;
            ckbBalanca.Text = "Balança";
            ckbBalanca.UseVisualStyleBackColor = true;
            ckbBalanca.CheckedChanged += ckbBalanca_CheckedChanged;
            // 
            // ckbFracionado
            // 
            ckbFracionado.AutoSize = true;
            ckbFracionado.Dock = DockStyle.Left;
            ckbFracionado.Location = new Point(59, 5);
            ckbFracionado.Name = "ckbFracionado";
            ckbFracionado.Size = new Size(85, 20);
            ckbFracionado.TabIndex = 1;
            ckbFracionado.Text = "Fracionado";
            ckbFracionado.UseVisualStyleBackColor = true;
            // 
            // ckbAtivo
            // 
            ckbAtivo.AutoSize = true;
            ckbAtivo.Dock = DockStyle.Left;
            ckbAtivo.Location = new Point(5, 5);
            ckbAtivo.Name = "ckbAtivo";
            ckbAtivo.Size = new Size(54, 20);
            ckbAtivo.TabIndex = 0;
            ckbAtivo.Text = "Ativo";
            ckbAtivo.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            panel3.Controls.Add(groupBox1);
            panel3.Controls.Add(groupBox2);
            panel3.Dock = DockStyle.Bottom;
            panel3.Location = new Point(0, 284);
            panel3.Name = "panel3";
            panel3.Size = new Size(572, 100);
            panel3.TabIndex = 3;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(txtObs);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new Padding(5);
            groupBox1.Size = new Size(452, 100);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Observação";
            // 
            // txtObs
            // 
            txtObs.Dock = DockStyle.Fill;
            txtObs.Location = new Point(5, 21);
            txtObs.Multiline = true;
            txtObs.Name = "txtObs";
            txtObs.Size = new Size(442, 74);
            txtObs.TabIndex = 0;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(pcbImagem);
            groupBox2.Controls.Add(panel6);
            groupBox2.Dock = DockStyle.Right;
            groupBox2.Location = new Point(452, 0);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new Padding(5);
            groupBox2.Size = new Size(120, 100);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "Imagem";
            // 
            // pcbImagem
            // 
            pcbImagem.Dock = DockStyle.Fill;
            pcbImagem.Location = new Point(5, 21);
            pcbImagem.Name = "pcbImagem";
            pcbImagem.Size = new Size(85, 74);
            pcbImagem.SizeMode = PictureBoxSizeMode.StretchImage;
            pcbImagem.TabIndex = 9;
            pcbImagem.TabStop = false;
            pcbImagem.Click += pcbImagem_Click;
            // 
            // panel6
            // 
            panel6.Controls.Add(btnImagemRemover);
            panel6.Controls.Add(btnImagemSelecionar);
            panel6.Dock = DockStyle.Right;
            panel6.Location = new Point(90, 21);
            panel6.Name = "panel6";
            panel6.Size = new Size(25, 74);
            panel6.TabIndex = 10;
            // 
            // btnImagemRemover
            // 
            btnImagemRemover.Dock = DockStyle.Bottom;
            btnImagemRemover.Image = Properties.Resources.Remove16_1;
            btnImagemRemover.Location = new Point(0, 28);
            btnImagemRemover.Name = "btnImagemRemover";
            btnImagemRemover.Size = new Size(25, 23);
            btnImagemRemover.TabIndex = 1;
            btnImagemRemover.UseVisualStyleBackColor = true;
            btnImagemRemover.Click += btnImagemRemover_Click;
            // 
            // btnImagemSelecionar
            // 
            btnImagemSelecionar.Dock = DockStyle.Bottom;
            btnImagemSelecionar.Image = Properties.Resources.Search16_1;
            btnImagemSelecionar.Location = new Point(0, 51);
            btnImagemSelecionar.Name = "btnImagemSelecionar";
            btnImagemSelecionar.Size = new Size(25, 23);
            btnImagemSelecionar.TabIndex = 0;
            btnImagemSelecionar.UseVisualStyleBackColor = true;
            btnImagemSelecionar.Click += btnImagemSelecionar_Click;
            // 
            // frmProduto
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(584, 426);
            Controls.Add(panel1);
            Controls.Add(panMenu);
            Name = "frmProduto";
            Padding = new Padding(5);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Produto";
            Load += frmProduto_Load;
            panMenu.ResumeLayout(false);
            panel1.ResumeLayout(false);
            tbcProduto.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            tableLayoutPanel9.ResumeLayout(false);
            tableLayoutPanel9.PerformLayout();
            tableLayoutPanel10.ResumeLayout(false);
            tableLayoutPanel10.PerformLayout();
            tabTributacao.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            panCep.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            tabOutras.ResumeLayout(false);
            tableLayoutPanel8.ResumeLayout(false);
            tableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudValidade).EndInit();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            tabPrecos.ResumeLayout(false);
            tabPrecos.PerformLayout();
            groupBox7.ResumeLayout(false);
            tableLayoutPanel7.ResumeLayout(false);
            tableLayoutPanel7.PerformLayout();
            groupBox6.ResumeLayout(false);
            tableLayoutPanel6.ResumeLayout(false);
            tableLayoutPanel6.PerformLayout();
            groupBox5.ResumeLayout(false);
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel5.PerformLayout();
            groupBox3.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            groupBox4.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            tabComposicao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvComposicao).EndInit();
            panMenuCompisicao.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel3.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pcbImagem).EndInit();
            panel6.ResumeLayout(false);
            ResumeLayout(false);
        }

        private Panel panMenu;
        private Panel panel1;
        private Panel panel2;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label1;
        private TextBox txtCodigo;
        private TextBox txtDescricao;
        private Label label3;
        private CheckBox ckbBalanca;
        private CheckBox ckbFracionado;
        private CheckBox ckbAtivo;
        private Panel panel3;
        private GroupBox groupBox1;
        private TextBox txtObs;
        private TabControl tbcProduto;
        private TabPage tabPage2;
        private TextBox txtCodigoBalanca;
        private Label label22;
        private Label label21;
        private Label label10;
        private TextBox txtEstoqueMinimo;
        private TextBox txtReferencia;
        private Label label11;
        private TextBox txtEstoqueMaximo;
        private TableLayoutPanel tableLayoutPanel10;
        private Label label37;
        private ComboBox cmbLocal;
        private Label label4;
        private Label label7;
        private ComboBox cmbMarca;
        private Label label5;
        private ComboBox cmbSubgrupo;
        private ComboBox cmbGrupo;
        private Label label16;
        private Label label8;
        private ComboBox cmbUnidade;
        private TextBox txtBarras;
        private TabPage tabTributacao;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label20;
        private ComboBox cmbTributacao;
        private Label label17;
        private TextBox txtCEST;
        private Label label18;
        private TextBox txtMVA;
        private Label label19;
        private TabPage tabOutras;
        private TableLayoutPanel tableLayoutPanel8;
        private TextBox txtEstoqueAtual;
        private Label label12;
        private TextBox txtUltimoCusto;
        private Label label13;
        private TextBox txtCustoMedio;
        private Label label2;
        private NumericUpDown nudValidade;
        private Label label15;
        private Label label14;
        private TextBox txtUltimaVenda;
        private TextBox txtUltimaCompra;
        private TextBox txtDataCadastro;
        private Panel panel4;
        private CheckBox ckbUsoConsumo;
        private CheckBox ckbDescricaoLivre;
        private CheckBox ckbPrecoLivre;
        private Label label24;
        private Label label6;
        private TabPage tabPrecos;
        private GroupBox groupBox7;
        private TableLayoutPanel tableLayoutPanel7;
        private Label label33;
        private TextBox txtPreco6Quantidade;
        private Label label34;
        private TextBox txtPreco6Valor;
        private GroupBox groupBox6;
        private TableLayoutPanel tableLayoutPanel6;
        private Label label31;
        private TextBox txtPreco5Quantidade;
        private Label label32;
        private TextBox txtPreco5Valor;
        private GroupBox groupBox5;
        private TableLayoutPanel tableLayoutPanel5;
        private Label label29;
        private TextBox txtPreco4Quantidade;
        private Label label30;
        private TextBox txtPreco4Valor;
        private GroupBox groupBox3;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label27;
        private TextBox txtPreco3Quantidade;
        private Label label28;
        private TextBox txtPreco3Valor;
        private GroupBox groupBox4;
        private TableLayoutPanel tableLayoutPanel4;
        private Label label25;
        private TextBox txtPreco2Quantidade;
        private Label label26;
        private TextBox txtPreco2Valor;
        private TextBox txtPreco1;
        private Label label9;
        private Label label23;
        private TextBox txtCustoManual;
        private TextBox txtMarkup;
        private Label label35;
        private TextBox txtMargem;
        private Label label36;
        private Label label39;
        private Button btnSalvar;
        private ToolTip totHelp;
        private TabPage tabComposicao;
        private Panel panMenuCompisicao;
        private Button btnEditar;
        private Button btnAdicionar;
        private DataGridView dgvComposicao;
        private Button btnRemover;
        private DataGridViewTextBoxColumn cId;
        private DataGridViewTextBoxColumn cCodigo;
        private DataGridViewTextBoxColumn cProdutos;
        private DataGridViewTextBoxColumn cUnidade;
        private DataGridViewTextBoxColumn cTotal;
        private DataGridViewTextBoxColumn cQuantidade;
        private DataGridViewTextBoxColumn cCusto;
        private GroupBox groupBox2;
        private PictureBox pcbImagem;
        private Panel panCep;
        private Panel panel5;
        private TextBox txtNCM;
        private Button btnNCM;
        private Button btnImagemRemover;
        private Panel panel6;
        private Button btnImagemSelecionar;
        private Label label38;
        private TextBox txtComissao;
    }
}
