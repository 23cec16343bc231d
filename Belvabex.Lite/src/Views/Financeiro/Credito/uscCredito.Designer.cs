namespace Belvabex.Lite.Views.Financeiro.Credito
{
    partial class uscCredito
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
            cData = new DataGridViewTextBoxColumn();
            cCliente = new DataGridViewTextBoxColumn();
            cDescricao = new DataGridViewTextBoxColumn();
            cTipo = new DataGridViewTextBoxColumn();
            cValor = new DataGridViewTextBoxColumn();
            cObs = new DataGridViewTextBoxColumn();
            panTotais = new Panel();
            gpbSaldo = new GroupBox();
            txtSaldo = new TextBox();
            gpbDebitos = new GroupBox();
            txtDebitos = new TextBox();
            gpbCreditos = new GroupBox();
            txtCreditos = new TextBox();
            gpbLancamento = new GroupBox();
            rdbCredito = new RadioButton();
            rdbDebito = new RadioButton();
            lblValor = new Label();
            txtValor = new TextBox();
            lblDescricaoLanc = new Label();
            txtDescricaoLancamento = new TextBox();
            lblObs = new Label();
            txtObs = new TextBox();
            btnLancar = new Button();
            panFiltros = new Panel();
            lblCodigo = new Label();
            txtCodigo = new TextBox();
            btnPesquisarCliente = new Button();
            lblCliente = new Label();
            txtCliente = new TextBox();
            lblData = new Label();
            dtpInicial = new DateTimePicker();
            dtpFinal = new DateTimePicker();
            btnPesquisar = new Button();
            panMenu = new Panel();
            btnCancelar = new Button();
            ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
            panTotais.SuspendLayout();
            gpbSaldo.SuspendLayout();
            gpbDebitos.SuspendLayout();
            gpbCreditos.SuspendLayout();
            gpbLancamento.SuspendLayout();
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
            dgvLista.TabIndex = 0;
            dgvLista.Columns.AddRange(new DataGridViewColumn[] { cId, cData, cCliente, cDescricao, cTipo, cValor, cObs });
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
            // cData
            // 
            cData.DataPropertyName = "Data";
            cData.HeaderText = "Data";
            cData.Width = 120;
            cData.DefaultCellStyle.Format = "dd/MM/yyyy HH:mm";
            cData.ReadOnly = true;
            cData.Name = "cData";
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
            cDescricao.Width = 220;
            cDescricao.ReadOnly = true;
            cDescricao.Name = "cDescricao";
            // 
            // cTipo
            // 
            cTipo.DataPropertyName = "Tipo";
            cTipo.HeaderText = "Tipo";
            cTipo.Width = 90;
            cTipo.ReadOnly = true;
            cTipo.Name = "cTipo";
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
            // cObs
            // 
            cObs.DataPropertyName = "Obs";
            cObs.HeaderText = "Observação";
            cObs.Width = 200;
            cObs.ReadOnly = true;
            cObs.Name = "cObs";
            // 
            // panTotais
            // 
            panTotais.Controls.Add(gpbSaldo);
            panTotais.Controls.Add(gpbDebitos);
            panTotais.Controls.Add(gpbCreditos);
            panTotais.Dock = DockStyle.Bottom;
            panTotais.Size = new Size(1193, 50);
            panTotais.TabIndex = 1;
            panTotais.Name = "panTotais";
            // 
            // gpbSaldo
            // 
            gpbSaldo.Controls.Add(txtSaldo);
            gpbSaldo.Dock = DockStyle.Left;
            gpbSaldo.Padding = new Padding(3);
            gpbSaldo.Size = new Size(180, 50);
            gpbSaldo.TabStop = false;
            gpbSaldo.Text = "Saldo";
            gpbSaldo.TabIndex = 2;
            gpbSaldo.Name = "gpbSaldo";
            // 
            // txtSaldo
            // 
            txtSaldo.BackColor = Color.White;
            txtSaldo.BorderStyle = BorderStyle.None;
            txtSaldo.Dock = DockStyle.Fill;
            txtSaldo.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            txtSaldo.ReadOnly = true;
            txtSaldo.TextAlign = HorizontalAlignment.Right;
            txtSaldo.TabIndex = 3;
            txtSaldo.Name = "txtSaldo";
            // 
            // gpbDebitos
            // 
            gpbDebitos.Controls.Add(txtDebitos);
            gpbDebitos.Dock = DockStyle.Left;
            gpbDebitos.Padding = new Padding(3);
            gpbDebitos.Size = new Size(180, 50);
            gpbDebitos.TabStop = false;
            gpbDebitos.Text = "Usados";
            gpbDebitos.TabIndex = 4;
            gpbDebitos.Name = "gpbDebitos";
            // 
            // txtDebitos
            // 
            txtDebitos.BackColor = Color.White;
            txtDebitos.BorderStyle = BorderStyle.None;
            txtDebitos.Dock = DockStyle.Fill;
            txtDebitos.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            txtDebitos.ReadOnly = true;
            txtDebitos.TextAlign = HorizontalAlignment.Right;
            txtDebitos.TabIndex = 5;
            txtDebitos.Name = "txtDebitos";
            // 
            // gpbCreditos
            // 
            gpbCreditos.Controls.Add(txtCreditos);
            gpbCreditos.Dock = DockStyle.Left;
            gpbCreditos.Padding = new Padding(3);
            gpbCreditos.Size = new Size(180, 50);
            gpbCreditos.TabStop = false;
            gpbCreditos.Text = "Créditos";
            gpbCreditos.TabIndex = 6;
            gpbCreditos.Name = "gpbCreditos";
            // 
            // txtCreditos
            // 
            txtCreditos.BackColor = Color.White;
            txtCreditos.BorderStyle = BorderStyle.None;
            txtCreditos.Dock = DockStyle.Fill;
            txtCreditos.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            txtCreditos.ReadOnly = true;
            txtCreditos.TextAlign = HorizontalAlignment.Right;
            txtCreditos.TabIndex = 7;
            txtCreditos.Name = "txtCreditos";
            // 
            // gpbLancamento
            // 
            gpbLancamento.Controls.Add(rdbCredito);
            gpbLancamento.Controls.Add(rdbDebito);
            gpbLancamento.Controls.Add(lblValor);
            gpbLancamento.Controls.Add(txtValor);
            gpbLancamento.Controls.Add(lblDescricaoLanc);
            gpbLancamento.Controls.Add(txtDescricaoLancamento);
            gpbLancamento.Controls.Add(lblObs);
            gpbLancamento.Controls.Add(txtObs);
            gpbLancamento.Controls.Add(btnLancar);
            gpbLancamento.Dock = DockStyle.Top;
            gpbLancamento.Size = new Size(1193, 70);
            gpbLancamento.TabStop = false;
            gpbLancamento.Text = "Novo lançamento";
            gpbLancamento.TabIndex = 8;
            gpbLancamento.Name = "gpbLancamento";
            // 
            // rdbCredito
            // 
            rdbCredito.AutoSize = true;
            rdbCredito.Checked = true;
            rdbCredito.Location = new Point(10, 36);
            rdbCredito.Text = "Crédito";
            rdbCredito.UseVisualStyleBackColor = true;
            rdbCredito.TabIndex = 9;
            rdbCredito.Name = "rdbCredito";
            // 
            // rdbDebito
            // 
            rdbDebito.AutoSize = true;
            rdbDebito.Location = new Point(120, 36);
            rdbDebito.Text = "Uso de crédito";
            rdbDebito.UseVisualStyleBackColor = true;
            rdbDebito.TabIndex = 10;
            rdbDebito.Name = "rdbDebito";
            // 
            // lblValor
            // 
            lblValor.AutoSize = true;
            lblValor.Location = new Point(250, 18);
            lblValor.Text = "Valor";
            lblValor.TabIndex = 11;
            lblValor.Name = "lblValor";
            // 
            // txtValor
            // 
            txtValor.Location = new Point(250, 35);
            txtValor.Size = new Size(110, 23);
            txtValor.TextAlign = HorizontalAlignment.Right;
            txtValor.Text = "0,00";
            txtValor.TabIndex = 12;
            txtValor.Name = "txtValor";
            txtValor.TextChanged += txtValor_TextChanged;
            // 
            // lblDescricaoLanc
            // 
            lblDescricaoLanc.AutoSize = true;
            lblDescricaoLanc.Location = new Point(366, 18);
            lblDescricaoLanc.Text = "Descrição";
            lblDescricaoLanc.TabIndex = 13;
            lblDescricaoLanc.Name = "lblDescricaoLanc";
            // 
            // txtDescricaoLancamento
            // 
            txtDescricaoLancamento.Location = new Point(366, 35);
            txtDescricaoLancamento.Size = new Size(260, 23);
            txtDescricaoLancamento.TabIndex = 14;
            txtDescricaoLancamento.Name = "txtDescricaoLancamento";
            // 
            // lblObs
            // 
            lblObs.AutoSize = true;
            lblObs.Location = new Point(632, 18);
            lblObs.Text = "Observação";
            lblObs.TabIndex = 15;
            lblObs.Name = "lblObs";
            // 
            // txtObs
            // 
            txtObs.Location = new Point(632, 35);
            txtObs.Size = new Size(260, 23);
            txtObs.TabIndex = 16;
            txtObs.Name = "txtObs";
            // 
            // btnLancar
            // 
            btnLancar.Location = new Point(898, 32);
            btnLancar.Size = new Size(110, 28);
            btnLancar.Text = "Lançar";
            btnLancar.UseVisualStyleBackColor = true;
            btnLancar.TabIndex = 17;
            btnLancar.Name = "btnLancar";
            btnLancar.Click += btnLancar_Click;
            // 
            // panFiltros
            // 
            panFiltros.Controls.Add(lblCodigo);
            panFiltros.Controls.Add(txtCodigo);
            panFiltros.Controls.Add(btnPesquisarCliente);
            panFiltros.Controls.Add(lblCliente);
            panFiltros.Controls.Add(txtCliente);
            panFiltros.Controls.Add(lblData);
            panFiltros.Controls.Add(dtpInicial);
            panFiltros.Controls.Add(dtpFinal);
            panFiltros.Controls.Add(btnPesquisar);
            panFiltros.Dock = DockStyle.Top;
            panFiltros.Size = new Size(1193, 52);
            panFiltros.TabIndex = 18;
            panFiltros.Name = "panFiltros";
            // 
            // lblCodigo
            // 
            lblCodigo.AutoSize = true;
            lblCodigo.Location = new Point(8, 4);
            lblCodigo.Text = "Código";
            lblCodigo.TabIndex = 19;
            lblCodigo.Name = "lblCodigo";
            // 
            // txtCodigo
            // 
            txtCodigo.Location = new Point(8, 21);
            txtCodigo.Size = new Size(70, 23);
            txtCodigo.TabIndex = 20;
            txtCodigo.Name = "txtCodigo";
            txtCodigo.Leave += txtCodigo_Leave;
            // 
            // btnPesquisarCliente
            // 
            btnPesquisarCliente.Image = Properties.Resources.Search16_1;
            btnPesquisarCliente.Location = new Point(80, 20);
            btnPesquisarCliente.Size = new Size(25, 25);
            btnPesquisarCliente.UseVisualStyleBackColor = true;
            btnPesquisarCliente.TabIndex = 21;
            btnPesquisarCliente.Name = "btnPesquisarCliente";
            btnPesquisarCliente.Click += btnPesquisarCliente_Click;
            // 
            // lblCliente
            // 
            lblCliente.AutoSize = true;
            lblCliente.Location = new Point(108, 4);
            lblCliente.Text = "Cliente";
            lblCliente.TabIndex = 22;
            lblCliente.Name = "lblCliente";
            // 
            // txtCliente
            // 
            txtCliente.Location = new Point(108, 21);
            txtCliente.Size = new Size(260, 23);
            txtCliente.ReadOnly = true;
            txtCliente.TabIndex = 23;
            txtCliente.Name = "txtCliente";
            // 
            // lblData
            // 
            lblData.AutoSize = true;
            lblData.Location = new Point(374, 4);
            lblData.Text = "Data (de / até)";
            lblData.TabIndex = 24;
            lblData.Name = "lblData";
            // 
            // dtpInicial
            // 
            dtpInicial.Format = DateTimePickerFormat.Short;
            dtpInicial.Location = new Point(374, 21);
            dtpInicial.Size = new Size(105, 23);
            dtpInicial.ShowCheckBox = true;
            dtpInicial.Checked = false;
            dtpInicial.TabIndex = 25;
            dtpInicial.Name = "dtpInicial";
            // 
            // dtpFinal
            // 
            dtpFinal.Format = DateTimePickerFormat.Short;
            dtpFinal.Location = new Point(482, 21);
            dtpFinal.Size = new Size(105, 23);
            dtpFinal.ShowCheckBox = true;
            dtpFinal.Checked = false;
            dtpFinal.TabIndex = 26;
            dtpFinal.Name = "dtpFinal";
            // 
            // btnPesquisar
            // 
            btnPesquisar.Location = new Point(596, 18);
            btnPesquisar.Size = new Size(110, 28);
            btnPesquisar.Text = "Pesquisar";
            btnPesquisar.UseVisualStyleBackColor = true;
            btnPesquisar.Image = Properties.Resources.Search16_1;
            btnPesquisar.ImageAlign = ContentAlignment.MiddleRight;
            btnPesquisar.TabIndex = 27;
            btnPesquisar.Name = "btnPesquisar";
            btnPesquisar.Click += btnPesquisar_Click;
            // 
            // panMenu
            // 
            panMenu.Controls.Add(btnCancelar);
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Dock = DockStyle.Top;
            panMenu.Size = new Size(1193, 30);
            panMenu.TabIndex = 28;
            panMenu.Name = "panMenu";
            // 
            // btnCancelar
            // 
            btnCancelar.Dock = DockStyle.Right;
            btnCancelar.Size = new Size(160, 28);
            btnCancelar.Text = "Cancelar lançamento";
            btnCancelar.UseVisualStyleBackColor = true;
            btnCancelar.Image = Properties.Resources.Trash_24;
            btnCancelar.ImageAlign = ContentAlignment.MiddleRight;
            btnCancelar.TabIndex = 29;
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Click += btnCancelar_Click;
            // 
            // uscCredito
            // 
            Controls.Add(dgvLista);
            Controls.Add(panTotais);
            Controls.Add(gpbLancamento);
            Controls.Add(panFiltros);
            Controls.Add(panMenu);
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            Font = new Font("Segoe UI", 9F);
            Size = new Size(1193, 487);
            Tag = "Crédito de clientes";
            Name = "uscCredito";
            Load += uscCredito_Load;
            panMenu.ResumeLayout(false);
            panMenu.PerformLayout();
            panFiltros.ResumeLayout(false);
            panFiltros.PerformLayout();
            gpbLancamento.ResumeLayout(false);
            gpbLancamento.PerformLayout();
            gpbCreditos.ResumeLayout(false);
            gpbCreditos.PerformLayout();
            gpbDebitos.ResumeLayout(false);
            gpbDebitos.PerformLayout();
            gpbSaldo.ResumeLayout(false);
            gpbSaldo.PerformLayout();
            panTotais.ResumeLayout(false);
            panTotais.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DataGridView dgvLista;
        private DataGridViewTextBoxColumn cId;
        private DataGridViewTextBoxColumn cData;
        private DataGridViewTextBoxColumn cCliente;
        private DataGridViewTextBoxColumn cDescricao;
        private DataGridViewTextBoxColumn cTipo;
        private DataGridViewTextBoxColumn cValor;
        private DataGridViewTextBoxColumn cObs;
        private Panel panTotais;
        private GroupBox gpbSaldo;
        private TextBox txtSaldo;
        private GroupBox gpbDebitos;
        private TextBox txtDebitos;
        private GroupBox gpbCreditos;
        private TextBox txtCreditos;
        private GroupBox gpbLancamento;
        private RadioButton rdbCredito;
        private RadioButton rdbDebito;
        private Label lblValor;
        private TextBox txtValor;
        private Label lblDescricaoLanc;
        private TextBox txtDescricaoLancamento;
        private Label lblObs;
        private TextBox txtObs;
        private Button btnLancar;
        private Panel panFiltros;
        private Label lblCodigo;
        private TextBox txtCodigo;
        private Button btnPesquisarCliente;
        private Label lblCliente;
        private TextBox txtCliente;
        private Label lblData;
        private DateTimePicker dtpInicial;
        private DateTimePicker dtpFinal;
        private Button btnPesquisar;
        private Panel panMenu;
        private Button btnCancelar;
    }
}
