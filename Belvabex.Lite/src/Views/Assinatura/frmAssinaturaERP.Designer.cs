namespace Belvabex.Lite.Views.Assinatura
{
    partial class frmAssinaturaERP
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            panel9 = new System.Windows.Forms.Panel();
            groupBox1 = new System.Windows.Forms.GroupBox();
            dgvPlanos = new System.Windows.Forms.DataGridView();
            cGuid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cAssinaturaGuid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cDesconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cValorMes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cSubtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cValorPlano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cBotao = new System.Windows.Forms.DataGridViewButtonColumn();
            cDestaque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panel1 = new System.Windows.Forms.Panel();
            groupBox4 = new System.Windows.Forms.GroupBox();
            cmbTipo = new System.Windows.Forms.ComboBox();
            groupBox3 = new System.Windows.Forms.GroupBox();
            cmbFaturamento = new System.Windows.Forms.ComboBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            label5 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            txtPlano = new System.Windows.Forms.TextBox();
            txtDescricao = new System.Windows.Forms.TextBox();
            txtPeriodo = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            txtIdLicenca = new System.Windows.Forms.TextBox();
            panel11 = new System.Windows.Forms.Panel();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            label6 = new System.Windows.Forms.Label();
            txtGuidCliente = new System.Windows.Forms.TextBox();
            label10 = new System.Windows.Forms.Label();
            txtCliente = new System.Windows.Forms.TextBox();
            btnSuporte = new System.Windows.Forms.Button();
            panel9.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvPlanos).BeginInit();
            panel1.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox2.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            panel11.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // panel9
            // 
            panel9.BackColor = System.Drawing.Color.White;
            panel9.Controls.Add(groupBox1);
            panel9.Controls.Add(groupBox2);
            panel9.Controls.Add(panel11);
            panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            panel9.Location = new System.Drawing.Point(10, 10);
            panel9.Name = "panel9";
            panel9.Padding = new System.Windows.Forms.Padding(3);
            panel9.Size = new System.Drawing.Size(731, 478);
            panel9.TabIndex = 0;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(dgvPlanos);
            groupBox1.Controls.Add(panel1);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox1.Location = new System.Drawing.Point(3, 215);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            groupBox1.Size = new System.Drawing.Size(725, 260);
            groupBox1.TabIndex = 2;
            groupBox1.TabStop = false;
            groupBox1.Text = "Planos";
            // 
            // dgvPlanos
            // 
            dgvPlanos.AllowUserToAddRows = false;
            dgvPlanos.AllowUserToDeleteRows = false;
            dgvPlanos.AllowUserToResizeColumns = false;
            dgvPlanos.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(189, 195, 199);
            dgvPlanos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvPlanos.BackgroundColor = System.Drawing.Color.White;
            dgvPlanos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgvPlanos.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dgvPlanos.ColumnHeadersHeight = 25;
            dgvPlanos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvPlanos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { cGuid, cAssinaturaGuid, cNome, cTipo, cDescricao, cDesconto, cValorMes, cSubtotal, cValorPlano, cBotao, cDestaque });
            dgvPlanos.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvPlanos.Location = new System.Drawing.Point(3, 66);
            dgvPlanos.MultiSelect = false;
            dgvPlanos.Name = "dgvPlanos";
            dgvPlanos.ReadOnly = true;
            dgvPlanos.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dgvPlanos.RowHeadersVisible = false;
            dgvPlanos.RowTemplate.Height = 30;
            dgvPlanos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvPlanos.Size = new System.Drawing.Size(719, 191);
            dgvPlanos.TabIndex = 0;
            dgvPlanos.CellClick += dgvPlanos_CellClick;
            // 
            // cGuid
            // 
            cGuid.DataPropertyName = "Guid";
            cGuid.HeaderText = "Guid";
            cGuid.Name = "cGuid";
            cGuid.ReadOnly = true;
            cGuid.Visible = false;
            cGuid.Width = 30;
            // 
            // cAssinaturaGuid
            // 
            cAssinaturaGuid.DataPropertyName = "AssinaturaGuid";
            cAssinaturaGuid.HeaderText = "AssinaturaGuid";
            cAssinaturaGuid.Name = "cAssinaturaGuid";
            cAssinaturaGuid.ReadOnly = true;
            cAssinaturaGuid.Visible = false;
            // 
            // cNome
            // 
            cNome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cNome.DataPropertyName = "Nome";
            cNome.HeaderText = "Plano";
            cNome.Name = "cNome";
            cNome.ReadOnly = true;
            cNome.Width = 62;
            // 
            // cTipo
            // 
            cTipo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cTipo.DataPropertyName = "Tipo";
            cTipo.HeaderText = "Tipo";
            cTipo.Name = "cTipo";
            cTipo.ReadOnly = true;
            cTipo.Width = 56;
            // 
            // cDescricao
            // 
            cDescricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            cDescricao.DataPropertyName = "Descricao";
            cDescricao.HeaderText = "Descrição";
            cDescricao.Name = "cDescricao";
            cDescricao.ReadOnly = true;
            // 
            // cDesconto
            // 
            cDesconto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cDesconto.DataPropertyName = "Desconto";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            cDesconto.DefaultCellStyle = dataGridViewCellStyle2;
            cDesconto.HeaderText = "Desconto (%)";
            cDesconto.Name = "cDesconto";
            cDesconto.ReadOnly = true;
            cDesconto.Width = 103;
            // 
            // cValorMes
            // 
            cValorMes.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cValorMes.DataPropertyName = "Valor";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "C2";
            cValorMes.DefaultCellStyle = dataGridViewCellStyle3;
            cValorMes.HeaderText = "Valor por Mês";
            cValorMes.Name = "cValorMes";
            cValorMes.ReadOnly = true;
            cValorMes.Width = 104;
            // 
            // cSubtotal
            // 
            cSubtotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cSubtotal.DataPropertyName = "Subtotal";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "C2";
            cSubtotal.DefaultCellStyle = dataGridViewCellStyle4;
            cSubtotal.HeaderText = "Subtotal";
            cSubtotal.Name = "cSubtotal";
            cSubtotal.ReadOnly = true;
            cSubtotal.Width = 76;
            // 
            // cValorPlano
            // 
            cValorPlano.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cValorPlano.DataPropertyName = "Total";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "C2";
            cValorPlano.DefaultCellStyle = dataGridViewCellStyle5;
            cValorPlano.HeaderText = "Total";
            cValorPlano.Name = "cValorPlano";
            cValorPlano.ReadOnly = true;
            cValorPlano.Width = 58;
            // 
            // cBotao
            // 
            cBotao.DataPropertyName = "Botao";
            cBotao.HeaderText = "";
            cBotao.Name = "cBotao";
            cBotao.ReadOnly = true;
            cBotao.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            cBotao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cDestaque
            // 
            cDestaque.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cDestaque.DataPropertyName = "Destaque";
            cDestaque.HeaderText = "Destaque";
            cDestaque.Name = "cDestaque";
            cDestaque.ReadOnly = true;
            cDestaque.Visible = false;
            // 
            // panel1
            // 
            panel1.Controls.Add(groupBox4);
            panel1.Controls.Add(groupBox3);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(3, 16);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(719, 50);
            panel1.TabIndex = 7;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(cmbTipo);
            groupBox4.Dock = System.Windows.Forms.DockStyle.Left;
            groupBox4.Location = new System.Drawing.Point(142, 0);
            groupBox4.Name = "groupBox4";
            groupBox4.Padding = new System.Windows.Forms.Padding(5);
            groupBox4.Size = new System.Drawing.Size(142, 50);
            groupBox4.TabIndex = 2;
            groupBox4.TabStop = false;
            groupBox4.Text = "Tipo de assinatura";
            // 
            // cmbTipo
            // 
            cmbTipo.Dock = System.Windows.Forms.DockStyle.Fill;
            cmbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbTipo.FormattingEnabled = true;
            cmbTipo.Location = new System.Drawing.Point(5, 21);
            cmbTipo.Name = "cmbTipo";
            cmbTipo.Size = new System.Drawing.Size(132, 23);
            cmbTipo.TabIndex = 9;
            cmbTipo.SelectedIndexChanged += cmbTipo_SelectedIndexChanged;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(cmbFaturamento);
            groupBox3.Dock = System.Windows.Forms.DockStyle.Left;
            groupBox3.Location = new System.Drawing.Point(0, 0);
            groupBox3.Name = "groupBox3";
            groupBox3.Padding = new System.Windows.Forms.Padding(5);
            groupBox3.Size = new System.Drawing.Size(142, 50);
            groupBox3.TabIndex = 1;
            groupBox3.TabStop = false;
            groupBox3.Text = "Faturamento";
            // 
            // cmbFaturamento
            // 
            cmbFaturamento.Dock = System.Windows.Forms.DockStyle.Fill;
            cmbFaturamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbFaturamento.FormattingEnabled = true;
            cmbFaturamento.Items.AddRange(new object[] { "Todos" });
            cmbFaturamento.Location = new System.Drawing.Point(5, 21);
            cmbFaturamento.Name = "cmbFaturamento";
            cmbFaturamento.Size = new System.Drawing.Size(132, 23);
            cmbFaturamento.TabIndex = 6;
            cmbFaturamento.SelectedIndexChanged += cmbFaturamento_SelectedIndexChanged;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(tableLayoutPanel1);
            groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox2.Location = new System.Drawing.Point(3, 70);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(725, 145);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "Assinatura atual";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(label5, 0, 0);
            tableLayoutPanel1.Controls.Add(label3, 0, 3);
            tableLayoutPanel1.Controls.Add(label2, 0, 2);
            tableLayoutPanel1.Controls.Add(txtPlano, 1, 1);
            tableLayoutPanel1.Controls.Add(txtDescricao, 1, 2);
            tableLayoutPanel1.Controls.Add(txtPeriodo, 1, 3);
            tableLayoutPanel1.Controls.Add(label1, 0, 1);
            tableLayoutPanel1.Controls.Add(txtIdLicenca, 1, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(719, 123);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Dock = System.Windows.Forms.DockStyle.Fill;
            label5.Location = new System.Drawing.Point(8, 8);
            label5.Margin = new System.Windows.Forms.Padding(8);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(64, 12);
            label5.TabIndex = 0;
            label5.Text = "Licença";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Dock = System.Windows.Forms.DockStyle.Fill;
            label3.Location = new System.Drawing.Point(8, 92);
            label3.Margin = new System.Windows.Forms.Padding(8);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(64, 12);
            label3.TabIndex = 6;
            label3.Text = "Periodo";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = System.Windows.Forms.DockStyle.Fill;
            label2.Location = new System.Drawing.Point(8, 64);
            label2.Margin = new System.Windows.Forms.Padding(8);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(64, 12);
            label2.TabIndex = 4;
            label2.Text = "Descrição";
            // 
            // txtPlano
            // 
            txtPlano.Dock = System.Windows.Forms.DockStyle.Fill;
            txtPlano.Location = new System.Drawing.Point(83, 31);
            txtPlano.Name = "txtPlano";
            txtPlano.ReadOnly = true;
            txtPlano.Size = new System.Drawing.Size(633, 23);
            txtPlano.TabIndex = 3;
            // 
            // txtDescricao
            // 
            txtDescricao.Dock = System.Windows.Forms.DockStyle.Fill;
            txtDescricao.Location = new System.Drawing.Point(83, 59);
            txtDescricao.Name = "txtDescricao";
            txtDescricao.ReadOnly = true;
            txtDescricao.Size = new System.Drawing.Size(633, 23);
            txtDescricao.TabIndex = 5;
            // 
            // txtPeriodo
            // 
            txtPeriodo.Dock = System.Windows.Forms.DockStyle.Fill;
            txtPeriodo.Location = new System.Drawing.Point(83, 87);
            txtPeriodo.Name = "txtPeriodo";
            txtPeriodo.ReadOnly = true;
            txtPeriodo.Size = new System.Drawing.Size(633, 23);
            txtPeriodo.TabIndex = 7;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = System.Windows.Forms.DockStyle.Fill;
            label1.Location = new System.Drawing.Point(8, 36);
            label1.Margin = new System.Windows.Forms.Padding(8);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(64, 12);
            label1.TabIndex = 2;
            label1.Text = "Plano";
            // 
            // txtIdLicenca
            // 
            txtIdLicenca.Dock = System.Windows.Forms.DockStyle.Fill;
            txtIdLicenca.Location = new System.Drawing.Point(83, 3);
            txtIdLicenca.Name = "txtIdLicenca";
            txtIdLicenca.ReadOnly = true;
            txtIdLicenca.Size = new System.Drawing.Size(633, 23);
            txtIdLicenca.TabIndex = 1;
            // 
            // panel11
            // 
            panel11.BackColor = System.Drawing.Color.White;
            panel11.Controls.Add(tableLayoutPanel2);
            panel11.Controls.Add(btnSuporte);
            panel11.Dock = System.Windows.Forms.DockStyle.Top;
            panel11.Location = new System.Drawing.Point(3, 3);
            panel11.Name = "panel11";
            panel11.Padding = new System.Windows.Forms.Padding(5);
            panel11.Size = new System.Drawing.Size(725, 67);
            panel11.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(label6, 0, 0);
            tableLayoutPanel2.Controls.Add(txtGuidCliente, 1, 1);
            tableLayoutPanel2.Controls.Add(label10, 0, 1);
            tableLayoutPanel2.Controls.Add(txtCliente, 1, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(5, 5);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 3;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel2.Size = new System.Drawing.Size(600, 57);
            tableLayoutPanel2.TabIndex = 1;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Dock = System.Windows.Forms.DockStyle.Fill;
            label6.Location = new System.Drawing.Point(8, 8);
            label6.Margin = new System.Windows.Forms.Padding(8);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(64, 12);
            label6.TabIndex = 8;
            label6.Text = "Cliente";
            // 
            // txtGuidCliente
            // 
            txtGuidCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            txtGuidCliente.Location = new System.Drawing.Point(83, 31);
            txtGuidCliente.Name = "txtGuidCliente";
            txtGuidCliente.ReadOnly = true;
            txtGuidCliente.Size = new System.Drawing.Size(514, 23);
            txtGuidCliente.TabIndex = 2;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Dock = System.Windows.Forms.DockStyle.Fill;
            label10.Location = new System.Drawing.Point(8, 36);
            label10.Margin = new System.Windows.Forms.Padding(8);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(64, 12);
            label10.TabIndex = 1;
            label10.Text = "Id";
            // 
            // txtCliente
            // 
            txtCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            txtCliente.Location = new System.Drawing.Point(83, 3);
            txtCliente.Name = "txtCliente";
            txtCliente.ReadOnly = true;
            txtCliente.Size = new System.Drawing.Size(514, 23);
            txtCliente.TabIndex = 0;
            // 
            // btnSuporte
            // 
            btnSuporte.Dock = System.Windows.Forms.DockStyle.Right;
            btnSuporte.Location = new System.Drawing.Point(605, 5);
            btnSuporte.Name = "btnSuporte";
            btnSuporte.Size = new System.Drawing.Size(115, 57);
            btnSuporte.TabIndex = 0;
            btnSuporte.Text = "Suporte";
            btnSuporte.UseVisualStyleBackColor = true;
            // 
            // frmAssinaturaERP
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(751, 498);
            Controls.Add(panel9);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAssinaturaERP";
            Padding = new System.Windows.Forms.Padding(10);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Assinatura";
            Load += frmAssinaturaERP_Load;
            panel9.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvPlanos).EndInit();
            panel1.ResumeLayout(false);
            groupBox4.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            panel11.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Button btnSuporte;
        private System.Windows.Forms.DataGridView dgvPlanos;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox txtPlano;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.TextBox txtPeriodo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtIdLicenca;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtGuidCliente;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cmbFaturamento;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox cmbTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cGuid;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAssinaturaGuid;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDesconto;
        private System.Windows.Forms.DataGridViewTextBoxColumn cValorMes;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSubtotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn cValorPlano;
        private System.Windows.Forms.DataGridViewButtonColumn cBotao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDestaque;
    }
}
