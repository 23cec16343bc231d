namespace Belvabex.Lite.Views.Configuracoes {
    partial class uscRemessaAutomatica {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Button btnReenviar;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox ckbAutomatica;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.NumericUpDown nudDia;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox gpbSituacao;
        private System.Windows.Forms.Label lblSituacao;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            panMenu = new System.Windows.Forms.Panel();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            panel1 = new System.Windows.Forms.Panel();
            ckbAutomatica = new System.Windows.Forms.CheckBox();
            panel2 = new System.Windows.Forms.Panel();
            nudDia = new System.Windows.Forms.NumericUpDown();
            label2 = new System.Windows.Forms.Label();
            panel3 = new System.Windows.Forms.Panel();
            txtEmail = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            gpbSituacao = new System.Windows.Forms.GroupBox();
            lblSituacao = new System.Windows.Forms.Label();
            btnSalvar = new System.Windows.Forms.Button();
            btnReenviar = new System.Windows.Forms.Button();
            panMenu.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudDia).BeginInit();
            panel3.SuspendLayout();
            gpbSituacao.SuspendLayout();
            SuspendLayout();
            // 
            // panMenu
            // 
            panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnReenviar);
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
            flowLayoutPanel1.Controls.Add(gpbSituacao);
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(5);
            flowLayoutPanel1.Size = new System.Drawing.Size(592, 386);
            flowLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(ckbAutomatica);
            panel1.Location = new System.Drawing.Point(8, 8);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(4, 1, 1, 1);
            panel1.Size = new System.Drawing.Size(450, 27);
            panel1.TabIndex = 0;
            // 
            // ckbAutomatica
            // 
            ckbAutomatica.Dock = System.Windows.Forms.DockStyle.Fill;
            ckbAutomatica.Location = new System.Drawing.Point(4, 1);
            ckbAutomatica.Name = "ckbAutomatica";
            ckbAutomatica.Size = new System.Drawing.Size(443, 23);
            ckbAutomatica.TabIndex = 0;
            ckbAutomatica.Text = "1 - Enviar a remessa do mês anterior para a contabilidade pelo Assistente";
            ckbAutomatica.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Controls.Add(nudDia);
            panel2.Controls.Add(label2);
            panel2.Location = new System.Drawing.Point(8, 41);
            panel2.Name = "panel2";
            panel2.Padding = new System.Windows.Forms.Padding(1);
            panel2.Size = new System.Drawing.Size(200, 27);
            panel2.TabIndex = 1;
            // 
            // nudDia
            // 
            nudDia.Dock = System.Windows.Forms.DockStyle.Right;
            nudDia.Location = new System.Drawing.Point(137, 1);
            nudDia.Maximum = new decimal(new int[] { 28, 0, 0, 0 });
            nudDia.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudDia.Name = "nudDia";
            nudDia.Size = new System.Drawing.Size(60, 23);
            nudDia.TabIndex = 1;
            nudDia.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = System.Windows.Forms.DockStyle.Left;
            label2.Location = new System.Drawing.Point(1, 1);
            label2.Name = "label2";
            label2.Padding = new System.Windows.Forms.Padding(3);
            label2.Size = new System.Drawing.Size(105, 21);
            label2.TabIndex = 0;
            label2.Text = "2 - Dia do envio";
            // 
            // panel3
            // 
            panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel3.Controls.Add(txtEmail);
            panel3.Controls.Add(label3);
            panel3.Location = new System.Drawing.Point(8, 74);
            panel3.Name = "panel3";
            panel3.Padding = new System.Windows.Forms.Padding(1);
            panel3.Size = new System.Drawing.Size(450, 27);
            panel3.TabIndex = 2;
            // 
            // txtEmail
            // 
            txtEmail.Dock = System.Windows.Forms.DockStyle.Right;
            txtEmail.Location = new System.Drawing.Point(176, 1);
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new System.Drawing.Size(271, 23);
            txtEmail.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Dock = System.Windows.Forms.DockStyle.Left;
            label3.Location = new System.Drawing.Point(1, 1);
            label3.Name = "label3";
            label3.Padding = new System.Windows.Forms.Padding(3);
            label3.Size = new System.Drawing.Size(165, 21);
            label3.TabIndex = 0;
            label3.Text = "3 - Email da contabilidade";
            // 
            // gpbSituacao
            // 
            gpbSituacao.Controls.Add(lblSituacao);
            gpbSituacao.Location = new System.Drawing.Point(8, 107);
            gpbSituacao.Name = "gpbSituacao";
            gpbSituacao.Size = new System.Drawing.Size(450, 90);
            gpbSituacao.TabIndex = 3;
            gpbSituacao.TabStop = false;
            gpbSituacao.Text = "Situação do envio automático";
            // 
            // lblSituacao
            // 
            lblSituacao.Dock = System.Windows.Forms.DockStyle.Fill;
            lblSituacao.Location = new System.Drawing.Point(3, 19);
            lblSituacao.Name = "lblSituacao";
            lblSituacao.Size = new System.Drawing.Size(444, 68);
            lblSituacao.TabIndex = 0;
            lblSituacao.Text = "...";
            lblSituacao.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // btnSalvar
            // 
            btnSalvar.Dock = System.Windows.Forms.DockStyle.Right;
            btnSalvar.Location = new System.Drawing.Point(490, 0);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new System.Drawing.Size(100, 28);
            btnSalvar.TabIndex = 0;
            btnSalvar.Text = "Salvar";
            btnSalvar.UseVisualStyleBackColor = true;
            btnSalvar.Click += btnSalvar_Click;
            // 
            // btnReenviar
            // 
            btnReenviar.Dock = System.Windows.Forms.DockStyle.Left;
            btnReenviar.Location = new System.Drawing.Point(0, 0);
            btnReenviar.Name = "btnReenviar";
            btnReenviar.Size = new System.Drawing.Size(180, 28);
            btnReenviar.TabIndex = 1;
            btnReenviar.Text = "Reenviar o mês anterior";
            btnReenviar.UseVisualStyleBackColor = true;
            btnReenviar.Click += btnReenviar_Click;
            // 
            // uscRemessaAutomatica
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(flowLayoutPanel1);
            Controls.Add(panMenu);
            Name = "uscRemessaAutomatica";
            Size = new System.Drawing.Size(592, 416);
            Tag = "Remessa";
            Load += uscRemessaAutomatica_Load;
            panMenu.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudDia).EndInit();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            gpbSituacao.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
