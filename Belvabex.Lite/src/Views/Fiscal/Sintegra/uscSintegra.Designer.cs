namespace Belvabex.Lite.Views.Fiscal.Sintegra;

partial class uscSintegra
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
        this.btnProcessar = new System.Windows.Forms.Button();
        this.btnTutorial = new System.Windows.Forms.Button();
        this.btnExportar = new System.Windows.Forms.Button();
        this.dtpPeriodo = new System.Windows.Forms.DateTimePicker();
        this.panPrincipal = new System.Windows.Forms.Panel();
        this.gpbInventario = new System.Windows.Forms.GroupBox();
        this.tlpEmissao = new System.Windows.Forms.TableLayoutPanel();
        this.label4 = new System.Windows.Forms.Label();
        this.cmbEstoque = new System.Windows.Forms.ComboBox();
        this.label3 = new System.Windows.Forms.Label();
        this.label7 = new System.Windows.Forms.Label();
        this.dtpEncerramento = new System.Windows.Forms.DateTimePicker();
        this.label5 = new System.Windows.Forms.Label();
        this.label6 = new System.Windows.Forms.Label();
        this.dtpImpressao = new System.Windows.Forms.DateTimePicker();
        this.dtpAbertura = new System.Windows.Forms.DateTimePicker();
        this.txtOrdem = new System.Windows.Forms.TextBox();
        this.groupBox3 = new System.Windows.Forms.GroupBox();
        this.rdbRetificacaoAditiva = new System.Windows.Forms.RadioButton();
        this.rdbRetificacaoTotal = new System.Windows.Forms.RadioButton();
        this.rdbNormal = new System.Windows.Forms.RadioButton();
        this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
        this.label1 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.txtNomeContato = new System.Windows.Forms.TextBox();
        this.groupBox2 = new System.Windows.Forms.GroupBox();
        this.ckbReg75 = new System.Windows.Forms.CheckBox();
        this.ckbReg74 = new System.Windows.Forms.CheckBox();
        this.ckbReg70 = new System.Windows.Forms.CheckBox();
        this.ckbReg61 = new System.Windows.Forms.CheckBox();
        this.ckbReg54 = new System.Windows.Forms.CheckBox();
        this.ckbReg50 = new System.Windows.Forms.CheckBox();
        this.gpbSintegra = new System.Windows.Forms.GroupBox();
        this.txtSintegra = new System.Windows.Forms.TextBox();
        this.bgwPrincipal = new System.ComponentModel.BackgroundWorker();
        this.pgbPrincipal = new System.Windows.Forms.ProgressBar();
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.panMenu.SuspendLayout();
        this.panPrincipal.SuspendLayout();
        this.gpbInventario.SuspendLayout();
        this.tlpEmissao.SuspendLayout();
        this.groupBox3.SuspendLayout();
        this.tableLayoutPanel2.SuspendLayout();
        this.groupBox2.SuspendLayout();
        this.gpbSintegra.SuspendLayout();
        this.tableLayoutPanel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // panMenu
        // 
        this.panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panMenu.Controls.Add(this.btnProcessar);
        this.panMenu.Controls.Add(this.btnTutorial);
        this.panMenu.Controls.Add(this.btnExportar);
        this.panMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panMenu.Location = new System.Drawing.Point(0, 607);
        this.panMenu.Name = "panMenu";
        this.panMenu.Size = new System.Drawing.Size(883, 30);
        this.panMenu.TabIndex = 3;
        // 
        // btnProcessar
        // 
        this.btnProcessar.Dock = System.Windows.Forms.DockStyle.Right;
        this.btnProcessar.Location = new System.Drawing.Point(681, 0);
        this.btnProcessar.Name = "btnProcessar";
        this.btnProcessar.Size = new System.Drawing.Size(100, 28);
        this.btnProcessar.TabIndex = 5;
        this.btnProcessar.Text = "Processar";
        this.btnProcessar.UseVisualStyleBackColor = true;
        this.btnProcessar.Click += new System.EventHandler(this.btnProcessar_Click);
        // 
        // btnTutorial
        // 
        this.btnTutorial.Dock = System.Windows.Forms.DockStyle.Left;
        this.btnTutorial.Image = Belvabex.Lite.Properties.Resources.Youtube_Animado;
        this.btnTutorial.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnTutorial.Location = new System.Drawing.Point(0, 0);
        this.btnTutorial.Name = "btnTutorial";
        this.btnTutorial.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
        this.btnTutorial.Size = new System.Drawing.Size(90, 28);
        this.btnTutorial.TabIndex = 4;
        this.btnTutorial.Tag = "3";
        this.btnTutorial.Text = "Tutorial";
        this.btnTutorial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnTutorial.UseVisualStyleBackColor = true;
        this.btnTutorial.Visible = false;
        this.btnTutorial.Click += new System.EventHandler(this.btnTutorial_Click);
        // 
        // btnExportar
        // 
        this.btnExportar.Dock = System.Windows.Forms.DockStyle.Right;
        this.btnExportar.Location = new System.Drawing.Point(781, 0);
        this.btnExportar.Name = "btnExportar";
        this.btnExportar.Size = new System.Drawing.Size(100, 28);
        this.btnExportar.TabIndex = 0;
        this.btnExportar.Text = "Exportar";
        this.btnExportar.UseVisualStyleBackColor = true;
        this.btnExportar.Click += new System.EventHandler(this.btnExportar_Click);
        // 
        // dtpPeriodo
        // 
        this.dtpPeriodo.CustomFormat = "MMMM 'de'  yyyy";
        this.dtpPeriodo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dtpPeriodo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.dtpPeriodo.Location = new System.Drawing.Point(3, 20);
        this.dtpPeriodo.Name = "dtpPeriodo";
        this.dtpPeriodo.Size = new System.Drawing.Size(194, 23);
        this.dtpPeriodo.TabIndex = 5;
        // 
        // panPrincipal
        // 
        this.panPrincipal.Controls.Add(this.gpbInventario);
        this.panPrincipal.Controls.Add(this.groupBox3);
        this.panPrincipal.Controls.Add(this.tableLayoutPanel2);
        this.panPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panPrincipal.Location = new System.Drawing.Point(3, 3);
        this.panPrincipal.Name = "panPrincipal";
        this.panPrincipal.Padding = new System.Windows.Forms.Padding(3);
        this.panPrincipal.Size = new System.Drawing.Size(580, 174);
        this.panPrincipal.TabIndex = 7;
        // 
        // gpbInventario
        // 
        this.gpbInventario.Controls.Add(this.tlpEmissao);
        this.gpbInventario.Dock = System.Windows.Forms.DockStyle.Top;
        this.gpbInventario.Location = new System.Drawing.Point(3, 103);
        this.gpbInventario.Name = "gpbInventario";
        this.gpbInventario.Size = new System.Drawing.Size(574, 68);
        this.gpbInventario.TabIndex = 11;
        this.gpbInventario.TabStop = false;
        this.gpbInventario.Text = "Inventario";
        // 
        // tlpEmissao
        // 
        this.tlpEmissao.ColumnCount = 5;
        this.tlpEmissao.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
        this.tlpEmissao.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
        this.tlpEmissao.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
        this.tlpEmissao.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
        this.tlpEmissao.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tlpEmissao.Controls.Add(this.label4, 3, 0);
        this.tlpEmissao.Controls.Add(this.cmbEstoque, 4, 1);
        this.tlpEmissao.Controls.Add(this.label3, 0, 0);
        this.tlpEmissao.Controls.Add(this.label7, 4, 0);
        this.tlpEmissao.Controls.Add(this.dtpEncerramento, 0, 1);
        this.tlpEmissao.Controls.Add(this.label5, 0, 0);
        this.tlpEmissao.Controls.Add(this.label6, 1, 0);
        this.tlpEmissao.Controls.Add(this.dtpImpressao, 1, 1);
        this.tlpEmissao.Controls.Add(this.dtpAbertura, 0, 1);
        this.tlpEmissao.Controls.Add(this.txtOrdem, 3, 1);
        this.tlpEmissao.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tlpEmissao.Location = new System.Drawing.Point(3, 19);
        this.tlpEmissao.Margin = new System.Windows.Forms.Padding(0);
        this.tlpEmissao.Name = "tlpEmissao";
        this.tlpEmissao.RowCount = 2;
        this.tlpEmissao.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
        this.tlpEmissao.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tlpEmissao.Size = new System.Drawing.Size(568, 46);
        this.tlpEmissao.TabIndex = 1;
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
        this.label4.Location = new System.Drawing.Point(333, 0);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(84, 15);
        this.label4.TabIndex = 27;
        this.label4.Text = "Ordem";
        // 
        // cmbEstoque
        // 
        this.cmbEstoque.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbEstoque.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbEstoque.FormattingEnabled = true;
        this.cmbEstoque.Location = new System.Drawing.Point(423, 18);
        this.cmbEstoque.Name = "cmbEstoque";
        this.cmbEstoque.Size = new System.Drawing.Size(142, 23);
        this.cmbEstoque.TabIndex = 4;
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
        this.label3.Location = new System.Drawing.Point(113, 0);
        this.label3.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(107, 15);
        this.label3.TabIndex = 8;
        this.label3.Text = "Encerramento";
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
        this.label7.Location = new System.Drawing.Point(423, 0);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(142, 15);
        this.label7.TabIndex = 26;
        this.label7.Text = "Estoque";
        // 
        // dtpEncerramento
        // 
        this.dtpEncerramento.Checked = false;
        this.dtpEncerramento.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dtpEncerramento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.dtpEncerramento.Location = new System.Drawing.Point(113, 18);
        this.dtpEncerramento.Name = "dtpEncerramento";
        this.dtpEncerramento.Size = new System.Drawing.Size(104, 23);
        this.dtpEncerramento.TabIndex = 1;
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
        this.label5.Location = new System.Drawing.Point(3, 0);
        this.label5.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(107, 15);
        this.label5.TabIndex = 4;
        this.label5.Text = "Abertura";
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
        this.label6.Location = new System.Drawing.Point(223, 0);
        this.label6.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(107, 15);
        this.label6.TabIndex = 6;
        this.label6.Text = "Impressao";
        // 
        // dtpImpressao
        // 
        this.dtpImpressao.Checked = false;
        this.dtpImpressao.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dtpImpressao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.dtpImpressao.Location = new System.Drawing.Point(223, 18);
        this.dtpImpressao.Name = "dtpImpressao";
        this.dtpImpressao.Size = new System.Drawing.Size(104, 23);
        this.dtpImpressao.TabIndex = 2;
        // 
        // dtpAbertura
        // 
        this.dtpAbertura.Checked = false;
        this.dtpAbertura.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dtpAbertura.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.dtpAbertura.Location = new System.Drawing.Point(3, 18);
        this.dtpAbertura.Name = "dtpAbertura";
        this.dtpAbertura.Size = new System.Drawing.Size(104, 23);
        this.dtpAbertura.TabIndex = 0;
        // 
        // txtOrdem
        // 
        this.txtOrdem.Dock = System.Windows.Forms.DockStyle.Fill;
        this.txtOrdem.Location = new System.Drawing.Point(333, 18);
        this.txtOrdem.Name = "txtOrdem";
        this.txtOrdem.Size = new System.Drawing.Size(84, 23);
        this.txtOrdem.TabIndex = 3;
        // 
        // groupBox3
        // 
        this.groupBox3.Controls.Add(this.rdbRetificacaoAditiva);
        this.groupBox3.Controls.Add(this.rdbRetificacaoTotal);
        this.groupBox3.Controls.Add(this.rdbNormal);
        this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
        this.groupBox3.Location = new System.Drawing.Point(3, 53);
        this.groupBox3.Name = "groupBox3";
        this.groupBox3.Padding = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.groupBox3.Size = new System.Drawing.Size(574, 50);
        this.groupBox3.TabIndex = 9;
        this.groupBox3.TabStop = false;
        this.groupBox3.Text = "Finalidade";
        // 
        // rdbRetificacaoAditiva
        // 
        this.rdbRetificacaoAditiva.AutoSize = true;
        this.rdbRetificacaoAditiva.Dock = System.Windows.Forms.DockStyle.Left;
        this.rdbRetificacaoAditiva.Location = new System.Drawing.Point(182, 19);
        this.rdbRetificacaoAditiva.Name = "rdbRetificacaoAditiva";
        this.rdbRetificacaoAditiva.Size = new System.Drawing.Size(123, 28);
        this.rdbRetificacaoAditiva.TabIndex = 2;
        this.rdbRetificacaoAditiva.Text = "Retificação Aditiva";
        this.rdbRetificacaoAditiva.UseVisualStyleBackColor = true;
        // 
        // rdbRetificacaoTotal
        // 
        this.rdbRetificacaoTotal.AutoSize = true;
        this.rdbRetificacaoTotal.Dock = System.Windows.Forms.DockStyle.Left;
        this.rdbRetificacaoTotal.Location = new System.Drawing.Point(70, 19);
        this.rdbRetificacaoTotal.Name = "rdbRetificacaoTotal";
        this.rdbRetificacaoTotal.Size = new System.Drawing.Size(112, 28);
        this.rdbRetificacaoTotal.TabIndex = 1;
        this.rdbRetificacaoTotal.Text = "Retificação Total";
        this.rdbRetificacaoTotal.UseVisualStyleBackColor = true;
        // 
        // rdbNormal
        // 
        this.rdbNormal.AutoSize = true;
        this.rdbNormal.Checked = true;
        this.rdbNormal.Dock = System.Windows.Forms.DockStyle.Left;
        this.rdbNormal.Location = new System.Drawing.Point(5, 19);
        this.rdbNormal.Name = "rdbNormal";
        this.rdbNormal.Size = new System.Drawing.Size(65, 28);
        this.rdbNormal.TabIndex = 0;
        this.rdbNormal.TabStop = true;
        this.rdbNormal.Text = "Normal";
        this.rdbNormal.UseVisualStyleBackColor = true;
        // 
        // tableLayoutPanel2
        // 
        this.tableLayoutPanel2.ColumnCount = 2;
        this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
        this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel2.Controls.Add(this.dtpPeriodo, 0, 1);
        this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
        this.tableLayoutPanel2.Controls.Add(this.label2, 1, 0);
        this.tableLayoutPanel2.Controls.Add(this.txtNomeContato, 1, 1);
        this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
        this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
        this.tableLayoutPanel2.Name = "tableLayoutPanel2";
        this.tableLayoutPanel2.RowCount = 2;
        this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
        this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel2.Size = new System.Drawing.Size(574, 50);
        this.tableLayoutPanel2.TabIndex = 10;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(3, 0);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(48, 15);
        this.label1.TabIndex = 0;
        this.label1.Text = "Período";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(203, 0);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(72, 15);
        this.label2.TabIndex = 1;
        this.label2.Text = "Responsável";
        // 
        // txtNomeContato
        // 
        this.txtNomeContato.Dock = System.Windows.Forms.DockStyle.Fill;
        this.txtNomeContato.Location = new System.Drawing.Point(203, 20);
        this.txtNomeContato.Name = "txtNomeContato";
        this.txtNomeContato.Size = new System.Drawing.Size(368, 23);
        this.txtNomeContato.TabIndex = 6;
        // 
        // groupBox2
        // 
        this.groupBox2.Controls.Add(this.ckbReg75);
        this.groupBox2.Controls.Add(this.ckbReg74);
        this.groupBox2.Controls.Add(this.ckbReg70);
        this.groupBox2.Controls.Add(this.ckbReg61);
        this.groupBox2.Controls.Add(this.ckbReg54);
        this.groupBox2.Controls.Add(this.ckbReg50);
        this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.groupBox2.Location = new System.Drawing.Point(589, 3);
        this.groupBox2.Name = "groupBox2";
        this.groupBox2.Padding = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.groupBox2.Size = new System.Drawing.Size(291, 174);
        this.groupBox2.TabIndex = 8;
        this.groupBox2.TabStop = false;
        this.groupBox2.Text = "Local para exportação";
        this.groupBox2.Visible = false;
        // 
        // ckbReg75
        // 
        this.ckbReg75.AutoSize = true;
        this.ckbReg75.Checked = true;
        this.ckbReg75.CheckState = System.Windows.Forms.CheckState.Checked;
        this.ckbReg75.Dock = System.Windows.Forms.DockStyle.Top;
        this.ckbReg75.Location = new System.Drawing.Point(5, 114);
        this.ckbReg75.Name = "ckbReg75";
        this.ckbReg75.Size = new System.Drawing.Size(283, 19);
        this.ckbReg75.TabIndex = 5;
        this.ckbReg75.Text = "Registro 75";
        this.ckbReg75.UseVisualStyleBackColor = true;
        // 
        // ckbReg74
        // 
        this.ckbReg74.AutoSize = true;
        this.ckbReg74.Dock = System.Windows.Forms.DockStyle.Top;
        this.ckbReg74.Location = new System.Drawing.Point(5, 95);
        this.ckbReg74.Name = "ckbReg74";
        this.ckbReg74.Size = new System.Drawing.Size(283, 19);
        this.ckbReg74.TabIndex = 4;
        this.ckbReg74.Text = "Registro 74";
        this.ckbReg74.UseVisualStyleBackColor = true;
        // 
        // ckbReg70
        // 
        this.ckbReg70.AutoSize = true;
        this.ckbReg70.Checked = true;
        this.ckbReg70.CheckState = System.Windows.Forms.CheckState.Checked;
        this.ckbReg70.Dock = System.Windows.Forms.DockStyle.Top;
        this.ckbReg70.Location = new System.Drawing.Point(5, 76);
        this.ckbReg70.Name = "ckbReg70";
        this.ckbReg70.Size = new System.Drawing.Size(283, 19);
        this.ckbReg70.TabIndex = 3;
        this.ckbReg70.Text = "Registro 70";
        this.ckbReg70.UseVisualStyleBackColor = true;
        // 
        // ckbReg61
        // 
        this.ckbReg61.AutoSize = true;
        this.ckbReg61.Checked = true;
        this.ckbReg61.CheckState = System.Windows.Forms.CheckState.Checked;
        this.ckbReg61.Dock = System.Windows.Forms.DockStyle.Top;
        this.ckbReg61.Location = new System.Drawing.Point(5, 57);
        this.ckbReg61.Name = "ckbReg61";
        this.ckbReg61.Size = new System.Drawing.Size(283, 19);
        this.ckbReg61.TabIndex = 2;
        this.ckbReg61.Text = "Registro 61";
        this.ckbReg61.UseVisualStyleBackColor = true;
        // 
        // ckbReg54
        // 
        this.ckbReg54.AutoSize = true;
        this.ckbReg54.Checked = true;
        this.ckbReg54.CheckState = System.Windows.Forms.CheckState.Checked;
        this.ckbReg54.Dock = System.Windows.Forms.DockStyle.Top;
        this.ckbReg54.Location = new System.Drawing.Point(5, 38);
        this.ckbReg54.Name = "ckbReg54";
        this.ckbReg54.Size = new System.Drawing.Size(283, 19);
        this.ckbReg54.TabIndex = 1;
        this.ckbReg54.Text = "Registro 54";
        this.ckbReg54.UseVisualStyleBackColor = true;
        // 
        // ckbReg50
        // 
        this.ckbReg50.AutoSize = true;
        this.ckbReg50.Checked = true;
        this.ckbReg50.CheckState = System.Windows.Forms.CheckState.Checked;
        this.ckbReg50.Dock = System.Windows.Forms.DockStyle.Top;
        this.ckbReg50.Location = new System.Drawing.Point(5, 19);
        this.ckbReg50.Name = "ckbReg50";
        this.ckbReg50.Size = new System.Drawing.Size(283, 19);
        this.ckbReg50.TabIndex = 0;
        this.ckbReg50.Text = "Registro 50";
        this.ckbReg50.UseVisualStyleBackColor = true;
        // 
        // gpbSintegra
        // 
        this.tableLayoutPanel1.SetColumnSpan(this.gpbSintegra, 2);
        this.gpbSintegra.Controls.Add(this.txtSintegra);
        this.gpbSintegra.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gpbSintegra.Location = new System.Drawing.Point(3, 183);
        this.gpbSintegra.Name = "gpbSintegra";
        this.gpbSintegra.Size = new System.Drawing.Size(877, 416);
        this.gpbSintegra.TabIndex = 7;
        this.gpbSintegra.TabStop = false;
        this.gpbSintegra.Text = "Sintegra";
        // 
        // txtSintegra
        // 
        this.txtSintegra.Dock = System.Windows.Forms.DockStyle.Fill;
        this.txtSintegra.Location = new System.Drawing.Point(3, 19);
        this.txtSintegra.Multiline = true;
        this.txtSintegra.Name = "txtSintegra";
        this.txtSintegra.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.txtSintegra.Size = new System.Drawing.Size(871, 394);
        this.txtSintegra.TabIndex = 0;
        // 
        // bgwPrincipal
        // 
        this.bgwPrincipal.WorkerReportsProgress = true;
        this.bgwPrincipal.WorkerSupportsCancellation = true;
        this.bgwPrincipal.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwPrincipal_DoWork);
        this.bgwPrincipal.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwPrincipal_ProgressChanged);
        this.bgwPrincipal.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwPrincipal_RunWorkerCompleted);
        // 
        // pgbPrincipal
        // 
        this.pgbPrincipal.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pgbPrincipal.Location = new System.Drawing.Point(0, 602);
        this.pgbPrincipal.Name = "pgbPrincipal";
        this.pgbPrincipal.Size = new System.Drawing.Size(883, 5);
        this.pgbPrincipal.TabIndex = 8;
        this.pgbPrincipal.Visible = false;
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.ColumnCount = 2;
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 586F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel1.Controls.Add(this.groupBox2, 1, 0);
        this.tableLayoutPanel1.Controls.Add(this.gpbSintegra, 0, 1);
        this.tableLayoutPanel1.Controls.Add(this.panPrincipal, 0, 0);
        this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel1.Name = "tableLayoutPanel1";
        this.tableLayoutPanel1.RowCount = 2;
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 180F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel1.Size = new System.Drawing.Size(883, 602);
        this.tableLayoutPanel1.TabIndex = 9;
        // 
        // uscSintegra
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel1);
        this.Controls.Add(this.pgbPrincipal);
        this.Controls.Add(this.panMenu);
        this.Name = "uscSintegra";
        this.Size = new System.Drawing.Size(883, 637);
        this.Tag = "Remessa";
        this.Load += new System.EventHandler(this.uscSintegra_Load);
        this.panMenu.ResumeLayout(false);
        this.panPrincipal.ResumeLayout(false);
        this.gpbInventario.ResumeLayout(false);
        this.tlpEmissao.ResumeLayout(false);
        this.tlpEmissao.PerformLayout();
        this.groupBox3.ResumeLayout(false);
        this.groupBox3.PerformLayout();
        this.tableLayoutPanel2.ResumeLayout(false);
        this.tableLayoutPanel2.PerformLayout();
        this.groupBox2.ResumeLayout(false);
        this.groupBox2.PerformLayout();
        this.gpbSintegra.ResumeLayout(false);
        this.gpbSintegra.PerformLayout();
        this.tableLayoutPanel1.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.Panel panMenu;
    private System.Windows.Forms.Button btnExportar;
    private System.Windows.Forms.Panel panPrincipal;
    private System.Windows.Forms.DateTimePicker dtpPeriodo;
    private System.ComponentModel.BackgroundWorker bgwPrincipal;
    private System.Windows.Forms.ProgressBar pgbPrincipal;
    private System.Windows.Forms.Button btnTutorial;
    private System.Windows.Forms.GroupBox gpbSintegra;
    private System.Windows.Forms.TextBox txtSintegra;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.CheckBox ckbReg75;
    private System.Windows.Forms.CheckBox ckbReg74;
    private System.Windows.Forms.CheckBox ckbReg70;
    private System.Windows.Forms.CheckBox ckbReg61;
    private System.Windows.Forms.CheckBox ckbReg54;
    private System.Windows.Forms.CheckBox ckbReg50;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.Button btnProcessar;
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.RadioButton rdbRetificacaoAditiva;
    private System.Windows.Forms.RadioButton rdbRetificacaoTotal;
    private System.Windows.Forms.RadioButton rdbNormal;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox txtNomeContato;
    private System.Windows.Forms.GroupBox gpbInventario;
    private System.Windows.Forms.TableLayoutPanel tlpEmissao;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.ComboBox cmbEstoque;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.DateTimePicker dtpEncerramento;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.DateTimePicker dtpImpressao;
    private System.Windows.Forms.DateTimePicker dtpAbertura;
    private System.Windows.Forms.TextBox txtOrdem;
}
