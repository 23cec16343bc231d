namespace Belvabex.Lite.Views.Relatorios.Entradas
{
    partial class uscRelatorioEntradas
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panMenu = new System.Windows.Forms.Panel();
            this.btnTutorial = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.gpbEmissao = new System.Windows.Forms.GroupBox();
            this.tlpEmissao = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpEmissaoInicial = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpEmissaoFinal = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.txtCodigoProduto = new System.Windows.Forms.TextBox();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbEstoque = new System.Windows.Forms.ComboBox();
            this.panCliente = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txtFornecedor = new System.Windows.Forms.TextBox();
            this.btnFornecedor = new System.Windows.Forms.Button();
            this.gpbChegada = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpChegadaInicial = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpChegadaFinal = new System.Windows.Forms.DateTimePicker();
            this.lblCliente = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbModelo = new System.Windows.Forms.ComboBox();
            this.lblSituacao = new System.Windows.Forms.Label();
            this.cmbSituacao = new System.Windows.Forms.ComboBox();
            this.lblNumero = new System.Windows.Forms.Label();
            this.txtNota = new System.Windows.Forms.TextBox();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.rpvPrincipal = new Microsoft.Reporting.WinForms.ReportViewer();
            this.panMenu.SuspendLayout();
            this.panel2.SuspendLayout();
            this.gpbEmissao.SuspendLayout();
            this.tlpEmissao.SuspendLayout();
            this.panCliente.SuspendLayout();
            this.panel5.SuspendLayout();
            this.gpbChegada.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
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
            this.panMenu.Size = new System.Drawing.Size(1000, 30);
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
            this.btnTutorial.Visible = false;
            this.btnTutorial.Click += new System.EventHandler(this.btnTutorial_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnImprimir.Location = new System.Drawing.Point(898, 0);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(100, 28);
            this.btnImprimir.TabIndex = 0;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.gpbEmissao);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.lblCodigo);
            this.panel2.Controls.Add(this.txtCodigoProduto);
            this.panel2.Controls.Add(this.txtDescricao);
            this.panel2.Controls.Add(this.txtCodigo);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.cmbEstoque);
            this.panel2.Controls.Add(this.panCliente);
            this.panel2.Controls.Add(this.gpbChegada);
            this.panel2.Controls.Add(this.lblCliente);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.cmbModelo);
            this.panel2.Controls.Add(this.lblSituacao);
            this.panel2.Controls.Add(this.cmbSituacao);
            this.panel2.Controls.Add(this.lblNumero);
            this.panel2.Controls.Add(this.txtNota);
            this.panel2.Controls.Add(this.btnPesquisar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.panel2.Size = new System.Drawing.Size(1000, 110);
            this.panel2.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 15);
            this.label8.TabIndex = 48;
            this.label8.Text = "Estoque";
            // 
            // gpbEmissao
            // 
            this.gpbEmissao.Controls.Add(this.tlpEmissao);
            this.gpbEmissao.Dock = System.Windows.Forms.DockStyle.Right;
            this.gpbEmissao.Location = new System.Drawing.Point(690, 0);
            this.gpbEmissao.Name = "gpbEmissao";
            this.gpbEmissao.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.gpbEmissao.Size = new System.Drawing.Size(130, 108);
            this.gpbEmissao.TabIndex = 4;
            this.gpbEmissao.TabStop = false;
            this.gpbEmissao.Text = "Emissão";
            // 
            // tlpEmissao
            // 
            this.tlpEmissao.ColumnCount = 1;
            this.tlpEmissao.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEmissao.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpEmissao.Controls.Add(this.label2, 0, 0);
            this.tlpEmissao.Controls.Add(this.dtpEmissaoInicial, 0, 1);
            this.tlpEmissao.Controls.Add(this.label3, 0, 2);
            this.tlpEmissao.Controls.Add(this.dtpEmissaoFinal, 0, 3);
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
            // dtpEmissaoInicial
            // 
            this.dtpEmissaoInicial.Checked = false;
            this.dtpEmissaoInicial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpEmissaoInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEmissaoInicial.Location = new System.Drawing.Point(3, 18);
            this.dtpEmissaoInicial.Name = "dtpEmissaoInicial";
            this.dtpEmissaoInicial.ShowCheckBox = true;
            this.dtpEmissaoInicial.Size = new System.Drawing.Size(120, 23);
            this.dtpEmissaoInicial.TabIndex = 1;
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
            // dtpEmissaoFinal
            // 
            this.dtpEmissaoFinal.Checked = false;
            this.dtpEmissaoFinal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpEmissaoFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEmissaoFinal.Location = new System.Drawing.Point(3, 63);
            this.dtpEmissaoFinal.Name = "dtpEmissaoFinal";
            this.dtpEmissaoFinal.ShowCheckBox = true;
            this.dtpEmissaoFinal.Size = new System.Drawing.Size(120, 23);
            this.dtpEmissaoFinal.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 15);
            this.label4.TabIndex = 23;
            this.label4.Text = "Código";
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(285, 15);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(46, 15);
            this.lblCodigo.TabIndex = 15;
            this.lblCodigo.Text = "Código";
            // 
            // txtCodigoProduto
            // 
            this.txtCodigoProduto.Location = new System.Drawing.Point(3, 77);
            this.txtCodigoProduto.Name = "txtCodigoProduto";
            this.txtCodigoProduto.Size = new System.Drawing.Size(70, 23);
            this.txtCodigoProduto.TabIndex = 22;
            this.txtCodigoProduto.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.Location = new System.Drawing.Point(77, 77);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(353, 23);
            this.txtDescricao.TabIndex = 24;
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(285, 34);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(70, 23);
            this.txtCodigo.TabIndex = 2;
            this.txtCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(77, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 15);
            this.label5.TabIndex = 25;
            this.label5.Text = "Descrição";
            // 
            // cmbEstoque
            // 
            this.cmbEstoque.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstoque.FormattingEnabled = true;
            this.cmbEstoque.Location = new System.Drawing.Point(3, 34);
            this.cmbEstoque.Name = "cmbEstoque";
            this.cmbEstoque.Size = new System.Drawing.Size(200, 23);
            this.cmbEstoque.TabIndex = 0;
            // 
            // panCliente
            // 
            this.panCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panCliente.BackColor = System.Drawing.Color.White;
            this.panCliente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panCliente.Controls.Add(this.panel5);
            this.panCliente.Controls.Add(this.btnFornecedor);
            this.panCliente.Location = new System.Drawing.Point(360, 34);
            this.panCliente.Name = "panCliente";
            this.panCliente.Size = new System.Drawing.Size(324, 23);
            this.panCliente.TabIndex = 3;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.txtFornecedor);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(3);
            this.panel5.Size = new System.Drawing.Size(299, 21);
            this.panel5.TabIndex = 0;
            // 
            // txtFornecedor
            // 
            this.txtFornecedor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFornecedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFornecedor.Location = new System.Drawing.Point(3, 3);
            this.txtFornecedor.Margin = new System.Windows.Forms.Padding(5);
            this.txtFornecedor.Name = "txtFornecedor";
            this.txtFornecedor.Size = new System.Drawing.Size(293, 16);
            this.txtFornecedor.TabIndex = 0;
            // 
            // btnFornecedor
            // 
            this.btnFornecedor.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFornecedor.Image = global::Belvabex.Lite.Properties.Resources.Search16_1;
            this.btnFornecedor.Location = new System.Drawing.Point(299, 0);
            this.btnFornecedor.Name = "btnFornecedor";
            this.btnFornecedor.Size = new System.Drawing.Size(23, 21);
            this.btnFornecedor.TabIndex = 0;
            this.btnFornecedor.UseVisualStyleBackColor = true;
            this.btnFornecedor.Click += new System.EventHandler(this.btnFornecedor_Click);
            // 
            // gpbChegada
            // 
            this.gpbChegada.Controls.Add(this.tableLayoutPanel1);
            this.gpbChegada.Dock = System.Windows.Forms.DockStyle.Right;
            this.gpbChegada.Location = new System.Drawing.Point(820, 0);
            this.gpbChegada.Name = "gpbChegada";
            this.gpbChegada.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.gpbChegada.Size = new System.Drawing.Size(130, 108);
            this.gpbChegada.TabIndex = 5;
            this.gpbChegada.TabStop = false;
            this.gpbChegada.Text = "Chegada";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dtpChegadaInicial, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.dtpChegadaFinal, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 16);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(126, 90);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(3, 0);
            this.label6.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(123, 15);
            this.label6.TabIndex = 0;
            this.label6.Text = "Inicial";
            // 
            // dtpChegadaInicial
            // 
            this.dtpChegadaInicial.Checked = false;
            this.dtpChegadaInicial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpChegadaInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpChegadaInicial.Location = new System.Drawing.Point(3, 18);
            this.dtpChegadaInicial.Name = "dtpChegadaInicial";
            this.dtpChegadaInicial.ShowCheckBox = true;
            this.dtpChegadaInicial.Size = new System.Drawing.Size(120, 23);
            this.dtpChegadaInicial.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(3, 45);
            this.label7.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(123, 15);
            this.label7.TabIndex = 6;
            this.label7.Text = "Final";
            // 
            // dtpChegadaFinal
            // 
            this.dtpChegadaFinal.Checked = false;
            this.dtpChegadaFinal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpChegadaFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpChegadaFinal.Location = new System.Drawing.Point(3, 63);
            this.dtpChegadaFinal.Name = "dtpChegadaFinal";
            this.dtpChegadaFinal.ShowCheckBox = true;
            this.dtpChegadaFinal.Size = new System.Drawing.Size(120, 23);
            this.dtpChegadaFinal.TabIndex = 2;
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(361, 15);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(67, 15);
            this.lblCliente.TabIndex = 19;
            this.lblCliente.Text = "Fornecedor";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(563, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 15);
            this.label1.TabIndex = 21;
            this.label1.Text = "Modelo";
            // 
            // cmbModelo
            // 
            this.cmbModelo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbModelo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModelo.FormattingEnabled = true;
            this.cmbModelo.Items.AddRange(new object[] {
            "Produtos",
            "Produtos por dia",
            "Conferência",
            "Comparativo",
            "Notas"});
            this.cmbModelo.Location = new System.Drawing.Point(563, 77);
            this.cmbModelo.Name = "cmbModelo";
            this.cmbModelo.Size = new System.Drawing.Size(121, 23);
            this.cmbModelo.TabIndex = 2;
            // 
            // lblSituacao
            // 
            this.lblSituacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSituacao.AutoSize = true;
            this.lblSituacao.Location = new System.Drawing.Point(436, 61);
            this.lblSituacao.Name = "lblSituacao";
            this.lblSituacao.Size = new System.Drawing.Size(52, 15);
            this.lblSituacao.TabIndex = 17;
            this.lblSituacao.Text = "Situação";
            // 
            // cmbSituacao
            // 
            this.cmbSituacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSituacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSituacao.FormattingEnabled = true;
            this.cmbSituacao.Items.AddRange(new object[] {
            "Todas",
            "Validas",
            "Canceladas"});
            this.cmbSituacao.Location = new System.Drawing.Point(436, 77);
            this.cmbSituacao.Name = "cmbSituacao";
            this.cmbSituacao.Size = new System.Drawing.Size(121, 23);
            this.cmbSituacao.TabIndex = 1;
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Location = new System.Drawing.Point(209, 16);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(33, 15);
            this.lblNumero.TabIndex = 8;
            this.lblNumero.Text = "Nota";
            // 
            // txtNota
            // 
            this.txtNota.Location = new System.Drawing.Point(209, 34);
            this.txtNota.Name = "txtNota";
            this.txtNota.Size = new System.Drawing.Size(70, 23);
            this.txtNota.TabIndex = 1;
            this.txtNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPesquisar.Image = global::Belvabex.Lite.Properties.Resources.Search32_1;
            this.btnPesquisar.Location = new System.Drawing.Point(950, 0);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(50, 108);
            this.btnPesquisar.TabIndex = 6;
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
            this.rpvPrincipal.Size = new System.Drawing.Size(1000, 155);
            this.rpvPrincipal.TabIndex = 1;
            this.rpvPrincipal.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
            this.rpvPrincipal.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.rpvPrincipal_RenderingComplete);
            // 
            // uscRelatorioEntradas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rpvPrincipal);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panMenu);
            this.Name = "uscRelatorioEntradas";
            this.Size = new System.Drawing.Size(1000, 295);
            this.Tag = "Relatório de Entradas";
            this.Load += new System.EventHandler(this.uscRelatorioEntradas_Load);
            this.panMenu.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.gpbEmissao.ResumeLayout(false);
            this.tlpEmissao.ResumeLayout(false);
            this.tlpEmissao.PerformLayout();
            this.panCliente.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.gpbChegada.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblCodigo;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Label lblNumero;
        private System.Windows.Forms.TextBox txtNota;
        private System.Windows.Forms.Button btnPesquisar;
        private Microsoft.Reporting.WinForms.ReportViewer rpvPrincipal;
        private System.Windows.Forms.ComboBox cmbSituacao;
        private System.Windows.Forms.Label lblSituacao;
        private System.Windows.Forms.Panel panCliente;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox txtFornecedor;
        private System.Windows.Forms.Button btnFornecedor;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.GroupBox gpbEmissao;
        private System.Windows.Forms.TableLayoutPanel tlpEmissao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpEmissaoFinal;
        private System.Windows.Forms.DateTimePicker dtpEmissaoInicial;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbModelo;
        private System.Windows.Forms.Button btnTutorial;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtCodigoProduto;
        private System.Windows.Forms.GroupBox gpbChegada;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dtpChegadaInicial;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dtpChegadaFinal;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbEstoque;
    }
}
