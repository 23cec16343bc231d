namespace Belvabex.Lite.Views.Ferramentas
{
    public partial class frmImportacao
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            panMenu = new Panel();
            btnCancelarImportacao = new Button();
            btnAtualizar = new Button();
            btnImportar = new Button();
            btnSelecionar = new Button();
            panel2 = new Panel();
            txtLocalizados = new TextBox();
            txtImportados = new TextBox();
            txtFalhas = new TextBox();
            bgwPrincipal = new System.ComponentModel.BackgroundWorker();
            pgbPrincipal = new ProgressBar();
            tbcImportacao = new TabControl();
            tabOrigem = new TabPage();
            btnTutorial = new Button();
            dgvImportacao = new DataGridView();
            gpbAquivo = new GroupBox();
            txtArquivo = new TextBox();
            rdbPipe = new RadioButton();
            rdbVirgula = new RadioButton();
            rdbPontoVirgula = new RadioButton();
            ckbBancoLocal = new CheckBox();
            tabConfig = new TabPage();
            tlpTabela = new TableLayoutPanel();
            gpbOrigem = new GroupBox();
            tlpOrigem = new TableLayoutPanel();
            tlpCampoOrigem = new TableLayoutPanel();
            lblOrigem1 = new Label();
            txtOrigem1 = new TextBox();
            txtOrigem2 = new TextBox();
            txtOrigem3 = new TextBox();
            txtOrigem4 = new TextBox();
            txtOrigem5 = new TextBox();
            txtOrigem6 = new TextBox();
            txtOrigem7 = new TextBox();
            txtOrigem8 = new TextBox();
            txtOrigem9 = new TextBox();
            txtOrigem10 = new TextBox();
            txtOrigem11 = new TextBox();
            txtOrigem12 = new TextBox();
            txtOrigem13 = new TextBox();
            txtOrigem14 = new TextBox();
            txtOrigem15 = new TextBox();
            txtOrigem16 = new TextBox();
            txtOrigem17 = new TextBox();
            txtOrigem18 = new TextBox();
            txtOrigem19 = new TextBox();
            txtOrigem20 = new TextBox();
            txtOrigem21 = new TextBox();
            txtOrigem22 = new TextBox();
            txtOrigem23 = new TextBox();
            txtOrigem24 = new TextBox();
            lblOrigem2 = new Label();
            lblOrigem3 = new Label();
            lblOrigem4 = new Label();
            lblOrigem5 = new Label();
            lblOrigem6 = new Label();
            lblOrigem7 = new Label();
            lblOrigem8 = new Label();
            lblOrigem9 = new Label();
            lblOrigem10 = new Label();
            lblOrigem11 = new Label();
            lblOrigem12 = new Label();
            lblOrigem13 = new Label();
            lblOrigem14 = new Label();
            lblOrigem15 = new Label();
            lblOrigem16 = new Label();
            lblOrigem17 = new Label();
            lblOrigem18 = new Label();
            lblOrigem19 = new Label();
            lblOrigem20 = new Label();
            lblOrigem21 = new Label();
            lblOrigem22 = new Label();
            lblOrigem23 = new Label();
            lblOrigem24 = new Label();
            txtOrigem25 = new TextBox();
            txtOrigem26 = new TextBox();
            txtOrigem27 = new TextBox();
            txtOrigem28 = new TextBox();
            txtOrigem29 = new TextBox();
            txtOrigem30 = new TextBox();
            txtOrigem31 = new TextBox();
            txtOrigem32 = new TextBox();
            lblOrigem25 = new Label();
            lblOrigem26 = new Label();
            lblOrigem27 = new Label();
            lblOrigem28 = new Label();
            lblOrigem29 = new Label();
            lblOrigem30 = new Label();
            lblOrigem31 = new Label();
            lblOrigem32 = new Label();
            ltbOrigem = new ListBox();
            panel3 = new Panel();
            btnMapear = new Button();
            gpbDestino = new GroupBox();
            tlpDestino = new TableLayoutPanel();
            panel1 = new Panel();
            rdbEstoque = new RadioButton();
            rdbPagamentos = new RadioButton();
            rdbRecebimentos = new RadioButton();
            rdbProdutos = new RadioButton();
            rdbFornecedores = new RadioButton();
            rdbClientes = new RadioButton();
            panOpcionais = new Panel();
            gpbEstoqueDestino = new GroupBox();
            gpbEstoqueOrigem = new GroupBox();
            panFinanceiro = new Panel();
            groupBox8 = new GroupBox();
            panel5 = new Panel();
            cmbTipoDocPadrao = new ComboBox();
            ckbTipoDocPadrao = new CheckBox();
            groupBox6 = new GroupBox();
            rdbBaixaNaoVerificar = new RadioButton();
            txtSituacaoBaixa = new TextBox();
            rdbBaixaSituacao = new RadioButton();
            rdbBaixaValor = new RadioButton();
            rdbBaixaData = new RadioButton();
            groupBox7 = new GroupBox();
            ckbParcialDiferenca = new CheckBox();
            rdbParcialNaoVerificar = new RadioButton();
            txtParcialSituacao = new TextBox();
            rdbParcialSituacao = new RadioButton();
            rdbParcialPagoMenor = new RadioButton();
            tabImportacao = new TabPage();
            groupBox9 = new GroupBox();
            rdbRapido = new RadioButton();
            rdbLento = new RadioButton();
            panel4 = new Panel();
            groupBox5 = new GroupBox();
            lblTransferencia = new Label();
            groupBox4 = new GroupBox();
            lblTempoDecorrido = new Label();
            groupBox3 = new GroupBox();
            lblTempo = new Label();
            groupBox2 = new GroupBox();
            lblProgresso = new Label();
            panMenu.SuspendLayout();
            panel2.SuspendLayout();
            tbcImportacao.SuspendLayout();
            tabOrigem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvImportacao).BeginInit();
            gpbAquivo.SuspendLayout();
            tabConfig.SuspendLayout();
            tlpTabela.SuspendLayout();
            gpbOrigem.SuspendLayout();
            tlpOrigem.SuspendLayout();
            tlpCampoOrigem.SuspendLayout();
            panel3.SuspendLayout();
            gpbDestino.SuspendLayout();
            tlpDestino.SuspendLayout();
            panel1.SuspendLayout();
            panOpcionais.SuspendLayout();
            panFinanceiro.SuspendLayout();
            groupBox8.SuspendLayout();
            panel5.SuspendLayout();
            groupBox6.SuspendLayout();
            groupBox7.SuspendLayout();
            tabImportacao.SuspendLayout();
            groupBox9.SuspendLayout();
            panel4.SuspendLayout();
            groupBox5.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // panMenu
            // 
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnCancelarImportacao);
            panMenu.Controls.Add(btnAtualizar);
            panMenu.Controls.Add(btnImportar);
            panMenu.Dock = DockStyle.Bottom;
            panMenu.Location = new Point(3, 600);
            panMenu.Name = "panMenu";
            panMenu.Size = new Size(820, 30);
            panMenu.TabIndex = 8;
            panMenu.Paint += panMenu_Paint;
            // 
            // btnCancelarImportacao
            // 
            btnCancelarImportacao.Dock = DockStyle.Right;
            btnCancelarImportacao.ImageAlign = ContentAlignment.TopRight;
            btnCancelarImportacao.Location = new Point(518, 0);
            btnCancelarImportacao.Name = "btnCancelarImportacao";
            btnCancelarImportacao.Size = new Size(100, 28);
            btnCancelarImportacao.TabIndex = 1;
            btnCancelarImportacao.Tag = "4";
            btnCancelarImportacao.Text = "Cancelar";
            btnCancelarImportacao.UseVisualStyleBackColor = true;
            btnCancelarImportacao.Click += btnCancelarImportacao_Click;
            // 
            // btnAtualizar
            // 
            btnAtualizar.Dock = DockStyle.Right;
            btnAtualizar.ImageAlign = ContentAlignment.TopRight;
            btnAtualizar.Location = new Point(618, 0);
            btnAtualizar.Name = "btnAtualizar";
            btnAtualizar.Size = new Size(100, 28);
            btnAtualizar.TabIndex = 2;
            btnAtualizar.Tag = "4";
            btnAtualizar.Text = "Atualizar";
            btnAtualizar.UseVisualStyleBackColor = true;
            btnAtualizar.Click += btnAtualizar_Click;
            // 
            // btnImportar
            // 
            btnImportar.Dock = DockStyle.Right;
            btnImportar.ImageAlign = ContentAlignment.TopRight;
            btnImportar.Location = new Point(718, 0);
            btnImportar.Name = "btnImportar";
            btnImportar.Size = new Size(100, 28);
            btnImportar.TabIndex = 0;
            btnImportar.Tag = "4";
            btnImportar.Text = "Importar";
            btnImportar.UseVisualStyleBackColor = true;
            btnImportar.Click += btnImportar_Click;
            // 
            // btnSelecionar
            // 
            btnSelecionar.Dock = DockStyle.Right;
            btnSelecionar.Location = new Point(715, 21);
            btnSelecionar.Name = "btnSelecionar";
            btnSelecionar.Size = new Size(100, 24);
            btnSelecionar.TabIndex = 1;
            btnSelecionar.Tag = "4";
            btnSelecionar.Text = "Selecionar";
            btnSelecionar.UseVisualStyleBackColor = true;
            btnSelecionar.Click += btnSelecionar_Click;
            // 
            // panel2
            // 
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(txtLocalizados);
            panel2.Controls.Add(txtImportados);
            panel2.Controls.Add(txtFalhas);
            panel2.Dock = DockStyle.Bottom;
            panel2.Location = new Point(3, 573);
            panel2.Name = "panel2";
            panel2.Padding = new Padding(1);
            panel2.Size = new Size(820, 27);
            panel2.TabIndex = 11;
            // 
            // txtLocalizados
            // 
            txtLocalizados.Dock = DockStyle.Right;
            txtLocalizados.Location = new Point(337, 1);
            txtLocalizados.Name = "txtLocalizados";
            txtLocalizados.ReadOnly = true;
            txtLocalizados.Size = new Size(160, 23);
            txtLocalizados.TabIndex = 0;
            txtLocalizados.TextAlign = HorizontalAlignment.Center;
            // 
            // txtImportados
            // 
            txtImportados.Dock = DockStyle.Right;
            txtImportados.Location = new Point(497, 1);
            txtImportados.Name = "txtImportados";
            txtImportados.ReadOnly = true;
            txtImportados.Size = new Size(160, 23);
            txtImportados.TabIndex = 2;
            txtImportados.TextAlign = HorizontalAlignment.Center;
            // 
            // txtFalhas
            // 
            txtFalhas.Dock = DockStyle.Right;
            txtFalhas.Location = new Point(657, 1);
            txtFalhas.Name = "txtFalhas";
            txtFalhas.ReadOnly = true;
            txtFalhas.Size = new Size(160, 23);
            txtFalhas.TabIndex = 1;
            txtFalhas.TextAlign = HorizontalAlignment.Center;
            // 
            // bgwPrincipal
            // 
            bgwPrincipal.WorkerReportsProgress = true;
            bgwPrincipal.WorkerSupportsCancellation = true;
            bgwPrincipal.DoWork += bgwPrincipal_DoWork;
            bgwPrincipal.ProgressChanged += bgwPrincipal_ProgressChanged;
            bgwPrincipal.RunWorkerCompleted += bgwPrincipal_RunWorkerCompleted;
            // 
            // pgbPrincipal
            // 
            pgbPrincipal.Dock = DockStyle.Bottom;
            pgbPrincipal.Location = new Point(3, 568);
            pgbPrincipal.Name = "pgbPrincipal";
            pgbPrincipal.Size = new Size(820, 5);
            pgbPrincipal.TabIndex = 12;
            // 
            // tbcImportacao
            // 
            tbcImportacao.Controls.Add(tabOrigem);
            tbcImportacao.Controls.Add(tabConfig);
            tbcImportacao.Controls.Add(tabImportacao);
            tbcImportacao.Dock = DockStyle.Fill;
            tbcImportacao.Location = new Point(0, 0);
            tbcImportacao.Name = "tbcImportacao";
            tbcImportacao.SelectedIndex = 0;
            tbcImportacao.Size = new Size(834, 661);
            tbcImportacao.TabIndex = 13;
            // 
            // tabOrigem
            // 
            tabOrigem.Controls.Add(btnTutorial);
            tabOrigem.Controls.Add(dgvImportacao);
            tabOrigem.Controls.Add(gpbAquivo);
            tabOrigem.Controls.Add(ckbBancoLocal);
            tabOrigem.Location = new Point(4, 24);
            tabOrigem.Name = "tabOrigem";
            tabOrigem.Padding = new Padding(3);
            tabOrigem.Size = new Size(826, 633);
            tabOrigem.TabIndex = 2;
            tabOrigem.Text = "Origem";
            tabOrigem.UseVisualStyleBackColor = true;
            // 
            // btnTutorial
            // 
            btnTutorial.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            btnTutorial.Image = Properties.Resources.Youtube_Animado;
            btnTutorial.ImageAlign = ContentAlignment.MiddleLeft;
            btnTutorial.Location = new Point(4, 601);
            btnTutorial.Name = "btnTutorial";
            btnTutorial.Padding = new Padding(5, 0, 5, 0);
            btnTutorial.Size = new Size(90, 28);
            btnTutorial.TabIndex = 12;
            btnTutorial.Tag = "3";
            btnTutorial.Text = "Tutorial";
            btnTutorial.TextAlign = ContentAlignment.MiddleRight;
            btnTutorial.UseVisualStyleBackColor = true;
            btnTutorial.Click += btnTutorial_Click;
            // 
            // dgvImportacao
            // 
            dgvImportacao.AllowUserToAddRows = false;
            dgvImportacao.AllowUserToDeleteRows = false;
            dgvImportacao.AllowUserToResizeColumns = false;
            dgvImportacao.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(189, 195, 199);
            dgvImportacao.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            dgvImportacao.BackgroundColor = Color.WhiteSmoke;
            dgvImportacao.BorderStyle = BorderStyle.None;
            dgvImportacao.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvImportacao.ColumnHeadersHeight = 25;
            dgvImportacao.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvImportacao.Dock = DockStyle.Fill;
            dgvImportacao.Location = new Point(3, 78);
            dgvImportacao.MultiSelect = false;
            dgvImportacao.Name = "dgvImportacao";
            dgvImportacao.ReadOnly = true;
            dgvImportacao.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvImportacao.RowHeadersVisible = false;
            dgvImportacao.RowTemplate.Height = 25;
            dgvImportacao.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvImportacao.Size = new Size(820, 552);
            dgvImportacao.TabIndex = 10;
            // 
            // gpbAquivo
            // 
            gpbAquivo.Controls.Add(txtArquivo);
            gpbAquivo.Controls.Add(rdbPipe);
            gpbAquivo.Controls.Add(rdbVirgula);
            gpbAquivo.Controls.Add(rdbPontoVirgula);
            gpbAquivo.Controls.Add(btnSelecionar);
            gpbAquivo.Dock = DockStyle.Top;
            gpbAquivo.Location = new Point(3, 28);
            gpbAquivo.Name = "gpbAquivo";
            gpbAquivo.Padding = new Padding(5);
            gpbAquivo.Size = new Size(820, 50);
            gpbAquivo.TabIndex = 0;
            gpbAquivo.TabStop = false;
            gpbAquivo.Text = "Origem dos dados (Arquivo .csv)";
            // 
            // txtArquivo
            // 
            txtArquivo.Dock = DockStyle.Fill;
            txtArquivo.Location = new Point(89, 21);
            txtArquivo.Name = "txtArquivo";
            txtArquivo.ReadOnly = true;
            txtArquivo.Size = new Size(626, 23);
            txtArquivo.TabIndex = 1;
            // 
            // rdbPipe
            // 
            rdbPipe.AutoSize = true;
            rdbPipe.Dock = DockStyle.Left;
            rdbPipe.Location = new Point(61, 21);
            rdbPipe.Name = "rdbPipe";
            rdbPipe.Size = new Size(28, 24);
            rdbPipe.TabIndex = 4;
            rdbPipe.Text = "|";
            rdbPipe.UseVisualStyleBackColor = true;
            // 
            // rdbVirgula
            // 
            rdbVirgula.AutoSize = true;
            rdbVirgula.Dock = DockStyle.Left;
            rdbVirgula.Location = new Point(33, 21);
            rdbVirgula.Name = "rdbVirgula";
            rdbVirgula.Size = new Size(28, 24);
            rdbVirgula.TabIndex = 3;
            rdbVirgula.Text = ",";
            rdbVirgula.UseVisualStyleBackColor = true;
            // 
            // rdbPontoVirgula
            // 
            rdbPontoVirgula.AutoSize = true;
            rdbPontoVirgula.Checked = true;
            rdbPontoVirgula.Dock = DockStyle.Left;
            rdbPontoVirgula.Location = new Point(5, 21);
            rdbPontoVirgula.Name = "rdbPontoVirgula";
            rdbPontoVirgula.Size = new Size(28, 24);
            rdbPontoVirgula.TabIndex = 2;
            rdbPontoVirgula.TabStop = true;
            rdbPontoVirgula.Text = ";";
            rdbPontoVirgula.UseVisualStyleBackColor = true;
            // 
            // ckbBancoLocal
            // 
            ckbBancoLocal.AutoSize = true;
            ckbBancoLocal.Dock = DockStyle.Top;
            ckbBancoLocal.Location = new Point(3, 3);
            ckbBancoLocal.Name = "ckbBancoLocal";
            ckbBancoLocal.Padding = new Padding(3);
            ckbBancoLocal.Size = new Size(820, 25);
            ckbBancoLocal.TabIndex = 11;
            ckbBancoLocal.Text = "Banco local";
            ckbBancoLocal.UseVisualStyleBackColor = true;
            ckbBancoLocal.CheckedChanged += ckbBancoLocal_CheckedChanged;
            // 
            // tabConfig
            // 
            tabConfig.Controls.Add(tlpTabela);
            tabConfig.Location = new Point(4, 24);
            tabConfig.Name = "tabConfig";
            tabConfig.Padding = new Padding(3);
            tabConfig.Size = new Size(826, 633);
            tabConfig.TabIndex = 0;
            tabConfig.Text = "Configuração";
            tabConfig.UseVisualStyleBackColor = true;
            // 
            // tlpTabela
            // 
            tlpTabela.ColumnCount = 1;
            tlpTabela.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpTabela.Controls.Add(gpbOrigem, 0, 1);
            tlpTabela.Controls.Add(gpbDestino, 0, 0);
            tlpTabela.Dock = DockStyle.Fill;
            tlpTabela.Location = new Point(3, 3);
            tlpTabela.Name = "tlpTabela";
            tlpTabela.RowCount = 2;
            tlpTabela.RowStyles.Add(new RowStyle(SizeType.Absolute, 290F));
            tlpTabela.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpTabela.Size = new Size(820, 627);
            tlpTabela.TabIndex = 0;
            // 
            // gpbOrigem
            // 
            gpbOrigem.Controls.Add(tlpOrigem);
            gpbOrigem.Controls.Add(panel3);
            gpbOrigem.Dock = DockStyle.Fill;
            gpbOrigem.Location = new Point(3, 293);
            gpbOrigem.Name = "gpbOrigem";
            gpbOrigem.Size = new Size(814, 331);
            gpbOrigem.TabIndex = 14;
            gpbOrigem.TabStop = false;
            gpbOrigem.Text = "Origem dos dados";
            // 
            // tlpOrigem
            // 
            tlpOrigem.ColumnCount = 1;
            tlpOrigem.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpOrigem.Controls.Add(tlpCampoOrigem, 0, 1);
            tlpOrigem.Controls.Add(ltbOrigem, 0, 0);
            tlpOrigem.Dock = DockStyle.Fill;
            tlpOrigem.Location = new Point(3, 19);
            tlpOrigem.Name = "tlpOrigem";
            tlpOrigem.RowCount = 2;
            tlpOrigem.RowStyles.Add(new RowStyle(SizeType.Absolute, 85F));
            tlpOrigem.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpOrigem.Size = new Size(808, 279);
            tlpOrigem.TabIndex = 0;
            // 
            // tlpCampoOrigem
            // 
            tlpCampoOrigem.ColumnCount = 9;
            tlpCampoOrigem.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tlpCampoOrigem.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tlpCampoOrigem.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tlpCampoOrigem.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tlpCampoOrigem.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tlpCampoOrigem.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tlpCampoOrigem.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tlpCampoOrigem.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tlpCampoOrigem.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpCampoOrigem.Controls.Add(lblOrigem1, 0, 0);
            tlpCampoOrigem.Controls.Add(txtOrigem1, 0, 1);
            tlpCampoOrigem.Controls.Add(txtOrigem2, 1, 1);
            tlpCampoOrigem.Controls.Add(txtOrigem3, 2, 1);
            tlpCampoOrigem.Controls.Add(txtOrigem4, 3, 1);
            tlpCampoOrigem.Controls.Add(txtOrigem5, 4, 1);
            tlpCampoOrigem.Controls.Add(txtOrigem6, 5, 1);
            tlpCampoOrigem.Controls.Add(txtOrigem7, 6, 1);
            tlpCampoOrigem.Controls.Add(txtOrigem8, 7, 1);
            tlpCampoOrigem.Controls.Add(txtOrigem9, 0, 3);
            tlpCampoOrigem.Controls.Add(txtOrigem10, 1, 3);
            tlpCampoOrigem.Controls.Add(txtOrigem11, 2, 3);
            tlpCampoOrigem.Controls.Add(txtOrigem12, 3, 3);
            tlpCampoOrigem.Controls.Add(txtOrigem13, 4, 3);
            tlpCampoOrigem.Controls.Add(txtOrigem14, 5, 3);
            tlpCampoOrigem.Controls.Add(txtOrigem15, 6, 3);
            tlpCampoOrigem.Controls.Add(txtOrigem16, 7, 3);
            tlpCampoOrigem.Controls.Add(txtOrigem17, 0, 5);
            tlpCampoOrigem.Controls.Add(txtOrigem18, 1, 5);
            tlpCampoOrigem.Controls.Add(txtOrigem19, 2, 5);
            tlpCampoOrigem.Controls.Add(txtOrigem20, 3, 5);
            tlpCampoOrigem.Controls.Add(txtOrigem21, 4, 5);
            tlpCampoOrigem.Controls.Add(txtOrigem22, 5, 5);
            tlpCampoOrigem.Controls.Add(txtOrigem23, 6, 5);
            tlpCampoOrigem.Controls.Add(txtOrigem24, 7, 5);
            tlpCampoOrigem.Controls.Add(lblOrigem2, 1, 0);
            tlpCampoOrigem.Controls.Add(lblOrigem3, 2, 0);
            tlpCampoOrigem.Controls.Add(lblOrigem4, 3, 0);
            tlpCampoOrigem.Controls.Add(lblOrigem5, 4, 0);
            tlpCampoOrigem.Controls.Add(lblOrigem6, 5, 0);
            tlpCampoOrigem.Controls.Add(lblOrigem7, 6, 0);
            tlpCampoOrigem.Controls.Add(lblOrigem8, 7, 0);
            tlpCampoOrigem.Controls.Add(lblOrigem9, 0, 2);
            tlpCampoOrigem.Controls.Add(lblOrigem10, 1, 2);
            tlpCampoOrigem.Controls.Add(lblOrigem11, 2, 2);
            tlpCampoOrigem.Controls.Add(lblOrigem12, 3, 2);
            tlpCampoOrigem.Controls.Add(lblOrigem13, 4, 2);
            tlpCampoOrigem.Controls.Add(lblOrigem14, 5, 2);
            tlpCampoOrigem.Controls.Add(lblOrigem15, 6, 2);
            tlpCampoOrigem.Controls.Add(lblOrigem16, 7, 2);
            tlpCampoOrigem.Controls.Add(lblOrigem17, 0, 4);
            tlpCampoOrigem.Controls.Add(lblOrigem18, 1, 4);
            tlpCampoOrigem.Controls.Add(lblOrigem19, 2, 4);
            tlpCampoOrigem.Controls.Add(lblOrigem20, 3, 4);
            tlpCampoOrigem.Controls.Add(lblOrigem21, 4, 4);
            tlpCampoOrigem.Controls.Add(lblOrigem22, 5, 4);
            tlpCampoOrigem.Controls.Add(lblOrigem23, 6, 4);
            tlpCampoOrigem.Controls.Add(lblOrigem24, 7, 4);
            tlpCampoOrigem.Controls.Add(txtOrigem25, 0, 7);
            tlpCampoOrigem.Controls.Add(txtOrigem26, 1, 7);
            tlpCampoOrigem.Controls.Add(txtOrigem27, 2, 7);
            tlpCampoOrigem.Controls.Add(txtOrigem28, 3, 7);
            tlpCampoOrigem.Controls.Add(txtOrigem29, 4, 7);
            tlpCampoOrigem.Controls.Add(txtOrigem30, 5, 7);
            tlpCampoOrigem.Controls.Add(txtOrigem31, 6, 7);
            tlpCampoOrigem.Controls.Add(txtOrigem32, 7, 7);
            tlpCampoOrigem.Controls.Add(lblOrigem25, 0, 6);
            tlpCampoOrigem.Controls.Add(lblOrigem26, 1, 6);
            tlpCampoOrigem.Controls.Add(lblOrigem27, 2, 6);
            tlpCampoOrigem.Controls.Add(lblOrigem28, 3, 6);
            tlpCampoOrigem.Controls.Add(lblOrigem29, 4, 6);
            tlpCampoOrigem.Controls.Add(lblOrigem30, 5, 6);
            tlpCampoOrigem.Controls.Add(lblOrigem31, 6, 6);
            tlpCampoOrigem.Controls.Add(lblOrigem32, 7, 6);
            tlpCampoOrigem.Dock = DockStyle.Fill;
            tlpCampoOrigem.Location = new Point(3, 88);
            tlpCampoOrigem.Name = "tlpCampoOrigem";
            tlpCampoOrigem.RowCount = 9;
            tlpCampoOrigem.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            tlpCampoOrigem.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tlpCampoOrigem.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            tlpCampoOrigem.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tlpCampoOrigem.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            tlpCampoOrigem.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tlpCampoOrigem.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            tlpCampoOrigem.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tlpCampoOrigem.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpCampoOrigem.Size = new Size(802, 188);
            tlpCampoOrigem.TabIndex = 0;
            // 
            // lblOrigem1
            // 
            lblOrigem1.AutoSize = true;
            lblOrigem1.Location = new Point(3, 0);
            lblOrigem1.Name = "lblOrigem1";
            lblOrigem1.Size = new Size(13, 15);
            lblOrigem1.TabIndex = 0;
            lblOrigem1.Text = "1";
            // 
            // txtOrigem1
            // 
            txtOrigem1.AllowDrop = true;
            txtOrigem1.Dock = DockStyle.Fill;
            txtOrigem1.Location = new Point(3, 18);
            txtOrigem1.Name = "txtOrigem1";
            txtOrigem1.Size = new Size(94, 23);
            txtOrigem1.TabIndex = 1;
            txtOrigem1.DragDrop += txtOrigem1_DragDrop;
            txtOrigem1.DragEnter += txtOrigem1_DragEnter;
            // 
            // txtOrigem2
            // 
            txtOrigem2.AllowDrop = true;
            txtOrigem2.Dock = DockStyle.Fill;
            txtOrigem2.Location = new Point(103, 18);
            txtOrigem2.Name = "txtOrigem2";
            txtOrigem2.Size = new Size(94, 23);
            txtOrigem2.TabIndex = 2;
            txtOrigem2.DragDrop += txtOrigem2_DragDrop;
            txtOrigem2.DragEnter += txtOrigem1_DragEnter;
            // 
            // txtOrigem3
            // 
            txtOrigem3.AllowDrop = true;
            txtOrigem3.Dock = DockStyle.Fill;
            txtOrigem3.Location = new Point(203, 18);
            txtOrigem3.Name = "txtOrigem3";
            txtOrigem3.Size = new Size(94, 23);
            txtOrigem3.TabIndex = 3;
            txtOrigem3.DragDrop += txtOrigem3_DragDrop;
            txtOrigem3.DragEnter += txtOrigem1_DragEnter;
            // 
            // txtOrigem4
            // 
            txtOrigem4.AllowDrop = true;
            txtOrigem4.Dock = DockStyle.Fill;
            txtOrigem4.Location = new Point(303, 18);
            txtOrigem4.Name = "txtOrigem4";
            txtOrigem4.Size = new Size(94, 23);
            txtOrigem4.TabIndex = 4;
            txtOrigem4.DragDrop += txtOrigem4_DragDrop;
            txtOrigem4.DragEnter += txtOrigem1_DragEnter;
            // 
            // txtOrigem5
            // 
            txtOrigem5.AllowDrop = true;
            txtOrigem5.Dock = DockStyle.Fill;
            txtOrigem5.Location = new Point(403, 18);
            txtOrigem5.Name = "txtOrigem5";
            txtOrigem5.Size = new Size(94, 23);
            txtOrigem5.TabIndex = 5;
            txtOrigem5.DragDrop += txtOrigem5_DragDrop;
            txtOrigem5.DragEnter += txtOrigem1_DragEnter;
            // 
            // txtOrigem6
            // 
            txtOrigem6.AllowDrop = true;
            txtOrigem6.Dock = DockStyle.Fill;
            txtOrigem6.Location = new Point(503, 18);
            txtOrigem6.Name = "txtOrigem6";
            txtOrigem6.Size = new Size(94, 23);
            txtOrigem6.TabIndex = 6;
            txtOrigem6.DragDrop += txtOrigem6_DragDrop;
            txtOrigem6.DragEnter += txtOrigem1_DragEnter;
            // 
            // txtOrigem7
            // 
            txtOrigem7.AllowDrop = true;
            txtOrigem7.Dock = DockStyle.Fill;
            txtOrigem7.Location = new Point(603, 18);
            txtOrigem7.Name = "txtOrigem7";
            txtOrigem7.Size = new Size(94, 23);
            txtOrigem7.TabIndex = 7;
            txtOrigem7.DragDrop += txtOrigem7_DragDrop;
            txtOrigem7.DragEnter += txtOrigem1_DragEnter;
            // 
            // txtOrigem8
            // 
            txtOrigem8.AllowDrop = true;
            txtOrigem8.Dock = DockStyle.Fill;
            txtOrigem8.Location = new Point(703, 18);
            txtOrigem8.Name = "txtOrigem8";
            txtOrigem8.Size = new Size(94, 23);
            txtOrigem8.TabIndex = 8;
            txtOrigem8.DragDrop += txtOrigem8_DragDrop;
            txtOrigem8.DragEnter += txtOrigem1_DragEnter;
            // 
            // txtOrigem9
            // 
            txtOrigem9.AllowDrop = true;
            txtOrigem9.Dock = DockStyle.Fill;
            txtOrigem9.Location = new Point(3, 61);
            txtOrigem9.Name = "txtOrigem9";
            txtOrigem9.Size = new Size(94, 23);
            txtOrigem9.TabIndex = 9;
            txtOrigem9.DragDrop += txtOrigem9_DragDrop;
            txtOrigem9.DragEnter += txtOrigem1_DragEnter;
            // 
            // txtOrigem10
            // 
            txtOrigem10.AllowDrop = true;
            txtOrigem10.Dock = DockStyle.Fill;
            txtOrigem10.Location = new Point(103, 61);
            txtOrigem10.Name = "txtOrigem10";
            txtOrigem10.Size = new Size(94, 23);
            txtOrigem10.TabIndex = 10;
            txtOrigem10.DragDrop += txtOrigem10_DragDrop;
            txtOrigem10.DragEnter += txtOrigem1_DragEnter;
            // 
            // txtOrigem11
            // 
            txtOrigem11.AllowDrop = true;
            txtOrigem11.Dock = DockStyle.Fill;
            txtOrigem11.Location = new Point(203, 61);
            txtOrigem11.Name = "txtOrigem11";
            txtOrigem11.Size = new Size(94, 23);
            txtOrigem11.TabIndex = 11;
            txtOrigem11.DragDrop += txtOrigem11_DragDrop;
            txtOrigem11.DragEnter += txtOrigem1_DragEnter;
            // 
            // txtOrigem12
            // 
            txtOrigem12.AllowDrop = true;
            txtOrigem12.Dock = DockStyle.Fill;
            txtOrigem12.Location = new Point(303, 61);
            txtOrigem12.Name = "txtOrigem12";
            txtOrigem12.Size = new Size(94, 23);
            txtOrigem12.TabIndex = 12;
            txtOrigem12.DragDrop += txtOrigem12_DragDrop;
            txtOrigem12.DragEnter += txtOrigem1_DragEnter;
            // 
            // txtOrigem13
            // 
            txtOrigem13.AllowDrop = true;
            txtOrigem13.Dock = DockStyle.Fill;
            txtOrigem13.Location = new Point(403, 61);
            txtOrigem13.Name = "txtOrigem13";
            txtOrigem13.Size = new Size(94, 23);
            txtOrigem13.TabIndex = 13;
            txtOrigem13.DragDrop += txtOrigem13_DragDrop;
            txtOrigem13.DragEnter += txtOrigem1_DragEnter;
            // 
            // txtOrigem14
            // 
            txtOrigem14.AllowDrop = true;
            txtOrigem14.Dock = DockStyle.Fill;
            txtOrigem14.Location = new Point(503, 61);
            txtOrigem14.Name = "txtOrigem14";
            txtOrigem14.Size = new Size(94, 23);
            txtOrigem14.TabIndex = 14;
            txtOrigem14.DragDrop += txtOrigem14_DragDrop;
            txtOrigem14.DragEnter += txtOrigem1_DragEnter;
            // 
            // txtOrigem15
            // 
            txtOrigem15.AllowDrop = true;
            txtOrigem15.Dock = DockStyle.Fill;
            txtOrigem15.Location = new Point(603, 61);
            txtOrigem15.Name = "txtOrigem15";
            txtOrigem15.Size = new Size(94, 23);
            txtOrigem15.TabIndex = 15;
            txtOrigem15.DragDrop += txtOrigem15_DragDrop;
            txtOrigem15.DragEnter += txtOrigem1_DragEnter;
            // 
            // txtOrigem16
            // 
            txtOrigem16.AllowDrop = true;
            txtOrigem16.Dock = DockStyle.Fill;
            txtOrigem16.Location = new Point(703, 61);
            txtOrigem16.Name = "txtOrigem16";
            txtOrigem16.Size = new Size(94, 23);
            txtOrigem16.TabIndex = 16;
            txtOrigem16.DragDrop += txtOrigem16_DragDrop;
            txtOrigem16.DragEnter += txtOrigem1_DragEnter;
            // 
            // txtOrigem17
            // 
            txtOrigem17.AllowDrop = true;
            txtOrigem17.Dock = DockStyle.Fill;
            txtOrigem17.Location = new Point(3, 104);
            txtOrigem17.Name = "txtOrigem17";
            txtOrigem17.Size = new Size(94, 23);
            txtOrigem17.TabIndex = 17;
            txtOrigem17.DragDrop += txtOrigem17_DragDrop;
            txtOrigem17.DragEnter += txtOrigem1_DragEnter;
            // 
            // txtOrigem18
            // 
            txtOrigem18.AllowDrop = true;
            txtOrigem18.Dock = DockStyle.Fill;
            txtOrigem18.Location = new Point(103, 104);
            txtOrigem18.Name = "txtOrigem18";
            txtOrigem18.Size = new Size(94, 23);
            txtOrigem18.TabIndex = 18;
            txtOrigem18.DragDrop += txtOrigem18_DragDrop;
            txtOrigem18.DragEnter += txtOrigem1_DragEnter;
            // 
            // txtOrigem19
            // 
            txtOrigem19.AllowDrop = true;
            txtOrigem19.Dock = DockStyle.Fill;
            txtOrigem19.Location = new Point(203, 104);
            txtOrigem19.Name = "txtOrigem19";
            txtOrigem19.Size = new Size(94, 23);
            txtOrigem19.TabIndex = 19;
            txtOrigem19.DragDrop += txtOrigem19_DragDrop;
            txtOrigem19.DragEnter += txtOrigem1_DragEnter;
            // 
            // txtOrigem20
            // 
            txtOrigem20.AllowDrop = true;
            txtOrigem20.Dock = DockStyle.Fill;
            txtOrigem20.Location = new Point(303, 104);
            txtOrigem20.Name = "txtOrigem20";
            txtOrigem20.Size = new Size(94, 23);
            txtOrigem20.TabIndex = 20;
            txtOrigem20.DragDrop += txtOrigem20_DragDrop;
            txtOrigem20.DragEnter += txtOrigem1_DragEnter;
            // 
            // txtOrigem21
            // 
            txtOrigem21.AllowDrop = true;
            txtOrigem21.Dock = DockStyle.Fill;
            txtOrigem21.Location = new Point(403, 104);
            txtOrigem21.Name = "txtOrigem21";
            txtOrigem21.Size = new Size(94, 23);
            txtOrigem21.TabIndex = 21;
            txtOrigem21.DragDrop += txtOrigem21_DragDrop;
            txtOrigem21.DragEnter += txtOrigem1_DragEnter;
            // 
            // txtOrigem22
            // 
            txtOrigem22.AllowDrop = true;
            txtOrigem22.Dock = DockStyle.Fill;
            txtOrigem22.Location = new Point(503, 104);
            txtOrigem22.Name = "txtOrigem22";
            txtOrigem22.Size = new Size(94, 23);
            txtOrigem22.TabIndex = 22;
            txtOrigem22.DragDrop += txtOrigem22_DragDrop;
            txtOrigem22.DragEnter += txtOrigem1_DragEnter;
            // 
            // txtOrigem23
            // 
            txtOrigem23.AllowDrop = true;
            txtOrigem23.Dock = DockStyle.Fill;
            txtOrigem23.Location = new Point(603, 104);
            txtOrigem23.Name = "txtOrigem23";
            txtOrigem23.Size = new Size(94, 23);
            txtOrigem23.TabIndex = 23;
            txtOrigem23.DragDrop += txtOrigem23_DragDrop;
            txtOrigem23.DragEnter += txtOrigem1_DragEnter;
            // 
            // txtOrigem24
            // 
            txtOrigem24.AllowDrop = true;
            txtOrigem24.Dock = DockStyle.Fill;
            txtOrigem24.Location = new Point(703, 104);
            txtOrigem24.Name = "txtOrigem24";
            txtOrigem24.Size = new Size(94, 23);
            txtOrigem24.TabIndex = 24;
            txtOrigem24.DragDrop += txtOrigem24_DragDrop;
            txtOrigem24.DragEnter += txtOrigem1_DragEnter;
            // 
            // lblOrigem2
            // 
            lblOrigem2.AutoSize = true;
            lblOrigem2.Location = new Point(103, 0);
            lblOrigem2.Name = "lblOrigem2";
            lblOrigem2.Size = new Size(13, 15);
            lblOrigem2.TabIndex = 25;
            lblOrigem2.Text = "2";
            // 
            // lblOrigem3
            // 
            lblOrigem3.AutoSize = true;
            lblOrigem3.Location = new Point(203, 0);
            lblOrigem3.Name = "lblOrigem3";
            lblOrigem3.Size = new Size(13, 15);
            lblOrigem3.TabIndex = 26;
            lblOrigem3.Text = "3";
            // 
            // lblOrigem4
            // 
            lblOrigem4.AutoSize = true;
            lblOrigem4.Location = new Point(303, 0);
            lblOrigem4.Name = "lblOrigem4";
            lblOrigem4.Size = new Size(13, 15);
            lblOrigem4.TabIndex = 27;
            lblOrigem4.Text = "4";
            // 
            // lblOrigem5
            // 
            lblOrigem5.AutoSize = true;
            lblOrigem5.Location = new Point(403, 0);
            lblOrigem5.Name = "lblOrigem5";
            lblOrigem5.Size = new Size(13, 15);
            lblOrigem5.TabIndex = 28;
            lblOrigem5.Text = "5";
            // 
            // lblOrigem6
            // 
            lblOrigem6.AutoSize = true;
            lblOrigem6.Location = new Point(503, 0);
            lblOrigem6.Name = "lblOrigem6";
            lblOrigem6.Size = new Size(13, 15);
            lblOrigem6.TabIndex = 29;
            lblOrigem6.Text = "6";
            // 
            // lblOrigem7
            // 
            lblOrigem7.AutoSize = true;
            lblOrigem7.Location = new Point(603, 0);
            lblOrigem7.Name = "lblOrigem7";
            lblOrigem7.Size = new Size(13, 15);
            lblOrigem7.TabIndex = 30;
            lblOrigem7.Text = "7";
            // 
            // lblOrigem8
            // 
            lblOrigem8.AutoSize = true;
            lblOrigem8.Location = new Point(703, 0);
            lblOrigem8.Name = "lblOrigem8";
            lblOrigem8.Size = new Size(13, 15);
            lblOrigem8.TabIndex = 31;
            lblOrigem8.Text = "8";
            // 
            // lblOrigem9
            // 
            lblOrigem9.AutoSize = true;
            lblOrigem9.Location = new Point(3, 43);
            lblOrigem9.Name = "lblOrigem9";
            lblOrigem9.Size = new Size(13, 15);
            lblOrigem9.TabIndex = 32;
            lblOrigem9.Text = "9";
            // 
            // lblOrigem10
            // 
            lblOrigem10.AutoSize = true;
            lblOrigem10.Location = new Point(103, 43);
            lblOrigem10.Name = "lblOrigem10";
            lblOrigem10.Size = new Size(19, 15);
            lblOrigem10.TabIndex = 33;
            lblOrigem10.Text = "10";
            // 
            // lblOrigem11
            // 
            lblOrigem11.AutoSize = true;
            lblOrigem11.Location = new Point(203, 43);
            lblOrigem11.Name = "lblOrigem11";
            lblOrigem11.Size = new Size(19, 15);
            lblOrigem11.TabIndex = 34;
            lblOrigem11.Text = "11";
            // 
            // lblOrigem12
            // 
            lblOrigem12.AutoSize = true;
            lblOrigem12.Location = new Point(303, 43);
            lblOrigem12.Name = "lblOrigem12";
            lblOrigem12.Size = new Size(19, 15);
            lblOrigem12.TabIndex = 35;
            lblOrigem12.Text = "12";
            // 
            // lblOrigem13
            // 
            lblOrigem13.AutoSize = true;
            lblOrigem13.Location = new Point(403, 43);
            lblOrigem13.Name = "lblOrigem13";
            lblOrigem13.Size = new Size(19, 15);
            lblOrigem13.TabIndex = 36;
            lblOrigem13.Text = "13";
            // 
            // lblOrigem14
            // 
            lblOrigem14.AutoSize = true;
            lblOrigem14.Location = new Point(503, 43);
            lblOrigem14.Name = "lblOrigem14";
            lblOrigem14.Size = new Size(19, 15);
            lblOrigem14.TabIndex = 37;
            lblOrigem14.Text = "14";
            // 
            // lblOrigem15
            // 
            lblOrigem15.AutoSize = true;
            lblOrigem15.Location = new Point(603, 43);
            lblOrigem15.Name = "lblOrigem15";
            lblOrigem15.Size = new Size(19, 15);
            lblOrigem15.TabIndex = 38;
            lblOrigem15.Text = "15";
            // 
            // lblOrigem16
            // 
            lblOrigem16.AutoSize = true;
            lblOrigem16.Location = new Point(703, 43);
            lblOrigem16.Name = "lblOrigem16";
            lblOrigem16.Size = new Size(19, 15);
            lblOrigem16.TabIndex = 39;
            lblOrigem16.Text = "16";
            // 
            // lblOrigem17
            // 
            lblOrigem17.AutoSize = true;
            lblOrigem17.Location = new Point(3, 86);
            lblOrigem17.Name = "lblOrigem17";
            lblOrigem17.Size = new Size(19, 15);
            lblOrigem17.TabIndex = 40;
            lblOrigem17.Text = "17";
            // 
            // lblOrigem18
            // 
            lblOrigem18.AutoSize = true;
            lblOrigem18.Location = new Point(103, 86);
            lblOrigem18.Name = "lblOrigem18";
            lblOrigem18.Size = new Size(19, 15);
            lblOrigem18.TabIndex = 41;
            lblOrigem18.Text = "18";
            // 
            // lblOrigem19
            // 
            lblOrigem19.AutoSize = true;
            lblOrigem19.Location = new Point(203, 86);
            lblOrigem19.Name = "lblOrigem19";
            lblOrigem19.Size = new Size(19, 15);
            lblOrigem19.TabIndex = 42;
            lblOrigem19.Text = "19";
            // 
            // lblOrigem20
            // 
            lblOrigem20.AutoSize = true;
            lblOrigem20.Location = new Point(303, 86);
            lblOrigem20.Name = "lblOrigem20";
            lblOrigem20.Size = new Size(19, 15);
            lblOrigem20.TabIndex = 43;
            lblOrigem20.Text = "20";
            // 
            // lblOrigem21
            // 
            lblOrigem21.AutoSize = true;
            lblOrigem21.Location = new Point(403, 86);
            lblOrigem21.Name = "lblOrigem21";
            lblOrigem21.Size = new Size(19, 15);
            lblOrigem21.TabIndex = 44;
            lblOrigem21.Text = "21";
            // 
            // lblOrigem22
            // 
            lblOrigem22.AutoSize = true;
            lblOrigem22.Location = new Point(503, 86);
            lblOrigem22.Name = "lblOrigem22";
            lblOrigem22.Size = new Size(19, 15);
            lblOrigem22.TabIndex = 45;
            lblOrigem22.Text = "22";
            // 
            // lblOrigem23
            // 
            lblOrigem23.AutoSize = true;
            lblOrigem23.Location = new Point(603, 86);
            lblOrigem23.Name = "lblOrigem23";
            lblOrigem23.Size = new Size(19, 15);
            lblOrigem23.TabIndex = 46;
            lblOrigem23.Text = "23";
            // 
            // lblOrigem24
            // 
            lblOrigem24.AutoSize = true;
            lblOrigem24.Location = new Point(703, 86);
            lblOrigem24.Name = "lblOrigem24";
            lblOrigem24.Size = new Size(19, 15);
            lblOrigem24.TabIndex = 47;
            lblOrigem24.Text = "24";
            // 
            // txtOrigem25
            // 
            txtOrigem25.AllowDrop = true;
            txtOrigem25.Dock = DockStyle.Fill;
            txtOrigem25.Location = new Point(3, 147);
            txtOrigem25.Name = "txtOrigem25";
            txtOrigem25.Size = new Size(94, 23);
            txtOrigem25.TabIndex = 48;
            txtOrigem25.DragDrop += txtOrigem25_DragDrop;
            txtOrigem25.DragEnter += txtOrigem1_DragEnter;
            // 
            // txtOrigem26
            // 
            txtOrigem26.AllowDrop = true;
            txtOrigem26.Dock = DockStyle.Fill;
            txtOrigem26.Location = new Point(103, 147);
            txtOrigem26.Name = "txtOrigem26";
            txtOrigem26.Size = new Size(94, 23);
            txtOrigem26.TabIndex = 49;
            txtOrigem26.DragDrop += txtOrigem26_DragDrop;
            txtOrigem26.DragEnter += txtOrigem1_DragEnter;
            // 
            // txtOrigem27
            // 
            txtOrigem27.AllowDrop = true;
            txtOrigem27.Dock = DockStyle.Fill;
            txtOrigem27.Location = new Point(203, 147);
            txtOrigem27.Name = "txtOrigem27";
            txtOrigem27.Size = new Size(94, 23);
            txtOrigem27.TabIndex = 50;
            txtOrigem27.DragDrop += txtOrigem27_DragDrop;
            txtOrigem27.DragEnter += txtOrigem1_DragEnter;
            // 
            // txtOrigem28
            // 
            txtOrigem28.AllowDrop = true;
            txtOrigem28.Dock = DockStyle.Fill;
            txtOrigem28.Location = new Point(303, 147);
            txtOrigem28.Name = "txtOrigem28";
            txtOrigem28.Size = new Size(94, 23);
            txtOrigem28.TabIndex = 51;
            txtOrigem28.DragDrop += txtOrigem28_DragDrop;
            txtOrigem28.DragEnter += txtOrigem1_DragEnter;
            // 
            // txtOrigem29
            // 
            txtOrigem29.AllowDrop = true;
            txtOrigem29.Dock = DockStyle.Fill;
            txtOrigem29.Location = new Point(403, 147);
            txtOrigem29.Name = "txtOrigem29";
            txtOrigem29.Size = new Size(94, 23);
            txtOrigem29.TabIndex = 52;
            txtOrigem29.DragDrop += txtOrigem29_DragDrop;
            txtOrigem29.DragEnter += txtOrigem1_DragEnter;
            // 
            // txtOrigem30
            // 
            txtOrigem30.AllowDrop = true;
            txtOrigem30.Dock = DockStyle.Fill;
            txtOrigem30.Location = new Point(503, 147);
            txtOrigem30.Name = "txtOrigem30";
            txtOrigem30.Size = new Size(94, 23);
            txtOrigem30.TabIndex = 53;
            txtOrigem30.DragDrop += txtOrigem30_DragDrop;
            txtOrigem30.DragEnter += txtOrigem1_DragEnter;
            // 
            // txtOrigem31
            // 
            txtOrigem31.AllowDrop = true;
            txtOrigem31.Dock = DockStyle.Fill;
            txtOrigem31.Location = new Point(603, 147);
            txtOrigem31.Name = "txtOrigem31";
            txtOrigem31.Size = new Size(94, 23);
            txtOrigem31.TabIndex = 54;
            txtOrigem31.DragDrop += txtOrigem31_DragDrop;
            txtOrigem31.DragEnter += txtOrigem1_DragEnter;
            // 
            // txtOrigem32
            // 
            txtOrigem32.AllowDrop = true;
            txtOrigem32.Dock = DockStyle.Fill;
            txtOrigem32.Location = new Point(703, 147);
            txtOrigem32.Name = "txtOrigem32";
            txtOrigem32.Size = new Size(94, 23);
            txtOrigem32.TabIndex = 55;
            txtOrigem32.DragDrop += txtOrigem32_DragDrop;
            txtOrigem32.DragEnter += txtOrigem1_DragEnter;
            // 
            // lblOrigem25
            // 
            lblOrigem25.AutoSize = true;
            lblOrigem25.Location = new Point(3, 129);
            lblOrigem25.Name = "lblOrigem25";
            lblOrigem25.Size = new Size(19, 15);
            lblOrigem25.TabIndex = 56;
            lblOrigem25.Text = "25";
            // 
            // lblOrigem26
            // 
            lblOrigem26.AutoSize = true;
            lblOrigem26.Location = new Point(103, 129);
            lblOrigem26.Name = "lblOrigem26";
            lblOrigem26.Size = new Size(19, 15);
            lblOrigem26.TabIndex = 57;
            lblOrigem26.Text = "26";
            // 
            // lblOrigem27
            // 
            lblOrigem27.AutoSize = true;
            lblOrigem27.Location = new Point(203, 129);
            lblOrigem27.Name = "lblOrigem27";
            lblOrigem27.Size = new Size(19, 15);
            lblOrigem27.TabIndex = 58;
            lblOrigem27.Text = "27";
            // 
            // lblOrigem28
            // 
            lblOrigem28.AutoSize = true;
            lblOrigem28.Location = new Point(303, 129);
            lblOrigem28.Name = "lblOrigem28";
            lblOrigem28.Size = new Size(19, 15);
            lblOrigem28.TabIndex = 59;
            lblOrigem28.Text = "28";
            // 
            // lblOrigem29
            // 
            lblOrigem29.AutoSize = true;
            lblOrigem29.Location = new Point(403, 129);
            lblOrigem29.Name = "lblOrigem29";
            lblOrigem29.Size = new Size(19, 15);
            lblOrigem29.TabIndex = 60;
            lblOrigem29.Text = "29";
            // 
            // lblOrigem30
            // 
            lblOrigem30.AutoSize = true;
            lblOrigem30.Location = new Point(503, 129);
            lblOrigem30.Name = "lblOrigem30";
            lblOrigem30.Size = new Size(19, 15);
            lblOrigem30.TabIndex = 61;
            lblOrigem30.Text = "30";
            // 
            // lblOrigem31
            // 
            lblOrigem31.AutoSize = true;
            lblOrigem31.Location = new Point(603, 129);
            lblOrigem31.Name = "lblOrigem31";
            lblOrigem31.Size = new Size(19, 15);
            lblOrigem31.TabIndex = 62;
            lblOrigem31.Text = "31";
            // 
            // lblOrigem32
            // 
            lblOrigem32.AutoSize = true;
            lblOrigem32.Location = new Point(703, 129);
            lblOrigem32.Name = "lblOrigem32";
            lblOrigem32.Size = new Size(19, 15);
            lblOrigem32.TabIndex = 63;
            lblOrigem32.Text = "32";
            // 
            // ltbOrigem
            // 
            ltbOrigem.AllowDrop = true;
            ltbOrigem.Dock = DockStyle.Fill;
            ltbOrigem.FormattingEnabled = true;
            ltbOrigem.ItemHeight = 15;
            ltbOrigem.Location = new Point(3, 3);
            ltbOrigem.MultiColumn = true;
            ltbOrigem.Name = "ltbOrigem";
            ltbOrigem.Size = new Size(802, 79);
            ltbOrigem.TabIndex = 2;
            ltbOrigem.MouseDown += ltbOrigem_MouseDown;
            // 
            // panel3
            // 
            panel3.BorderStyle = BorderStyle.FixedSingle;
            panel3.Controls.Add(btnMapear);
            panel3.Dock = DockStyle.Bottom;
            panel3.Location = new Point(3, 298);
            panel3.Name = "panel3";
            panel3.Size = new Size(808, 30);
            panel3.TabIndex = 9;
            // 
            // btnMapear
            // 
            btnMapear.Dock = DockStyle.Right;
            btnMapear.ImageAlign = ContentAlignment.TopRight;
            btnMapear.Location = new Point(706, 0);
            btnMapear.Name = "btnMapear";
            btnMapear.Size = new Size(100, 28);
            btnMapear.TabIndex = 0;
            btnMapear.Tag = "4";
            btnMapear.Text = "Mapear";
            btnMapear.UseVisualStyleBackColor = true;
            btnMapear.Click += btnMapear_Click;
            // 
            // gpbDestino
            // 
            gpbDestino.Controls.Add(tlpDestino);
            gpbDestino.Dock = DockStyle.Fill;
            gpbDestino.Location = new Point(3, 3);
            gpbDestino.Name = "gpbDestino";
            gpbDestino.Size = new Size(814, 284);
            gpbDestino.TabIndex = 15;
            gpbDestino.TabStop = false;
            gpbDestino.Text = "Destino dos dados";
            // 
            // tlpDestino
            // 
            tlpDestino.ColumnCount = 1;
            tlpDestino.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpDestino.Controls.Add(panel1, 0, 0);
            tlpDestino.Controls.Add(panOpcionais, 0, 1);
            tlpDestino.Dock = DockStyle.Fill;
            tlpDestino.Location = new Point(3, 19);
            tlpDestino.Name = "tlpDestino";
            tlpDestino.RowCount = 2;
            tlpDestino.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tlpDestino.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpDestino.Size = new Size(808, 262);
            tlpDestino.TabIndex = 1;
            // 
            // panel1
            // 
            panel1.Controls.Add(rdbEstoque);
            panel1.Controls.Add(rdbPagamentos);
            panel1.Controls.Add(rdbRecebimentos);
            panel1.Controls.Add(rdbProdutos);
            panel1.Controls.Add(rdbFornecedores);
            panel1.Controls.Add(rdbClientes);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(3, 3);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(5, 1, 1, 1);
            panel1.Size = new Size(802, 24);
            panel1.TabIndex = 2;
            // 
            // rdbEstoque
            // 
            rdbEstoque.AutoSize = true;
            rdbEstoque.Dock = DockStyle.Left;
            rdbEstoque.Location = new Point(432, 1);
            rdbEstoque.Name = "rdbEstoque";
            rdbEstoque.Size = new Size(67, 22);
            rdbEstoque.TabIndex = 5;
            rdbEstoque.Text = "Estoque";
            rdbEstoque.UseVisualStyleBackColor = true;
            rdbEstoque.CheckedChanged += rdbEstoque_CheckedChanged;
            // 
            // rdbPagamentos
            // 
            rdbPagamentos.AutoSize = true;
            rdbPagamentos.Dock = DockStyle.Left;
            rdbPagamentos.Location = new Point(341, 1);
            rdbPagamentos.Name = "rdbPagamentos";
            rdbPagamentos.Size = new Size(91, 22);
            rdbPagamentos.TabIndex = 4;
            rdbPagamentos.Text = "Pagamentos";
            rdbPagamentos.UseVisualStyleBackColor = true;
            rdbPagamentos.CheckedChanged += rdbPagamentos_CheckedChanged;
            // 
            // rdbRecebimentos
            // 
            rdbRecebimentos.AutoSize = true;
            rdbRecebimentos.Dock = DockStyle.Left;
            rdbRecebimentos.Location = new Point(241, 1);
            rdbRecebimentos.Name = "rdbRecebimentos";
            rdbRecebimentos.Size = new Size(100, 22);
            rdbRecebimentos.TabIndex = 3;
            rdbRecebimentos.Text = "Recebimentos";
            rdbRecebimentos.UseVisualStyleBackColor = true;
            rdbRecebimentos.CheckedChanged += rdbRecebimentos_CheckedChanged;
            // 
            // rdbProdutos
            // 
            rdbProdutos.AutoSize = true;
            rdbProdutos.Dock = DockStyle.Left;
            rdbProdutos.Location = new Point(168, 1);
            rdbProdutos.Name = "rdbProdutos";
            rdbProdutos.Size = new Size(73, 22);
            rdbProdutos.TabIndex = 1;
            rdbProdutos.Text = "Produtos";
            rdbProdutos.UseVisualStyleBackColor = true;
            rdbProdutos.CheckedChanged += rdbProdutos_CheckedChanged;
            // 
            // rdbFornecedores
            // 
            rdbFornecedores.AutoSize = true;
            rdbFornecedores.Dock = DockStyle.Left;
            rdbFornecedores.Location = new Point(72, 1);
            rdbFornecedores.Name = "rdbFornecedores";
            rdbFornecedores.Size = new Size(96, 22);
            rdbFornecedores.TabIndex = 2;
            rdbFornecedores.Text = "Fornecedores";
            rdbFornecedores.UseVisualStyleBackColor = true;
            rdbFornecedores.CheckedChanged += rdbFornecedores_CheckedChanged;
            // 
            // rdbClientes
            // 
            rdbClientes.AutoSize = true;
            rdbClientes.Checked = true;
            rdbClientes.Dock = DockStyle.Left;
            rdbClientes.Location = new Point(5, 1);
            rdbClientes.Name = "rdbClientes";
            rdbClientes.Size = new Size(67, 22);
            rdbClientes.TabIndex = 0;
            rdbClientes.TabStop = true;
            rdbClientes.Text = "Clientes";
            rdbClientes.UseVisualStyleBackColor = true;
            rdbClientes.CheckedChanged += rdbClientes_CheckedChanged;
            // 
            // panOpcionais
            // 
            panOpcionais.Controls.Add(gpbEstoqueDestino);
            panOpcionais.Controls.Add(gpbEstoqueOrigem);
            panOpcionais.Controls.Add(panFinanceiro);
            panOpcionais.Dock = DockStyle.Fill;
            panOpcionais.Location = new Point(3, 33);
            panOpcionais.Name = "panOpcionais";
            panOpcionais.Size = new Size(802, 226);
            panOpcionais.TabIndex = 3;
            // 
            // gpbEstoqueDestino
            // 
            gpbEstoqueDestino.Dock = DockStyle.Fill;
            gpbEstoqueDestino.Location = new Point(0, 175);
            gpbEstoqueDestino.Name = "gpbEstoqueDestino";
            gpbEstoqueDestino.Padding = new Padding(5, 1, 0, 1);
            gpbEstoqueDestino.Size = new Size(802, 51);
            gpbEstoqueDestino.TabIndex = 4;
            gpbEstoqueDestino.TabStop = false;
            gpbEstoqueDestino.Text = "Estoque para lançamento do saldo";
            // 
            // gpbEstoqueOrigem
            // 
            gpbEstoqueOrigem.Dock = DockStyle.Top;
            gpbEstoqueOrigem.Location = new Point(0, 110);
            gpbEstoqueOrigem.Name = "gpbEstoqueOrigem";
            gpbEstoqueOrigem.Padding = new Padding(5, 1, 0, 1);
            gpbEstoqueOrigem.Size = new Size(802, 65);
            gpbEstoqueOrigem.TabIndex = 5;
            gpbEstoqueOrigem.TabStop = false;
            gpbEstoqueOrigem.Text = "Estoque de origem do saldo";
            // 
            // panFinanceiro
            // 
            panFinanceiro.Controls.Add(groupBox8);
            panFinanceiro.Controls.Add(groupBox6);
            panFinanceiro.Controls.Add(groupBox7);
            panFinanceiro.Dock = DockStyle.Top;
            panFinanceiro.Location = new Point(0, 0);
            panFinanceiro.Name = "panFinanceiro";
            panFinanceiro.Padding = new Padding(2);
            panFinanceiro.Size = new Size(802, 110);
            panFinanceiro.TabIndex = 3;
            // 
            // groupBox8
            // 
            groupBox8.Controls.Add(panel5);
            groupBox8.Dock = DockStyle.Left;
            groupBox8.Location = new Point(474, 2);
            groupBox8.Name = "groupBox8";
            groupBox8.Size = new Size(300, 106);
            groupBox8.TabIndex = 2;
            groupBox8.TabStop = false;
            groupBox8.Text = "Outras opções";
            // 
            // panel5
            // 
            panel5.BorderStyle = BorderStyle.FixedSingle;
            panel5.Controls.Add(cmbTipoDocPadrao);
            panel5.Controls.Add(ckbTipoDocPadrao);
            panel5.Dock = DockStyle.Top;
            panel5.Location = new Point(3, 19);
            panel5.Name = "panel5";
            panel5.Padding = new Padding(1);
            panel5.Size = new Size(294, 25);
            panel5.TabIndex = 4;
            // 
            // cmbTipoDocPadrao
            // 
            cmbTipoDocPadrao.Dock = DockStyle.Right;
            cmbTipoDocPadrao.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTipoDocPadrao.Enabled = false;
            cmbTipoDocPadrao.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            cmbTipoDocPadrao.FormattingEnabled = true;
            cmbTipoDocPadrao.Location = new Point(151, 1);
            cmbTipoDocPadrao.Name = "cmbTipoDocPadrao";
            cmbTipoDocPadrao.Size = new Size(140, 21);
            cmbTipoDocPadrao.TabIndex = 1;
            // 
            // ckbTipoDocPadrao
            // 
            ckbTipoDocPadrao.AutoSize = true;
            ckbTipoDocPadrao.Location = new Point(3, 3);
            ckbTipoDocPadrao.Name = "ckbTipoDocPadrao";
            ckbTipoDocPadrao.Size = new Size(143, 19);
            ckbTipoDocPadrao.TabIndex = 0;
            ckbTipoDocPadrao.Text = "Usar Tipo Doc. Padrão";
            ckbTipoDocPadrao.UseVisualStyleBackColor = true;
            ckbTipoDocPadrao.CheckedChanged += ckbTipoDocPadrao_CheckedChanged;
            // 
            // groupBox6
            // 
            groupBox6.Controls.Add(rdbBaixaNaoVerificar);
            groupBox6.Controls.Add(txtSituacaoBaixa);
            groupBox6.Controls.Add(rdbBaixaSituacao);
            groupBox6.Controls.Add(rdbBaixaValor);
            groupBox6.Controls.Add(rdbBaixaData);
            groupBox6.Dock = DockStyle.Left;
            groupBox6.Location = new Point(252, 2);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new Size(222, 106);
            groupBox6.TabIndex = 0;
            groupBox6.TabStop = false;
            groupBox6.Text = "Documentos baixados estão com:";
            // 
            // rdbBaixaNaoVerificar
            // 
            rdbBaixaNaoVerificar.AutoSize = true;
            rdbBaixaNaoVerificar.Location = new Point(6, 80);
            rdbBaixaNaoVerificar.Name = "rdbBaixaNaoVerificar";
            rdbBaixaNaoVerificar.Size = new Size(92, 19);
            rdbBaixaNaoVerificar.TabIndex = 4;
            rdbBaixaNaoVerificar.Text = "Não verificar";
            rdbBaixaNaoVerificar.UseVisualStyleBackColor = true;
            // 
            // txtSituacaoBaixa
            // 
            txtSituacaoBaixa.Location = new Point(130, 57);
            txtSituacaoBaixa.Name = "txtSituacaoBaixa";
            txtSituacaoBaixa.Size = new Size(80, 23);
            txtSituacaoBaixa.TabIndex = 3;
            // 
            // rdbBaixaSituacao
            // 
            rdbBaixaSituacao.AutoSize = true;
            rdbBaixaSituacao.Location = new Point(6, 59);
            rdbBaixaSituacao.Name = "rdbBaixaSituacao";
            rdbBaixaSituacao.Size = new Size(127, 19);
            rdbBaixaSituacao.TabIndex = 2;
            rdbBaixaSituacao.Text = "Coluna \"Situação\": ";
            rdbBaixaSituacao.UseVisualStyleBackColor = true;
            // 
            // rdbBaixaValor
            // 
            rdbBaixaValor.AutoSize = true;
            rdbBaixaValor.Location = new Point(6, 38);
            rdbBaixaValor.Name = "rdbBaixaValor";
            rdbBaixaValor.Size = new Size(131, 19);
            rdbBaixaValor.TabIndex = 1;
            rdbBaixaValor.Text = "Valor de pagamento";
            rdbBaixaValor.UseVisualStyleBackColor = true;
            // 
            // rdbBaixaData
            // 
            rdbBaixaData.AutoSize = true;
            rdbBaixaData.Checked = true;
            rdbBaixaData.Location = new Point(6, 17);
            rdbBaixaData.Name = "rdbBaixaData";
            rdbBaixaData.Size = new Size(129, 19);
            rdbBaixaData.TabIndex = 0;
            rdbBaixaData.TabStop = true;
            rdbBaixaData.Text = "Data de pagamento";
            rdbBaixaData.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            groupBox7.Controls.Add(ckbParcialDiferenca);
            groupBox7.Controls.Add(rdbParcialNaoVerificar);
            groupBox7.Controls.Add(txtParcialSituacao);
            groupBox7.Controls.Add(rdbParcialSituacao);
            groupBox7.Controls.Add(rdbParcialPagoMenor);
            groupBox7.Dock = DockStyle.Left;
            groupBox7.Location = new Point(2, 2);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new Size(250, 106);
            groupBox7.TabIndex = 1;
            groupBox7.TabStop = false;
            groupBox7.Text = "Identificar documentos parciais quando:";
            // 
            // ckbParcialDiferenca
            // 
            ckbParcialDiferenca.AutoSize = true;
            ckbParcialDiferenca.Enabled = false;
            ckbParcialDiferenca.Location = new Point(6, 80);
            ckbParcialDiferenca.Name = "ckbParcialDiferenca";
            ckbParcialDiferenca.Size = new Size(238, 19);
            ckbParcialDiferenca.TabIndex = 6;
            ckbParcialDiferenca.Text = "Gerar novo lançamento com a diferença";
            ckbParcialDiferenca.UseVisualStyleBackColor = true;
            // 
            // rdbParcialNaoVerificar
            // 
            rdbParcialNaoVerificar.AutoSize = true;
            rdbParcialNaoVerificar.Location = new Point(6, 59);
            rdbParcialNaoVerificar.Name = "rdbParcialNaoVerificar";
            rdbParcialNaoVerificar.Size = new Size(92, 19);
            rdbParcialNaoVerificar.TabIndex = 5;
            rdbParcialNaoVerificar.Text = "Não verificar";
            rdbParcialNaoVerificar.UseVisualStyleBackColor = true;
            rdbParcialNaoVerificar.CheckedChanged += rdbParcialNaoVerificar_CheckedChanged;
            // 
            // txtParcialSituacao
            // 
            txtParcialSituacao.Location = new Point(130, 36);
            txtParcialSituacao.Name = "txtParcialSituacao";
            txtParcialSituacao.Size = new Size(80, 23);
            txtParcialSituacao.TabIndex = 3;
            // 
            // rdbParcialSituacao
            // 
            rdbParcialSituacao.AutoSize = true;
            rdbParcialSituacao.Location = new Point(6, 38);
            rdbParcialSituacao.Name = "rdbParcialSituacao";
            rdbParcialSituacao.Size = new Size(127, 19);
            rdbParcialSituacao.TabIndex = 2;
            rdbParcialSituacao.Text = "Coluna \"Situação\": ";
            rdbParcialSituacao.UseVisualStyleBackColor = true;
            rdbParcialSituacao.CheckedChanged += rdbParcialSituacao_CheckedChanged;
            // 
            // rdbParcialPagoMenor
            // 
            rdbParcialPagoMenor.AutoSize = true;
            rdbParcialPagoMenor.Checked = true;
            rdbParcialPagoMenor.Location = new Point(6, 17);
            rdbParcialPagoMenor.Name = "rdbParcialPagoMenor";
            rdbParcialPagoMenor.Size = new Size(228, 19);
            rdbParcialPagoMenor.TabIndex = 0;
            rdbParcialPagoMenor.TabStop = true;
            rdbParcialPagoMenor.Text = "Valor pago for inferior ao valor original";
            rdbParcialPagoMenor.UseVisualStyleBackColor = true;
            rdbParcialPagoMenor.CheckedChanged += rdbParcialPagoMenor_CheckedChanged;
            // 
            // tabImportacao
            // 
            tabImportacao.Controls.Add(groupBox9);
            tabImportacao.Controls.Add(panel4);
            tabImportacao.Controls.Add(pgbPrincipal);
            tabImportacao.Controls.Add(panel2);
            tabImportacao.Controls.Add(panMenu);
            tabImportacao.Location = new Point(4, 24);
            tabImportacao.Name = "tabImportacao";
            tabImportacao.Padding = new Padding(3);
            tabImportacao.Size = new Size(826, 633);
            tabImportacao.TabIndex = 1;
            tabImportacao.Text = "Importação";
            tabImportacao.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            groupBox9.Controls.Add(rdbRapido);
            groupBox9.Controls.Add(rdbLento);
            groupBox9.Dock = DockStyle.Top;
            groupBox9.Location = new Point(3, 63);
            groupBox9.Name = "groupBox9";
            groupBox9.Padding = new Padding(5);
            groupBox9.Size = new Size(820, 68);
            groupBox9.TabIndex = 14;
            groupBox9.TabStop = false;
            groupBox9.Text = "Tipo de processamento";
            // 
            // rdbRapido
            // 
            rdbRapido.AutoSize = true;
            rdbRapido.Dock = DockStyle.Top;
            rdbRapido.Location = new Point(5, 40);
            rdbRapido.Name = "rdbRapido";
            rdbRapido.Size = new Size(810, 19);
            rdbRapido.TabIndex = 1;
            rdbRapido.Text = "Rápido - Menor nível de Log";
            rdbRapido.UseVisualStyleBackColor = true;
            // 
            // rdbLento
            // 
            rdbLento.AutoSize = true;
            rdbLento.Checked = true;
            rdbLento.Dock = DockStyle.Top;
            rdbLento.Location = new Point(5, 21);
            rdbLento.Name = "rdbLento";
            rdbLento.Size = new Size(810, 19);
            rdbLento.TabIndex = 0;
            rdbLento.TabStop = true;
            rdbLento.Text = "Lento - Maior nível de Log";
            rdbLento.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            panel4.Controls.Add(groupBox5);
            panel4.Controls.Add(groupBox4);
            panel4.Controls.Add(groupBox3);
            panel4.Controls.Add(groupBox2);
            panel4.Dock = DockStyle.Top;
            panel4.Location = new Point(3, 3);
            panel4.Name = "panel4";
            panel4.Size = new Size(820, 60);
            panel4.TabIndex = 13;
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(lblTransferencia);
            groupBox5.Dock = DockStyle.Left;
            groupBox5.Location = new Point(405, 0);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(135, 60);
            groupBox5.TabIndex = 3;
            groupBox5.TabStop = false;
            groupBox5.Text = "Taxa de Transferência";
            // 
            // lblTransferencia
            // 
            lblTransferencia.AutoSize = true;
            lblTransferencia.Dock = DockStyle.Right;
            lblTransferencia.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point);
            lblTransferencia.Location = new Point(91, 19);
            lblTransferencia.Name = "lblTransferencia";
            lblTransferencia.Size = new Size(41, 30);
            lblTransferencia.TabIndex = 1;
            lblTransferencia.Text = "0/s";
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(lblTempoDecorrido);
            groupBox4.Dock = DockStyle.Left;
            groupBox4.Location = new Point(270, 0);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(135, 60);
            groupBox4.TabIndex = 2;
            groupBox4.TabStop = false;
            groupBox4.Text = "Tempo Decorrigo";
            // 
            // lblTempoDecorrido
            // 
            lblTempoDecorrido.AutoSize = true;
            lblTempoDecorrido.Dock = DockStyle.Right;
            lblTempoDecorrido.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point);
            lblTempoDecorrido.Location = new Point(90, 19);
            lblTempoDecorrido.Name = "lblTempoDecorrido";
            lblTempoDecorrido.Size = new Size(42, 30);
            lblTempoDecorrido.TabIndex = 1;
            lblTempoDecorrido.Text = "0m";
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(lblTempo);
            groupBox3.Dock = DockStyle.Left;
            groupBox3.Location = new Point(135, 0);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(135, 60);
            groupBox3.TabIndex = 1;
            groupBox3.TabStop = false;
            groupBox3.Text = "Tempo Estimado";
            // 
            // lblTempo
            // 
            lblTempo.AutoSize = true;
            lblTempo.Dock = DockStyle.Right;
            lblTempo.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point);
            lblTempo.Location = new Point(64, 19);
            lblTempo.Name = "lblTempo";
            lblTempo.Size = new Size(68, 30);
            lblTempo.TabIndex = 1;
            lblTempo.Text = "0m 0s";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(lblProgresso);
            groupBox2.Dock = DockStyle.Left;
            groupBox2.Location = new Point(0, 0);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(135, 60);
            groupBox2.TabIndex = 0;
            groupBox2.TabStop = false;
            groupBox2.Text = "Progresso";
            // 
            // lblProgresso
            // 
            lblProgresso.AutoSize = true;
            lblProgresso.Dock = DockStyle.Right;
            lblProgresso.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point);
            lblProgresso.Location = new Point(85, 19);
            lblProgresso.Name = "lblProgresso";
            lblProgresso.Size = new Size(47, 30);
            lblProgresso.TabIndex = 0;
            lblProgresso.Text = "0 %";
            // 
            // frmImportacao
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(834, 661);
            Controls.Add(tbcImportacao);
            Name = "frmImportacao";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Importação";
            FormClosing += frmImportacao_FormClosing;
            Load += frmImportacao_Load;
            panMenu.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            tbcImportacao.ResumeLayout(false);
            tabOrigem.ResumeLayout(false);
            tabOrigem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvImportacao).EndInit();
            gpbAquivo.ResumeLayout(false);
            gpbAquivo.PerformLayout();
            tabConfig.ResumeLayout(false);
            tlpTabela.ResumeLayout(false);
            gpbOrigem.ResumeLayout(false);
            tlpOrigem.ResumeLayout(false);
            tlpCampoOrigem.ResumeLayout(false);
            tlpCampoOrigem.PerformLayout();
            panel3.ResumeLayout(false);
            gpbDestino.ResumeLayout(false);
            tlpDestino.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panOpcionais.ResumeLayout(false);
            panFinanceiro.ResumeLayout(false);
            groupBox8.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            tabImportacao.ResumeLayout(false);
            groupBox9.ResumeLayout(false);
            groupBox9.PerformLayout();
            panel4.ResumeLayout(false);
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private Panel panMenu;
        private Button btnCancelarImportacao;
        private Button btnAtualizar;
        private Button btnImportar;
        private Button btnSelecionar;
        private Panel panel2;
        private TextBox txtLocalizados;
        private TextBox txtFalhas;
        private TextBox txtImportados;
        private System.ComponentModel.BackgroundWorker bgwPrincipal;
        private ProgressBar pgbPrincipal;
        private TabControl tbcImportacao;
        private TabPage tabOrigem;
        private Button btnTutorial;
        private DataGridView dgvImportacao;
        private GroupBox gpbAquivo;
        private TextBox txtArquivo;
        private RadioButton rdbPipe;
        private RadioButton rdbVirgula;
        private RadioButton rdbPontoVirgula;
        private CheckBox ckbBancoLocal;
        private TabPage tabConfig;
        private TableLayoutPanel tlpTabela;
        private GroupBox gpbOrigem;
        private TableLayoutPanel tlpOrigem;
        private TableLayoutPanel tlpCampoOrigem;
        private Label lblOrigem1;
        private TextBox txtOrigem1;
        private TextBox txtOrigem2;
        private TextBox txtOrigem3;
        private TextBox txtOrigem4;
        private TextBox txtOrigem5;
        private TextBox txtOrigem6;
        private TextBox txtOrigem7;
        private TextBox txtOrigem8;
        private TextBox txtOrigem9;
        private TextBox txtOrigem10;
        private TextBox txtOrigem11;
        private TextBox txtOrigem12;
        private TextBox txtOrigem13;
        private TextBox txtOrigem14;
        private TextBox txtOrigem15;
        private TextBox txtOrigem16;
        private TextBox txtOrigem17;
        private TextBox txtOrigem18;
        private TextBox txtOrigem19;
        private TextBox txtOrigem20;
        private TextBox txtOrigem21;
        private TextBox txtOrigem22;
        private TextBox txtOrigem23;
        private TextBox txtOrigem24;
        private Label lblOrigem2;
        private Label lblOrigem3;
        private Label lblOrigem4;
        private Label lblOrigem5;
        private Label lblOrigem6;
        private Label lblOrigem7;
        private Label lblOrigem8;
        private Label lblOrigem9;
        private Label lblOrigem10;
        private Label lblOrigem11;
        private Label lblOrigem12;
        private Label lblOrigem13;
        private Label lblOrigem14;
        private Label lblOrigem15;
        private Label lblOrigem16;
        private Label lblOrigem17;
        private Label lblOrigem18;
        private Label lblOrigem19;
        private Label lblOrigem20;
        private Label lblOrigem21;
        private Label lblOrigem22;
        private Label lblOrigem23;
        private Label lblOrigem24;
        private TextBox txtOrigem25;
        private TextBox txtOrigem26;
        private TextBox txtOrigem27;
        private TextBox txtOrigem28;
        private TextBox txtOrigem29;
        private TextBox txtOrigem30;
        private TextBox txtOrigem31;
        private TextBox txtOrigem32;
        private Label lblOrigem25;
        private Label lblOrigem26;
        private Label lblOrigem27;
        private Label lblOrigem28;
        private Label lblOrigem29;
        private Label lblOrigem30;
        private Label lblOrigem31;
        private Label lblOrigem32;
        private ListBox ltbOrigem;
        private Panel panel3;
        private Button btnMapear;
        private GroupBox gpbDestino;
        private TableLayoutPanel tlpDestino;
        private Panel panel1;
        private RadioButton rdbEstoque;
        private RadioButton rdbPagamentos;
        private RadioButton rdbRecebimentos;
        private RadioButton rdbProdutos;
        private RadioButton rdbFornecedores;
        private RadioButton rdbClientes;
        private Panel panOpcionais;
        private GroupBox gpbEstoqueDestino;
        private GroupBox gpbEstoqueOrigem;
        private Panel panFinanceiro;
        private GroupBox groupBox8;
        private Panel panel5;
        private ComboBox cmbTipoDocPadrao;
        private CheckBox ckbTipoDocPadrao;
        private GroupBox groupBox6;
        private RadioButton rdbBaixaNaoVerificar;
        private TextBox txtSituacaoBaixa;
        private RadioButton rdbBaixaSituacao;
        private RadioButton rdbBaixaValor;
        private RadioButton rdbBaixaData;
        private GroupBox groupBox7;
        private CheckBox ckbParcialDiferenca;
        private RadioButton rdbParcialNaoVerificar;
        private TextBox txtParcialSituacao;
        private RadioButton rdbParcialSituacao;
        private RadioButton rdbParcialPagoMenor;
        private TabPage tabImportacao;
        private GroupBox groupBox9;
        private RadioButton rdbRapido;
        private RadioButton rdbLento;
        private Panel panel4;
        private GroupBox groupBox5;
        private Label lblTransferencia;
        private GroupBox groupBox4;
        private Label lblTempoDecorrido;
        private GroupBox groupBox3;
        private Label lblTempo;
        private GroupBox groupBox2;
        private Label lblProgresso;
    }
}
