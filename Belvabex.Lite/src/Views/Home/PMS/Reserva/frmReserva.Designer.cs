namespace Belvabex.Lite.Views.Home.PMS.Reserva
{
    partial class frmReserva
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            label1 = new System.Windows.Forms.Label();
            txtCodigo = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            txtClienteCodigo = new System.Windows.Forms.TextBox();
            btnPesquisarCliente = new System.Windows.Forms.Button();
            label3 = new System.Windows.Forms.Label();
            txtHospede = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            mskCpf = new System.Windows.Forms.MaskedTextBox();
            label5 = new System.Windows.Forms.Label();
            mskCelular = new System.Windows.Forms.MaskedTextBox();
            label6 = new System.Windows.Forms.Label();
            cmbQuarto = new System.Windows.Forms.ComboBox();
            label7 = new System.Windows.Forms.Label();
            dtpCheckin = new System.Windows.Forms.DateTimePicker();
            label8 = new System.Windows.Forms.Label();
            dtpCheckout = new System.Windows.Forms.DateTimePicker();
            label9 = new System.Windows.Forms.Label();
            nudAcompanhantes = new System.Windows.Forms.NumericUpDown();
            label10 = new System.Windows.Forms.Label();
            nudCriancas = new System.Windows.Forms.NumericUpDown();
            label11 = new System.Windows.Forms.Label();
            txtDiarias = new System.Windows.Forms.TextBox();
            label12 = new System.Windows.Forms.Label();
            txtValorQuartos = new System.Windows.Forms.TextBox();
            label13 = new System.Windows.Forms.Label();
            txtValorCriancas = new System.Windows.Forms.TextBox();
            label14 = new System.Windows.Forms.Label();
            txtTotal = new System.Windows.Forms.TextBox();
            label15 = new System.Windows.Forms.Label();
            txtObs = new System.Windows.Forms.TextBox();
            btnSalvar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)nudAcompanhantes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudCriancas).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 9);
            label1.Text = "Código";
            label1.Name = "label1";
            label1.TabIndex = 0;
            // 
            // txtCodigo
            // 
            txtCodigo.Location = new System.Drawing.Point(12, 27);
            txtCodigo.Size = new System.Drawing.Size(80, 23);
            txtCodigo.ReadOnly = true;
            txtCodigo.TabStop = false;
            txtCodigo.Name = "txtCodigo";
            txtCodigo.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(100, 9);
            label2.Text = "Cód. cliente (F8)";
            label2.Name = "label2";
            label2.TabIndex = 2;
            // 
            // txtClienteCodigo
            // 
            txtClienteCodigo.Location = new System.Drawing.Point(100, 27);
            txtClienteCodigo.Size = new System.Drawing.Size(80, 23);
            txtClienteCodigo.KeyDown += txtClienteCodigo_KeyDown;
            txtClienteCodigo.Name = "txtClienteCodigo";
            txtClienteCodigo.TabIndex = 3;
            // 
            // btnPesquisarCliente
            // 
            btnPesquisarCliente.Location = new System.Drawing.Point(182, 26);
            btnPesquisarCliente.Size = new System.Drawing.Size(30, 23);
            btnPesquisarCliente.Text = "...";
            btnPesquisarCliente.UseVisualStyleBackColor = true;
            btnPesquisarCliente.Click += btnPesquisarCliente_Click;
            btnPesquisarCliente.Name = "btnPesquisarCliente";
            btnPesquisarCliente.TabIndex = 4;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(220, 9);
            label3.Text = "Hóspede";
            label3.Name = "label3";
            label3.TabIndex = 5;
            // 
            // txtHospede
            // 
            txtHospede.Location = new System.Drawing.Point(220, 27);
            txtHospede.Size = new System.Drawing.Size(390, 23);
            txtHospede.Name = "txtHospede";
            txtHospede.TabIndex = 6;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(12, 57);
            label4.Text = "CPF";
            label4.Name = "label4";
            label4.TabIndex = 7;
            // 
            // mskCpf
            // 
            mskCpf.Location = new System.Drawing.Point(12, 75);
            mskCpf.Size = new System.Drawing.Size(150, 23);
            mskCpf.Mask = "000.000.000-00";
            mskCpf.Name = "mskCpf";
            mskCpf.TabIndex = 8;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(170, 57);
            label5.Text = "Celular";
            label5.Name = "label5";
            label5.TabIndex = 9;
            // 
            // mskCelular
            // 
            mskCelular.Location = new System.Drawing.Point(170, 75);
            mskCelular.Size = new System.Drawing.Size(150, 23);
            mskCelular.Mask = "(00) 00000-0000";
            mskCelular.Name = "mskCelular";
            mskCelular.TabIndex = 10;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(330, 57);
            label6.Text = "Quarto";
            label6.Name = "label6";
            label6.TabIndex = 11;
            // 
            // cmbQuarto
            // 
            cmbQuarto.Location = new System.Drawing.Point(330, 75);
            cmbQuarto.Size = new System.Drawing.Size(280, 23);
            cmbQuarto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbQuarto.SelectedIndexChanged += Alterado;
            cmbQuarto.Name = "cmbQuarto";
            cmbQuarto.TabIndex = 12;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(12, 105);
            label7.Text = "Check-in";
            label7.Name = "label7";
            label7.TabIndex = 13;
            // 
            // dtpCheckin
            // 
            dtpCheckin.Location = new System.Drawing.Point(12, 123);
            dtpCheckin.Size = new System.Drawing.Size(150, 23);
            dtpCheckin.CustomFormat = "dd/MM/yyyy HH:mm";
            dtpCheckin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpCheckin.ValueChanged += Alterado;
            dtpCheckin.Name = "dtpCheckin";
            dtpCheckin.TabIndex = 14;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(170, 105);
            label8.Text = "Check-out";
            label8.Name = "label8";
            label8.TabIndex = 15;
            // 
            // dtpCheckout
            // 
            dtpCheckout.Location = new System.Drawing.Point(170, 123);
            dtpCheckout.Size = new System.Drawing.Size(150, 23);
            dtpCheckout.CustomFormat = "dd/MM/yyyy HH:mm";
            dtpCheckout.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpCheckout.ValueChanged += Alterado;
            dtpCheckout.Name = "dtpCheckout";
            dtpCheckout.TabIndex = 16;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(330, 105);
            label9.Text = "Acompanhantes";
            label9.Name = "label9";
            label9.TabIndex = 17;
            // 
            // nudAcompanhantes
            // 
            nudAcompanhantes.Location = new System.Drawing.Point(330, 123);
            nudAcompanhantes.Size = new System.Drawing.Size(90, 23);
            nudAcompanhantes.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            nudAcompanhantes.Name = "nudAcompanhantes";
            nudAcompanhantes.TabIndex = 18;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(430, 105);
            label10.Text = "Crianças";
            label10.Name = "label10";
            label10.TabIndex = 19;
            // 
            // nudCriancas
            // 
            nudCriancas.Location = new System.Drawing.Point(430, 123);
            nudCriancas.Size = new System.Drawing.Size(90, 23);
            nudCriancas.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            nudCriancas.ValueChanged += Alterado;
            nudCriancas.Name = "nudCriancas";
            nudCriancas.TabIndex = 20;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(12, 153);
            label11.Text = "Diárias";
            label11.Name = "label11";
            label11.TabIndex = 21;
            // 
            // txtDiarias
            // 
            txtDiarias.Location = new System.Drawing.Point(12, 171);
            txtDiarias.Size = new System.Drawing.Size(90, 23);
            txtDiarias.ReadOnly = true;
            txtDiarias.TabStop = false;
            txtDiarias.Name = "txtDiarias";
            txtDiarias.TabIndex = 22;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(110, 153);
            label12.Text = "Valor quartos";
            label12.Name = "label12";
            label12.TabIndex = 23;
            // 
            // txtValorQuartos
            // 
            txtValorQuartos.Location = new System.Drawing.Point(110, 171);
            txtValorQuartos.Size = new System.Drawing.Size(110, 23);
            txtValorQuartos.ReadOnly = true;
            txtValorQuartos.TabStop = false;
            txtValorQuartos.Name = "txtValorQuartos";
            txtValorQuartos.TabIndex = 24;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(228, 153);
            label13.Text = "Valor crianças";
            label13.Name = "label13";
            label13.TabIndex = 25;
            // 
            // txtValorCriancas
            // 
            txtValorCriancas.Location = new System.Drawing.Point(228, 171);
            txtValorCriancas.Size = new System.Drawing.Size(110, 23);
            txtValorCriancas.ReadOnly = true;
            txtValorCriancas.TabStop = false;
            txtValorCriancas.Name = "txtValorCriancas";
            txtValorCriancas.TabIndex = 26;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(346, 153);
            label14.Text = "Total";
            label14.Name = "label14";
            label14.TabIndex = 27;
            // 
            // txtTotal
            // 
            txtTotal.Location = new System.Drawing.Point(346, 171);
            txtTotal.Size = new System.Drawing.Size(110, 23);
            txtTotal.ReadOnly = true;
            txtTotal.TabStop = false;
            txtTotal.Name = "txtTotal";
            txtTotal.TabIndex = 28;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(12, 201);
            label15.Text = "Observação";
            label15.Name = "label15";
            label15.TabIndex = 29;
            // 
            // txtObs
            // 
            txtObs.Location = new System.Drawing.Point(12, 219);
            txtObs.Multiline = true;
            txtObs.Size = new System.Drawing.Size(598, 80);
            txtObs.Name = "txtObs";
            txtObs.TabIndex = 30;
            // 
            // btnSalvar
            // 
            btnSalvar.Location = new System.Drawing.Point(510, 309);
            btnSalvar.Size = new System.Drawing.Size(100, 30);
            btnSalvar.Text = "Salvar";
            btnSalvar.UseVisualStyleBackColor = true;
            btnSalvar.Click += btnSalvar_Click;
            btnSalvar.Name = "btnSalvar";
            btnSalvar.TabIndex = 31;
            // 
            // frmReserva
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(624, 351);
            Controls.Add(label1);
            Controls.Add(txtCodigo);
            Controls.Add(label2);
            Controls.Add(txtClienteCodigo);
            Controls.Add(btnPesquisarCliente);
            Controls.Add(label3);
            Controls.Add(txtHospede);
            Controls.Add(label4);
            Controls.Add(mskCpf);
            Controls.Add(label5);
            Controls.Add(mskCelular);
            Controls.Add(label6);
            Controls.Add(cmbQuarto);
            Controls.Add(label7);
            Controls.Add(dtpCheckin);
            Controls.Add(label8);
            Controls.Add(dtpCheckout);
            Controls.Add(label9);
            Controls.Add(nudAcompanhantes);
            Controls.Add(label10);
            Controls.Add(nudCriancas);
            Controls.Add(label11);
            Controls.Add(txtDiarias);
            Controls.Add(label12);
            Controls.Add(txtValorQuartos);
            Controls.Add(label13);
            Controls.Add(txtValorCriancas);
            Controls.Add(label14);
            Controls.Add(txtTotal);
            Controls.Add(label15);
            Controls.Add(txtObs);
            Controls.Add(btnSalvar);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            Name = "frmReserva";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Reserva";
            Load += frmReserva_Load;
            KeyDown += frmReserva_KeyDown;
            ((System.ComponentModel.ISupportInitialize)nudAcompanhantes).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudCriancas).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtClienteCodigo;
        private System.Windows.Forms.Button btnPesquisarCliente;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtHospede;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox mskCpf;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MaskedTextBox mskCelular;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbQuarto;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dtpCheckin;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dtpCheckout;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown nudAcompanhantes;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown nudCriancas;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtDiarias;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtValorQuartos;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtValorCriancas;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtObs;
        private System.Windows.Forms.Button btnSalvar;
    }
}
