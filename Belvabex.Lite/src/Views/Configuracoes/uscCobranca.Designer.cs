namespace Belvabex.Lite.Views.Configuracoes
{
    partial class uscCobranca
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox ckbAutomatica;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox ckbEmail;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox ckbWhatsapp;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.NumericUpDown nudDias;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox txtMensagem;
        private System.Windows.Forms.Label label5;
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
            ckbAutomatica = new System.Windows.Forms.CheckBox();
            panel2 = new System.Windows.Forms.Panel();
            ckbEmail = new System.Windows.Forms.CheckBox();
            panel3 = new System.Windows.Forms.Panel();
            ckbWhatsapp = new System.Windows.Forms.CheckBox();
            panel4 = new System.Windows.Forms.Panel();
            nudDias = new System.Windows.Forms.NumericUpDown();
            label4 = new System.Windows.Forms.Label();
            panel5 = new System.Windows.Forms.Panel();
            txtMensagem = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            btnSalvar = new System.Windows.Forms.Button();
            panMenu.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            panel4.SuspendLayout();
            panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudDias).BeginInit();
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
            panel1.Controls.Add(ckbAutomatica);
            panel1.Location = new System.Drawing.Point(8, 8);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(4, 1, 1, 1);
            panel1.Size = new System.Drawing.Size(560, 27);
            panel1.TabIndex = 0;
            // 
            // ckbAutomatica
            // 
            ckbAutomatica.Dock = System.Windows.Forms.DockStyle.Fill;
            ckbAutomatica.Name = "ckbAutomatica";
            ckbAutomatica.TabIndex = 0;
            ckbAutomatica.Text = "1 - Enviar a cobrança automaticamente";
            ckbAutomatica.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Controls.Add(ckbEmail);
            panel2.Location = new System.Drawing.Point(8, 41);
            panel2.Name = "panel2";
            panel2.Padding = new System.Windows.Forms.Padding(4, 1, 1, 1);
            panel2.Size = new System.Drawing.Size(560, 27);
            panel2.TabIndex = 1;
            // 
            // ckbEmail
            // 
            ckbEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            ckbEmail.Name = "ckbEmail";
            ckbEmail.TabIndex = 0;
            ckbEmail.Text = "2 - Enviar por e-mail";
            ckbEmail.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel3.Controls.Add(ckbWhatsapp);
            panel3.Location = new System.Drawing.Point(8, 74);
            panel3.Name = "panel3";
            panel3.Padding = new System.Windows.Forms.Padding(4, 1, 1, 1);
            panel3.Size = new System.Drawing.Size(560, 27);
            panel3.TabIndex = 2;
            // 
            // ckbWhatsapp
            // 
            ckbWhatsapp.Dock = System.Windows.Forms.DockStyle.Fill;
            ckbWhatsapp.Name = "ckbWhatsapp";
            ckbWhatsapp.TabIndex = 0;
            ckbWhatsapp.Text = "3 - Enviar pelo WhatsApp";
            ckbWhatsapp.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel4.Controls.Add(nudDias);
            panel4.Controls.Add(label4);
            panel4.Location = new System.Drawing.Point(8, 107);
            panel4.Name = "panel4";
            panel4.Padding = new System.Windows.Forms.Padding(1);
            panel4.Size = new System.Drawing.Size(560, 27);
            panel4.TabIndex = 3;
            // 
            // nudDias
            // 
            nudDias.Dock = System.Windows.Forms.DockStyle.Right;
            nudDias.Name = "nudDias";
            nudDias.Size = new System.Drawing.Size(80, 23);
            nudDias.TabIndex = 1;
            nudDias.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            nudDias.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Dock = System.Windows.Forms.DockStyle.Left;
            label4.Name = "label4";
            label4.Padding = new System.Windows.Forms.Padding(3);
            label4.TabIndex = 0;
            label4.Text = "4 - Dias de antecedência do vencimento";
            // 
            // panel5
            // 
            panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel5.Controls.Add(txtMensagem);
            panel5.Controls.Add(label5);
            panel5.Location = new System.Drawing.Point(8, 140);
            panel5.Name = "panel5";
            panel5.Padding = new System.Windows.Forms.Padding(1);
            panel5.Size = new System.Drawing.Size(560, 110);
            panel5.TabIndex = 4;
            // 
            // txtMensagem
            // 
            txtMensagem.Dock = System.Windows.Forms.DockStyle.Fill;
            txtMensagem.Name = "txtMensagem";
            txtMensagem.Size = new System.Drawing.Size(240, 23);
            txtMensagem.TabIndex = 1;
            txtMensagem.Multiline = true;
            txtMensagem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Dock = System.Windows.Forms.DockStyle.Top;
            label5.Name = "label5";
            label5.Padding = new System.Windows.Forms.Padding(3);
            label5.TabIndex = 0;
            label5.Text = "5 - Mensagem: {ClienteFantasia} {ClienteRazao} {ClienteCodigo} {Vencimento} {Valor}";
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
            // uscCobranca
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(flowLayoutPanel1);
            Controls.Add(panMenu);
            Name = "uscCobranca";
            Size = new System.Drawing.Size(592, 416);
            Tag = "Cobranca";
            Load += uscCobranca_Load;
            panMenu.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudDias).EndInit();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            ResumeLayout(false);
        }
    }
}
