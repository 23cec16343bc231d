namespace Belvabex.Lite.Views.Configuracoes
{
    partial class uscFiscal
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cmbAmbiente;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.NumericUpDown nudNFeSerie;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.NumericUpDown nudNFeNumero;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.NumericUpDown nudNFCeSerie;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.NumericUpDown nudNFCeNumero;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.NumericUpDown nudCscId;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TextBox txtCsc;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnSalvar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            panMenu = new System.Windows.Forms.Panel();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            panel1 = new System.Windows.Forms.Panel();
            cmbAmbiente = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            nudNFeSerie = new System.Windows.Forms.NumericUpDown();
            label2 = new System.Windows.Forms.Label();
            panel3 = new System.Windows.Forms.Panel();
            nudNFeNumero = new System.Windows.Forms.NumericUpDown();
            label3 = new System.Windows.Forms.Label();
            panel4 = new System.Windows.Forms.Panel();
            nudNFCeSerie = new System.Windows.Forms.NumericUpDown();
            label4 = new System.Windows.Forms.Label();
            panel5 = new System.Windows.Forms.Panel();
            nudNFCeNumero = new System.Windows.Forms.NumericUpDown();
            label5 = new System.Windows.Forms.Label();
            panel6 = new System.Windows.Forms.Panel();
            nudCscId = new System.Windows.Forms.NumericUpDown();
            label6 = new System.Windows.Forms.Label();
            panel7 = new System.Windows.Forms.Panel();
            txtCsc = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            btnSalvar = new System.Windows.Forms.Button();
            panMenu.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            panel4.SuspendLayout();
            panel5.SuspendLayout();
            panel6.SuspendLayout();
            panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudNFeSerie).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudNFeNumero).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudNFCeSerie).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudNFCeNumero).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudCscId).BeginInit();
            SuspendLayout();
            // 
            // panMenu
            // 
            panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnSalvar);
            panMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            panMenu.Location = new System.Drawing.Point(0, 386);
            panMenu.Name = "panMenu";
            panMenu.Size = new System.Drawing.Size(592, 30);
            panMenu.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(panel1);
            flowLayoutPanel1.Controls.Add(panel2);
            flowLayoutPanel1.Controls.Add(panel3);
            flowLayoutPanel1.Controls.Add(panel4);
            flowLayoutPanel1.Controls.Add(panel5);
            flowLayoutPanel1.Controls.Add(panel6);
            flowLayoutPanel1.Controls.Add(panel7);
            flowLayoutPanel1.AutoScroll = true;
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(5);
            flowLayoutPanel1.Size = new System.Drawing.Size(592, 386);
            flowLayoutPanel1.TabIndex = 0;
            flowLayoutPanel1.WrapContents = false;
            // 
            // panel1
            // 
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(cmbAmbiente);
            panel1.Controls.Add(label1);
            panel1.Location = new System.Drawing.Point(8, 8);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(1);
            panel1.Size = new System.Drawing.Size(560, 27);
            panel1.TabIndex = 0;
            // 
            // cmbAmbiente
            // 
            cmbAmbiente.Dock = System.Windows.Forms.DockStyle.Right;
            cmbAmbiente.Name = "cmbAmbiente";
            cmbAmbiente.Size = new System.Drawing.Size(220, 23);
            cmbAmbiente.TabIndex = 1;
            cmbAmbiente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbAmbiente.SelectedIndexChanged += cmbAmbiente_SelectedIndexChanged;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = System.Windows.Forms.DockStyle.Left;
            label1.Name = "label1";
            label1.Padding = new System.Windows.Forms.Padding(3);
            label1.TabIndex = 0;
            label1.Text = "1 - Ambiente de emissão";
            // 
            // panel2
            // 
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Controls.Add(nudNFeSerie);
            panel2.Controls.Add(label2);
            panel2.Location = new System.Drawing.Point(8, 41);
            panel2.Name = "panel2";
            panel2.Padding = new System.Windows.Forms.Padding(1);
            panel2.Size = new System.Drawing.Size(560, 27);
            panel2.TabIndex = 1;
            // 
            // nudNFeSerie
            // 
            nudNFeSerie.Dock = System.Windows.Forms.DockStyle.Right;
            nudNFeSerie.Name = "nudNFeSerie";
            nudNFeSerie.Size = new System.Drawing.Size(80, 23);
            nudNFeSerie.TabIndex = 1;
            nudNFeSerie.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            nudNFeSerie.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = System.Windows.Forms.DockStyle.Left;
            label2.Name = "label2";
            label2.Padding = new System.Windows.Forms.Padding(3);
            label2.TabIndex = 0;
            label2.Text = "2 - NF-e: série";
            // 
            // panel3
            // 
            panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel3.Controls.Add(nudNFeNumero);
            panel3.Controls.Add(label3);
            panel3.Location = new System.Drawing.Point(8, 74);
            panel3.Name = "panel3";
            panel3.Padding = new System.Windows.Forms.Padding(1);
            panel3.Size = new System.Drawing.Size(560, 27);
            panel3.TabIndex = 2;
            // 
            // nudNFeNumero
            // 
            nudNFeNumero.Dock = System.Windows.Forms.DockStyle.Right;
            nudNFeNumero.Name = "nudNFeNumero";
            nudNFeNumero.Size = new System.Drawing.Size(120, 23);
            nudNFeNumero.TabIndex = 1;
            nudNFeNumero.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            nudNFeNumero.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Dock = System.Windows.Forms.DockStyle.Left;
            label3.Name = "label3";
            label3.Padding = new System.Windows.Forms.Padding(3);
            label3.TabIndex = 0;
            label3.Text = "3 - NF-e: último número emitido";
            // 
            // panel4
            // 
            panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel4.Controls.Add(nudNFCeSerie);
            panel4.Controls.Add(label4);
            panel4.Location = new System.Drawing.Point(8, 107);
            panel4.Name = "panel4";
            panel4.Padding = new System.Windows.Forms.Padding(1);
            panel4.Size = new System.Drawing.Size(560, 27);
            panel4.TabIndex = 3;
            // 
            // nudNFCeSerie
            // 
            nudNFCeSerie.Dock = System.Windows.Forms.DockStyle.Right;
            nudNFCeSerie.Name = "nudNFCeSerie";
            nudNFCeSerie.Size = new System.Drawing.Size(80, 23);
            nudNFCeSerie.TabIndex = 1;
            nudNFCeSerie.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            nudNFCeSerie.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Dock = System.Windows.Forms.DockStyle.Left;
            label4.Name = "label4";
            label4.Padding = new System.Windows.Forms.Padding(3);
            label4.TabIndex = 0;
            label4.Text = "4 - NFC-e: série";
            // 
            // panel5
            // 
            panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel5.Controls.Add(nudNFCeNumero);
            panel5.Controls.Add(label5);
            panel5.Location = new System.Drawing.Point(8, 140);
            panel5.Name = "panel5";
            panel5.Padding = new System.Windows.Forms.Padding(1);
            panel5.Size = new System.Drawing.Size(560, 27);
            panel5.TabIndex = 4;
            // 
            // nudNFCeNumero
            // 
            nudNFCeNumero.Dock = System.Windows.Forms.DockStyle.Right;
            nudNFCeNumero.Name = "nudNFCeNumero";
            nudNFCeNumero.Size = new System.Drawing.Size(120, 23);
            nudNFCeNumero.TabIndex = 1;
            nudNFCeNumero.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            nudNFCeNumero.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Dock = System.Windows.Forms.DockStyle.Left;
            label5.Name = "label5";
            label5.Padding = new System.Windows.Forms.Padding(3);
            label5.TabIndex = 0;
            label5.Text = "5 - NFC-e: último número emitido";
            // 
            // panel6
            // 
            panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel6.Controls.Add(nudCscId);
            panel6.Controls.Add(label6);
            panel6.Location = new System.Drawing.Point(8, 173);
            panel6.Name = "panel6";
            panel6.Padding = new System.Windows.Forms.Padding(1);
            panel6.Size = new System.Drawing.Size(560, 27);
            panel6.TabIndex = 5;
            // 
            // nudCscId
            // 
            nudCscId.Dock = System.Windows.Forms.DockStyle.Right;
            nudCscId.Name = "nudCscId";
            nudCscId.Size = new System.Drawing.Size(80, 23);
            nudCscId.TabIndex = 1;
            nudCscId.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            nudCscId.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Dock = System.Windows.Forms.DockStyle.Left;
            label6.Name = "label6";
            label6.Padding = new System.Windows.Forms.Padding(3);
            label6.TabIndex = 0;
            label6.Text = "6 - NFC-e: identificador do CSC";
            // 
            // panel7
            // 
            panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel7.Controls.Add(txtCsc);
            panel7.Controls.Add(label7);
            panel7.Location = new System.Drawing.Point(8, 206);
            panel7.Name = "panel7";
            panel7.Padding = new System.Windows.Forms.Padding(1);
            panel7.Size = new System.Drawing.Size(560, 27);
            panel7.TabIndex = 6;
            // 
            // txtCsc
            // 
            txtCsc.Dock = System.Windows.Forms.DockStyle.Right;
            txtCsc.Name = "txtCsc";
            txtCsc.Size = new System.Drawing.Size(240, 23);
            txtCsc.TabIndex = 1;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Dock = System.Windows.Forms.DockStyle.Left;
            label7.Name = "label7";
            label7.Padding = new System.Windows.Forms.Padding(3);
            label7.TabIndex = 0;
            label7.Text = "7 - NFC-e: CSC";
            // 
            // btnSalvar
            // 
            btnSalvar.Dock = System.Windows.Forms.DockStyle.Right;
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new System.Drawing.Size(100, 28);
            btnSalvar.TabIndex = 0;
            btnSalvar.Text = "Salvar";
            btnSalvar.UseVisualStyleBackColor = true;
            btnSalvar.Click += btnSalvar_Click;
            // 
            // uscFiscal
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(flowLayoutPanel1);
            Controls.Add(panMenu);
            Name = "uscFiscal";
            Size = new System.Drawing.Size(592, 416);
            Tag = "Fiscal";
            Load += uscFiscal_Load;
            panMenu.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudNFeSerie).EndInit();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudNFeNumero).EndInit();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudNFCeSerie).EndInit();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudNFCeNumero).EndInit();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudCscId).EndInit();
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            ResumeLayout(false);
        }
    }
}
