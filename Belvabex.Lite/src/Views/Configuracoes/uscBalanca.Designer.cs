namespace Belvabex.Lite.Views.Configuracoes
{
    partial class uscBalanca
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox ckbPeso;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.NumericUpDown nudDigitoInicial;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.NumericUpDown nudDigitosCodigo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.NumericUpDown nudDigitosPesoPreco;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.NumericUpDown nudDecimais;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.ComboBox cmbTipoCodigo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.CheckBox ckbCheckout;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.TextBox txtPorta;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.CheckBox ckbArquivoAuto;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.TextBox txtArquivo;
        private System.Windows.Forms.Label label10;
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
            ckbPeso = new System.Windows.Forms.CheckBox();
            panel2 = new System.Windows.Forms.Panel();
            nudDigitoInicial = new System.Windows.Forms.NumericUpDown();
            label2 = new System.Windows.Forms.Label();
            panel3 = new System.Windows.Forms.Panel();
            nudDigitosCodigo = new System.Windows.Forms.NumericUpDown();
            label3 = new System.Windows.Forms.Label();
            panel4 = new System.Windows.Forms.Panel();
            nudDigitosPesoPreco = new System.Windows.Forms.NumericUpDown();
            label4 = new System.Windows.Forms.Label();
            panel5 = new System.Windows.Forms.Panel();
            nudDecimais = new System.Windows.Forms.NumericUpDown();
            label5 = new System.Windows.Forms.Label();
            panel6 = new System.Windows.Forms.Panel();
            cmbTipoCodigo = new System.Windows.Forms.ComboBox();
            label6 = new System.Windows.Forms.Label();
            panel7 = new System.Windows.Forms.Panel();
            ckbCheckout = new System.Windows.Forms.CheckBox();
            panel8 = new System.Windows.Forms.Panel();
            txtPorta = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            panel9 = new System.Windows.Forms.Panel();
            ckbArquivoAuto = new System.Windows.Forms.CheckBox();
            panel10 = new System.Windows.Forms.Panel();
            txtArquivo = new System.Windows.Forms.TextBox();
            label10 = new System.Windows.Forms.Label();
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
            panel8.SuspendLayout();
            panel9.SuspendLayout();
            panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudDigitoInicial).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudDigitosCodigo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudDigitosPesoPreco).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudDecimais).BeginInit();
            SuspendLayout();
            // 
            // panMenu
            // 
            panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnSalvar);
            panMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            panMenu.Location = new System.Drawing.Point(0, 440);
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
            flowLayoutPanel1.Controls.Add(panel8);
            flowLayoutPanel1.Controls.Add(panel9);
            flowLayoutPanel1.Controls.Add(panel10);
            flowLayoutPanel1.AutoScroll = true;
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(5);
            flowLayoutPanel1.Size = new System.Drawing.Size(592, 440);
            flowLayoutPanel1.TabIndex = 0;
            flowLayoutPanel1.WrapContents = false;
            // 
            // panel1
            // 
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(ckbPeso);
            panel1.Location = new System.Drawing.Point(8, 8);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(4, 1, 1, 1);
            panel1.Size = new System.Drawing.Size(560, 27);
            panel1.TabIndex = 0;
            // 
            // ckbPeso
            // 
            ckbPeso.Dock = System.Windows.Forms.DockStyle.Fill;
            ckbPeso.Name = "ckbPeso";
            ckbPeso.TabIndex = 0;
            ckbPeso.Text = "1 - A etiqueta da balança traz o peso (desmarcado: o preço)";
            ckbPeso.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Controls.Add(nudDigitoInicial);
            panel2.Controls.Add(label2);
            panel2.Location = new System.Drawing.Point(8, 41);
            panel2.Name = "panel2";
            panel2.Padding = new System.Windows.Forms.Padding(1);
            panel2.Size = new System.Drawing.Size(560, 27);
            panel2.TabIndex = 1;
            // 
            // nudDigitoInicial
            // 
            nudDigitoInicial.Dock = System.Windows.Forms.DockStyle.Right;
            nudDigitoInicial.Name = "nudDigitoInicial";
            nudDigitoInicial.Size = new System.Drawing.Size(80, 23);
            nudDigitoInicial.TabIndex = 1;
            nudDigitoInicial.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            nudDigitoInicial.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = System.Windows.Forms.DockStyle.Left;
            label2.Name = "label2";
            label2.Padding = new System.Windows.Forms.Padding(3);
            label2.TabIndex = 0;
            label2.Text = "2 - Dígito inicial da etiqueta";
            // 
            // panel3
            // 
            panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel3.Controls.Add(nudDigitosCodigo);
            panel3.Controls.Add(label3);
            panel3.Location = new System.Drawing.Point(8, 74);
            panel3.Name = "panel3";
            panel3.Padding = new System.Windows.Forms.Padding(1);
            panel3.Size = new System.Drawing.Size(560, 27);
            panel3.TabIndex = 2;
            // 
            // nudDigitosCodigo
            // 
            nudDigitosCodigo.Dock = System.Windows.Forms.DockStyle.Right;
            nudDigitosCodigo.Name = "nudDigitosCodigo";
            nudDigitosCodigo.Size = new System.Drawing.Size(80, 23);
            nudDigitosCodigo.TabIndex = 1;
            nudDigitosCodigo.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudDigitosCodigo.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Dock = System.Windows.Forms.DockStyle.Left;
            label3.Name = "label3";
            label3.Padding = new System.Windows.Forms.Padding(3);
            label3.TabIndex = 0;
            label3.Text = "3 - Dígitos do código do produto";
            // 
            // panel4
            // 
            panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel4.Controls.Add(nudDigitosPesoPreco);
            panel4.Controls.Add(label4);
            panel4.Location = new System.Drawing.Point(8, 107);
            panel4.Name = "panel4";
            panel4.Padding = new System.Windows.Forms.Padding(1);
            panel4.Size = new System.Drawing.Size(560, 27);
            panel4.TabIndex = 3;
            // 
            // nudDigitosPesoPreco
            // 
            nudDigitosPesoPreco.Dock = System.Windows.Forms.DockStyle.Right;
            nudDigitosPesoPreco.Name = "nudDigitosPesoPreco";
            nudDigitosPesoPreco.Size = new System.Drawing.Size(80, 23);
            nudDigitosPesoPreco.TabIndex = 1;
            nudDigitosPesoPreco.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudDigitosPesoPreco.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Dock = System.Windows.Forms.DockStyle.Left;
            label4.Name = "label4";
            label4.Padding = new System.Windows.Forms.Padding(3);
            label4.TabIndex = 0;
            label4.Text = "4 - Dígitos do peso ou do preço";
            // 
            // panel5
            // 
            panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel5.Controls.Add(nudDecimais);
            panel5.Controls.Add(label5);
            panel5.Location = new System.Drawing.Point(8, 140);
            panel5.Name = "panel5";
            panel5.Padding = new System.Windows.Forms.Padding(1);
            panel5.Size = new System.Drawing.Size(560, 27);
            panel5.TabIndex = 4;
            // 
            // nudDecimais
            // 
            nudDecimais.Dock = System.Windows.Forms.DockStyle.Right;
            nudDecimais.Name = "nudDecimais";
            nudDecimais.Size = new System.Drawing.Size(80, 23);
            nudDecimais.TabIndex = 1;
            nudDecimais.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            nudDecimais.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Dock = System.Windows.Forms.DockStyle.Left;
            label5.Name = "label5";
            label5.Padding = new System.Windows.Forms.Padding(3);
            label5.TabIndex = 0;
            label5.Text = "5 - Casas decimais do peso ou do preço";
            // 
            // panel6
            // 
            panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel6.Controls.Add(cmbTipoCodigo);
            panel6.Controls.Add(label6);
            panel6.Location = new System.Drawing.Point(8, 173);
            panel6.Name = "panel6";
            panel6.Padding = new System.Windows.Forms.Padding(1);
            panel6.Size = new System.Drawing.Size(560, 27);
            panel6.TabIndex = 5;
            // 
            // cmbTipoCodigo
            // 
            cmbTipoCodigo.Dock = System.Windows.Forms.DockStyle.Right;
            cmbTipoCodigo.Name = "cmbTipoCodigo";
            cmbTipoCodigo.Size = new System.Drawing.Size(220, 23);
            cmbTipoCodigo.TabIndex = 1;
            cmbTipoCodigo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Dock = System.Windows.Forms.DockStyle.Left;
            label6.Name = "label6";
            label6.Padding = new System.Windows.Forms.Padding(3);
            label6.TabIndex = 0;
            label6.Text = "6 - Código do produto na balança";
            // 
            // panel7
            // 
            panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel7.Controls.Add(ckbCheckout);
            panel7.Location = new System.Drawing.Point(8, 206);
            panel7.Name = "panel7";
            panel7.Padding = new System.Windows.Forms.Padding(4, 1, 1, 1);
            panel7.Size = new System.Drawing.Size(560, 27);
            panel7.TabIndex = 6;
            // 
            // ckbCheckout
            // 
            ckbCheckout.Dock = System.Windows.Forms.DockStyle.Fill;
            ckbCheckout.Name = "ckbCheckout";
            ckbCheckout.TabIndex = 0;
            ckbCheckout.Text = "7 - Ler o peso da balança no PDV";
            ckbCheckout.UseVisualStyleBackColor = true;
            // 
            // panel8
            // 
            panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel8.Controls.Add(txtPorta);
            panel8.Controls.Add(label8);
            panel8.Location = new System.Drawing.Point(8, 239);
            panel8.Name = "panel8";
            panel8.Padding = new System.Windows.Forms.Padding(1);
            panel8.Size = new System.Drawing.Size(560, 27);
            panel8.TabIndex = 7;
            // 
            // txtPorta
            // 
            txtPorta.Dock = System.Windows.Forms.DockStyle.Right;
            txtPorta.Name = "txtPorta";
            txtPorta.Size = new System.Drawing.Size(120, 23);
            txtPorta.TabIndex = 1;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Dock = System.Windows.Forms.DockStyle.Left;
            label8.Name = "label8";
            label8.Padding = new System.Windows.Forms.Padding(3);
            label8.TabIndex = 0;
            label8.Text = "8 - Porta serial da balança";
            // 
            // panel9
            // 
            panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel9.Controls.Add(ckbArquivoAuto);
            panel9.Location = new System.Drawing.Point(8, 272);
            panel9.Name = "panel9";
            panel9.Padding = new System.Windows.Forms.Padding(4, 1, 1, 1);
            panel9.Size = new System.Drawing.Size(560, 27);
            panel9.TabIndex = 8;
            // 
            // ckbArquivoAuto
            // 
            ckbArquivoAuto.Dock = System.Windows.Forms.DockStyle.Fill;
            ckbArquivoAuto.Name = "ckbArquivoAuto";
            ckbArquivoAuto.TabIndex = 0;
            ckbArquivoAuto.Text = "9 - Gerar a carga da balança ao salvar um produto de balança";
            ckbArquivoAuto.UseVisualStyleBackColor = true;
            // 
            // panel10
            // 
            panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel10.Controls.Add(txtArquivo);
            panel10.Controls.Add(label10);
            panel10.Location = new System.Drawing.Point(8, 305);
            panel10.Name = "panel10";
            panel10.Padding = new System.Windows.Forms.Padding(1);
            panel10.Size = new System.Drawing.Size(560, 27);
            panel10.TabIndex = 9;
            // 
            // txtArquivo
            // 
            txtArquivo.Dock = System.Windows.Forms.DockStyle.Right;
            txtArquivo.Name = "txtArquivo";
            txtArquivo.Size = new System.Drawing.Size(240, 23);
            txtArquivo.TabIndex = 1;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Dock = System.Windows.Forms.DockStyle.Left;
            label10.Name = "label10";
            label10.Padding = new System.Windows.Forms.Padding(3);
            label10.TabIndex = 0;
            label10.Text = "10 - Arquivo de carga da balança";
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
            // uscBalanca
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(flowLayoutPanel1);
            Controls.Add(panMenu);
            Name = "uscBalanca";
            Size = new System.Drawing.Size(592, 470);
            Tag = "Balanca";
            Load += uscBalanca_Load;
            panMenu.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudDigitoInicial).EndInit();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudDigitosCodigo).EndInit();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudDigitosPesoPreco).EndInit();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudDecimais).EndInit();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            panel7.ResumeLayout(false);
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            panel9.ResumeLayout(false);
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            ResumeLayout(false);
        }
    }
}
