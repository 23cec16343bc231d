namespace Belvabex.Lite.Views.Home.ERP
{
    partial class uscHome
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.flpPrincipal = new System.Windows.Forms.FlowLayoutPanel();
            this.gpbRecebimentos = new System.Windows.Forms.GroupBox();
            this.dgvRecebimentos = new System.Windows.Forms.DataGridView();
            this.cIdRecebimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cClienteRecebimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDataRecebimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cValorRecebimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtTotalRecebimentos = new System.Windows.Forms.TextBox();
            this.gpbPagamentos = new System.Windows.Forms.GroupBox();
            this.dgvPagamentos = new System.Windows.Forms.DataGridView();
            this.cIdPagamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFornecedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDataPagamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cValorPagamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtTotalPagamentos = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvValidade = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cProduto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgvEstoqueMinimo = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMinimo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAtual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnAssinatura = new System.Windows.Forms.Button();
            this.btnAtualizar = new System.Windows.Forms.Button();
            this.btnGooglePlay = new System.Windows.Forms.Button();
            this.tbcHome = new System.Windows.Forms.TabControl();
            this.tabHome = new System.Windows.Forms.TabPage();
            this.tabDashboard = new System.Windows.Forms.TabPage();
            this.tlpPrincipal.SuspendLayout();
            this.flpPrincipal.SuspendLayout();
            this.gpbRecebimentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecebimentos)).BeginInit();
            this.panel1.SuspendLayout();
            this.gpbPagamentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPagamentos)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvValidade)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEstoqueMinimo)).BeginInit();
            this.panel3.SuspendLayout();
            this.tbcHome.SuspendLayout();
            this.tabHome.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.flpPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.panel3, 0, 1);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(3, 3);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpPrincipal.Size = new System.Drawing.Size(1158, 648);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // flpPrincipal
            // 
            this.flpPrincipal.Controls.Add(this.gpbRecebimentos);
            this.flpPrincipal.Controls.Add(this.gpbPagamentos);
            this.flpPrincipal.Controls.Add(this.groupBox2);
            this.flpPrincipal.Controls.Add(this.groupBox3);
            this.flpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpPrincipal.Location = new System.Drawing.Point(3, 3);
            this.flpPrincipal.Name = "flpPrincipal";
            this.flpPrincipal.Size = new System.Drawing.Size(1152, 607);
            this.flpPrincipal.TabIndex = 0;
            // 
            // gpbRecebimentos
            // 
            this.gpbRecebimentos.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gpbRecebimentos.Controls.Add(this.dgvRecebimentos);
            this.gpbRecebimentos.Controls.Add(this.panel1);
            this.gpbRecebimentos.Location = new System.Drawing.Point(3, 3);
            this.gpbRecebimentos.Name = "gpbRecebimentos";
            this.gpbRecebimentos.Size = new System.Drawing.Size(250, 250);
            this.gpbRecebimentos.TabIndex = 0;
            this.gpbRecebimentos.TabStop = false;
            this.gpbRecebimentos.Text = "Recebimentos";
            // 
            // dgvRecebimentos
            // 
            this.dgvRecebimentos.AllowUserToAddRows = false;
            this.dgvRecebimentos.AllowUserToDeleteRows = false;
            this.dgvRecebimentos.AllowUserToResizeColumns = false;
            this.dgvRecebimentos.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvRecebimentos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRecebimentos.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvRecebimentos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRecebimentos.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvRecebimentos.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRecebimentos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRecebimentos.ColumnHeadersHeight = 25;
            this.dgvRecebimentos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRecebimentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cIdRecebimento,
            this.cClienteRecebimento,
            this.cDataRecebimento,
            this.cValorRecebimento});
            this.dgvRecebimentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRecebimentos.EnableHeadersVisualStyles = false;
            this.dgvRecebimentos.Location = new System.Drawing.Point(3, 19);
            this.dgvRecebimentos.Name = "dgvRecebimentos";
            this.dgvRecebimentos.ReadOnly = true;
            this.dgvRecebimentos.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvRecebimentos.RowHeadersVisible = false;
            this.dgvRecebimentos.RowTemplate.Height = 25;
            this.dgvRecebimentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRecebimentos.Size = new System.Drawing.Size(244, 206);
            this.dgvRecebimentos.TabIndex = 0;
            // 
            // cIdRecebimento
            // 
            this.cIdRecebimento.DataPropertyName = "Id";
            this.cIdRecebimento.HeaderText = "Id";
            this.cIdRecebimento.Name = "cIdRecebimento";
            this.cIdRecebimento.ReadOnly = true;
            this.cIdRecebimento.Visible = false;
            this.cIdRecebimento.Width = 30;
            // 
            // cClienteRecebimento
            // 
            this.cClienteRecebimento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cClienteRecebimento.DataPropertyName = "Cliente";
            this.cClienteRecebimento.HeaderText = "Cliente";
            this.cClienteRecebimento.Name = "cClienteRecebimento";
            this.cClienteRecebimento.ReadOnly = true;
            // 
            // cDataRecebimento
            // 
            this.cDataRecebimento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cDataRecebimento.DataPropertyName = "Data";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "d";
            this.cDataRecebimento.DefaultCellStyle = dataGridViewCellStyle3;
            this.cDataRecebimento.HeaderText = "Data";
            this.cDataRecebimento.Name = "cDataRecebimento";
            this.cDataRecebimento.ReadOnly = true;
            this.cDataRecebimento.Width = 54;
            // 
            // cValorRecebimento
            // 
            this.cValorRecebimento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cValorRecebimento.DataPropertyName = "Valor";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "C2";
            this.cValorRecebimento.DefaultCellStyle = dataGridViewCellStyle4;
            this.cValorRecebimento.HeaderText = "Valor";
            this.cValorRecebimento.Name = "cValorRecebimento";
            this.cValorRecebimento.ReadOnly = true;
            this.cValorRecebimento.Width = 56;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.txtTotalRecebimentos);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 225);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.panel1.Size = new System.Drawing.Size(244, 22);
            this.panel1.TabIndex = 1;
            // 
            // txtTotalRecebimentos
            // 
            this.txtTotalRecebimentos.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtTotalRecebimentos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalRecebimentos.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtTotalRecebimentos.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTotalRecebimentos.Location = new System.Drawing.Point(121, 1);
            this.txtTotalRecebimentos.Name = "txtTotalRecebimentos";
            this.txtTotalRecebimentos.ReadOnly = true;
            this.txtTotalRecebimentos.Size = new System.Drawing.Size(120, 20);
            this.txtTotalRecebimentos.TabIndex = 0;
            this.txtTotalRecebimentos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gpbPagamentos
            // 
            this.gpbPagamentos.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gpbPagamentos.Controls.Add(this.dgvPagamentos);
            this.gpbPagamentos.Controls.Add(this.panel2);
            this.gpbPagamentos.Location = new System.Drawing.Point(259, 3);
            this.gpbPagamentos.Name = "gpbPagamentos";
            this.gpbPagamentos.Size = new System.Drawing.Size(250, 250);
            this.gpbPagamentos.TabIndex = 1;
            this.gpbPagamentos.TabStop = false;
            this.gpbPagamentos.Text = "Pagamentos";
            // 
            // dgvPagamentos
            // 
            this.dgvPagamentos.AllowUserToAddRows = false;
            this.dgvPagamentos.AllowUserToDeleteRows = false;
            this.dgvPagamentos.AllowUserToResizeColumns = false;
            this.dgvPagamentos.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvPagamentos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvPagamentos.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvPagamentos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPagamentos.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvPagamentos.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPagamentos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvPagamentos.ColumnHeadersHeight = 25;
            this.dgvPagamentos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPagamentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cIdPagamento,
            this.cFornecedor,
            this.cDataPagamento,
            this.cValorPagamento});
            this.dgvPagamentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPagamentos.EnableHeadersVisualStyles = false;
            this.dgvPagamentos.Location = new System.Drawing.Point(3, 19);
            this.dgvPagamentos.Name = "dgvPagamentos";
            this.dgvPagamentos.ReadOnly = true;
            this.dgvPagamentos.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvPagamentos.RowHeadersVisible = false;
            this.dgvPagamentos.RowTemplate.Height = 25;
            this.dgvPagamentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPagamentos.Size = new System.Drawing.Size(244, 206);
            this.dgvPagamentos.TabIndex = 0;
            // 
            // cIdPagamento
            // 
            this.cIdPagamento.DataPropertyName = "Id";
            this.cIdPagamento.HeaderText = "Id";
            this.cIdPagamento.Name = "cIdPagamento";
            this.cIdPagamento.ReadOnly = true;
            this.cIdPagamento.Visible = false;
            this.cIdPagamento.Width = 30;
            // 
            // cFornecedor
            // 
            this.cFornecedor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cFornecedor.DataPropertyName = "Fornecedor";
            this.cFornecedor.HeaderText = "Fornecedor";
            this.cFornecedor.Name = "cFornecedor";
            this.cFornecedor.ReadOnly = true;
            // 
            // cDataPagamento
            // 
            this.cDataPagamento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cDataPagamento.DataPropertyName = "Data";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "d";
            this.cDataPagamento.DefaultCellStyle = dataGridViewCellStyle7;
            this.cDataPagamento.HeaderText = "Data";
            this.cDataPagamento.Name = "cDataPagamento";
            this.cDataPagamento.ReadOnly = true;
            this.cDataPagamento.Width = 54;
            // 
            // cValorPagamento
            // 
            this.cValorPagamento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cValorPagamento.DataPropertyName = "Valor";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "C2";
            this.cValorPagamento.DefaultCellStyle = dataGridViewCellStyle8;
            this.cValorPagamento.HeaderText = "Valor";
            this.cValorPagamento.Name = "cValorPagamento";
            this.cValorPagamento.ReadOnly = true;
            this.cValorPagamento.Width = 56;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.txtTotalPagamentos);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 225);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.panel2.Size = new System.Drawing.Size(244, 22);
            this.panel2.TabIndex = 1;
            // 
            // txtTotalPagamentos
            // 
            this.txtTotalPagamentos.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtTotalPagamentos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalPagamentos.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtTotalPagamentos.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTotalPagamentos.Location = new System.Drawing.Point(121, 1);
            this.txtTotalPagamentos.Name = "txtTotalPagamentos";
            this.txtTotalPagamentos.ReadOnly = true;
            this.txtTotalPagamentos.Size = new System.Drawing.Size(120, 20);
            this.txtTotalPagamentos.TabIndex = 0;
            this.txtTotalPagamentos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox2.Controls.Add(this.dgvValidade);
            this.groupBox2.Location = new System.Drawing.Point(515, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(250, 250);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Produtos com vencimento próximo";
            // 
            // dgvValidade
            // 
            this.dgvValidade.AllowUserToAddRows = false;
            this.dgvValidade.AllowUserToDeleteRows = false;
            this.dgvValidade.AllowUserToResizeColumns = false;
            this.dgvValidade.AllowUserToResizeRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvValidade.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvValidade.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvValidade.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvValidade.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvValidade.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvValidade.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvValidade.ColumnHeadersHeight = 25;
            this.dgvValidade.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvValidade.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.cProduto,
            this.dataGridViewTextBoxColumn3,
            this.cDias});
            this.dgvValidade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvValidade.EnableHeadersVisualStyles = false;
            this.dgvValidade.Location = new System.Drawing.Point(3, 19);
            this.dgvValidade.Name = "dgvValidade";
            this.dgvValidade.ReadOnly = true;
            this.dgvValidade.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvValidade.RowHeadersVisible = false;
            this.dgvValidade.RowTemplate.Height = 25;
            this.dgvValidade.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvValidade.Size = new System.Drawing.Size(244, 228);
            this.dgvValidade.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn1.HeaderText = "Id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            this.dataGridViewTextBoxColumn1.Width = 30;
            // 
            // cProduto
            // 
            this.cProduto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cProduto.DataPropertyName = "Produto";
            this.cProduto.HeaderText = "Produto";
            this.cProduto.Name = "cProduto";
            this.cProduto.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Data";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "d";
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewTextBoxColumn3.HeaderText = "Data";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 54;
            // 
            // cDias
            // 
            this.cDias.DataPropertyName = "Dias";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "N0";
            dataGridViewCellStyle12.NullValue = null;
            this.cDias.DefaultCellStyle = dataGridViewCellStyle12;
            this.cDias.HeaderText = "Dias";
            this.cDias.Name = "cDias";
            this.cDias.ReadOnly = true;
            this.cDias.Width = 30;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox3.Controls.Add(this.dgvEstoqueMinimo);
            this.groupBox3.Location = new System.Drawing.Point(771, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(250, 250);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Produtos com estoque baixo";
            // 
            // dgvEstoqueMinimo
            // 
            this.dgvEstoqueMinimo.AllowUserToAddRows = false;
            this.dgvEstoqueMinimo.AllowUserToDeleteRows = false;
            this.dgvEstoqueMinimo.AllowUserToResizeColumns = false;
            this.dgvEstoqueMinimo.AllowUserToResizeRows = false;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvEstoqueMinimo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvEstoqueMinimo.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvEstoqueMinimo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvEstoqueMinimo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvEstoqueMinimo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEstoqueMinimo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvEstoqueMinimo.ColumnHeadersHeight = 25;
            this.dgvEstoqueMinimo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvEstoqueMinimo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn4,
            this.cMinimo,
            this.cAtual});
            this.dgvEstoqueMinimo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEstoqueMinimo.EnableHeadersVisualStyles = false;
            this.dgvEstoqueMinimo.Location = new System.Drawing.Point(3, 19);
            this.dgvEstoqueMinimo.Name = "dgvEstoqueMinimo";
            this.dgvEstoqueMinimo.ReadOnly = true;
            this.dgvEstoqueMinimo.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvEstoqueMinimo.RowHeadersVisible = false;
            this.dgvEstoqueMinimo.RowTemplate.Height = 25;
            this.dgvEstoqueMinimo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEstoqueMinimo.Size = new System.Drawing.Size(244, 228);
            this.dgvEstoqueMinimo.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn2.HeaderText = "Id";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            this.dataGridViewTextBoxColumn2.Width = 30;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Produto";
            this.dataGridViewTextBoxColumn4.HeaderText = "Produto";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // cMinimo
            // 
            this.cMinimo.DataPropertyName = "Minimo";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N3";
            this.cMinimo.DefaultCellStyle = dataGridViewCellStyle15;
            this.cMinimo.HeaderText = "Minimo";
            this.cMinimo.Name = "cMinimo";
            this.cMinimo.ReadOnly = true;
            this.cMinimo.Width = 50;
            // 
            // cAtual
            // 
            this.cAtual.DataPropertyName = "Atual";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "n3";
            this.cAtual.DefaultCellStyle = dataGridViewCellStyle16;
            this.cAtual.HeaderText = "Atual";
            this.cAtual.Name = "cAtual";
            this.cAtual.ReadOnly = true;
            this.cAtual.Width = 50;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnAssinatura);
            this.panel3.Controls.Add(this.btnAtualizar);
            this.panel3.Controls.Add(this.btnGooglePlay);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 616);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1152, 29);
            this.panel3.TabIndex = 1;
            // 
            // btnAssinatura
            // 
            this.btnAssinatura.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAssinatura.Image = global::Belvabex.Lite.Properties.Resources.Pix_20;
            this.btnAssinatura.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAssinatura.Location = new System.Drawing.Point(858, 0);
            this.btnAssinatura.Name = "btnAssinatura";
            this.btnAssinatura.Size = new System.Drawing.Size(154, 29);
            this.btnAssinatura.TabIndex = 1;
            this.btnAssinatura.Text = "Assinatura";
            this.btnAssinatura.UseVisualStyleBackColor = true;
            this.btnAssinatura.Visible = false;
            this.btnAssinatura.Click += new System.EventHandler(this.btnAssinatura_Click);
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAtualizar.Image = global::Belvabex.Lite.Properties.Resources.Search16_1;
            this.btnAtualizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAtualizar.Location = new System.Drawing.Point(0, 0);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(100, 29);
            this.btnAtualizar.TabIndex = 0;
            this.btnAtualizar.Text = "Atualizar";
            this.btnAtualizar.UseVisualStyleBackColor = true;
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // btnGooglePlay
            // 
            this.btnGooglePlay.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGooglePlay.Image = global::Belvabex.Lite.Properties.Resources.GooglePlay16;
            this.btnGooglePlay.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGooglePlay.Location = new System.Drawing.Point(1012, 0);
            this.btnGooglePlay.Name = "btnGooglePlay";
            this.btnGooglePlay.Size = new System.Drawing.Size(140, 29);
            this.btnGooglePlay.TabIndex = 2;
            this.btnGooglePlay.Text = "Baixe nosso App";
            this.btnGooglePlay.UseVisualStyleBackColor = true;
            this.btnGooglePlay.Click += new System.EventHandler(this.btnGooglePlay_Click);
            // 
            // tbcHome
            // 
            this.tbcHome.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tbcHome.Controls.Add(this.tabHome);
            this.tbcHome.Controls.Add(this.tabDashboard);
            this.tbcHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcHome.Location = new System.Drawing.Point(0, 0);
            this.tbcHome.Name = "tbcHome";
            this.tbcHome.SelectedIndex = 0;
            this.tbcHome.Size = new System.Drawing.Size(1172, 682);
            this.tbcHome.TabIndex = 1;
            this.tbcHome.SelectedIndexChanged += new System.EventHandler(this.tbcHome_SelectedIndexChanged);
            // 
            // tabHome
            // 
            this.tabHome.Controls.Add(this.tlpPrincipal);
            this.tabHome.Location = new System.Drawing.Point(4, 4);
            this.tabHome.Name = "tabHome";
            this.tabHome.Padding = new System.Windows.Forms.Padding(3);
            this.tabHome.Size = new System.Drawing.Size(1164, 654);
            this.tabHome.TabIndex = 0;
            this.tabHome.Text = "Home";
            this.tabHome.UseVisualStyleBackColor = true;
            // 
            // tabDashboard
            // 
            this.tabDashboard.Location = new System.Drawing.Point(4, 4);
            this.tabDashboard.Name = "tabDashboard";
            this.tabDashboard.Padding = new System.Windows.Forms.Padding(3);
            this.tabDashboard.Size = new System.Drawing.Size(1164, 654);
            this.tabDashboard.TabIndex = 1;
            this.tabDashboard.Text = "Dashboard";
            this.tabDashboard.UseVisualStyleBackColor = true;
            // 
            // uscHome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbcHome);
            this.Name = "uscHome";
            this.Size = new System.Drawing.Size(1172, 682);
            this.Tag = "Home";
            this.Load += new System.EventHandler(this.uscHome_Load);
            this.tlpPrincipal.ResumeLayout(false);
            this.flpPrincipal.ResumeLayout(false);
            this.gpbRecebimentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecebimentos)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gpbPagamentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPagamentos)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvValidade)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEstoqueMinimo)).EndInit();
            this.panel3.ResumeLayout(false);
            this.tbcHome.ResumeLayout(false);
            this.tabHome.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private System.Windows.Forms.FlowLayoutPanel flpPrincipal;
        private System.Windows.Forms.GroupBox gpbRecebimentos;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvRecebimentos;
        private System.Windows.Forms.DataGridViewTextBoxColumn cIdRecebimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn cClienteRecebimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDataRecebimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn cValorRecebimento;
        private System.Windows.Forms.GroupBox gpbPagamentos;
        private System.Windows.Forms.DataGridView dgvPagamentos;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn cIdPagamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFornecedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDataPagamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn cValorPagamento;
        private System.Windows.Forms.TextBox txtTotalRecebimentos;
        private System.Windows.Forms.TextBox txtTotalPagamentos;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnAtualizar;
        private System.Windows.Forms.Button btnAssinatura;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgvValidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cProduto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDias;
        private System.Windows.Forms.TabControl tbcHome;
        private System.Windows.Forms.TabPage tabHome;
        private System.Windows.Forms.TabPage tabDashboard;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView dgvEstoqueMinimo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn cMinimo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAtual;
        private System.Windows.Forms.Button btnGooglePlay;
    }
}
