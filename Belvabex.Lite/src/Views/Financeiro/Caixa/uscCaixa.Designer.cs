namespace Belvabex.Lite.Views.Financeiro.Caixa
{
    partial class uscCaixa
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uscCaixa));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            panMenu = new Panel();
            btnTutorial = new Button();
            btnImprimirCaixa = new Button();
            btnAtualizar = new Button();
            btnAbrirFechar = new Button();
            btnNovo = new Button();
            groupBox1 = new GroupBox();
            gpbTroco = new GroupBox();
            txtTroco = new TextBox();
            gpbEncerramento = new GroupBox();
            txtDataEncerramento = new TextBox();
            gpbAbertura = new GroupBox();
            txtDataAbertura = new TextBox();
            groupBox9 = new GroupBox();
            txtNumeroCaixa = new TextBox();
            btnSituacao = new Button();
            gpbMovimentacao = new GroupBox();
            dgvMovimento = new DataGridView();
            cId = new DataGridViewTextBoxColumn();
            cGuid = new DataGridViewTextBoxColumn();
            cNumero = new DataGridViewTextBoxColumn();
            cFormaPagamento = new DataGridViewTextBoxColumn();
            cDescricao = new DataGridViewTextBoxColumn();
            cData = new DataGridViewTextBoxColumn();
            cValor = new DataGridViewTextBoxColumn();
            cTipo = new DataGridViewTextBoxColumn();
            cObs = new DataGridViewTextBoxColumn();
            tlpFiltros = new TableLayoutPanel();
            btnPesquisar = new Button();
            txtNumeroNota = new TextBox();
            cmbPagamento = new ComboBox();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            cmbDescricao = new ComboBox();
            panMenuMovimento = new Panel();
            btnImprimirLancamento = new Button();
            btnCancelar = new Button();
            gpbResumo = new GroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            groupBox4 = new GroupBox();
            dgvEntradas = new DataGridView();
            cDescricaoEntrada = new DataGridViewTextBoxColumn();
            cValorEntrada = new DataGridViewTextBoxColumn();
            groupBox8 = new GroupBox();
            txtTotalEntradas = new TextBox();
            groupBox5 = new GroupBox();
            txtTotal = new TextBox();
            groupBox6 = new GroupBox();
            txtDinheiro = new TextBox();
            groupBox7 = new GroupBox();
            txtSaldoInicial2 = new TextBox();
            groupBox2 = new GroupBox();
            dgvSaidas = new DataGridView();
            dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            groupBox3 = new GroupBox();
            txtTotalSaidas = new TextBox();
            tlpCaixa = new TableLayoutPanel();
            panMenu.SuspendLayout();
            groupBox1.SuspendLayout();
            gpbTroco.SuspendLayout();
            gpbEncerramento.SuspendLayout();
            gpbAbertura.SuspendLayout();
            groupBox9.SuspendLayout();
            gpbMovimentacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvMovimento).BeginInit();
            tlpFiltros.SuspendLayout();
            panMenuMovimento.SuspendLayout();
            gpbResumo.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvEntradas).BeginInit();
            groupBox8.SuspendLayout();
            groupBox5.SuspendLayout();
            groupBox6.SuspendLayout();
            groupBox7.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvSaidas).BeginInit();
            groupBox3.SuspendLayout();
            tlpCaixa.SuspendLayout();
            SuspendLayout();
            // 
            // panMenu
            // 
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnTutorial);
            panMenu.Controls.Add(btnImprimirCaixa);
            panMenu.Controls.Add(btnAtualizar);
            panMenu.Controls.Add(btnAbrirFechar);
            panMenu.Dock = DockStyle.Bottom;
            panMenu.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            panMenu.Location = new Point(0, 526);
            panMenu.Name = "panMenu";
            panMenu.Size = new Size(944, 30);
            panMenu.TabIndex = 3;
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
            btnTutorial.TabIndex = 6;
            btnTutorial.Tag = "3";
            btnTutorial.Text = "Tutorial";
            btnTutorial.TextAlign = ContentAlignment.MiddleRight;
            btnTutorial.UseVisualStyleBackColor = true;
            btnTutorial.Click += btnTutorial_Click;
            // 
            // btnImprimirCaixa
            // 
            btnImprimirCaixa.Dock = DockStyle.Right;
            btnImprimirCaixa.Image = Properties.Resources.F3_24;
            btnImprimirCaixa.ImageAlign = ContentAlignment.MiddleRight;
            btnImprimirCaixa.Location = new Point(582, 0);
            btnImprimirCaixa.Name = "btnImprimirCaixa";
            btnImprimirCaixa.Size = new Size(120, 28);
            btnImprimirCaixa.TabIndex = 5;
            btnImprimirCaixa.Tag = "1";
            btnImprimirCaixa.Text = "Imprimir";
            btnImprimirCaixa.UseVisualStyleBackColor = true;
            btnImprimirCaixa.Click += btnImprimir_Click;
            // 
            // btnAtualizar
            // 
            btnAtualizar.Dock = DockStyle.Right;
            btnAtualizar.Image = Properties.Resources.F2_24;
            btnAtualizar.ImageAlign = ContentAlignment.MiddleRight;
            btnAtualizar.Location = new Point(702, 0);
            btnAtualizar.Name = "btnAtualizar";
            btnAtualizar.Size = new Size(120, 28);
            btnAtualizar.TabIndex = 2;
            btnAtualizar.Tag = "1";
            btnAtualizar.Text = "Atualizar";
            btnAtualizar.UseVisualStyleBackColor = true;
            btnAtualizar.Click += btnAtualizar_Click;
            // 
            // btnAbrirFechar
            // 
            btnAbrirFechar.Dock = DockStyle.Right;
            btnAbrirFechar.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            btnAbrirFechar.Image = Properties.Resources.F1_24;
            btnAbrirFechar.ImageAlign = ContentAlignment.MiddleRight;
            btnAbrirFechar.Location = new Point(822, 0);
            btnAbrirFechar.Name = "btnAbrirFechar";
            btnAbrirFechar.Size = new Size(120, 28);
            btnAbrirFechar.TabIndex = 4;
            btnAbrirFechar.Tag = "1";
            btnAbrirFechar.Text = "Abrir";
            btnAbrirFechar.UseVisualStyleBackColor = true;
            btnAbrirFechar.Click += btnAbrirFechar_Click;
            // 
            // btnNovo
            // 
            btnNovo.Dock = DockStyle.Right;
            btnNovo.Image = Properties.Resources.F5_24;
            btnNovo.ImageAlign = ContentAlignment.MiddleRight;
            btnNovo.Location = new Point(445, 0);
            btnNovo.Name = "btnNovo";
            btnNovo.Size = new Size(120, 28);
            btnNovo.TabIndex = 0;
            btnNovo.Tag = "1";
            btnNovo.Text = "Novo";
            btnNovo.UseVisualStyleBackColor = true;
            btnNovo.Click += btnNovo_Click;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(gpbTroco);
            groupBox1.Controls.Add(gpbEncerramento);
            groupBox1.Controls.Add(gpbAbertura);
            groupBox1.Controls.Add(groupBox9);
            groupBox1.Controls.Add(btnSituacao);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new Point(3, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(159, 520);
            groupBox1.TabIndex = 4;
            groupBox1.TabStop = false;
            groupBox1.Text = "Situação do caixa";
            // 
            // gpbTroco
            // 
            gpbTroco.BackColor = Color.WhiteSmoke;
            gpbTroco.Controls.Add(txtTroco);
            gpbTroco.Dock = DockStyle.Top;
            gpbTroco.Location = new Point(3, 213);
            gpbTroco.Name = "gpbTroco";
            gpbTroco.Size = new Size(153, 50);
            gpbTroco.TabIndex = 3;
            gpbTroco.TabStop = false;
            gpbTroco.Text = "Saldo inicial";
            gpbTroco.Visible = false;
            // 
            // txtTroco
            // 
            txtTroco.BackColor = Color.White;
            txtTroco.BorderStyle = BorderStyle.FixedSingle;
            txtTroco.Dock = DockStyle.Fill;
            txtTroco.Location = new Point(3, 21);
            txtTroco.Name = "txtTroco";
            txtTroco.Size = new Size(147, 25);
            txtTroco.TabIndex = 0;
            txtTroco.TextAlign = HorizontalAlignment.Center;
            txtTroco.TextChanged += txtTroco_TextChanged;
            // 
            // gpbEncerramento
            // 
            gpbEncerramento.BackColor = Color.WhiteSmoke;
            gpbEncerramento.Controls.Add(txtDataEncerramento);
            gpbEncerramento.Dock = DockStyle.Top;
            gpbEncerramento.Location = new Point(3, 168);
            gpbEncerramento.Name = "gpbEncerramento";
            gpbEncerramento.Size = new Size(153, 45);
            gpbEncerramento.TabIndex = 1;
            gpbEncerramento.TabStop = false;
            gpbEncerramento.Text = "Data de encerramento";
            // 
            // txtDataEncerramento
            // 
            txtDataEncerramento.BackColor = Color.WhiteSmoke;
            txtDataEncerramento.BorderStyle = BorderStyle.None;
            txtDataEncerramento.Dock = DockStyle.Fill;
            txtDataEncerramento.Location = new Point(3, 21);
            txtDataEncerramento.Name = "txtDataEncerramento";
            txtDataEncerramento.ReadOnly = true;
            txtDataEncerramento.Size = new Size(147, 18);
            txtDataEncerramento.TabIndex = 1;
            txtDataEncerramento.TabStop = false;
            txtDataEncerramento.TextAlign = HorizontalAlignment.Center;
            // 
            // gpbAbertura
            // 
            gpbAbertura.BackColor = Color.WhiteSmoke;
            gpbAbertura.Controls.Add(txtDataAbertura);
            gpbAbertura.Dock = DockStyle.Top;
            gpbAbertura.Location = new Point(3, 123);
            gpbAbertura.Name = "gpbAbertura";
            gpbAbertura.Size = new Size(153, 45);
            gpbAbertura.TabIndex = 0;
            gpbAbertura.TabStop = false;
            gpbAbertura.Text = "Data de abertura";
            // 
            // txtDataAbertura
            // 
            txtDataAbertura.BackColor = Color.WhiteSmoke;
            txtDataAbertura.BorderStyle = BorderStyle.None;
            txtDataAbertura.Dock = DockStyle.Fill;
            txtDataAbertura.Location = new Point(3, 21);
            txtDataAbertura.Name = "txtDataAbertura";
            txtDataAbertura.ReadOnly = true;
            txtDataAbertura.Size = new Size(147, 18);
            txtDataAbertura.TabIndex = 0;
            txtDataAbertura.TabStop = false;
            txtDataAbertura.TextAlign = HorizontalAlignment.Center;
            // 
            // groupBox9
            // 
            groupBox9.BackColor = Color.WhiteSmoke;
            groupBox9.Controls.Add(txtNumeroCaixa);
            groupBox9.Dock = DockStyle.Top;
            groupBox9.Location = new Point(3, 78);
            groupBox9.Name = "groupBox9";
            groupBox9.Size = new Size(153, 45);
            groupBox9.TabIndex = 5;
            groupBox9.TabStop = false;
            groupBox9.Text = "Número do caixa";
            // 
            // txtNumeroCaixa
            // 
            txtNumeroCaixa.BackColor = Color.WhiteSmoke;
            txtNumeroCaixa.BorderStyle = BorderStyle.None;
            txtNumeroCaixa.Dock = DockStyle.Fill;
            txtNumeroCaixa.Location = new Point(3, 21);
            txtNumeroCaixa.Name = "txtNumeroCaixa";
            txtNumeroCaixa.ReadOnly = true;
            txtNumeroCaixa.Size = new Size(147, 18);
            txtNumeroCaixa.TabIndex = 1;
            txtNumeroCaixa.TabStop = false;
            txtNumeroCaixa.TextAlign = HorizontalAlignment.Center;
            // 
            // btnSituacao
            // 
            btnSituacao.Dock = DockStyle.Top;
            btnSituacao.Enabled = false;
            btnSituacao.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point);
            btnSituacao.Location = new Point(3, 21);
            btnSituacao.Name = "btnSituacao";
            btnSituacao.Size = new Size(153, 57);
            btnSituacao.TabIndex = 2;
            btnSituacao.Text = "Fechado";
            btnSituacao.UseVisualStyleBackColor = true;
            // 
            // gpbMovimentacao
            // 
            gpbMovimentacao.BackgroundImage = (Image)resources.GetObject("gpbMovimentacao.BackgroundImage");
            gpbMovimentacao.BackgroundImageLayout = ImageLayout.Center;
            gpbMovimentacao.Controls.Add(dgvMovimento);
            gpbMovimentacao.Controls.Add(tlpFiltros);
            gpbMovimentacao.Controls.Add(panMenuMovimento);
            gpbMovimentacao.Dock = DockStyle.Fill;
            gpbMovimentacao.Location = new Point(168, 3);
            gpbMovimentacao.Name = "gpbMovimentacao";
            gpbMovimentacao.Size = new Size(573, 520);
            gpbMovimentacao.TabIndex = 5;
            gpbMovimentacao.TabStop = false;
            gpbMovimentacao.Text = "Movimentação";
            // 
            // dgvMovimento
            // 
            dgvMovimento.AllowUserToAddRows = false;
            dgvMovimento.AllowUserToDeleteRows = false;
            dgvMovimento.AllowUserToResizeColumns = false;
            dgvMovimento.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(189, 195, 199);
            dgvMovimento.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvMovimento.BackgroundColor = Color.WhiteSmoke;
            dgvMovimento.BorderStyle = BorderStyle.None;
            dgvMovimento.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvMovimento.ColumnHeadersHeight = 25;
            dgvMovimento.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvMovimento.Columns.AddRange(new DataGridViewColumn[] { cId, cGuid, cNumero, cFormaPagamento, cDescricao, cData, cValor, cTipo, cObs });
            dgvMovimento.Dock = DockStyle.Fill;
            dgvMovimento.Location = new Point(3, 66);
            dgvMovimento.Name = "dgvMovimento";
            dgvMovimento.ReadOnly = true;
            dgvMovimento.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvMovimento.RowHeadersVisible = false;
            dgvMovimento.RowTemplate.Height = 25;
            dgvMovimento.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvMovimento.Size = new Size(567, 421);
            dgvMovimento.TabIndex = 4;
            // 
            // cId
            // 
            cId.DataPropertyName = "Id";
            cId.HeaderText = "Id";
            cId.Name = "cId";
            cId.ReadOnly = true;
            cId.Visible = false;
            cId.Width = 30;
            // 
            // cGuid
            // 
            cGuid.DataPropertyName = "Guid";
            cGuid.HeaderText = "Guid";
            cGuid.Name = "cGuid";
            cGuid.ReadOnly = true;
            cGuid.Visible = false;
            // 
            // cNumero
            // 
            cNumero.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cNumero.DataPropertyName = "Numero";
            cNumero.HeaderText = "Número";
            cNumero.Name = "cNumero";
            cNumero.ReadOnly = true;
            cNumero.Width = 81;
            // 
            // cFormaPagamento
            // 
            cFormaPagamento.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cFormaPagamento.DataPropertyName = "FormaPagamento";
            cFormaPagamento.HeaderText = "Forma Pag.";
            cFormaPagamento.Name = "cFormaPagamento";
            cFormaPagamento.ReadOnly = true;
            cFormaPagamento.Width = 99;
            // 
            // cDescricao
            // 
            cDescricao.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cDescricao.DataPropertyName = "Descricao";
            cDescricao.HeaderText = "Descrição";
            cDescricao.Name = "cDescricao";
            cDescricao.ReadOnly = true;
            cDescricao.Width = 90;
            // 
            // cData
            // 
            cData.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cData.DataPropertyName = "Data";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "G";
            dataGridViewCellStyle2.NullValue = null;
            cData.DefaultCellStyle = dataGridViewCellStyle2;
            cData.HeaderText = "Data";
            cData.Name = "cData";
            cData.ReadOnly = true;
            cData.Width = 60;
            // 
            // cValor
            // 
            cValor.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cValor.DataPropertyName = "Valor";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "C2";
            cValor.DefaultCellStyle = dataGridViewCellStyle3;
            cValor.HeaderText = "Valor";
            cValor.Name = "cValor";
            cValor.ReadOnly = true;
            cValor.Width = 63;
            // 
            // cTipo
            // 
            cTipo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cTipo.DataPropertyName = "Tipo";
            cTipo.HeaderText = "Tipo";
            cTipo.Name = "cTipo";
            cTipo.ReadOnly = true;
            cTipo.Width = 59;
            // 
            // cObs
            // 
            cObs.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            cObs.DataPropertyName = "Obs";
            cObs.HeaderText = "Obs";
            cObs.Name = "cObs";
            cObs.ReadOnly = true;
            // 
            // tlpFiltros
            // 
            tlpFiltros.ColumnCount = 6;
            tlpFiltros.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            tlpFiltros.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            tlpFiltros.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            tlpFiltros.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 87F));
            tlpFiltros.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            tlpFiltros.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpFiltros.Controls.Add(btnPesquisar, 3, 1);
            tlpFiltros.Controls.Add(txtNumeroNota, 0, 1);
            tlpFiltros.Controls.Add(cmbPagamento, 1, 1);
            tlpFiltros.Controls.Add(label1, 1, 0);
            tlpFiltros.Controls.Add(label2, 0, 0);
            tlpFiltros.Controls.Add(label3, 2, 0);
            tlpFiltros.Controls.Add(cmbDescricao, 2, 1);
            tlpFiltros.Dock = DockStyle.Top;
            tlpFiltros.Location = new Point(3, 21);
            tlpFiltros.Name = "tlpFiltros";
            tlpFiltros.RowCount = 2;
            tlpFiltros.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            tlpFiltros.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpFiltros.Size = new Size(567, 45);
            tlpFiltros.TabIndex = 6;
            // 
            // btnPesquisar
            // 
            btnPesquisar.Dock = DockStyle.Fill;
            btnPesquisar.Image = Properties.Resources.Search16_1;
            btnPesquisar.ImageAlign = ContentAlignment.MiddleRight;
            btnPesquisar.Location = new Point(381, 16);
            btnPesquisar.Margin = new Padding(1, 1, 1, 3);
            btnPesquisar.Name = "btnPesquisar";
            btnPesquisar.Size = new Size(85, 26);
            btnPesquisar.TabIndex = 2;
            btnPesquisar.Text = "Filtrar";
            btnPesquisar.UseVisualStyleBackColor = true;
            btnPesquisar.Click += btnPesquisar_Click;
            // 
            // txtNumeroNota
            // 
            txtNumeroNota.Dock = DockStyle.Fill;
            txtNumeroNota.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            txtNumeroNota.Location = new Point(3, 18);
            txtNumeroNota.Name = "txtNumeroNota";
            txtNumeroNota.Size = new Size(74, 23);
            txtNumeroNota.TabIndex = 2;
            // 
            // cmbPagamento
            // 
            cmbPagamento.Dock = DockStyle.Fill;
            cmbPagamento.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            cmbPagamento.FormattingEnabled = true;
            cmbPagamento.Location = new Point(83, 18);
            cmbPagamento.Name = "cmbPagamento";
            cmbPagamento.Size = new Size(144, 23);
            cmbPagamento.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            label1.Location = new Point(83, 0);
            label1.Name = "label1";
            label1.Size = new Size(121, 15);
            label1.TabIndex = 3;
            label1.Text = "Forma de pagamento";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            label2.Location = new Point(3, 0);
            label2.Name = "label2";
            label2.Size = new Size(33, 15);
            label2.TabIndex = 4;
            label2.Text = "Nota";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(233, 0);
            label3.Name = "label3";
            label3.Size = new Size(65, 15);
            label3.TabIndex = 6;
            label3.Text = "Descrição";
            // 
            // cmbDescricao
            // 
            cmbDescricao.Dock = DockStyle.Fill;
            cmbDescricao.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbDescricao.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            cmbDescricao.FormattingEnabled = true;
            cmbDescricao.Items.AddRange(new object[] { "Todos", "Vendas", "Sangria", "Suprimento", "Recebimento", "Pagamento" });
            cmbDescricao.Location = new Point(233, 18);
            cmbDescricao.Name = "cmbDescricao";
            cmbDescricao.Size = new Size(144, 23);
            cmbDescricao.TabIndex = 1;
            // 
            // panMenuMovimento
            // 
            panMenuMovimento.BorderStyle = BorderStyle.FixedSingle;
            panMenuMovimento.Controls.Add(btnImprimirLancamento);
            panMenuMovimento.Controls.Add(btnCancelar);
            panMenuMovimento.Controls.Add(btnNovo);
            panMenuMovimento.Dock = DockStyle.Bottom;
            panMenuMovimento.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            panMenuMovimento.Location = new Point(3, 487);
            panMenuMovimento.Name = "panMenuMovimento";
            panMenuMovimento.Size = new Size(567, 30);
            panMenuMovimento.TabIndex = 5;
            // 
            // btnImprimirLancamento
            // 
            btnImprimirLancamento.Dock = DockStyle.Right;
            btnImprimirLancamento.Image = Properties.Resources.F7_24;
            btnImprimirLancamento.ImageAlign = ContentAlignment.MiddleRight;
            btnImprimirLancamento.Location = new Point(205, 0);
            btnImprimirLancamento.Name = "btnImprimirLancamento";
            btnImprimirLancamento.Size = new Size(120, 28);
            btnImprimirLancamento.TabIndex = 2;
            btnImprimirLancamento.Tag = "1";
            btnImprimirLancamento.Text = "Imprimir";
            btnImprimirLancamento.UseVisualStyleBackColor = true;
            btnImprimirLancamento.Click += btnImprimirLancamento_Click;
            // 
            // btnCancelar
            // 
            btnCancelar.Dock = DockStyle.Right;
            btnCancelar.Image = Properties.Resources.F6_24;
            btnCancelar.ImageAlign = ContentAlignment.MiddleRight;
            btnCancelar.Location = new Point(325, 0);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(120, 28);
            btnCancelar.TabIndex = 1;
            btnCancelar.Tag = "1";
            btnCancelar.Text = "Cancelar";
            btnCancelar.UseVisualStyleBackColor = true;
            btnCancelar.Click += btnCancelar_Click;
            // 
            // gpbResumo
            // 
            gpbResumo.Controls.Add(tableLayoutPanel1);
            gpbResumo.Dock = DockStyle.Fill;
            gpbResumo.Location = new Point(747, 3);
            gpbResumo.Name = "gpbResumo";
            gpbResumo.Size = new Size(194, 520);
            gpbResumo.TabIndex = 6;
            gpbResumo.TabStop = false;
            gpbResumo.Text = "Resumo";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.BackColor = Color.WhiteSmoke;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(groupBox4, 0, 0);
            tableLayoutPanel1.Controls.Add(groupBox5, 0, 4);
            tableLayoutPanel1.Controls.Add(groupBox6, 0, 3);
            tableLayoutPanel1.Controls.Add(groupBox7, 0, 2);
            tableLayoutPanel1.Controls.Add(groupBox2, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(3, 21);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
            tableLayoutPanel1.Size = new Size(188, 496);
            tableLayoutPanel1.TabIndex = 5;
            // 
            // groupBox4
            // 
            groupBox4.BackColor = Color.WhiteSmoke;
            groupBox4.Controls.Add(dgvEntradas);
            groupBox4.Controls.Add(groupBox8);
            groupBox4.Dock = DockStyle.Fill;
            groupBox4.Location = new Point(3, 3);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(182, 174);
            groupBox4.TabIndex = 0;
            groupBox4.TabStop = false;
            groupBox4.Text = "Entradas";
            // 
            // dgvEntradas
            // 
            dgvEntradas.AllowUserToAddRows = false;
            dgvEntradas.AllowUserToDeleteRows = false;
            dgvEntradas.AllowUserToResizeColumns = false;
            dgvEntradas.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(189, 195, 199);
            dgvEntradas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            dgvEntradas.BackgroundColor = Color.WhiteSmoke;
            dgvEntradas.BorderStyle = BorderStyle.None;
            dgvEntradas.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvEntradas.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle5.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            dgvEntradas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            dgvEntradas.ColumnHeadersHeight = 20;
            dgvEntradas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvEntradas.ColumnHeadersVisible = false;
            dgvEntradas.Columns.AddRange(new DataGridViewColumn[] { cDescricaoEntrada, cValorEntrada });
            dgvEntradas.Dock = DockStyle.Fill;
            dgvEntradas.EnableHeadersVisualStyles = false;
            dgvEntradas.Location = new Point(3, 21);
            dgvEntradas.Name = "dgvEntradas";
            dgvEntradas.ReadOnly = true;
            dgvEntradas.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvEntradas.RowHeadersVisible = false;
            dgvEntradas.RowTemplate.Height = 25;
            dgvEntradas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvEntradas.Size = new Size(176, 109);
            dgvEntradas.TabIndex = 4;
            // 
            // cDescricaoEntrada
            // 
            cDescricaoEntrada.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            cDescricaoEntrada.DataPropertyName = "Descricao";
            cDescricaoEntrada.HeaderText = "Descrição";
            cDescricaoEntrada.Name = "cDescricaoEntrada";
            cDescricaoEntrada.ReadOnly = true;
            // 
            // cValorEntrada
            // 
            cValorEntrada.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cValorEntrada.DataPropertyName = "Valor";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "C2";
            cValorEntrada.DefaultCellStyle = dataGridViewCellStyle6;
            cValorEntrada.HeaderText = "Valor";
            cValorEntrada.Name = "cValorEntrada";
            cValorEntrada.ReadOnly = true;
            cValorEntrada.Width = 5;
            // 
            // groupBox8
            // 
            groupBox8.BackColor = Color.WhiteSmoke;
            groupBox8.Controls.Add(txtTotalEntradas);
            groupBox8.Dock = DockStyle.Bottom;
            groupBox8.Location = new Point(3, 130);
            groupBox8.Name = "groupBox8";
            groupBox8.Size = new Size(176, 41);
            groupBox8.TabIndex = 0;
            groupBox8.TabStop = false;
            groupBox8.Text = "Total";
            // 
            // txtTotalEntradas
            // 
            txtTotalEntradas.BackColor = Color.WhiteSmoke;
            txtTotalEntradas.BorderStyle = BorderStyle.None;
            txtTotalEntradas.Dock = DockStyle.Fill;
            txtTotalEntradas.Location = new Point(3, 21);
            txtTotalEntradas.Name = "txtTotalEntradas";
            txtTotalEntradas.ReadOnly = true;
            txtTotalEntradas.Size = new Size(170, 18);
            txtTotalEntradas.TabIndex = 2;
            txtTotalEntradas.TabStop = false;
            txtTotalEntradas.TextAlign = HorizontalAlignment.Right;
            // 
            // groupBox5
            // 
            groupBox5.BackColor = Color.WhiteSmoke;
            groupBox5.Controls.Add(txtTotal);
            groupBox5.Location = new Point(3, 453);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(182, 40);
            groupBox5.TabIndex = 1;
            groupBox5.TabStop = false;
            groupBox5.Text = "Total geral";
            // 
            // txtTotal
            // 
            txtTotal.BackColor = Color.WhiteSmoke;
            txtTotal.BorderStyle = BorderStyle.None;
            txtTotal.Dock = DockStyle.Fill;
            txtTotal.Location = new Point(3, 21);
            txtTotal.Name = "txtTotal";
            txtTotal.ReadOnly = true;
            txtTotal.Size = new Size(176, 18);
            txtTotal.TabIndex = 1;
            txtTotal.TabStop = false;
            txtTotal.TextAlign = HorizontalAlignment.Right;
            // 
            // groupBox6
            // 
            groupBox6.BackColor = Color.WhiteSmoke;
            groupBox6.Controls.Add(txtDinheiro);
            groupBox6.Location = new Point(3, 408);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new Size(182, 39);
            groupBox6.TabIndex = 2;
            groupBox6.TabStop = false;
            groupBox6.Text = "Total em dinheiro";
            // 
            // txtDinheiro
            // 
            txtDinheiro.BackColor = Color.WhiteSmoke;
            txtDinheiro.BorderStyle = BorderStyle.None;
            txtDinheiro.Dock = DockStyle.Fill;
            txtDinheiro.Location = new Point(3, 21);
            txtDinheiro.Name = "txtDinheiro";
            txtDinheiro.ReadOnly = true;
            txtDinheiro.Size = new Size(176, 18);
            txtDinheiro.TabIndex = 1;
            txtDinheiro.TabStop = false;
            txtDinheiro.TextAlign = HorizontalAlignment.Right;
            // 
            // groupBox7
            // 
            groupBox7.BackColor = Color.WhiteSmoke;
            groupBox7.Controls.Add(txtSaldoInicial2);
            groupBox7.Location = new Point(3, 363);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new Size(182, 39);
            groupBox7.TabIndex = 3;
            groupBox7.TabStop = false;
            groupBox7.Text = "Saldo inicial";
            // 
            // txtSaldoInicial2
            // 
            txtSaldoInicial2.BackColor = Color.WhiteSmoke;
            txtSaldoInicial2.BorderStyle = BorderStyle.None;
            txtSaldoInicial2.Dock = DockStyle.Fill;
            txtSaldoInicial2.Location = new Point(3, 21);
            txtSaldoInicial2.Name = "txtSaldoInicial2";
            txtSaldoInicial2.ReadOnly = true;
            txtSaldoInicial2.Size = new Size(176, 18);
            txtSaldoInicial2.TabIndex = 1;
            txtSaldoInicial2.TabStop = false;
            txtSaldoInicial2.TextAlign = HorizontalAlignment.Right;
            // 
            // groupBox2
            // 
            groupBox2.BackColor = Color.WhiteSmoke;
            groupBox2.Controls.Add(dgvSaidas);
            groupBox2.Controls.Add(groupBox3);
            groupBox2.Dock = DockStyle.Fill;
            groupBox2.Location = new Point(3, 183);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(182, 174);
            groupBox2.TabIndex = 4;
            groupBox2.TabStop = false;
            groupBox2.Text = "Saidas";
            // 
            // dgvSaidas
            // 
            dgvSaidas.AllowUserToAddRows = false;
            dgvSaidas.AllowUserToDeleteRows = false;
            dgvSaidas.AllowUserToResizeColumns = false;
            dgvSaidas.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = Color.FromArgb(189, 195, 199);
            dgvSaidas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            dgvSaidas.BackgroundColor = Color.WhiteSmoke;
            dgvSaidas.BorderStyle = BorderStyle.None;
            dgvSaidas.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvSaidas.ColumnHeadersHeight = 25;
            dgvSaidas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvSaidas.ColumnHeadersVisible = false;
            dgvSaidas.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumn1, dataGridViewTextBoxColumn2 });
            dgvSaidas.Dock = DockStyle.Fill;
            dgvSaidas.Location = new Point(3, 21);
            dgvSaidas.Name = "dgvSaidas";
            dgvSaidas.ReadOnly = true;
            dgvSaidas.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvSaidas.RowHeadersVisible = false;
            dgvSaidas.RowTemplate.Height = 25;
            dgvSaidas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvSaidas.Size = new Size(176, 109);
            dgvSaidas.TabIndex = 4;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn1.DataPropertyName = "Descricao";
            dataGridViewTextBoxColumn1.HeaderText = "Descrição";
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewTextBoxColumn2.DataPropertyName = "Valor";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "C2";
            dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle8;
            dataGridViewTextBoxColumn2.HeaderText = "Valor";
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            dataGridViewTextBoxColumn2.ReadOnly = true;
            dataGridViewTextBoxColumn2.Width = 5;
            // 
            // groupBox3
            // 
            groupBox3.BackColor = Color.WhiteSmoke;
            groupBox3.Controls.Add(txtTotalSaidas);
            groupBox3.Dock = DockStyle.Bottom;
            groupBox3.Location = new Point(3, 130);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(176, 41);
            groupBox3.TabIndex = 0;
            groupBox3.TabStop = false;
            groupBox3.Text = "Total";
            // 
            // txtTotalSaidas
            // 
            txtTotalSaidas.BackColor = Color.WhiteSmoke;
            txtTotalSaidas.BorderStyle = BorderStyle.None;
            txtTotalSaidas.Dock = DockStyle.Fill;
            txtTotalSaidas.Location = new Point(3, 21);
            txtTotalSaidas.Name = "txtTotalSaidas";
            txtTotalSaidas.ReadOnly = true;
            txtTotalSaidas.Size = new Size(170, 18);
            txtTotalSaidas.TabIndex = 2;
            txtTotalSaidas.TabStop = false;
            txtTotalSaidas.TextAlign = HorizontalAlignment.Right;
            // 
            // tlpCaixa
            // 
            tlpCaixa.BackgroundImage = (Image)resources.GetObject("tlpCaixa.BackgroundImage");
            tlpCaixa.BackgroundImageLayout = ImageLayout.Center;
            tlpCaixa.ColumnCount = 3;
            tlpCaixa.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 165F));
            tlpCaixa.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpCaixa.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            tlpCaixa.Controls.Add(gpbResumo, 2, 0);
            tlpCaixa.Controls.Add(groupBox1, 0, 0);
            tlpCaixa.Controls.Add(gpbMovimentacao, 1, 0);
            tlpCaixa.Dock = DockStyle.Fill;
            tlpCaixa.Location = new Point(0, 0);
            tlpCaixa.Name = "tlpCaixa";
            tlpCaixa.RowCount = 1;
            tlpCaixa.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpCaixa.Size = new Size(944, 526);
            tlpCaixa.TabIndex = 7;
            // 
            // uscCaixa
            // 
            AutoScaleDimensions = new SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tlpCaixa);
            Controls.Add(panMenu);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            Name = "uscCaixa";
            Size = new Size(944, 556);
            Tag = "Caixa";
            Load += uscCaixa_Load;
            panMenu.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            gpbTroco.ResumeLayout(false);
            gpbTroco.PerformLayout();
            gpbEncerramento.ResumeLayout(false);
            gpbEncerramento.PerformLayout();
            gpbAbertura.ResumeLayout(false);
            gpbAbertura.PerformLayout();
            groupBox9.ResumeLayout(false);
            groupBox9.PerformLayout();
            gpbMovimentacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvMovimento).EndInit();
            tlpFiltros.ResumeLayout(false);
            tlpFiltros.PerformLayout();
            panMenuMovimento.ResumeLayout(false);
            gpbResumo.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvEntradas).EndInit();
            groupBox8.ResumeLayout(false);
            groupBox8.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvSaidas).EndInit();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            tlpCaixa.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private Panel panMenu;
        private Button btnNovo;
        private GroupBox groupBox1;
        private GroupBox gpbMovimentacao;
        private GroupBox gpbResumo;
        private GroupBox gpbEncerramento;
        private GroupBox gpbAbertura;
        private GroupBox groupBox7;
        private GroupBox groupBox6;
        private GroupBox groupBox5;
        private GroupBox groupBox4;
        private GroupBox groupBox8;
        private Button btnSituacao;
        private TextBox txtDataAbertura;
        private TextBox txtDataEncerramento;
        private TextBox txtSaldoInicial2;
        private TextBox txtDinheiro;
        private TextBox txtTotal;
        private TextBox txtTotalEntradas;
        private DataGridView dgvEntradas;
        private DataGridViewTextBoxColumn cDescricaoEntrada;
        private DataGridViewTextBoxColumn cValorEntrada;
        private GroupBox groupBox2;
        private DataGridView dgvSaidas;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private GroupBox groupBox3;
        private TextBox txtTotalSaidas;
        private DataGridView dgvMovimento;
        private GroupBox gpbTroco;
        private TextBox txtTroco;
        private Button btnAbrirFechar;
        private Button btnAtualizar;
        private GroupBox groupBox9;
        private TextBox txtNumeroCaixa;
        private Panel panMenuMovimento;
        private Button btnCancelar;
        private TableLayoutPanel tlpCaixa;
        private Button btnImprimirCaixa;
        private Button btnTutorial;
        private DataGridViewTextBoxColumn cId;
        private DataGridViewTextBoxColumn cGuid;
        private DataGridViewTextBoxColumn cNumero;
        private DataGridViewTextBoxColumn cFormaPagamento;
        private DataGridViewTextBoxColumn cDescricao;
        private DataGridViewTextBoxColumn cData;
        private DataGridViewTextBoxColumn cValor;
        private DataGridViewTextBoxColumn cTipo;
        private DataGridViewTextBoxColumn cObs;
        private TableLayoutPanel tlpFiltros;
        private ComboBox cmbPagamento;
        private TextBox txtNumeroNota;
        private Label label1;
        private Label label2;
        private Button btnPesquisar;
        private Button btnImprimirLancamento;
        private Label label3;
        private ComboBox cmbDescricao;
        private TableLayoutPanel tableLayoutPanel1;
    }
}
