namespace Belvabex.Assistente.Views
{
    partial class uscConfig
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
            this.ckbBancoLocal = new System.Windows.Forms.CheckBox();
            this.lblHost = new System.Windows.Forms.Label();
            this.txtHost = new System.Windows.Forms.TextBox();
            this.lblPorta = new System.Windows.Forms.Label();
            this.txtPorta = new System.Windows.Forms.TextBox();
            this.lblUsuario = new System.Windows.Forms.Label();
            this.txtUsuario = new System.Windows.Forms.TextBox();
            this.lblSchema = new System.Windows.Forms.Label();
            this.txtSchema = new System.Windows.Forms.TextBox();
            this.lblSenha = new System.Windows.Forms.Label();
            this.txtSenha = new System.Windows.Forms.TextBox();
            this.lblBackup = new System.Windows.Forms.Label();
            this.txtBackup = new System.Windows.Forms.TextBox();
            this.btnBackup = new System.Windows.Forms.Button();
            this.ckbIniciar = new System.Windows.Forms.CheckBox();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.lblMensagem = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ckbBancoLocal
            // 
            this.ckbBancoLocal.AutoSize = true;
            this.ckbBancoLocal.Location = new System.Drawing.Point(15, 12);
            this.ckbBancoLocal.Name = "ckbBancoLocal";
            this.ckbBancoLocal.Text = "Banco local (SQLite, sem servidor MySQL)";
            this.ckbBancoLocal.TabIndex = 0;
            this.ckbBancoLocal.CheckedChanged += new System.EventHandler(this.ckbBancoLocal_CheckedChanged);
            // 
            // lblHost
            // 
            this.lblHost.AutoSize = true;
            this.lblHost.Location = new System.Drawing.Point(15, 43);
            this.lblHost.Name = "lblHost";
            this.lblHost.Text = "Servidor";
            // 
            // txtHost
            // 
            this.txtHost.Location = new System.Drawing.Point(130, 40);
            this.txtHost.Name = "txtHost";
            this.txtHost.Size = new System.Drawing.Size(200, 23);
            this.txtHost.TabIndex = 1;
            // 
            // lblPorta
            // 
            this.lblPorta.AutoSize = true;
            this.lblPorta.Location = new System.Drawing.Point(15, 73);
            this.lblPorta.Name = "lblPorta";
            this.lblPorta.Text = "Porta";
            // 
            // txtPorta
            // 
            this.txtPorta.Location = new System.Drawing.Point(130, 70);
            this.txtPorta.Name = "txtPorta";
            this.txtPorta.Size = new System.Drawing.Size(200, 23);
            this.txtPorta.TabIndex = 2;
            // 
            // lblUsuario
            // 
            this.lblUsuario.AutoSize = true;
            this.lblUsuario.Location = new System.Drawing.Point(15, 103);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Text = "Usuário";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new System.Drawing.Point(130, 100);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(200, 23);
            this.txtUsuario.TabIndex = 3;
            // 
            // lblSchema
            // 
            this.lblSchema.AutoSize = true;
            this.lblSchema.Location = new System.Drawing.Point(15, 133);
            this.lblSchema.Name = "lblSchema";
            this.lblSchema.Text = "Banco";
            // 
            // txtSchema
            // 
            this.txtSchema.Location = new System.Drawing.Point(130, 130);
            this.txtSchema.Name = "txtSchema";
            this.txtSchema.Size = new System.Drawing.Size(200, 23);
            this.txtSchema.TabIndex = 4;
            // 
            // lblSenha
            // 
            this.lblSenha.AutoSize = true;
            this.lblSenha.Location = new System.Drawing.Point(15, 163);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Text = "Senha";
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(130, 160);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Size = new System.Drawing.Size(200, 23);
            this.txtSenha.TabIndex = 5;
            this.txtSenha.UseSystemPasswordChar = true;
            // 
            // lblBackup
            // 
            this.lblBackup.AutoSize = true;
            this.lblBackup.Location = new System.Drawing.Point(15, 203);
            this.lblBackup.Name = "lblBackup";
            this.lblBackup.Text = "Pasta do backup";
            // 
            // txtBackup
            // 
            this.txtBackup.Location = new System.Drawing.Point(130, 200);
            this.txtBackup.Name = "txtBackup";
            this.txtBackup.Size = new System.Drawing.Size(300, 23);
            this.txtBackup.TabIndex = 6;
            // 
            // btnBackup
            // 
            this.btnBackup.Location = new System.Drawing.Point(435, 199);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(30, 25);
            this.btnBackup.Text = "...";
            this.btnBackup.TabIndex = 7;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // ckbIniciar
            // 
            this.ckbIniciar.AutoSize = true;
            this.ckbIniciar.Location = new System.Drawing.Point(15, 235);
            this.ckbIniciar.Name = "ckbIniciar";
            this.ckbIniciar.Text = "Iniciar com o Windows";
            this.ckbIniciar.TabIndex = 8;
            // 
            // btnSalvar
            // 
            this.btnSalvar.Location = new System.Drawing.Point(15, 265);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(100, 28);
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.TabIndex = 9;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // lblMensagem
            // 
            this.lblMensagem.AutoSize = true;
            this.lblMensagem.ForeColor = System.Drawing.Color.DimGray;
            this.lblMensagem.Location = new System.Drawing.Point(125, 272);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Text = "";
            // 
            // uscConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ckbBancoLocal);
            this.Controls.Add(this.lblHost);
            this.Controls.Add(this.txtHost);
            this.Controls.Add(this.lblPorta);
            this.Controls.Add(this.txtPorta);
            this.Controls.Add(this.lblUsuario);
            this.Controls.Add(this.txtUsuario);
            this.Controls.Add(this.lblSchema);
            this.Controls.Add(this.txtSchema);
            this.Controls.Add(this.lblSenha);
            this.Controls.Add(this.txtSenha);
            this.Controls.Add(this.lblBackup);
            this.Controls.Add(this.txtBackup);
            this.Controls.Add(this.btnBackup);
            this.Controls.Add(this.ckbIniciar);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.lblMensagem);
            this.Name = "uscConfig";
            this.Size = new System.Drawing.Size(563, 338);
            this.Load += new System.EventHandler(this.uscConfig_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox ckbBancoLocal;
        private System.Windows.Forms.Label lblHost;
        private System.Windows.Forms.TextBox txtHost;
        private System.Windows.Forms.Label lblPorta;
        private System.Windows.Forms.TextBox txtPorta;
        private System.Windows.Forms.Label lblUsuario;
        private System.Windows.Forms.TextBox txtUsuario;
        private System.Windows.Forms.Label lblSchema;
        private System.Windows.Forms.TextBox txtSchema;
        private System.Windows.Forms.Label lblSenha;
        private System.Windows.Forms.TextBox txtSenha;
        private System.Windows.Forms.Label lblBackup;
        private System.Windows.Forms.TextBox txtBackup;
        private System.Windows.Forms.Button btnBackup;
        private System.Windows.Forms.CheckBox ckbIniciar;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Label lblMensagem;
    }
}
