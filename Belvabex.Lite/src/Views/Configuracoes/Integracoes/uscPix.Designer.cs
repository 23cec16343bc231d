namespace Belvabex.Lite.Views.Configuracoes.Integracoes
{
    partial class uscPix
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
            this.panMenu = new System.Windows.Forms.Panel();
            this.btnTestar = new System.Windows.Forms.Button();
            this.btnCashin = new System.Windows.Forms.Button();
            this.btnCashout = new System.Windows.Forms.Button();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.cmbBanco = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtClienteId = new System.Windows.Forms.TextBox();
            this.txtClientSecret = new System.Windows.Forms.TextBox();
            this.txtChavePixDinamico = new System.Windows.Forms.TextBox();
            this.txtSenha = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panCliente = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txtCertificado = new System.Windows.Forms.TextBox();
            this.btnSelecionar = new System.Windows.Forms.Button();
            this.ckbAtivo = new System.Windows.Forms.CheckBox();
            this.pcbCertificado = new System.Windows.Forms.PictureBox();
            this.tbmPix = new System.Windows.Forms.TabControl();
            this.tabEstatico = new System.Windows.Forms.TabPage();
            this.ckbPixUsuario = new System.Windows.Forms.CheckBox();
            this.txtEstaticoTitular = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtEstaticoChave = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tabDinamico = new System.Windows.Forms.TabPage();
            this.panMenu.SuspendLayout();
            this.panCliente.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbCertificado)).BeginInit();
            this.tbmPix.SuspendLayout();
            this.tabEstatico.SuspendLayout();
            this.tabDinamico.SuspendLayout();
            this.SuspendLayout();
            // 
            // panMenu
            // 
            this.panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMenu.Controls.Add(this.btnTestar);
            this.panMenu.Controls.Add(this.btnCashin);
            this.panMenu.Controls.Add(this.btnCashout);
            this.panMenu.Controls.Add(this.btnSalvar);
            this.panMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panMenu.Location = new System.Drawing.Point(0, 390);
            this.panMenu.Name = "panMenu";
            this.panMenu.Size = new System.Drawing.Size(432, 30);
            this.panMenu.TabIndex = 6;
            // 
            // btnTestar
            // 
            this.btnTestar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnTestar.Location = new System.Drawing.Point(200, 0);
            this.btnTestar.Name = "btnTestar";
            this.btnTestar.Size = new System.Drawing.Size(130, 28);
            this.btnTestar.TabIndex = 3;
            this.btnTestar.Text = "Testar conexão";
            this.btnTestar.UseVisualStyleBackColor = true;
            this.btnTestar.Visible = false;
            this.btnTestar.Click += new System.EventHandler(this.btnTestar_Click);
            // 
            // btnCashin
            // 
            this.btnCashin.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCashin.Location = new System.Drawing.Point(130, 0);
            this.btnCashin.Name = "btnCashin";
            this.btnCashin.Size = new System.Drawing.Size(100, 28);
            this.btnCashin.TabIndex = 2;
            this.btnCashin.Tag = "4";
            this.btnCashin.Text = "Cash-in";
            this.btnCashin.UseVisualStyleBackColor = true;
            this.btnCashin.Visible = false;
            this.btnCashin.Click += new System.EventHandler(this.btnCashin_Click);
            // 
            // btnCashout
            // 
            this.btnCashout.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCashout.Location = new System.Drawing.Point(230, 0);
            this.btnCashout.Name = "btnCashout";
            this.btnCashout.Size = new System.Drawing.Size(100, 28);
            this.btnCashout.TabIndex = 1;
            this.btnCashout.Tag = "4";
            this.btnCashout.Text = "Cash-out";
            this.btnCashout.UseVisualStyleBackColor = true;
            this.btnCashout.Visible = false;
            this.btnCashout.Click += new System.EventHandler(this.btnCashout_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSalvar.Location = new System.Drawing.Point(330, 0);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(100, 28);
            this.btnSalvar.TabIndex = 0;
            this.btnSalvar.Tag = "4";
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // cmbBanco
            // 
            this.cmbBanco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBanco.FormattingEnabled = true;
            this.cmbBanco.Location = new System.Drawing.Point(6, 21);
            this.cmbBanco.Name = "cmbBanco";
            this.cmbBanco.Size = new System.Drawing.Size(121, 23);
            this.cmbBanco.TabIndex = 0;
            this.cmbBanco.SelectedIndexChanged += new System.EventHandler(this.cmbBanco_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 15);
            this.label1.TabIndex = 16;
            this.label1.Text = "Banco";
            // 
            // txtClienteId
            // 
            this.txtClienteId.Location = new System.Drawing.Point(5, 65);
            this.txtClienteId.Name = "txtClienteId";
            this.txtClienteId.Size = new System.Drawing.Size(400, 23);
            this.txtClienteId.TabIndex = 3;
            // 
            // txtClientSecret
            // 
            this.txtClientSecret.Location = new System.Drawing.Point(6, 109);
            this.txtClientSecret.Name = "txtClientSecret";
            this.txtClientSecret.Size = new System.Drawing.Size(400, 23);
            this.txtClientSecret.TabIndex = 4;
            // 
            // txtChavePixDinamico
            // 
            this.txtChavePixDinamico.Location = new System.Drawing.Point(6, 153);
            this.txtChavePixDinamico.Name = "txtChavePixDinamico";
            this.txtChavePixDinamico.Size = new System.Drawing.Size(400, 23);
            this.txtChavePixDinamico.TabIndex = 5;
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(325, 221);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.Size = new System.Drawing.Size(80, 23);
            this.txtSenha.TabIndex = 2;
            this.txtSenha.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 15);
            this.label2.TabIndex = 21;
            this.label2.Text = "ClientId";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 15);
            this.label3.TabIndex = 22;
            this.label3.Text = "ClientSecret";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 135);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 15);
            this.label4.TabIndex = 23;
            this.label4.Text = "Chave Pix";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(325, 203);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 15);
            this.label5.TabIndex = 24;
            this.label5.Text = "Senha";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 204);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 15);
            this.label6.TabIndex = 25;
            this.label6.Text = "Certificado";
            // 
            // panCliente
            // 
            this.panCliente.BackColor = System.Drawing.Color.White;
            this.panCliente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panCliente.Controls.Add(this.panel5);
            this.panCliente.Controls.Add(this.btnSelecionar);
            this.panCliente.Location = new System.Drawing.Point(6, 222);
            this.panCliente.Name = "panCliente";
            this.panCliente.Size = new System.Drawing.Size(313, 23);
            this.panCliente.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.txtCertificado);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(3);
            this.panel5.Size = new System.Drawing.Size(288, 21);
            this.panel5.TabIndex = 12;
            // 
            // txtCertificado
            // 
            this.txtCertificado.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCertificado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCertificado.Location = new System.Drawing.Point(3, 3);
            this.txtCertificado.Margin = new System.Windows.Forms.Padding(5);
            this.txtCertificado.Name = "txtCertificado";
            this.txtCertificado.Size = new System.Drawing.Size(282, 16);
            this.txtCertificado.TabIndex = 0;
            // 
            // btnSelecionar
            // 
            this.btnSelecionar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSelecionar.Image = global::Belvabex.Lite.Properties.Resources.Search16_1;
            this.btnSelecionar.Location = new System.Drawing.Point(288, 0);
            this.btnSelecionar.Name = "btnSelecionar";
            this.btnSelecionar.Size = new System.Drawing.Size(23, 21);
            this.btnSelecionar.TabIndex = 0;
            this.btnSelecionar.UseVisualStyleBackColor = true;
            this.btnSelecionar.Click += new System.EventHandler(this.btnSelecionar_Click);
            // 
            // ckbAtivo
            // 
            this.ckbAtivo.AutoSize = true;
            this.ckbAtivo.Location = new System.Drawing.Point(7, 182);
            this.ckbAtivo.Name = "ckbAtivo";
            this.ckbAtivo.Size = new System.Drawing.Size(54, 19);
            this.ckbAtivo.TabIndex = 26;
            this.ckbAtivo.Text = "Ativo";
            this.ckbAtivo.UseVisualStyleBackColor = true;
            // 
            // pcbCertificado
            // 
            this.pcbCertificado.Image = global::Belvabex.Lite.Properties.Resources.Certificado_100;
            this.pcbCertificado.Location = new System.Drawing.Point(6, 251);
            this.pcbCertificado.Name = "pcbCertificado";
            this.pcbCertificado.Size = new System.Drawing.Size(100, 100);
            this.pcbCertificado.TabIndex = 27;
            this.pcbCertificado.TabStop = false;
            this.pcbCertificado.Visible = false;
            // 
            // tbmPix
            // 
            this.tbmPix.Controls.Add(this.tabEstatico);
            this.tbmPix.Controls.Add(this.tabDinamico);
            this.tbmPix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbmPix.Location = new System.Drawing.Point(0, 0);
            this.tbmPix.Name = "tbmPix";
            this.tbmPix.SelectedIndex = 0;
            this.tbmPix.Size = new System.Drawing.Size(432, 390);
            this.tbmPix.TabIndex = 28;
            // 
            // tabEstatico
            // 
            this.tabEstatico.Controls.Add(this.ckbPixUsuario);
            this.tabEstatico.Controls.Add(this.txtEstaticoTitular);
            this.tabEstatico.Controls.Add(this.label8);
            this.tabEstatico.Controls.Add(this.txtEstaticoChave);
            this.tabEstatico.Controls.Add(this.label7);
            this.tabEstatico.Location = new System.Drawing.Point(4, 24);
            this.tabEstatico.Name = "tabEstatico";
            this.tabEstatico.Padding = new System.Windows.Forms.Padding(3);
            this.tabEstatico.Size = new System.Drawing.Size(424, 362);
            this.tabEstatico.TabIndex = 0;
            this.tabEstatico.Text = "Estático";
            this.tabEstatico.UseVisualStyleBackColor = true;
            // 
            // ckbPixUsuario
            // 
            this.ckbPixUsuario.AutoSize = true;
            this.ckbPixUsuario.Location = new System.Drawing.Point(6, 94);
            this.ckbPixUsuario.Name = "ckbPixUsuario";
            this.ckbPixUsuario.Size = new System.Drawing.Size(302, 19);
            this.ckbPixUsuario.TabIndex = 2;
            this.ckbPixUsuario.Text = "Permitir recebimento pela conta do usuário do caixa";
            this.ckbPixUsuario.UseVisualStyleBackColor = true;
            // 
            // txtEstaticoTitular
            // 
            this.txtEstaticoTitular.Location = new System.Drawing.Point(5, 21);
            this.txtEstaticoTitular.Name = "txtEstaticoTitular";
            this.txtEstaticoTitular.Size = new System.Drawing.Size(400, 23);
            this.txtEstaticoTitular.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 15);
            this.label8.TabIndex = 27;
            this.label8.Text = "Titular da conta";
            // 
            // txtEstaticoChave
            // 
            this.txtEstaticoChave.Location = new System.Drawing.Point(5, 65);
            this.txtEstaticoChave.Name = "txtEstaticoChave";
            this.txtEstaticoChave.Size = new System.Drawing.Size(400, 23);
            this.txtEstaticoChave.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 15);
            this.label7.TabIndex = 25;
            this.label7.Text = "Chave Pix";
            // 
            // tabDinamico
            // 
            this.tabDinamico.Controls.Add(this.label1);
            this.tabDinamico.Controls.Add(this.pcbCertificado);
            this.tabDinamico.Controls.Add(this.cmbBanco);
            this.tabDinamico.Controls.Add(this.ckbAtivo);
            this.tabDinamico.Controls.Add(this.txtClienteId);
            this.tabDinamico.Controls.Add(this.panCliente);
            this.tabDinamico.Controls.Add(this.txtClientSecret);
            this.tabDinamico.Controls.Add(this.label6);
            this.tabDinamico.Controls.Add(this.txtChavePixDinamico);
            this.tabDinamico.Controls.Add(this.label5);
            this.tabDinamico.Controls.Add(this.txtSenha);
            this.tabDinamico.Controls.Add(this.label4);
            this.tabDinamico.Controls.Add(this.label2);
            this.tabDinamico.Controls.Add(this.label3);
            this.tabDinamico.Location = new System.Drawing.Point(4, 24);
            this.tabDinamico.Name = "tabDinamico";
            this.tabDinamico.Padding = new System.Windows.Forms.Padding(3);
            this.tabDinamico.Size = new System.Drawing.Size(424, 362);
            this.tabDinamico.TabIndex = 1;
            this.tabDinamico.Text = "Dinâmico";
            this.tabDinamico.UseVisualStyleBackColor = true;
            // 
            // uscPix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbmPix);
            this.Controls.Add(this.panMenu);
            this.Name = "uscPix";
            this.Size = new System.Drawing.Size(432, 420);
            this.Load += new System.EventHandler(this.uscPix_Load);
            this.panMenu.ResumeLayout(false);
            this.panCliente.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbCertificado)).EndInit();
            this.tbmPix.ResumeLayout(false);
            this.tabEstatico.ResumeLayout(false);
            this.tabEstatico.PerformLayout();
            this.tabDinamico.ResumeLayout(false);
            this.tabDinamico.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.ComboBox cmbBanco;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtClienteId;
        private System.Windows.Forms.TextBox txtClientSecret;
        private System.Windows.Forms.TextBox txtChavePixDinamico;
        private System.Windows.Forms.TextBox txtSenha;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panCliente;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox txtCertificado;
        private System.Windows.Forms.Button btnSelecionar;
        private System.Windows.Forms.CheckBox ckbAtivo;
        private System.Windows.Forms.PictureBox pcbCertificado;
        private System.Windows.Forms.Button btnTestar;
        private System.Windows.Forms.Button btnCashin;
        private System.Windows.Forms.Button btnCashout;
        private System.Windows.Forms.TabControl tbmPix;
        private System.Windows.Forms.TabPage tabEstatico;
        private System.Windows.Forms.TabPage tabDinamico;
        private System.Windows.Forms.TextBox txtEstaticoTitular;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtEstaticoChave;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox ckbPixUsuario;
    }
}
