namespace Belvabex.Lite.Views.Financeiro.AjusteColetivo
{
    partial class uscAjusteFinanceiro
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
            dgvLista = new DataGridView();
            cId = new DataGridViewTextBoxColumn();
            cNumero = new DataGridViewTextBoxColumn();
            cPessoa = new DataGridViewTextBoxColumn();
            cDescricao = new DataGridViewTextBoxColumn();
            cTipoDocumento = new DataGridViewTextBoxColumn();
            cDataVencimento = new DataGridViewTextBoxColumn();
            cValor = new DataGridViewTextBoxColumn();
            gpbAjuste = new GroupBox();
            ckbVencimento = new CheckBox();
            dtpNovoVencimento = new DateTimePicker();
            ckbTipo = new CheckBox();
            cmbNovoTipo = new ComboBox();
            ckbDescricao = new CheckBox();
            txtNovaDescricao = new TextBox();
            btnAjustar = new Button();
            panFiltros = new Panel();
            lblCodigo = new Label();
            txtCodigo = new TextBox();
            lblTipo = new Label();
            cmbTipo = new ComboBox();
            lblVencimento = new Label();
            dtpInicialVencimento = new DateTimePicker();
            dtpFinalVencimento = new DateTimePicker();
            btnPesquisar = new Button();
            ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
            gpbAjuste.SuspendLayout();
            panFiltros.SuspendLayout();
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
            dgvLista.TabIndex = 0;
            dgvLista.Columns.AddRange(new DataGridViewColumn[] { cId, cNumero, cPessoa, cDescricao, cTipoDocumento, cDataVencimento, cValor });
            dgvLista.Name = "dgvLista";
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
            cNumero.Width = 100;
            cNumero.ReadOnly = true;
            cNumero.Name = "cNumero";
            // 
            // cPessoa
            // 
            cPessoa.DataPropertyName = "Pessoa";
            cPessoa.HeaderText = "Cliente / Fornecedor";
            cPessoa.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            cPessoa.ReadOnly = true;
            cPessoa.Name = "cPessoa";
            // 
            // cDescricao
            // 
            cDescricao.DataPropertyName = "Descricao";
            cDescricao.HeaderText = "Descrição";
            cDescricao.Width = 200;
            cDescricao.ReadOnly = true;
            cDescricao.Name = "cDescricao";
            // 
            // cTipoDocumento
            // 
            cTipoDocumento.DataPropertyName = "TipoDocumento";
            cTipoDocumento.HeaderText = "Documento";
            cTipoDocumento.Width = 120;
            cTipoDocumento.ReadOnly = true;
            cTipoDocumento.Name = "cTipoDocumento";
            // 
            // cDataVencimento
            // 
            cDataVencimento.DataPropertyName = "DataVencimento";
            cDataVencimento.HeaderText = "Vencimento";
            cDataVencimento.Width = 90;
            cDataVencimento.DefaultCellStyle.Format = "dd/MM/yyyy";
            cDataVencimento.ReadOnly = true;
            cDataVencimento.Name = "cDataVencimento";
            // 
            // cValor
            // 
            cValor.DataPropertyName = "Valor";
            cValor.HeaderText = "Valor";
            cValor.Width = 100;
            cValor.DefaultCellStyle.Format = "C2";
            cValor.ReadOnly = true;
            cValor.Name = "cValor";
            // 
            // gpbAjuste
            // 
            gpbAjuste.Controls.Add(ckbVencimento);
            gpbAjuste.Controls.Add(dtpNovoVencimento);
            gpbAjuste.Controls.Add(ckbTipo);
            gpbAjuste.Controls.Add(cmbNovoTipo);
            gpbAjuste.Controls.Add(ckbDescricao);
            gpbAjuste.Controls.Add(txtNovaDescricao);
            gpbAjuste.Controls.Add(btnAjustar);
            gpbAjuste.Dock = DockStyle.Bottom;
            gpbAjuste.Size = new Size(1193, 70);
            gpbAjuste.TabStop = false;
            gpbAjuste.Text = "Ajustar os lançamentos selecionados";
            gpbAjuste.TabIndex = 1;
            gpbAjuste.Name = "gpbAjuste";
            // 
            // ckbVencimento
            // 
            ckbVencimento.AutoSize = true;
            ckbVencimento.Location = new Point(10, 18);
            ckbVencimento.Text = "Vencimento";
            ckbVencimento.UseVisualStyleBackColor = true;
            ckbVencimento.TabIndex = 2;
            ckbVencimento.Name = "ckbVencimento";
            // 
            // dtpNovoVencimento
            // 
            dtpNovoVencimento.Format = DateTimePickerFormat.Short;
            dtpNovoVencimento.Location = new Point(10, 38);
            dtpNovoVencimento.Size = new Size(120, 23);
            dtpNovoVencimento.TabIndex = 3;
            dtpNovoVencimento.Name = "dtpNovoVencimento";
            // 
            // ckbTipo
            // 
            ckbTipo.AutoSize = true;
            ckbTipo.Location = new Point(140, 18);
            ckbTipo.Text = "Tipo de documento";
            ckbTipo.UseVisualStyleBackColor = true;
            ckbTipo.TabIndex = 4;
            ckbTipo.Name = "ckbTipo";
            // 
            // cmbNovoTipo
            // 
            cmbNovoTipo.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbNovoTipo.FormattingEnabled = true;
            cmbNovoTipo.Location = new Point(140, 38);
            cmbNovoTipo.Size = new Size(200, 23);
            cmbNovoTipo.TabIndex = 5;
            cmbNovoTipo.Name = "cmbNovoTipo";
            // 
            // ckbDescricao
            // 
            ckbDescricao.AutoSize = true;
            ckbDescricao.Location = new Point(350, 18);
            ckbDescricao.Text = "Descrição";
            ckbDescricao.UseVisualStyleBackColor = true;
            ckbDescricao.TabIndex = 6;
            ckbDescricao.Name = "ckbDescricao";
            // 
            // txtNovaDescricao
            // 
            txtNovaDescricao.Location = new Point(350, 38);
            txtNovaDescricao.Size = new Size(280, 23);
            txtNovaDescricao.TabIndex = 7;
            txtNovaDescricao.Name = "txtNovaDescricao";
            // 
            // btnAjustar
            // 
            btnAjustar.Location = new Point(640, 35);
            btnAjustar.Size = new Size(110, 28);
            btnAjustar.Text = "Ajustar";
            btnAjustar.UseVisualStyleBackColor = true;
            btnAjustar.TabIndex = 8;
            btnAjustar.Name = "btnAjustar";
            btnAjustar.Click += btnAjustar_Click;
            // 
            // panFiltros
            // 
            panFiltros.Controls.Add(lblCodigo);
            panFiltros.Controls.Add(txtCodigo);
            panFiltros.Controls.Add(lblTipo);
            panFiltros.Controls.Add(cmbTipo);
            panFiltros.Controls.Add(lblVencimento);
            panFiltros.Controls.Add(dtpInicialVencimento);
            panFiltros.Controls.Add(dtpFinalVencimento);
            panFiltros.Controls.Add(btnPesquisar);
            panFiltros.Dock = DockStyle.Top;
            panFiltros.Size = new Size(1193, 52);
            panFiltros.TabIndex = 9;
            panFiltros.Name = "panFiltros";
            // 
            // lblCodigo
            // 
            lblCodigo.AutoSize = true;
            lblCodigo.Location = new Point(8, 4);
            lblCodigo.Text = "Código";
            lblCodigo.TabIndex = 10;
            lblCodigo.Name = "lblCodigo";
            // 
            // txtCodigo
            // 
            txtCodigo.Location = new Point(8, 21);
            txtCodigo.Size = new Size(70, 23);
            txtCodigo.TabIndex = 11;
            txtCodigo.Name = "txtCodigo";
            // 
            // lblTipo
            // 
            lblTipo.AutoSize = true;
            lblTipo.Location = new Point(84, 4);
            lblTipo.Text = "Tipo de documento";
            lblTipo.TabIndex = 12;
            lblTipo.Name = "lblTipo";
            // 
            // cmbTipo
            // 
            cmbTipo.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTipo.FormattingEnabled = true;
            cmbTipo.Location = new Point(84, 21);
            cmbTipo.Size = new Size(180, 23);
            cmbTipo.TabIndex = 13;
            cmbTipo.Name = "cmbTipo";
            // 
            // lblVencimento
            // 
            lblVencimento.AutoSize = true;
            lblVencimento.Location = new Point(270, 4);
            lblVencimento.Text = "Vencimento (de / até)";
            lblVencimento.TabIndex = 14;
            lblVencimento.Name = "lblVencimento";
            // 
            // dtpInicialVencimento
            // 
            dtpInicialVencimento.Format = DateTimePickerFormat.Short;
            dtpInicialVencimento.Location = new Point(270, 21);
            dtpInicialVencimento.Size = new Size(105, 23);
            dtpInicialVencimento.ShowCheckBox = true;
            dtpInicialVencimento.Checked = false;
            dtpInicialVencimento.TabIndex = 15;
            dtpInicialVencimento.Name = "dtpInicialVencimento";
            // 
            // dtpFinalVencimento
            // 
            dtpFinalVencimento.Format = DateTimePickerFormat.Short;
            dtpFinalVencimento.Location = new Point(378, 21);
            dtpFinalVencimento.Size = new Size(105, 23);
            dtpFinalVencimento.ShowCheckBox = true;
            dtpFinalVencimento.Checked = false;
            dtpFinalVencimento.TabIndex = 16;
            dtpFinalVencimento.Name = "dtpFinalVencimento";
            // 
            // btnPesquisar
            // 
            btnPesquisar.Location = new Point(492, 18);
            btnPesquisar.Size = new Size(110, 28);
            btnPesquisar.Text = "Pesquisar";
            btnPesquisar.UseVisualStyleBackColor = true;
            btnPesquisar.Image = Properties.Resources.Search16_1;
            btnPesquisar.ImageAlign = ContentAlignment.MiddleRight;
            btnPesquisar.TabIndex = 17;
            btnPesquisar.Name = "btnPesquisar";
            btnPesquisar.Click += btnPesquisar_Click;
            // 
            // uscAjusteFinanceiro
            // 
            Controls.Add(dgvLista);
            Controls.Add(gpbAjuste);
            Controls.Add(panFiltros);
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            Font = new Font("Segoe UI", 9F);
            Size = new Size(1193, 487);
            Name = "uscAjusteFinanceiro";
            Load += uscAjusteFinanceiro_Load;
            panFiltros.ResumeLayout(false);
            panFiltros.PerformLayout();
            gpbAjuste.ResumeLayout(false);
            gpbAjuste.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DataGridView dgvLista;
        private DataGridViewTextBoxColumn cId;
        private DataGridViewTextBoxColumn cNumero;
        private DataGridViewTextBoxColumn cPessoa;
        private DataGridViewTextBoxColumn cDescricao;
        private DataGridViewTextBoxColumn cTipoDocumento;
        private DataGridViewTextBoxColumn cDataVencimento;
        private DataGridViewTextBoxColumn cValor;
        private GroupBox gpbAjuste;
        private CheckBox ckbVencimento;
        private DateTimePicker dtpNovoVencimento;
        private CheckBox ckbTipo;
        private ComboBox cmbNovoTipo;
        private CheckBox ckbDescricao;
        private TextBox txtNovaDescricao;
        private Button btnAjustar;
        private Panel panFiltros;
        private Label lblCodigo;
        private TextBox txtCodigo;
        private Label lblTipo;
        private ComboBox cmbTipo;
        private Label lblVencimento;
        private DateTimePicker dtpInicialVencimento;
        private DateTimePicker dtpFinalVencimento;
        private Button btnPesquisar;
    }
}
