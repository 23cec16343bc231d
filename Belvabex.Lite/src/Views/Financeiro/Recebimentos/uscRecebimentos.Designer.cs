namespace Belvabex.Lite.Views.Financeiro.Recebimentos
{
    partial class uscRecebimentos
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            dgvLista = new DataGridView();
            cId = new DataGridViewTextBoxColumn();
            cNumero = new DataGridViewTextBoxColumn();
            cCliente = new DataGridViewTextBoxColumn();
            cDescricao = new DataGridViewTextBoxColumn();
            cTipoDocumento = new DataGridViewTextBoxColumn();
            cDataEmissao = new DataGridViewTextBoxColumn();
            cDataVencimento = new DataGridViewTextBoxColumn();
            cDataPagamento = new DataGridViewTextBoxColumn();
            cValor = new DataGridViewTextBoxColumn();
            cValorAtualizado = new DataGridViewTextBoxColumn();
            cValorPagamento = new DataGridViewTextBoxColumn();
            cBaixado = new DataGridViewCheckBoxColumn();
            cParcial = new DataGridViewCheckBoxColumn();
            panTotais = new Panel();
            pgbDisponivel = new GroupBox();
            txtLimite = new TextBox();
            gpbSelecioandos = new GroupBox();
            txtSelecionados = new TextBox();
            gpbTotal = new GroupBox();
            txtTotal = new TextBox();
            gpbBaixados = new GroupBox();
            txtBaixados = new TextBox();
            gpbVencidos = new GroupBox();
            txtVencidos = new TextBox();
            gpbAVencer = new GroupBox();
            txtAVencer = new TextBox();
            gpbEmAberto = new GroupBox();
            txtEmAberto = new TextBox();
            panFiltros = new Panel();
            lblCodigo = new Label();
            txtCodigo = new TextBox();
            btnPesquisarCliente = new Button();
            lblCliente = new Label();
            txtCliente = new TextBox();
            lblTipo = new Label();
            cmbTipo = new ComboBox();
            lblNumero = new Label();
            txtNumero = new TextBox();
            lblDescricao = new Label();
            txtDescricao = new TextBox();
            lblSituacao = new Label();
            cmbSituacao = new ComboBox();
            lblOrdem = new Label();
            cmbOrdem = new ComboBox();
            lblEmissao = new Label();
            dtpInicialEmissao = new DateTimePicker();
            dtpFinalEmissao = new DateTimePicker();
            lblVencimento = new Label();
            dtpInicialVencimento = new DateTimePicker();
            dtpFinalVencimento = new DateTimePicker();
            lblPagamento = new Label();
            dtpInicialPagamento = new DateTimePicker();
            dtpFinalPagamento = new DateTimePicker();
            btnPesquisar = new Button();
            panMenu = new Panel();
            btnTutorial = new Button();
            btnNovo = new Button();
            btnEditar = new Button();
            btnExcluir = new Button();
            btnBaixar = new Button();
            btnRestaurar = new Button();
            btnBoleto = new Button();
            btnCobranca = new Button();
            btnHistorico = new Button();
            ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
            panTotais.SuspendLayout();
            pgbDisponivel.SuspendLayout();
            gpbSelecioandos.SuspendLayout();
            gpbTotal.SuspendLayout();
            gpbBaixados.SuspendLayout();
            gpbVencidos.SuspendLayout();
            gpbAVencer.SuspendLayout();
            gpbEmAberto.SuspendLayout();
            panFiltros.SuspendLayout();
            panMenu.SuspendLayout();
            SuspendLayout();
            // 
            // dgvLista
            // 
            dgvLista.AllowUserToAddRows = false;
            dgvLista.AllowUserToDeleteRows = false;
            dgvLista.AllowUserToResizeRows = false;
            dgvLista.AutoGenerateColumns = false;
            dgvLista.BackgroundColor = Color.WhiteSmoke;
            dgvLista.BorderStyle = BorderStyle.None;
            dgvLista.ColumnHeadersHeight = 25;
            dgvLista.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvLista.Dock = DockStyle.Fill;
            dgvLista.MultiSelect = true;
            dgvLista.RowHeadersVisible = false;
            dgvLista.RowTemplate.Height = 25;
            dgvLista.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvLista.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            dgvLista.Location = new Point(0, 158);
            dgvLista.Size = new Size(1193, 279);
            dgvLista.TabIndex = 0;
            dgvLista.Columns.AddRange(new DataGridViewColumn[] { cId, cNumero, cCliente, cDescricao, cTipoDocumento, cDataEmissao, cDataVencimento, cDataPagamento, cValor, cValorAtualizado, cValorPagamento, cBaixado, cParcial });
            dgvLista.Name = "dgvLista";
            dgvLista.SelectionChanged += dgvLista_SelectionChanged;
            // 
            // cId
            // 
            cId.DataPropertyName = "Id";
            cId.HeaderText = "Id";
            cId.Width = 100;
            cId.Visible = false;
            cId.ReadOnly = true;
            cId.Name = "cId";
            // 
            // cNumero
            // 
            cNumero.DataPropertyName = "Numero";
            cNumero.HeaderText = "Número";
            cNumero.Width = 90;
            cNumero.ReadOnly = true;
            cNumero.Name = "cNumero";
            // 
            // cCliente
            // 
            cCliente.DataPropertyName = "Cliente";
            cCliente.HeaderText = "Cliente";
            cCliente.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            cCliente.ReadOnly = true;
            cCliente.Name = "cCliente";
            // 
            // cDescricao
            // 
            cDescricao.DataPropertyName = "Descricao";
            cDescricao.HeaderText = "Descrição";
            cDescricao.Width = 180;
            cDescricao.ReadOnly = true;
            cDescricao.Name = "cDescricao";
            // 
            // cTipoDocumento
            // 
            cTipoDocumento.DataPropertyName = "TipoDocumento";
            cTipoDocumento.HeaderText = "Documento";
            cTipoDocumento.Width = 110;
            cTipoDocumento.ReadOnly = true;
            cTipoDocumento.Name = "cTipoDocumento";
            // 
            // cDataEmissao
            // 
            cDataEmissao.DataPropertyName = "DataEmissao";
            cDataEmissao.HeaderText = "Emissão";
            cDataEmissao.Width = 85;
            cDataEmissao.DefaultCellStyle.Format = "dd/MM/yyyy";
            cDataEmissao.ReadOnly = true;
            cDataEmissao.Name = "cDataEmissao";
            // 
            // cDataVencimento
            // 
            cDataVencimento.DataPropertyName = "DataVencimento";
            cDataVencimento.HeaderText = "Vencimento";
            cDataVencimento.Width = 85;
            cDataVencimento.DefaultCellStyle.Format = "dd/MM/yyyy";
            cDataVencimento.ReadOnly = true;
            cDataVencimento.Name = "cDataVencimento";
            // 
            // cDataPagamento
            // 
            cDataPagamento.DataPropertyName = "DataPagamento";
            cDataPagamento.HeaderText = "Pagamento";
            cDataPagamento.Width = 85;
            cDataPagamento.DefaultCellStyle.Format = "dd/MM/yyyy";
            cDataPagamento.ReadOnly = true;
            cDataPagamento.Name = "cDataPagamento";
            // 
            // cValor
            // 
            cValor.DataPropertyName = "Valor";
            cValor.HeaderText = "Valor";
            cValor.Width = 90;
            cValor.DefaultCellStyle.Format = "C2";
            cValor.ReadOnly = true;
            cValor.Name = "cValor";
            // 
            // cValorAtualizado
            // 
            cValorAtualizado.DataPropertyName = "ValorAtualizado";
            cValorAtualizado.HeaderText = "Atualizado";
            cValorAtualizado.Width = 90;
            cValorAtualizado.DefaultCellStyle.Format = "C2";
            cValorAtualizado.ReadOnly = true;
            cValorAtualizado.Name = "cValorAtualizado";
            // 
            // cValorPagamento
            // 
            cValorPagamento.DataPropertyName = "ValorPagamento";
            cValorPagamento.HeaderText = "Pago";
            cValorPagamento.Width = 90;
            cValorPagamento.DefaultCellStyle.Format = "C2";
            cValorPagamento.ReadOnly = true;
            cValorPagamento.Name = "cValorPagamento";
            // 
            // cBaixado
            // 
            cBaixado.DataPropertyName = "Baixado";
            cBaixado.HeaderText = "Baixado";
            cBaixado.Width = 60;
            cBaixado.ReadOnly = true;
            cBaixado.Name = "cBaixado";
            // 
            // cParcial
            // 
            cParcial.DataPropertyName = "Parcial";
            cParcial.HeaderText = "Parcial";
            cParcial.Width = 60;
            cParcial.ReadOnly = true;
            cParcial.Name = "cParcial";
            // 
            // panTotais
            // 
            panTotais.Controls.Add(pgbDisponivel);
            panTotais.Controls.Add(gpbSelecioandos);
            panTotais.Controls.Add(gpbTotal);
            panTotais.Controls.Add(gpbBaixados);
            panTotais.Controls.Add(gpbVencidos);
            panTotais.Controls.Add(gpbAVencer);
            panTotais.Controls.Add(gpbEmAberto);
            panTotais.Dock = DockStyle.Bottom;
            panTotais.Location = new Point(0, 437);
            panTotais.Size = new Size(1193, 50);
            panTotais.TabIndex = 1;
            panTotais.Name = "panTotais";
            // 
            // pgbDisponivel
            // 
            pgbDisponivel.Controls.Add(txtLimite);
            pgbDisponivel.Dock = DockStyle.Left;
            pgbDisponivel.Padding = new Padding(3);
            pgbDisponivel.Size = new Size(160, 50);
            pgbDisponivel.TabStop = false;
            pgbDisponivel.Text = "Limite disponível";
            pgbDisponivel.Visible = false;
            pgbDisponivel.TabIndex = 2;
            pgbDisponivel.Name = "pgbDisponivel";
            // 
            // txtLimite
            // 
            txtLimite.BackColor = Color.White;
            txtLimite.BorderStyle = BorderStyle.None;
            txtLimite.Dock = DockStyle.Fill;
            txtLimite.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            txtLimite.ReadOnly = true;
            txtLimite.TextAlign = HorizontalAlignment.Right;
            txtLimite.TabIndex = 3;
            txtLimite.Name = "txtLimite";
            // 
            // gpbSelecioandos
            // 
            gpbSelecioandos.Controls.Add(txtSelecionados);
            gpbSelecioandos.Dock = DockStyle.Left;
            gpbSelecioandos.Padding = new Padding(3);
            gpbSelecioandos.Size = new Size(160, 50);
            gpbSelecioandos.TabStop = false;
            gpbSelecioandos.Text = "Selecionados";
            gpbSelecioandos.Visible = false;
            gpbSelecioandos.TabIndex = 4;
            gpbSelecioandos.Name = "gpbSelecioandos";
            // 
            // txtSelecionados
            // 
            txtSelecionados.BackColor = Color.White;
            txtSelecionados.BorderStyle = BorderStyle.None;
            txtSelecionados.Dock = DockStyle.Fill;
            txtSelecionados.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            txtSelecionados.ReadOnly = true;
            txtSelecionados.TextAlign = HorizontalAlignment.Right;
            txtSelecionados.TabIndex = 5;
            txtSelecionados.Name = "txtSelecionados";
            // 
            // gpbTotal
            // 
            gpbTotal.Controls.Add(txtTotal);
            gpbTotal.Dock = DockStyle.Left;
            gpbTotal.Padding = new Padding(3);
            gpbTotal.Size = new Size(160, 50);
            gpbTotal.TabStop = false;
            gpbTotal.Text = "Total";
            gpbTotal.TabIndex = 6;
            gpbTotal.Name = "gpbTotal";
            // 
            // txtTotal
            // 
            txtTotal.BackColor = Color.White;
            txtTotal.BorderStyle = BorderStyle.None;
            txtTotal.Dock = DockStyle.Fill;
            txtTotal.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            txtTotal.ReadOnly = true;
            txtTotal.TextAlign = HorizontalAlignment.Right;
            txtTotal.TabIndex = 7;
            txtTotal.Name = "txtTotal";
            // 
            // gpbBaixados
            // 
            gpbBaixados.Controls.Add(txtBaixados);
            gpbBaixados.Dock = DockStyle.Left;
            gpbBaixados.Padding = new Padding(3);
            gpbBaixados.Size = new Size(160, 50);
            gpbBaixados.TabStop = false;
            gpbBaixados.Text = "Baixados";
            gpbBaixados.TabIndex = 8;
            gpbBaixados.Name = "gpbBaixados";
            // 
            // txtBaixados
            // 
            txtBaixados.BackColor = Color.White;
            txtBaixados.BorderStyle = BorderStyle.None;
            txtBaixados.Dock = DockStyle.Fill;
            txtBaixados.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            txtBaixados.ReadOnly = true;
            txtBaixados.TextAlign = HorizontalAlignment.Right;
            txtBaixados.TabIndex = 9;
            txtBaixados.Name = "txtBaixados";
            // 
            // gpbVencidos
            // 
            gpbVencidos.Controls.Add(txtVencidos);
            gpbVencidos.Dock = DockStyle.Left;
            gpbVencidos.Padding = new Padding(3);
            gpbVencidos.Size = new Size(160, 50);
            gpbVencidos.TabStop = false;
            gpbVencidos.Text = "Vencidos";
            gpbVencidos.TabIndex = 10;
            gpbVencidos.Name = "gpbVencidos";
            // 
            // txtVencidos
            // 
            txtVencidos.BackColor = Color.White;
            txtVencidos.BorderStyle = BorderStyle.None;
            txtVencidos.Dock = DockStyle.Fill;
            txtVencidos.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            txtVencidos.ReadOnly = true;
            txtVencidos.TextAlign = HorizontalAlignment.Right;
            txtVencidos.TabIndex = 11;
            txtVencidos.Name = "txtVencidos";
            // 
            // gpbAVencer
            // 
            gpbAVencer.Controls.Add(txtAVencer);
            gpbAVencer.Dock = DockStyle.Left;
            gpbAVencer.Padding = new Padding(3);
            gpbAVencer.Size = new Size(160, 50);
            gpbAVencer.TabStop = false;
            gpbAVencer.Text = "A vencer";
            gpbAVencer.TabIndex = 12;
            gpbAVencer.Name = "gpbAVencer";
            // 
            // txtAVencer
            // 
            txtAVencer.BackColor = Color.White;
            txtAVencer.BorderStyle = BorderStyle.None;
            txtAVencer.Dock = DockStyle.Fill;
            txtAVencer.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            txtAVencer.ReadOnly = true;
            txtAVencer.TextAlign = HorizontalAlignment.Right;
            txtAVencer.TabIndex = 13;
            txtAVencer.Name = "txtAVencer";
            // 
            // gpbEmAberto
            // 
            gpbEmAberto.Controls.Add(txtEmAberto);
            gpbEmAberto.Dock = DockStyle.Left;
            gpbEmAberto.Padding = new Padding(3);
            gpbEmAberto.Size = new Size(160, 50);
            gpbEmAberto.TabStop = false;
            gpbEmAberto.Text = "Em aberto";
            gpbEmAberto.TabIndex = 14;
            gpbEmAberto.Name = "gpbEmAberto";
            // 
            // txtEmAberto
            // 
            txtEmAberto.BackColor = Color.White;
            txtEmAberto.BorderStyle = BorderStyle.None;
            txtEmAberto.Dock = DockStyle.Fill;
            txtEmAberto.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            txtEmAberto.ReadOnly = true;
            txtEmAberto.TextAlign = HorizontalAlignment.Right;
            txtEmAberto.TabIndex = 15;
            txtEmAberto.Name = "txtEmAberto";
            // 
            // panFiltros
            // 
            panFiltros.Controls.Add(lblCodigo);
            panFiltros.Controls.Add(txtCodigo);
            panFiltros.Controls.Add(btnPesquisarCliente);
            panFiltros.Controls.Add(lblCliente);
            panFiltros.Controls.Add(txtCliente);
            panFiltros.Controls.Add(lblTipo);
            panFiltros.Controls.Add(cmbTipo);
            panFiltros.Controls.Add(lblNumero);
            panFiltros.Controls.Add(txtNumero);
            panFiltros.Controls.Add(lblDescricao);
            panFiltros.Controls.Add(txtDescricao);
            panFiltros.Controls.Add(lblSituacao);
            panFiltros.Controls.Add(cmbSituacao);
            panFiltros.Controls.Add(lblOrdem);
            panFiltros.Controls.Add(cmbOrdem);
            panFiltros.Controls.Add(lblEmissao);
            panFiltros.Controls.Add(dtpInicialEmissao);
            panFiltros.Controls.Add(dtpFinalEmissao);
            panFiltros.Controls.Add(lblVencimento);
            panFiltros.Controls.Add(dtpInicialVencimento);
            panFiltros.Controls.Add(dtpFinalVencimento);
            panFiltros.Controls.Add(lblPagamento);
            panFiltros.Controls.Add(dtpInicialPagamento);
            panFiltros.Controls.Add(dtpFinalPagamento);
            panFiltros.Controls.Add(btnPesquisar);
            panFiltros.Dock = DockStyle.Top;
            panFiltros.Location = new Point(0, 30);
            panFiltros.Size = new Size(1193, 100);
            panFiltros.TabIndex = 16;
            panFiltros.Name = "panFiltros";
            // 
            // lblCodigo
            // 
            lblCodigo.AutoSize = true;
            lblCodigo.Location = new Point(8, 4);
            lblCodigo.Text = "Código";
            lblCodigo.TabIndex = 17;
            lblCodigo.Name = "lblCodigo";
            // 
            // txtCodigo
            // 
            txtCodigo.Location = new Point(8, 21);
            txtCodigo.Size = new Size(70, 23);
            txtCodigo.TabIndex = 18;
            txtCodigo.Name = "txtCodigo";
            // 
            // btnPesquisarCliente
            // 
            btnPesquisarCliente.Image = Properties.Resources.Search16_1;
            btnPesquisarCliente.Location = new Point(80, 20);
            btnPesquisarCliente.Size = new Size(25, 25);
            btnPesquisarCliente.UseVisualStyleBackColor = true;
            btnPesquisarCliente.TabIndex = 19;
            btnPesquisarCliente.Name = "btnPesquisarCliente";
            btnPesquisarCliente.Click += btnPesquisarCliente_Click;
            // 
            // lblCliente
            // 
            lblCliente.AutoSize = true;
            lblCliente.Location = new Point(108, 4);
            lblCliente.Text = "Cliente";
            lblCliente.TabIndex = 20;
            lblCliente.Name = "lblCliente";
            // 
            // txtCliente
            // 
            txtCliente.Location = new Point(108, 21);
            txtCliente.Size = new Size(230, 23);
            txtCliente.TabIndex = 21;
            txtCliente.Name = "txtCliente";
            // 
            // lblTipo
            // 
            lblTipo.AutoSize = true;
            lblTipo.Location = new Point(344, 4);
            lblTipo.Text = "Tipo de documento";
            lblTipo.TabIndex = 22;
            lblTipo.Name = "lblTipo";
            // 
            // cmbTipo
            // 
            cmbTipo.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTipo.FormattingEnabled = true;
            cmbTipo.Location = new Point(344, 21);
            cmbTipo.Size = new Size(160, 23);
            cmbTipo.TabIndex = 23;
            cmbTipo.Name = "cmbTipo";
            // 
            // lblNumero
            // 
            lblNumero.AutoSize = true;
            lblNumero.Location = new Point(510, 4);
            lblNumero.Text = "Número";
            lblNumero.TabIndex = 24;
            lblNumero.Name = "lblNumero";
            // 
            // txtNumero
            // 
            txtNumero.Location = new Point(510, 21);
            txtNumero.Size = new Size(90, 23);
            txtNumero.TabIndex = 25;
            txtNumero.Name = "txtNumero";
            // 
            // lblDescricao
            // 
            lblDescricao.AutoSize = true;
            lblDescricao.Location = new Point(606, 4);
            lblDescricao.Text = "Descrição";
            lblDescricao.TabIndex = 26;
            lblDescricao.Name = "lblDescricao";
            // 
            // txtDescricao
            // 
            txtDescricao.Location = new Point(606, 21);
            txtDescricao.Size = new Size(180, 23);
            txtDescricao.TabIndex = 27;
            txtDescricao.Name = "txtDescricao";
            // 
            // lblSituacao
            // 
            lblSituacao.AutoSize = true;
            lblSituacao.Location = new Point(792, 4);
            lblSituacao.Text = "Situação";
            lblSituacao.TabIndex = 28;
            lblSituacao.Name = "lblSituacao";
            // 
            // cmbSituacao
            // 
            cmbSituacao.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSituacao.FormattingEnabled = true;
            cmbSituacao.Location = new Point(792, 21);
            cmbSituacao.Size = new Size(110, 23);
            cmbSituacao.Items.AddRange(new object[] { "Todos", "Em aberto", "A vencer", "Vencidos", "Baixados" });
            cmbSituacao.TabIndex = 29;
            cmbSituacao.Name = "cmbSituacao";
            // 
            // lblOrdem
            // 
            lblOrdem.AutoSize = true;
            lblOrdem.Location = new Point(908, 4);
            lblOrdem.Text = "Ordem";
            lblOrdem.TabIndex = 30;
            lblOrdem.Name = "lblOrdem";
            // 
            // cmbOrdem
            // 
            cmbOrdem.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbOrdem.FormattingEnabled = true;
            cmbOrdem.Location = new Point(908, 21);
            cmbOrdem.Size = new Size(130, 23);
            cmbOrdem.Items.AddRange(new object[] { "Número", "Cliente", "Descrição", "Tipo de documento", "Emissão", "Vencimento", "Pagamento", "Valor", "Valor pago", "Baixado", "Parcial" });
            cmbOrdem.TabIndex = 31;
            cmbOrdem.Name = "cmbOrdem";
            // 
            // lblEmissao
            // 
            lblEmissao.AutoSize = true;
            lblEmissao.Location = new Point(8, 50);
            lblEmissao.Text = "Emissão (de / até)";
            lblEmissao.TabIndex = 32;
            lblEmissao.Name = "lblEmissao";
            // 
            // dtpInicialEmissao
            // 
            dtpInicialEmissao.Format = DateTimePickerFormat.Short;
            dtpInicialEmissao.Location = new Point(8, 67);
            dtpInicialEmissao.Size = new Size(105, 23);
            dtpInicialEmissao.ShowCheckBox = true;
            dtpInicialEmissao.Checked = false;
            dtpInicialEmissao.TabIndex = 33;
            dtpInicialEmissao.Name = "dtpInicialEmissao";
            // 
            // dtpFinalEmissao
            // 
            dtpFinalEmissao.Format = DateTimePickerFormat.Short;
            dtpFinalEmissao.Location = new Point(116, 67);
            dtpFinalEmissao.Size = new Size(105, 23);
            dtpFinalEmissao.ShowCheckBox = true;
            dtpFinalEmissao.Checked = false;
            dtpFinalEmissao.TabIndex = 34;
            dtpFinalEmissao.Name = "dtpFinalEmissao";
            // 
            // lblVencimento
            // 
            lblVencimento.AutoSize = true;
            lblVencimento.Location = new Point(232, 50);
            lblVencimento.Text = "Vencimento (de / até)";
            lblVencimento.TabIndex = 35;
            lblVencimento.Name = "lblVencimento";
            // 
            // dtpInicialVencimento
            // 
            dtpInicialVencimento.Format = DateTimePickerFormat.Short;
            dtpInicialVencimento.Location = new Point(232, 67);
            dtpInicialVencimento.Size = new Size(105, 23);
            dtpInicialVencimento.ShowCheckBox = true;
            dtpInicialVencimento.Checked = false;
            dtpInicialVencimento.TabIndex = 36;
            dtpInicialVencimento.Name = "dtpInicialVencimento";
            // 
            // dtpFinalVencimento
            // 
            dtpFinalVencimento.Format = DateTimePickerFormat.Short;
            dtpFinalVencimento.Location = new Point(340, 67);
            dtpFinalVencimento.Size = new Size(105, 23);
            dtpFinalVencimento.ShowCheckBox = true;
            dtpFinalVencimento.Checked = false;
            dtpFinalVencimento.TabIndex = 37;
            dtpFinalVencimento.Name = "dtpFinalVencimento";
            // 
            // lblPagamento
            // 
            lblPagamento.AutoSize = true;
            lblPagamento.Location = new Point(456, 50);
            lblPagamento.Text = "Pagamento (de / até)";
            lblPagamento.TabIndex = 38;
            lblPagamento.Name = "lblPagamento";
            // 
            // dtpInicialPagamento
            // 
            dtpInicialPagamento.Format = DateTimePickerFormat.Short;
            dtpInicialPagamento.Location = new Point(456, 67);
            dtpInicialPagamento.Size = new Size(105, 23);
            dtpInicialPagamento.ShowCheckBox = true;
            dtpInicialPagamento.Checked = false;
            dtpInicialPagamento.TabIndex = 39;
            dtpInicialPagamento.Name = "dtpInicialPagamento";
            // 
            // dtpFinalPagamento
            // 
            dtpFinalPagamento.Format = DateTimePickerFormat.Short;
            dtpFinalPagamento.Location = new Point(564, 67);
            dtpFinalPagamento.Size = new Size(105, 23);
            dtpFinalPagamento.ShowCheckBox = true;
            dtpFinalPagamento.Checked = false;
            dtpFinalPagamento.TabIndex = 40;
            dtpFinalPagamento.Name = "dtpFinalPagamento";
            // 
            // btnPesquisar
            // 
            btnPesquisar.Location = new Point(680, 64);
            btnPesquisar.Size = new Size(110, 28);
            btnPesquisar.Text = "Pesquisar";
            btnPesquisar.UseVisualStyleBackColor = true;
            btnPesquisar.Image = Properties.Resources.Search16_1;
            btnPesquisar.ImageAlign = ContentAlignment.MiddleRight;
            btnPesquisar.TabIndex = 41;
            btnPesquisar.Name = "btnPesquisar";
            btnPesquisar.Click += btnPesquisar_Click;
            // 
            // panMenu
            // 
            panMenu.Controls.Add(btnTutorial);
            panMenu.Controls.Add(btnNovo);
            panMenu.Controls.Add(btnEditar);
            panMenu.Controls.Add(btnExcluir);
            panMenu.Controls.Add(btnBaixar);
            panMenu.Controls.Add(btnRestaurar);
            panMenu.Controls.Add(btnBoleto);
            panMenu.Controls.Add(btnCobranca);
            panMenu.Controls.Add(btnHistorico);
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Dock = DockStyle.Top;
            panMenu.Location = new Point(0, 0);
            panMenu.Size = new Size(1193, 30);
            panMenu.TabIndex = 42;
            panMenu.Name = "panMenu";
            // 
            // btnTutorial
            // 
            btnTutorial.Dock = DockStyle.Left;
            btnTutorial.Size = new Size(110, 28);
            btnTutorial.Text = "Tutorial";
            btnTutorial.UseVisualStyleBackColor = true;
            btnTutorial.Image = Properties.Resources.Youtube_Animado;
            btnTutorial.ImageAlign = ContentAlignment.MiddleRight;
            btnTutorial.TabIndex = 43;
            btnTutorial.Name = "btnTutorial";
            btnTutorial.Click += btnTutorial_Click;
            // 
            // btnNovo
            // 
            btnNovo.Dock = DockStyle.Right;
            btnNovo.Size = new Size(110, 28);
            btnNovo.Text = "Novo";
            btnNovo.UseVisualStyleBackColor = true;
            btnNovo.TabIndex = 44;
            btnNovo.Name = "btnNovo";
            btnNovo.Click += btnNovo_Click;
            // 
            // btnEditar
            // 
            btnEditar.Dock = DockStyle.Right;
            btnEditar.Size = new Size(110, 28);
            btnEditar.Text = "Editar";
            btnEditar.UseVisualStyleBackColor = true;
            btnEditar.TabIndex = 45;
            btnEditar.Name = "btnEditar";
            btnEditar.Click += btnEditar_Click;
            // 
            // btnExcluir
            // 
            btnExcluir.Dock = DockStyle.Right;
            btnExcluir.Size = new Size(110, 28);
            btnExcluir.Text = "Excluir";
            btnExcluir.UseVisualStyleBackColor = true;
            btnExcluir.Image = Properties.Resources.Trash_24;
            btnExcluir.ImageAlign = ContentAlignment.MiddleRight;
            btnExcluir.TabIndex = 46;
            btnExcluir.Name = "btnExcluir";
            btnExcluir.Click += btnExcluir_Click;
            // 
            // btnBaixar
            // 
            btnBaixar.Dock = DockStyle.Right;
            btnBaixar.Size = new Size(110, 28);
            btnBaixar.Text = "Baixar";
            btnBaixar.UseVisualStyleBackColor = true;
            btnBaixar.TabIndex = 47;
            btnBaixar.Name = "btnBaixar";
            btnBaixar.Click += btnBaixar_Click;
            // 
            // btnRestaurar
            // 
            btnRestaurar.Dock = DockStyle.Right;
            btnRestaurar.Size = new Size(110, 28);
            btnRestaurar.Text = "Restaurar";
            btnRestaurar.UseVisualStyleBackColor = true;
            btnRestaurar.TabIndex = 48;
            btnRestaurar.Name = "btnRestaurar";
            btnRestaurar.Click += btnRestaurar_Click;
            // 
            // btnBoleto
            // 
            btnBoleto.Dock = DockStyle.Right;
            btnBoleto.Size = new Size(110, 28);
            btnBoleto.Text = "Boleto";
            btnBoleto.UseVisualStyleBackColor = true;
            btnBoleto.TabIndex = 49;
            btnBoleto.Name = "btnBoleto";
            btnBoleto.Click += btnBoleto_Click;
            // 
            // btnCobranca
            // 
            btnCobranca.Dock = DockStyle.Right;
            btnCobranca.Size = new Size(110, 28);
            btnCobranca.Text = "Cobrança";
            btnCobranca.UseVisualStyleBackColor = true;
            btnCobranca.TabIndex = 50;
            btnCobranca.Name = "btnCobranca";
            btnCobranca.Click += btnCobranca_Click;
            // 
            // btnHistorico
            // 
            btnHistorico.Dock = DockStyle.Right;
            btnHistorico.Size = new Size(110, 28);
            btnHistorico.Text = "Histórico";
            btnHistorico.UseVisualStyleBackColor = true;
            btnHistorico.TabIndex = 51;
            btnHistorico.Name = "btnHistorico";
            btnHistorico.Click += btnHistorico_Click;
            // 
            // uscRecebimentos
            // 
            Controls.Add(dgvLista);
            Controls.Add(panTotais);
            Controls.Add(panFiltros);
            Controls.Add(panMenu);
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            Font = new Font("Segoe UI", 9F);
            Size = new Size(1193, 487);
            Tag = "Recebimentos";
            Name = "uscRecebimentos";
            Load += uscRecebimentos_Load;
            panMenu.ResumeLayout(false);
            panMenu.PerformLayout();
            panFiltros.ResumeLayout(false);
            panFiltros.PerformLayout();
            gpbEmAberto.ResumeLayout(false);
            gpbEmAberto.PerformLayout();
            gpbAVencer.ResumeLayout(false);
            gpbAVencer.PerformLayout();
            gpbVencidos.ResumeLayout(false);
            gpbVencidos.PerformLayout();
            gpbBaixados.ResumeLayout(false);
            gpbBaixados.PerformLayout();
            gpbTotal.ResumeLayout(false);
            gpbTotal.PerformLayout();
            gpbSelecioandos.ResumeLayout(false);
            gpbSelecioandos.PerformLayout();
            pgbDisponivel.ResumeLayout(false);
            pgbDisponivel.PerformLayout();
            panTotais.ResumeLayout(false);
            panTotais.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DataGridView dgvLista;
        private DataGridViewTextBoxColumn cId;
        private DataGridViewTextBoxColumn cNumero;
        private DataGridViewTextBoxColumn cCliente;
        private DataGridViewTextBoxColumn cDescricao;
        private DataGridViewTextBoxColumn cTipoDocumento;
        private DataGridViewTextBoxColumn cDataEmissao;
        private DataGridViewTextBoxColumn cDataVencimento;
        private DataGridViewTextBoxColumn cDataPagamento;
        private DataGridViewTextBoxColumn cValor;
        private DataGridViewTextBoxColumn cValorAtualizado;
        private DataGridViewTextBoxColumn cValorPagamento;
        private DataGridViewCheckBoxColumn cBaixado;
        private DataGridViewCheckBoxColumn cParcial;
        private Panel panTotais;
        private GroupBox pgbDisponivel;
        private TextBox txtLimite;
        private GroupBox gpbSelecioandos;
        private TextBox txtSelecionados;
        private GroupBox gpbTotal;
        private TextBox txtTotal;
        private GroupBox gpbBaixados;
        private TextBox txtBaixados;
        private GroupBox gpbVencidos;
        private TextBox txtVencidos;
        private GroupBox gpbAVencer;
        private TextBox txtAVencer;
        private GroupBox gpbEmAberto;
        private TextBox txtEmAberto;
        private Panel panFiltros;
        private Label lblCodigo;
        private TextBox txtCodigo;
        private Button btnPesquisarCliente;
        private Label lblCliente;
        private TextBox txtCliente;
        private Label lblTipo;
        private ComboBox cmbTipo;
        private Label lblNumero;
        private TextBox txtNumero;
        private Label lblDescricao;
        private TextBox txtDescricao;
        private Label lblSituacao;
        private ComboBox cmbSituacao;
        private Label lblOrdem;
        private ComboBox cmbOrdem;
        private Label lblEmissao;
        private DateTimePicker dtpInicialEmissao;
        private DateTimePicker dtpFinalEmissao;
        private Label lblVencimento;
        private DateTimePicker dtpInicialVencimento;
        private DateTimePicker dtpFinalVencimento;
        private Label lblPagamento;
        private DateTimePicker dtpInicialPagamento;
        private DateTimePicker dtpFinalPagamento;
        private Button btnPesquisar;
        private Panel panMenu;
        private Button btnTutorial;
        private Button btnNovo;
        private Button btnEditar;
        private Button btnExcluir;
        private Button btnBaixar;
        private Button btnRestaurar;
        private Button btnBoleto;
        private Button btnCobranca;
        private Button btnHistorico;
    }
}
