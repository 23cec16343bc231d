namespace Belvabex.Lite.Views.Configuracoes
{
    partial class uscBanco
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox ckbMySql;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtHost;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtPorta;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox txtUsuario;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox txtSchema;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TextBox txtSenha;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox gpbSituacao;
        private System.Windows.Forms.Label lblSituacao;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnTestar;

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
            ckbMySql = new System.Windows.Forms.CheckBox();
            panel2 = new System.Windows.Forms.Panel();
            txtHost = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            panel3 = new System.Windows.Forms.Panel();
            txtPorta = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            panel4 = new System.Windows.Forms.Panel();
            txtUsuario = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            panel5 = new System.Windows.Forms.Panel();
            txtSchema = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            panel6 = new System.Windows.Forms.Panel();
            txtSenha = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            gpbSituacao = new System.Windows.Forms.GroupBox();
            lblSituacao = new System.Windows.Forms.Label();
            btnSalvar = new System.Windows.Forms.Button();
            btnTestar = new System.Windows.Forms.Button();
            panMenu.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            panel4.SuspendLayout();
            panel5.SuspendLayout();
            panel6.SuspendLayout();
            gpbSituacao.SuspendLayout();
            SuspendLayout();
            // 
            // panMenu
            // 
            panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnTestar);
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
            flowLayoutPanel1.Controls.Add(gpbSituacao);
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
            panel1.Controls.Add(ckbMySql);
            panel1.Location = new System.Drawing.Point(8, 8);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(4, 1, 1, 1);
            panel1.Size = new System.Drawing.Size(560, 27);
            panel1.TabIndex = 0;
            // 
            // ckbMySql
            // 
            ckbMySql.Dock = System.Windows.Forms.DockStyle.Fill;
            ckbMySql.Name = "ckbMySql";
            ckbMySql.TabIndex = 0;
            ckbMySql.Text = "1 - Banco MySQL/MariaDB em servidor (desmarcado: banco local SQLite)";
            ckbMySql.UseVisualStyleBackColor = true;
            ckbMySql.CheckedChanged += ckbMySql_CheckedChanged;
            // 
            // panel2
            // 
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Controls.Add(txtHost);
            panel2.Controls.Add(label2);
            panel2.Location = new System.Drawing.Point(8, 41);
            panel2.Name = "panel2";
            panel2.Padding = new System.Windows.Forms.Padding(1);
            panel2.Size = new System.Drawing.Size(560, 27);
            panel2.TabIndex = 1;
            // 
            // txtHost
            // 
            txtHost.Dock = System.Windows.Forms.DockStyle.Right;
            txtHost.Name = "txtHost";
            txtHost.Size = new System.Drawing.Size(240, 23);
            txtHost.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = System.Windows.Forms.DockStyle.Left;
            label2.Name = "label2";
            label2.Padding = new System.Windows.Forms.Padding(3);
            label2.TabIndex = 0;
            label2.Text = "2 - Servidor";
            // 
            // panel3
            // 
            panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel3.Controls.Add(txtPorta);
            panel3.Controls.Add(label3);
            panel3.Location = new System.Drawing.Point(8, 74);
            panel3.Name = "panel3";
            panel3.Padding = new System.Windows.Forms.Padding(1);
            panel3.Size = new System.Drawing.Size(560, 27);
            panel3.TabIndex = 2;
            // 
            // txtPorta
            // 
            txtPorta.Dock = System.Windows.Forms.DockStyle.Right;
            txtPorta.Name = "txtPorta";
            txtPorta.Size = new System.Drawing.Size(80, 23);
            txtPorta.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Dock = System.Windows.Forms.DockStyle.Left;
            label3.Name = "label3";
            label3.Padding = new System.Windows.Forms.Padding(3);
            label3.TabIndex = 0;
            label3.Text = "3 - Porta";
            // 
            // panel4
            // 
            panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel4.Controls.Add(txtUsuario);
            panel4.Controls.Add(label4);
            panel4.Location = new System.Drawing.Point(8, 107);
            panel4.Name = "panel4";
            panel4.Padding = new System.Windows.Forms.Padding(1);
            panel4.Size = new System.Drawing.Size(560, 27);
            panel4.TabIndex = 3;
            // 
            // txtUsuario
            // 
            txtUsuario.Dock = System.Windows.Forms.DockStyle.Right;
            txtUsuario.Name = "txtUsuario";
            txtUsuario.Size = new System.Drawing.Size(240, 23);
            txtUsuario.TabIndex = 1;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Dock = System.Windows.Forms.DockStyle.Left;
            label4.Name = "label4";
            label4.Padding = new System.Windows.Forms.Padding(3);
            label4.TabIndex = 0;
            label4.Text = "4 - Usuário";
            // 
            // panel5
            // 
            panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel5.Controls.Add(txtSchema);
            panel5.Controls.Add(label5);
            panel5.Location = new System.Drawing.Point(8, 140);
            panel5.Name = "panel5";
            panel5.Padding = new System.Windows.Forms.Padding(1);
            panel5.Size = new System.Drawing.Size(560, 27);
            panel5.TabIndex = 4;
            // 
            // txtSchema
            // 
            txtSchema.Dock = System.Windows.Forms.DockStyle.Right;
            txtSchema.Name = "txtSchema";
            txtSchema.Size = new System.Drawing.Size(240, 23);
            txtSchema.TabIndex = 1;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Dock = System.Windows.Forms.DockStyle.Left;
            label5.Name = "label5";
            label5.Padding = new System.Windows.Forms.Padding(3);
            label5.TabIndex = 0;
            label5.Text = "5 - Banco";
            // 
            // panel6
            // 
            panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel6.Controls.Add(txtSenha);
            panel6.Controls.Add(label6);
            panel6.Location = new System.Drawing.Point(8, 173);
            panel6.Name = "panel6";
            panel6.Padding = new System.Windows.Forms.Padding(1);
            panel6.Size = new System.Drawing.Size(560, 27);
            panel6.TabIndex = 5;
            // 
            // txtSenha
            // 
            txtSenha.Dock = System.Windows.Forms.DockStyle.Right;
            txtSenha.Name = "txtSenha";
            txtSenha.Size = new System.Drawing.Size(240, 23);
            txtSenha.TabIndex = 1;
            txtSenha.UseSystemPasswordChar = true;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Dock = System.Windows.Forms.DockStyle.Left;
            label6.Name = "label6";
            label6.Padding = new System.Windows.Forms.Padding(3);
            label6.TabIndex = 0;
            label6.Text = "6 - Senha";
            // 
            // gpbSituacao
            // 
            gpbSituacao.Controls.Add(lblSituacao);
            gpbSituacao.Location = new System.Drawing.Point(8, 206);
            gpbSituacao.Name = "gpbSituacao";
            gpbSituacao.Size = new System.Drawing.Size(560, 70);
            gpbSituacao.TabIndex = 6;
            gpbSituacao.TabStop = false;
            gpbSituacao.Text = "Situação";
            // 
            // lblSituacao
            // 
            lblSituacao.Dock = System.Windows.Forms.DockStyle.Fill;
            lblSituacao.Name = "lblSituacao";
            lblSituacao.TabIndex = 0;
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
            // btnTestar
            // 
            btnTestar.Dock = System.Windows.Forms.DockStyle.Left;
            btnTestar.Name = "btnTestar";
            btnTestar.Size = new System.Drawing.Size(180, 28);
            btnTestar.TabIndex = 1;
            btnTestar.Text = "Testar conexão";
            btnTestar.UseVisualStyleBackColor = true;
            btnTestar.Click += btnTestar_Click;
            // 
            // uscBanco
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(flowLayoutPanel1);
            Controls.Add(panMenu);
            Name = "uscBanco";
            Size = new System.Drawing.Size(592, 416);
            Tag = "Banco";
            Load += uscBanco_Load;
            panMenu.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            gpbSituacao.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
