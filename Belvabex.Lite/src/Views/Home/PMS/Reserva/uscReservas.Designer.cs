namespace Belvabex.Lite.Views.Home.PMS.Reserva
{
    partial class uscReservas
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            panel1 = new System.Windows.Forms.Panel();
            btnConfirmar = new System.Windows.Forms.Button();
            btnExcluir = new System.Windows.Forms.Button();
            btnEditar = new System.Windows.Forms.Button();
            btnNovo = new System.Windows.Forms.Button();
            panel2 = new System.Windows.Forms.Panel();
            label5 = new System.Windows.Forms.Label();
            txtCodigo = new System.Windows.Forms.TextBox();
            panel4 = new System.Windows.Forms.Panel();
            panel5 = new System.Windows.Forms.Panel();
            txtCliente = new System.Windows.Forms.TextBox();
            btnPesquisarCliente = new System.Windows.Forms.Button();
            label4 = new System.Windows.Forms.Label();
            mskCpf = new System.Windows.Forms.MaskedTextBox();
            label3 = new System.Windows.Forms.Label();
            txtId = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            cmbSituacao = new System.Windows.Forms.ComboBox();
            btnPesquisar = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            dgvReservas = new System.Windows.Forms.DataGridView();
            cId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cAcomodacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cCelular = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cObservacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cDataCadastro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cDataCheckin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cDataCheckout = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cSituacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel4.SuspendLayout();
            panel5.SuspendLayout();
            (dgvReservas as System.ComponentModel.ISupportInitialize).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(btnConfirmar);
            panel1.Controls.Add(btnExcluir);
            panel1.Controls.Add(btnEditar);
            panel1.Controls.Add(btnNovo);
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(0, 275);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(900, 30);
            panel1.TabIndex = 0;
            // 
            // btnConfirmar
            // 
            btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            btnConfirmar.Location = new System.Drawing.Point(498, 0);
            btnConfirmar.Name = "btnConfirmar";
            btnConfirmar.Size = new System.Drawing.Size(100, 28);
            btnConfirmar.TabIndex = 0;
            btnConfirmar.Tag = "3";
            btnConfirmar.Text = "Confirmar";
            btnConfirmar.UseVisualStyleBackColor = true;
            btnConfirmar.Click += btnConfirmar_Click;
            // 
            // btnExcluir
            // 
            btnExcluir.Dock = System.Windows.Forms.DockStyle.Right;
            btnExcluir.Location = new System.Drawing.Point(598, 0);
            btnExcluir.Name = "btnExcluir";
            btnExcluir.Size = new System.Drawing.Size(100, 28);
            btnExcluir.TabIndex = 1;
            btnExcluir.Tag = "3";
            btnExcluir.Text = "Cancelar";
            btnExcluir.UseVisualStyleBackColor = true;
            btnExcluir.Click += btnExcluir_Click;
            // 
            // btnEditar
            // 
            btnEditar.Dock = System.Windows.Forms.DockStyle.Right;
            btnEditar.Location = new System.Drawing.Point(698, 0);
            btnEditar.Name = "btnEditar";
            btnEditar.Size = new System.Drawing.Size(100, 28);
            btnEditar.TabIndex = 2;
            btnEditar.Tag = "2";
            btnEditar.Text = "Detalhar";
            btnEditar.UseVisualStyleBackColor = true;
            btnEditar.Click += btnEditar_Click;
            // 
            // btnNovo
            // 
            btnNovo.Dock = System.Windows.Forms.DockStyle.Right;
            btnNovo.Location = new System.Drawing.Point(798, 0);
            btnNovo.Name = "btnNovo";
            btnNovo.Size = new System.Drawing.Size(100, 28);
            btnNovo.TabIndex = 0;
            btnNovo.Tag = "1";
            btnNovo.Text = "Nova";
            btnNovo.UseVisualStyleBackColor = true;
            btnNovo.Click += btnNovo_Click;
            // 
            // panel2
            // 
            panel2.Controls.Add(label5);
            panel2.Controls.Add(txtCodigo);
            panel2.Controls.Add(panel4);
            panel2.Controls.Add(label4);
            panel2.Controls.Add(mskCpf);
            panel2.Controls.Add(label3);
            panel2.Controls.Add(txtId);
            panel2.Controls.Add(label2);
            panel2.Controls.Add(cmbSituacao);
            panel2.Controls.Add(btnPesquisar);
            panel2.Controls.Add(label1);
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(900, 65);
            panel2.TabIndex = 0;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(79, 18);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(46, 15);
            label5.TabIndex = 15;
            label5.Text = "Código";
            // 
            // txtCodigo
            // 
            txtCodigo.Location = new System.Drawing.Point(79, 36);
            txtCodigo.Name = "txtCodigo";
            txtCodigo.Size = new System.Drawing.Size(70, 23);
            txtCodigo.TabIndex = 1;
            // 
            // panel4
            // 
            panel4.BackColor = System.Drawing.Color.White;
            panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel4.Controls.Add(panel5);
            panel4.Controls.Add(btnPesquisarCliente);
            panel4.Location = new System.Drawing.Point(155, 36);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(456, 23);
            panel4.TabIndex = 2;
            // 
            // panel5
            // 
            panel5.Controls.Add(txtCliente);
            panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            panel5.Location = new System.Drawing.Point(0, 0);
            panel5.Name = "panel5";
            panel5.Padding = new System.Windows.Forms.Padding(3);
            panel5.Size = new System.Drawing.Size(431, 21);
            panel5.TabIndex = 0;
            // 
            // txtCliente
            // 
            txtCliente.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            txtCliente.Location = new System.Drawing.Point(3, 3);
            txtCliente.Margin = new System.Windows.Forms.Padding(5);
            txtCliente.Name = "txtCliente";
            txtCliente.Size = new System.Drawing.Size(425, 16);
            txtCliente.TabIndex = 0;
            // 
            // btnPesquisarCliente
            // 
            btnPesquisarCliente.Dock = System.Windows.Forms.DockStyle.Right;
            btnPesquisarCliente.Image = Properties.Resources.Search16_1;
            btnPesquisarCliente.Location = new System.Drawing.Point(431, 0);
            btnPesquisarCliente.Name = "btnPesquisarCliente";
            btnPesquisarCliente.Size = new System.Drawing.Size(23, 21);
            btnPesquisarCliente.TabIndex = 11;
            btnPesquisarCliente.UseVisualStyleBackColor = true;
            btnPesquisarCliente.Click += btnPesquisarCliente_Click;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(617, 18);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(96, 15);
            label4.TabIndex = 10;
            label4.Text = "CPF / Passaporte";
            // 
            // mskCpf
            // 
            mskCpf.Location = new System.Drawing.Point(617, 36);
            mskCpf.Name = "mskCpf";
            mskCpf.Size = new System.Drawing.Size(100, 23);
            mskCpf.TabIndex = 3;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(3, 18);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(51, 15);
            label3.TabIndex = 8;
            label3.Text = "Número";
            // 
            // txtId
            // 
            txtId.Location = new System.Drawing.Point(3, 36);
            txtId.Name = "txtId";
            txtId.Size = new System.Drawing.Size(70, 23);
            txtId.TabIndex = 0;
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(723, 18);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(52, 15);
            label2.TabIndex = 6;
            label2.Text = "Situação";
            // 
            // cmbSituacao
            // 
            cmbSituacao.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cmbSituacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbSituacao.FormattingEnabled = true;
            cmbSituacao.Items.AddRange(new object[] { "Todas", "Confirmadas", "Pendentes", "Em andamento", "Finalizadas", "Canceladas" });
            cmbSituacao.Location = new System.Drawing.Point(723, 36);
            cmbSituacao.Name = "cmbSituacao";
            cmbSituacao.Size = new System.Drawing.Size(121, 23);
            cmbSituacao.TabIndex = 5;
            // 
            // btnPesquisar
            // 
            btnPesquisar.Dock = System.Windows.Forms.DockStyle.Right;
            btnPesquisar.Image = Properties.Resources.Search32_1;
            btnPesquisar.Location = new System.Drawing.Point(850, 0);
            btnPesquisar.Name = "btnPesquisar";
            btnPesquisar.Size = new System.Drawing.Size(50, 65);
            btnPesquisar.TabIndex = 2;
            btnPesquisar.UseVisualStyleBackColor = true;
            btnPesquisar.Click += btnPesquisar_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(155, 18);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(44, 15);
            label1.TabIndex = 1;
            label1.Text = "Cliente";
            // 
            // dgvReservas
            // 
            dgvReservas.AllowUserToAddRows = false;
            dgvReservas.AllowUserToDeleteRows = false;
            dgvReservas.AllowUserToResizeColumns = false;
            dgvReservas.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(189, 195, 199);
            dgvReservas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvReservas.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dgvReservas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgvReservas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            dgvReservas.ColumnHeadersHeight = 25;
            dgvReservas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvReservas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { cId, cAcomodacao, cCliente, cCelular, cObservacao, cDataCadastro, cDataCheckin, cDataCheckout, cValor, cSituacao });
            dgvReservas.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvReservas.Location = new System.Drawing.Point(0, 65);
            dgvReservas.MultiSelect = false;
            dgvReservas.Name = "dgvReservas";
            dgvReservas.ReadOnly = true;
            dgvReservas.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dgvReservas.RowHeadersVisible = false;
            dgvReservas.RowTemplate.Height = 25;
            dgvReservas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvReservas.Size = new System.Drawing.Size(900, 210);
            dgvReservas.TabIndex = 1;
            dgvReservas.DoubleClick += dgvReservas_DoubleClick;
            // 
            // cId
            // 
            cId.DataPropertyName = "Id";
            cId.HeaderText = "Id";
            cId.Name = "cId";
            cId.ReadOnly = true;
            cId.Width = 30;
            // 
            // cAcomodacao
            // 
            cAcomodacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cAcomodacao.DataPropertyName = "Acomodacao";
            cAcomodacao.HeaderText = "Acomodação";
            cAcomodacao.Name = "cAcomodacao";
            cAcomodacao.ReadOnly = true;
            cAcomodacao.Width = 103;
            // 
            // cCliente
            // 
            cCliente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cCliente.DataPropertyName = "Cliente";
            cCliente.HeaderText = "Cliente";
            cCliente.Name = "cCliente";
            cCliente.ReadOnly = true;
            cCliente.Width = 69;
            // 
            // cCelular
            // 
            cCelular.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cCelular.DataPropertyName = "Celular";
            cCelular.HeaderText = "Celular";
            cCelular.Name = "cCelular";
            cCelular.ReadOnly = true;
            cCelular.Width = 69;
            // 
            // cObservacao
            // 
            cObservacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            cObservacao.DataPropertyName = "Obs";
            cObservacao.HeaderText = "Observação";
            cObservacao.Name = "cObservacao";
            cObservacao.ReadOnly = true;
            // 
            // cDataCadastro
            // 
            cDataCadastro.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cDataCadastro.DataPropertyName = "Data";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "g";
            dataGridViewCellStyle2.NullValue = null;
            cDataCadastro.DefaultCellStyle = dataGridViewCellStyle2;
            cDataCadastro.HeaderText = "Data";
            cDataCadastro.Name = "cDataCadastro";
            cDataCadastro.ReadOnly = true;
            cDataCadastro.Width = 56;
            // 
            // cDataCheckin
            // 
            cDataCheckin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cDataCheckin.DataPropertyName = "DataCheckin";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "g";
            dataGridViewCellStyle3.NullValue = null;
            cDataCheckin.DefaultCellStyle = dataGridViewCellStyle3;
            cDataCheckin.HeaderText = "Check-in";
            cDataCheckin.Name = "cDataCheckin";
            cDataCheckin.ReadOnly = true;
            cDataCheckin.Width = 80;
            // 
            // cDataCheckout
            // 
            cDataCheckout.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cDataCheckout.DataPropertyName = "DataCheckout";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "g";
            dataGridViewCellStyle4.NullValue = null;
            cDataCheckout.DefaultCellStyle = dataGridViewCellStyle4;
            cDataCheckout.HeaderText = "Check-out";
            cDataCheckout.Name = "cDataCheckout";
            cDataCheckout.ReadOnly = true;
            cDataCheckout.Width = 88;
            // 
            // cValor
            // 
            cValor.DataPropertyName = "Valor";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "C2";
            dataGridViewCellStyle5.NullValue = null;
            cValor.DefaultCellStyle = dataGridViewCellStyle5;
            cValor.HeaderText = "Valor";
            cValor.Name = "cValor";
            cValor.ReadOnly = true;
            cValor.Width = 70;
            // 
            // cSituacao
            // 
            cSituacao.DataPropertyName = "Situacao";
            cSituacao.HeaderText = "Situação";
            cSituacao.Name = "cSituacao";
            cSituacao.ReadOnly = true;
            // 
            // uscReservas
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(dgvReservas);
            Controls.Add(panel1);
            Controls.Add(panel2);
            Name = "uscReservas";
            Size = new System.Drawing.Size(900, 305);
            Tag = "Reservas";
            Load += uscReservas_Load;
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel4.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            (dgvReservas as System.ComponentModel.ISupportInitialize).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnEditar;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvReservas;
        private System.Windows.Forms.Button btnConfirmar;
        private System.Windows.Forms.ComboBox cmbSituacao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtId;
        private System.Windows.Forms.MaskedTextBox mskCpf;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.Button btnPesquisarCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn cId;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAcomodacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCelular;
        private System.Windows.Forms.DataGridViewTextBoxColumn cObservacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDataCadastro;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDataCheckin;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDataCheckout;
        private System.Windows.Forms.DataGridViewTextBoxColumn cValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSituacao;
    }
}
