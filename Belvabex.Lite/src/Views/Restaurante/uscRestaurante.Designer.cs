namespace Belvabex.Lite.Views.Restaurante
{
    partial class uscRestaurante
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAtualizar = new System.Windows.Forms.Button();
            this.rdbLivres = new System.Windows.Forms.RadioButton();
            this.rdbOcupadas = new System.Windows.Forms.RadioButton();
            this.rdbTodos = new System.Windows.Forms.RadioButton();
            this.pgbMesa = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgvItens = new System.Windows.Forms.DataGridView();
            this.cId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSeq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cUnidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDataCadastro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cUsuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cObs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panMenuItem = new System.Windows.Forms.Panel();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnEditar = new System.Windows.Forms.Button();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.tlpConta = new System.Windows.Forms.TableLayoutPanel();
            this.btnRemoverCliente = new System.Windows.Forms.Button();
            this.btnF8 = new System.Windows.Forms.Button();
            this.txtSituacao = new System.Windows.Forms.TextBox();
            this.txtId = new System.Windows.Forms.TextBox();
            this.lblEncerramento = new System.Windows.Forms.Label();
            this.txtEncerramento = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lblId = new System.Windows.Forms.Label();
            this.lblAbertura = new System.Windows.Forms.Label();
            this.txtAbertura = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMesa = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblQuartoMesa = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAcrescimo = new System.Windows.Forms.TextBox();
            this.txtSubtotal = new System.Windows.Forms.TextBox();
            this.txtDesconto = new System.Windows.Forms.TextBox();
            this.nudPessoas = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.flpMesas = new System.Windows.Forms.FlowLayoutPanel();
            this.btnModelo2 = new System.Windows.Forms.Button();
            this.gpbAcomodacoes = new System.Windows.Forms.GroupBox();
            this.flpAcomodacoes = new System.Windows.Forms.FlowLayoutPanel();
            this.btnModelo = new System.Windows.Forms.Button();
            this.panMenu = new System.Windows.Forms.Panel();
            this.btnTutorial = new System.Windows.Forms.Button();
            this.btnIniciar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnFinalizar = new System.Windows.Forms.Button();
            this.tlpPrincipal.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pgbMesa.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).BeginInit();
            this.panMenuItem.SuspendLayout();
            this.tlpConta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPessoas)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.flpMesas.SuspendLayout();
            this.gpbAcomodacoes.SuspendLayout();
            this.flpAcomodacoes.SuspendLayout();
            this.panMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tlpPrincipal.Controls.Add(this.pgbMesa, 0, 3);
            this.tlpPrincipal.Controls.Add(this.groupBox2, 0, 2);
            this.tlpPrincipal.Controls.Add(this.gpbAcomodacoes, 0, 1);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 4;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlpPrincipal.Size = new System.Drawing.Size(1024, 452);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.btnAtualizar, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.rdbLivres, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.rdbOcupadas, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.rdbTodos, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1018, 34);
            this.tableLayoutPanel1.TabIndex = 13;
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAtualizar.Location = new System.Drawing.Point(303, 3);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(94, 28);
            this.btnAtualizar.TabIndex = 12;
            this.btnAtualizar.Text = "Atualizar";
            this.btnAtualizar.UseVisualStyleBackColor = true;
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // rdbLivres
            // 
            this.rdbLivres.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdbLivres.AutoSize = true;
            this.rdbLivres.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbLivres.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.rdbLivres.Location = new System.Drawing.Point(203, 3);
            this.rdbLivres.Name = "rdbLivres";
            this.rdbLivres.Size = new System.Drawing.Size(94, 28);
            this.rdbLivres.TabIndex = 10;
            this.rdbLivres.Text = "Livres";
            this.rdbLivres.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdbLivres.UseVisualStyleBackColor = false;
            this.rdbLivres.CheckedChanged += new System.EventHandler(this.rdbLivres_CheckedChanged);
            // 
            // rdbOcupadas
            // 
            this.rdbOcupadas.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdbOcupadas.AutoSize = true;
            this.rdbOcupadas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbOcupadas.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.rdbOcupadas.Location = new System.Drawing.Point(103, 3);
            this.rdbOcupadas.Name = "rdbOcupadas";
            this.rdbOcupadas.Size = new System.Drawing.Size(94, 28);
            this.rdbOcupadas.TabIndex = 9;
            this.rdbOcupadas.Text = "Ocupadas";
            this.rdbOcupadas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdbOcupadas.UseVisualStyleBackColor = false;
            this.rdbOcupadas.CheckedChanged += new System.EventHandler(this.rdbOcupadas_CheckedChanged);
            // 
            // rdbTodos
            // 
            this.rdbTodos.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdbTodos.AutoSize = true;
            this.rdbTodos.Checked = true;
            this.rdbTodos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbTodos.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.rdbTodos.Location = new System.Drawing.Point(1, 1);
            this.rdbTodos.Margin = new System.Windows.Forms.Padding(1);
            this.rdbTodos.Name = "rdbTodos";
            this.rdbTodos.Size = new System.Drawing.Size(98, 32);
            this.rdbTodos.TabIndex = 11;
            this.rdbTodos.TabStop = true;
            this.rdbTodos.Text = "Todas";
            this.rdbTodos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdbTodos.UseVisualStyleBackColor = true;
            this.rdbTodos.CheckedChanged += new System.EventHandler(this.rdbTodos_CheckedChanged);
            // 
            // pgbMesa
            // 
            this.pgbMesa.Controls.Add(this.groupBox3);
            this.pgbMesa.Controls.Add(this.tlpConta);
            this.pgbMesa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgbMesa.Location = new System.Drawing.Point(3, 207);
            this.pgbMesa.Name = "pgbMesa";
            this.pgbMesa.Padding = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.pgbMesa.Size = new System.Drawing.Size(1018, 242);
            this.pgbMesa.TabIndex = 1;
            this.pgbMesa.TabStop = false;
            this.pgbMesa.Text = "Conta";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgvItens);
            this.groupBox3.Controls.Add(this.panMenuItem);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(3, 66);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1012, 173);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Itens";
            // 
            // dgvItens
            // 
            this.dgvItens.AllowUserToAddRows = false;
            this.dgvItens.AllowUserToDeleteRows = false;
            this.dgvItens.AllowUserToResizeColumns = false;
            this.dgvItens.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(189, 195, 199);
            this.dgvItens.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItens.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvItens.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvItens.ColumnHeadersHeight = 25;
            this.dgvItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cId,
            this.cSeq,
            this.cCodigo,
            this.cDescricao,
            this.cUnidade,
            this.cDataCadastro,
            this.cQuantidade,
            this.cValor,
            this.cTotal,
            this.cUsuario,
            this.cObs});
            this.dgvItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItens.Location = new System.Drawing.Point(3, 19);
            this.dgvItens.MultiSelect = false;
            this.dgvItens.Name = "dgvItens";
            this.dgvItens.ReadOnly = true;
            this.dgvItens.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvItens.RowHeadersVisible = false;
            this.dgvItens.RowTemplate.Height = 25;
            this.dgvItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItens.Size = new System.Drawing.Size(1006, 121);
            this.dgvItens.TabIndex = 6;
            this.dgvItens.DoubleClick += new System.EventHandler(this.dgvItens_DoubleClick);
            this.dgvItens.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvItens_KeyDown);
            // 
            // cId
            // 
            this.cId.DataPropertyName = "Id";
            this.cId.HeaderText = "Id";
            this.cId.Name = "cId";
            this.cId.ReadOnly = true;
            this.cId.Visible = false;
            this.cId.Width = 30;
            // 
            // cSeq
            // 
            this.cSeq.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cSeq.DataPropertyName = "Seq";
            this.cSeq.HeaderText = "Seq";
            this.cSeq.Name = "cSeq";
            this.cSeq.ReadOnly = true;
            this.cSeq.Width = 51;
            // 
            // cCodigo
            // 
            this.cCodigo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cCodigo.DataPropertyName = "Codigo";
            this.cCodigo.HeaderText = "Código";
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
            this.cUnidade.DataPropertyName = "Unidade";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cUnidade.DefaultCellStyle = dataGridViewCellStyle2;
            this.cUnidade.HeaderText = "Unidade";
            this.cUnidade.Name = "cUnidade";
            this.cUnidade.ReadOnly = true;
            this.cUnidade.Width = 65;
            // 
            // cDataCadastro
            // 
            this.cDataCadastro.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cDataCadastro.DataPropertyName = "Data";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "g";
            dataGridViewCellStyle3.NullValue = null;
            this.cDataCadastro.DefaultCellStyle = dataGridViewCellStyle3;
            this.cDataCadastro.HeaderText = "Data";
            this.cDataCadastro.Name = "cDataCadastro";
            this.cDataCadastro.ReadOnly = true;
            this.cDataCadastro.Width = 56;
            // 
            // cQuantidade
            // 
            this.cQuantidade.DataPropertyName = "Quantidade";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N3";
            dataGridViewCellStyle4.NullValue = null;
            this.cQuantidade.DefaultCellStyle = dataGridViewCellStyle4;
            this.cQuantidade.HeaderText = "Quantidade";
            this.cQuantidade.Name = "cQuantidade";
            this.cQuantidade.ReadOnly = true;
            this.cQuantidade.Width = 80;
            // 
            // cValor
            // 
            this.cValor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cValor.DataPropertyName = "Valor";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "C2";
            dataGridViewCellStyle5.NullValue = null;
            this.cValor.DefaultCellStyle = dataGridViewCellStyle5;
            this.cValor.HeaderText = "Valor";
            this.cValor.Name = "cValor";
            this.cValor.ReadOnly = true;
            this.cValor.Width = 58;
            // 
            // cTotal
            // 
            this.cTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cTotal.DataPropertyName = "Total";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "C2";
            this.cTotal.DefaultCellStyle = dataGridViewCellStyle6;
            this.cTotal.HeaderText = "Total";
            this.cTotal.Name = "cTotal";
            this.cTotal.ReadOnly = true;
            this.cTotal.Width = 58;
            // 
            // cUsuario
            // 
            this.cUsuario.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cUsuario.DataPropertyName = "Usuario";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cUsuario.DefaultCellStyle = dataGridViewCellStyle7;
            this.cUsuario.HeaderText = "Usuário";
            this.cUsuario.Name = "cUsuario";
            this.cUsuario.ReadOnly = true;
            this.cUsuario.Width = 72;
            // 
            // cObs
            // 
            this.cObs.DataPropertyName = "Obs";
            this.cObs.HeaderText = "Obs";
            this.cObs.Name = "cObs";
            this.cObs.ReadOnly = true;
            this.cObs.Width = 200;
            // 
            // panMenuItem
            // 
            this.panMenuItem.Controls.Add(this.btnRemover);
            this.panMenuItem.Controls.Add(this.btnEditar);
            this.panMenuItem.Controls.Add(this.btnAdicionar);
            this.panMenuItem.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panMenuItem.Location = new System.Drawing.Point(3, 140);
            this.panMenuItem.Name = "panMenuItem";
            this.panMenuItem.Padding = new System.Windows.Forms.Padding(1);
            this.panMenuItem.Size = new System.Drawing.Size(1006, 30);
            this.panMenuItem.TabIndex = 2;
            // 
            // btnRemover
            // 
            this.btnRemover.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnRemover.Location = new System.Drawing.Point(705, 1);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(100, 28);
            this.btnRemover.TabIndex = 0;
            this.btnRemover.Text = "Remover";
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnEditar
            // 
            this.btnEditar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEditar.Location = new System.Drawing.Point(805, 1);
            this.btnEditar.Name = "btnEditar";
            this.btnEditar.Size = new System.Drawing.Size(100, 28);
            this.btnEditar.TabIndex = 1;
            this.btnEditar.Text = "Editar";
            this.btnEditar.UseVisualStyleBackColor = true;
            this.btnEditar.Click += new System.EventHandler(this.btnEditar_Click);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAdicionar.Location = new System.Drawing.Point(905, 1);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(100, 28);
            this.btnAdicionar.TabIndex = 2;
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // tlpConta
            // 
            this.tlpConta.ColumnCount = 12;
            this.tlpConta.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpConta.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpConta.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.789807F));
            this.tlpConta.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.789807F));
            this.tlpConta.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.789807F));
            this.tlpConta.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.789807F));
            this.tlpConta.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpConta.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpConta.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpConta.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpConta.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.840767F));
            this.tlpConta.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpConta.Controls.Add(this.btnRemoverCliente, 11, 2);
            this.tlpConta.Controls.Add(this.btnF8, 11, 0);
            this.tlpConta.Controls.Add(this.txtSituacao, 9, 2);
            this.tlpConta.Controls.Add(this.txtId, 0, 2);
            this.tlpConta.Controls.Add(this.lblEncerramento, 7, 1);
            this.tlpConta.Controls.Add(this.txtEncerramento, 7, 2);
            this.tlpConta.Controls.Add(this.label8, 8, 1);
            this.tlpConta.Controls.Add(this.lblId, 0, 1);
            this.tlpConta.Controls.Add(this.lblAbertura, 6, 1);
            this.tlpConta.Controls.Add(this.txtAbertura, 6, 2);
            this.tlpConta.Controls.Add(this.label5, 5, 1);
            this.tlpConta.Controls.Add(this.txtMesa, 1, 2);
            this.tlpConta.Controls.Add(this.label4, 4, 1);
            this.tlpConta.Controls.Add(this.txtTotal, 5, 2);
            this.tlpConta.Controls.Add(this.label3, 3, 1);
            this.tlpConta.Controls.Add(this.lblQuartoMesa, 1, 1);
            this.tlpConta.Controls.Add(this.label2, 2, 1);
            this.tlpConta.Controls.Add(this.txtAcrescimo, 4, 2);
            this.tlpConta.Controls.Add(this.txtSubtotal, 2, 2);
            this.tlpConta.Controls.Add(this.txtDesconto, 3, 2);
            this.tlpConta.Controls.Add(this.nudPessoas, 8, 2);
            this.tlpConta.Controls.Add(this.label1, 9, 1);
            this.tlpConta.Controls.Add(this.txtCliente, 10, 2);
            this.tlpConta.Controls.Add(this.label6, 10, 1);
            this.tlpConta.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpConta.Location = new System.Drawing.Point(3, 18);
            this.tlpConta.Name = "tlpConta";
            this.tlpConta.RowCount = 3;
            this.tlpConta.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpConta.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tlpConta.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpConta.Size = new System.Drawing.Size(1012, 48);
            this.tlpConta.TabIndex = 2;
            // 
            // btnRemoverCliente
            // 
            this.btnRemoverCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRemoverCliente.FlatAppearance.BorderSize = 0;
            this.btnRemoverCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoverCliente.Image = global::Belvabex.Lite.Properties.Resources.Trash_24;
            this.btnRemoverCliente.Location = new System.Drawing.Point(990, 20);
            this.btnRemoverCliente.Margin = new System.Windows.Forms.Padding(0);
            this.btnRemoverCliente.Name = "btnRemoverCliente";
            this.btnRemoverCliente.Size = new System.Drawing.Size(22, 28);
            this.btnRemoverCliente.TabIndex = 6;
            this.btnRemoverCliente.UseVisualStyleBackColor = true;
            this.btnRemoverCliente.Click += new System.EventHandler(this.btnRemoverCliente_Click);
            // 
            // btnF8
            // 
            this.btnF8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnF8.FlatAppearance.BorderSize = 0;
            this.btnF8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF8.Image = global::Belvabex.Lite.Properties.Resources.F8_24;
            this.btnF8.Location = new System.Drawing.Point(990, 0);
            this.btnF8.Margin = new System.Windows.Forms.Padding(0);
            this.btnF8.Name = "btnF8";
            this.tlpConta.SetRowSpan(this.btnF8, 2);
            this.btnF8.Size = new System.Drawing.Size(22, 20);
            this.btnF8.TabIndex = 6;
            this.btnF8.UseVisualStyleBackColor = true;
            this.btnF8.Click += new System.EventHandler(this.btnF8_Click);
            // 
            // txtSituacao
            // 
            this.txtSituacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSituacao.Location = new System.Drawing.Point(709, 23);
            this.txtSituacao.Name = "txtSituacao";
            this.txtSituacao.ReadOnly = true;
            this.txtSituacao.Size = new System.Drawing.Size(94, 23);
            this.txtSituacao.TabIndex = 9;
            this.txtSituacao.TabStop = false;
            this.txtSituacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtId
            // 
            this.txtId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtId.Location = new System.Drawing.Point(3, 23);
            this.txtId.Name = "txtId";
            this.txtId.ReadOnly = true;
            this.txtId.Size = new System.Drawing.Size(44, 23);
            this.txtId.TabIndex = 10;
            this.txtId.TabStop = false;
            this.txtId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtId.TextChanged += new System.EventHandler(this.txtId_TextChanged);
            // 
            // lblEncerramento
            // 
            this.lblEncerramento.AutoSize = true;
            this.lblEncerramento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEncerramento.Location = new System.Drawing.Point(539, 5);
            this.lblEncerramento.Name = "lblEncerramento";
            this.lblEncerramento.Size = new System.Drawing.Size(104, 15);
            this.lblEncerramento.TabIndex = 10;
            this.lblEncerramento.Text = "Encerramento";
            // 
            // txtEncerramento
            // 
            this.txtEncerramento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEncerramento.Location = new System.Drawing.Point(539, 23);
            this.txtEncerramento.Name = "txtEncerramento";
            this.txtEncerramento.ReadOnly = true;
            this.txtEncerramento.Size = new System.Drawing.Size(104, 23);
            this.txtEncerramento.TabIndex = 8;
            this.txtEncerramento.TabStop = false;
            this.txtEncerramento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Location = new System.Drawing.Point(649, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(54, 15);
            this.label8.TabIndex = 11;
            this.label8.Text = "Pessoas";
            // 
            // lblId
            // 
            this.lblId.AutoSize = true;
            this.lblId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblId.Location = new System.Drawing.Point(3, 5);
            this.lblId.Name = "lblId";
            this.lblId.Size = new System.Drawing.Size(44, 15);
            this.lblId.TabIndex = 12;
            this.lblId.Text = "Id";
            // 
            // lblAbertura
            // 
            this.lblAbertura.AutoSize = true;
            this.lblAbertura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAbertura.Location = new System.Drawing.Point(429, 5);
            this.lblAbertura.Name = "lblAbertura";
            this.lblAbertura.Size = new System.Drawing.Size(104, 15);
            this.lblAbertura.TabIndex = 7;
            this.lblAbertura.Text = "Abertura";
            // 
            // txtAbertura
            // 
            this.txtAbertura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAbertura.Location = new System.Drawing.Point(429, 23);
            this.txtAbertura.Name = "txtAbertura";
            this.txtAbertura.ReadOnly = true;
            this.txtAbertura.Size = new System.Drawing.Size(104, 23);
            this.txtAbertura.TabIndex = 7;
            this.txtAbertura.TabStop = false;
            this.txtAbertura.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(350, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 15);
            this.label5.TabIndex = 6;
            this.label5.Text = "Total";
            // 
            // txtMesa
            // 
            this.txtMesa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMesa.Location = new System.Drawing.Point(53, 23);
            this.txtMesa.Name = "txtMesa";
            this.txtMesa.ReadOnly = true;
            this.txtMesa.Size = new System.Drawing.Size(54, 23);
            this.txtMesa.TabIndex = 0;
            this.txtMesa.TabStop = false;
            this.txtMesa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(271, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 15);
            this.label4.TabIndex = 5;
            this.label4.Text = "Acréscimo";
            // 
            // txtTotal
            // 
            this.txtTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotal.Location = new System.Drawing.Point(350, 23);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(73, 23);
            this.txtTotal.TabIndex = 6;
            this.txtTotal.TabStop = false;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(192, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "Desconto";
            // 
            // lblQuartoMesa
            // 
            this.lblQuartoMesa.AutoSize = true;
            this.lblQuartoMesa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQuartoMesa.Location = new System.Drawing.Point(53, 5);
            this.lblQuartoMesa.Name = "lblQuartoMesa";
            this.lblQuartoMesa.Size = new System.Drawing.Size(54, 15);
            this.lblQuartoMesa.TabIndex = 1;
            this.lblQuartoMesa.Text = "Mesa";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(113, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "Subtotal";
            // 
            // txtAcrescimo
            // 
            this.txtAcrescimo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAcrescimo.Location = new System.Drawing.Point(271, 23);
            this.txtAcrescimo.Name = "txtAcrescimo";
            this.txtAcrescimo.ReadOnly = true;
            this.txtAcrescimo.Size = new System.Drawing.Size(73, 23);
            this.txtAcrescimo.TabIndex = 5;
            this.txtAcrescimo.TabStop = false;
            this.txtAcrescimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSubtotal.Location = new System.Drawing.Point(113, 23);
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.ReadOnly = true;
            this.txtSubtotal.Size = new System.Drawing.Size(73, 23);
            this.txtSubtotal.TabIndex = 3;
            this.txtSubtotal.TabStop = false;
            this.txtSubtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDesconto
            // 
            this.txtDesconto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDesconto.Location = new System.Drawing.Point(192, 23);
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.ReadOnly = true;
            this.txtDesconto.Size = new System.Drawing.Size(73, 23);
            this.txtDesconto.TabIndex = 4;
            this.txtDesconto.TabStop = false;
            this.txtDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nudPessoas
            // 
            this.nudPessoas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudPessoas.Location = new System.Drawing.Point(649, 23);
            this.nudPessoas.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPessoas.Name = "nudPessoas";
            this.nudPessoas.Size = new System.Drawing.Size(54, 23);
            this.nudPessoas.TabIndex = 13;
            this.nudPessoas.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPessoas.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPessoas.ValueChanged += new System.EventHandler(this.nudPessoas_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(709, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 15);
            this.label1.TabIndex = 14;
            this.label1.Text = "Situação";
            // 
            // txtCliente
            // 
            this.txtCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCliente.Location = new System.Drawing.Point(809, 23);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(178, 23);
            this.txtCliente.TabIndex = 10;
            this.txtCliente.TextChanged += new System.EventHandler(this.txtCliente_TextChanged_1);
            this.txtCliente.Leave += new System.EventHandler(this.txtCliente_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(809, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(178, 15);
            this.label6.TabIndex = 16;
            this.label6.Text = "Cliente";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.flpMesas);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 125);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.groupBox2.Size = new System.Drawing.Size(1018, 76);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Mesas";
            // 
            // flpMesas
            // 
            this.flpMesas.AutoScroll = true;
            this.flpMesas.Controls.Add(this.btnModelo2);
            this.flpMesas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpMesas.Location = new System.Drawing.Point(3, 16);
            this.flpMesas.Margin = new System.Windows.Forms.Padding(0);
            this.flpMesas.Name = "flpMesas";
            this.flpMesas.Size = new System.Drawing.Size(1012, 57);
            this.flpMesas.TabIndex = 1;
            // 
            // btnModelo2
            // 
            this.btnModelo2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnModelo2.Location = new System.Drawing.Point(1, 1);
            this.btnModelo2.Margin = new System.Windows.Forms.Padding(1);
            this.btnModelo2.Name = "btnModelo2";
            this.btnModelo2.Size = new System.Drawing.Size(60, 35);
            this.btnModelo2.TabIndex = 1;
            this.btnModelo2.Text = "0000";
            this.btnModelo2.UseVisualStyleBackColor = true;
            // 
            // gpbAcomodacoes
            // 
            this.gpbAcomodacoes.Controls.Add(this.flpAcomodacoes);
            this.gpbAcomodacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbAcomodacoes.Location = new System.Drawing.Point(3, 43);
            this.gpbAcomodacoes.Name = "gpbAcomodacoes";
            this.gpbAcomodacoes.Padding = new System.Windows.Forms.Padding(2);
            this.gpbAcomodacoes.Size = new System.Drawing.Size(1018, 76);
            this.gpbAcomodacoes.TabIndex = 0;
            this.gpbAcomodacoes.TabStop = false;
            this.gpbAcomodacoes.Text = "Acomodações";
            // 
            // flpAcomodacoes
            // 
            this.flpAcomodacoes.AutoScroll = true;
            this.flpAcomodacoes.Controls.Add(this.btnModelo);
            this.flpAcomodacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpAcomodacoes.Location = new System.Drawing.Point(2, 18);
            this.flpAcomodacoes.Margin = new System.Windows.Forms.Padding(0);
            this.flpAcomodacoes.Name = "flpAcomodacoes";
            this.flpAcomodacoes.Size = new System.Drawing.Size(1014, 56);
            this.flpAcomodacoes.TabIndex = 1;
            // 
            // btnModelo
            // 
            this.btnModelo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnModelo.Image = global::Belvabex.Lite.Properties.Resources.Ocupado_15;
            this.btnModelo.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.btnModelo.Location = new System.Drawing.Point(1, 1);
            this.btnModelo.Margin = new System.Windows.Forms.Padding(1);
            this.btnModelo.Name = "btnModelo";
            this.btnModelo.Size = new System.Drawing.Size(60, 35);
            this.btnModelo.TabIndex = 0;
            this.btnModelo.Text = "0000";
            this.btnModelo.UseVisualStyleBackColor = true;
            // 
            // panMenu
            // 
            this.panMenu.Controls.Add(this.btnTutorial);
            this.panMenu.Controls.Add(this.btnIniciar);
            this.panMenu.Controls.Add(this.btnCancelar);
            this.panMenu.Controls.Add(this.btnFinalizar);
            this.panMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panMenu.Location = new System.Drawing.Point(0, 452);
            this.panMenu.Name = "panMenu";
            this.panMenu.Size = new System.Drawing.Size(1024, 30);
            this.panMenu.TabIndex = 1;
            // 
            // btnTutorial
            // 
            this.btnTutorial.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTutorial.Image = global::Belvabex.Lite.Properties.Resources.Youtube_Animado;
            this.btnTutorial.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTutorial.Location = new System.Drawing.Point(0, 0);
            this.btnTutorial.Name = "btnTutorial";
            this.btnTutorial.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btnTutorial.Size = new System.Drawing.Size(90, 30);
            this.btnTutorial.TabIndex = 5;
            this.btnTutorial.Tag = "3";
            this.btnTutorial.Text = "Tutorial";
            this.btnTutorial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTutorial.UseVisualStyleBackColor = true;
            this.btnTutorial.Click += new System.EventHandler(this.btnTutorial_Click);
            // 
            // btnIniciar
            // 
            this.btnIniciar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnIniciar.Location = new System.Drawing.Point(664, 0);
            this.btnIniciar.Name = "btnIniciar";
            this.btnIniciar.Size = new System.Drawing.Size(120, 30);
            this.btnIniciar.TabIndex = 2;
            this.btnIniciar.Text = "Iniciar";
            this.btnIniciar.UseVisualStyleBackColor = true;
            this.btnIniciar.Click += new System.EventHandler(this.btnIniciar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancelar.Location = new System.Drawing.Point(784, 0);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(120, 30);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnFinalizar
            // 
            this.btnFinalizar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFinalizar.Location = new System.Drawing.Point(904, 0);
            this.btnFinalizar.Name = "btnFinalizar";
            this.btnFinalizar.Size = new System.Drawing.Size(120, 30);
            this.btnFinalizar.TabIndex = 0;
            this.btnFinalizar.Text = "Finalizar";
            this.btnFinalizar.UseVisualStyleBackColor = true;
            this.btnFinalizar.Click += new System.EventHandler(this.btnFinalizar_Click);
            // 
            // uscRestaurante
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpPrincipal);
            this.Controls.Add(this.panMenu);
            this.Name = "uscRestaurante";
            this.Size = new System.Drawing.Size(1024, 482);
            this.Tag = "Restaurante";
            this.Load += new System.EventHandler(this.uscRestaurante_Load);
            this.tlpPrincipal.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pgbMesa.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).EndInit();
            this.panMenuItem.ResumeLayout(false);
            this.tlpConta.ResumeLayout(false);
            this.tlpConta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPessoas)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.flpMesas.ResumeLayout(false);
            this.gpbAcomodacoes.ResumeLayout(false);
            this.flpAcomodacoes.ResumeLayout(false);
            this.panMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private System.Windows.Forms.GroupBox gpbAcomodacoes;
        private System.Windows.Forms.Button btnModelo;
        private System.Windows.Forms.FlowLayoutPanel flpAcomodacoes;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.FlowLayoutPanel flpMesas;
        private System.Windows.Forms.Button btnModelo2;
        private System.Windows.Forms.RadioButton rdbOcupadas;
        private System.Windows.Forms.RadioButton rdbLivres;
        private System.Windows.Forms.RadioButton rdbTodos;
        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Button btnFinalizar;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox pgbMesa;
        private System.Windows.Forms.Panel panMenuItem;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.Button btnEditar;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.Label lblQuartoMesa;
        private System.Windows.Forms.TextBox txtMesa;
        private System.Windows.Forms.TableLayoutPanel tlpConta;
        private System.Windows.Forms.Label lblAbertura;
        private System.Windows.Forms.TextBox txtAbertura;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAcrescimo;
        private System.Windows.Forms.TextBox txtSubtotal;
        private System.Windows.Forms.TextBox txtDesconto;
        private System.Windows.Forms.Label lblEncerramento;
        private System.Windows.Forms.TextBox txtEncerramento;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridView dgvItens;
        private System.Windows.Forms.Button btnAtualizar;
        private System.Windows.Forms.Label lblId;
        private System.Windows.Forms.TextBox txtId;
        private System.Windows.Forms.NumericUpDown nudPessoas;
        private System.Windows.Forms.Button btnIniciar;
        private System.Windows.Forms.TextBox txtSituacao;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnTutorial;
        private System.Windows.Forms.DataGridViewTextBoxColumn cId;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSeq;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cUnidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDataCadastro;
        private System.Windows.Forms.DataGridViewTextBoxColumn cQuantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn cValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn cUsuario;
        private System.Windows.Forms.DataGridViewTextBoxColumn cObs;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnF8;
        private System.Windows.Forms.Button btnRemoverCliente;
    }
}
