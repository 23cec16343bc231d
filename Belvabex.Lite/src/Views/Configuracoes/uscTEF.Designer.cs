namespace Belvabex.Lite.Views.Configuracoes
{
    partial class uscTEF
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

        private void InitializeComponent()
        {
            this.panMenu = new System.Windows.Forms.Panel();
            this.btnIniciar = new System.Windows.Forms.Button();
            this.btnInstalar = new System.Windows.Forms.Button();
            this.btnAdmin = new System.Windows.Forms.Button();
            this.btnSalvarOld = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtIp = new System.Windows.Forms.TextBox();
            this.txtPorta = new System.Windows.Forms.TextBox();
            this.txtPontoCaptura = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbTEF = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ckbPinpad = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabSmartTEF = new System.Windows.Forms.TabPage();
            this.txtRetorno = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnTestar = new System.Windows.Forms.Button();
            this.btnPortal = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPosId = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBearer = new System.Windows.Forms.TextBox();
            this.txtApim = new System.Windows.Forms.TextBox();
            this.tabPayGo = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.tabElgin = new System.Windows.Forms.TabPage();
            this.ckbViaEstabelecimento = new System.Windows.Forms.CheckBox();
            this.ckbViaCliente = new System.Windows.Forms.CheckBox();
            this.panMenu.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabSmartTEF.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPayGo.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabElgin.SuspendLayout();
            this.SuspendLayout();
            // 
            // panMenu
            // 
            this.panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMenu.Controls.Add(this.btnIniciar);
            this.panMenu.Controls.Add(this.btnInstalar);
            this.panMenu.Controls.Add(this.btnAdmin);
            this.panMenu.Controls.Add(this.btnSalvarOld);
            this.panMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panMenu.Location = new System.Drawing.Point(3, 250);
            this.panMenu.Name = "panMenu";
            this.panMenu.Size = new System.Drawing.Size(523, 30);
            this.panMenu.TabIndex = 5;
            // 
            // btnIniciar
            // 
            this.btnIniciar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnIniciar.Location = new System.Drawing.Point(121, 0);
            this.btnIniciar.Name = "btnIniciar";
            this.btnIniciar.Size = new System.Drawing.Size(100, 28);
            this.btnIniciar.TabIndex = 3;
            this.btnIniciar.Tag = "4";
            this.btnIniciar.Text = "Iniciar";
            this.btnIniciar.UseVisualStyleBackColor = true;
            this.btnIniciar.Visible = false;
            this.btnIniciar.Click += new System.EventHandler(this.btnIniciar_Click);
            // 
            // btnInstalar
            // 
            this.btnInstalar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnInstalar.Location = new System.Drawing.Point(221, 0);
            this.btnInstalar.Name = "btnInstalar";
            this.btnInstalar.Size = new System.Drawing.Size(100, 28);
            this.btnInstalar.TabIndex = 2;
            this.btnInstalar.Tag = "4";
            this.btnInstalar.Text = "Instalar";
            this.btnInstalar.UseVisualStyleBackColor = true;
            this.btnInstalar.Visible = false;
            this.btnInstalar.Click += new System.EventHandler(this.btnInstalar_Click);
            // 
            // btnAdmin
            // 
            this.btnAdmin.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAdmin.Location = new System.Drawing.Point(321, 0);
            this.btnAdmin.Name = "btnAdmin";
            this.btnAdmin.Size = new System.Drawing.Size(100, 28);
            this.btnAdmin.TabIndex = 1;
            this.btnAdmin.Tag = "4";
            this.btnAdmin.Text = "Admin";
            this.btnAdmin.UseVisualStyleBackColor = true;
            this.btnAdmin.Click += new System.EventHandler(this.btnAdmin_Click);
            // 
            // btnSalvarOld
            // 
            this.btnSalvarOld.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSalvarOld.Location = new System.Drawing.Point(421, 0);
            this.btnSalvarOld.Name = "btnSalvarOld";
            this.btnSalvarOld.Size = new System.Drawing.Size(100, 28);
            this.btnSalvarOld.TabIndex = 0;
            this.btnSalvarOld.Tag = "4";
            this.btnSalvarOld.Text = "Salvar";
            this.btnSalvarOld.UseVisualStyleBackColor = true;
            this.btnSalvarOld.Visible = false;
            this.btnSalvarOld.Click += new System.EventHandler(this.btnSalvarOld_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 15);
            this.label1.TabIndex = 11;
            this.label1.Text = "IP";
            // 
            // txtIp
            // 
            this.txtIp.Location = new System.Drawing.Point(6, 23);
            this.txtIp.Name = "txtIp";
            this.txtIp.Size = new System.Drawing.Size(200, 23);
            this.txtIp.TabIndex = 12;
            // 
            // txtPorta
            // 
            this.txtPorta.Location = new System.Drawing.Point(5, 67);
            this.txtPorta.Name = "txtPorta";
            this.txtPorta.Size = new System.Drawing.Size(200, 23);
            this.txtPorta.TabIndex = 13;
            // 
            // txtPontoCaptura
            // 
            this.txtPontoCaptura.Location = new System.Drawing.Point(6, 111);
            this.txtPontoCaptura.Name = "txtPontoCaptura";
            this.txtPontoCaptura.Size = new System.Drawing.Size(200, 23);
            this.txtPontoCaptura.TabIndex = 14;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 15);
            this.label2.TabIndex = 16;
            this.label2.Text = "Porta";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 15);
            this.label3.TabIndex = 17;
            this.label3.Text = "Ponto de captura";
            // 
            // cmbTEF
            // 
            this.cmbTEF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTEF.FormattingEnabled = true;
            this.cmbTEF.Location = new System.Drawing.Point(8, 25);
            this.cmbTEF.Name = "cmbTEF";
            this.cmbTEF.Size = new System.Drawing.Size(200, 23);
            this.cmbTEF.TabIndex = 18;
            this.cmbTEF.SelectedIndexChanged += new System.EventHandler(this.cmbTEF_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 15);
            this.label4.TabIndex = 19;
            this.label4.Text = "TEF";
            // 
            // ckbPinpad
            // 
            this.ckbPinpad.AutoSize = true;
            this.ckbPinpad.Location = new System.Drawing.Point(6, 140);
            this.ckbPinpad.Name = "ckbPinpad";
            this.ckbPinpad.Size = new System.Drawing.Size(89, 19);
            this.ckbPinpad.TabIndex = 20;
            this.ckbPinpad.Text = "Usar Pinpad";
            this.ckbPinpad.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabElgin);
            this.tabControl1.Controls.Add(this.tabSmartTEF);
            this.tabControl1.Controls.Add(this.tabPayGo);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 55);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(537, 311);
            this.tabControl1.TabIndex = 21;
            // 
            // tabSmartTEF
            // 
            this.tabSmartTEF.Controls.Add(this.txtRetorno);
            this.tabSmartTEF.Controls.Add(this.panel3);
            this.tabSmartTEF.Controls.Add(this.label5);
            this.tabSmartTEF.Controls.Add(this.txtPosId);
            this.tabSmartTEF.Controls.Add(this.label6);
            this.tabSmartTEF.Controls.Add(this.label7);
            this.tabSmartTEF.Controls.Add(this.txtBearer);
            this.tabSmartTEF.Controls.Add(this.txtApim);
            this.tabSmartTEF.Location = new System.Drawing.Point(4, 24);
            this.tabSmartTEF.Name = "tabSmartTEF";
            this.tabSmartTEF.Padding = new System.Windows.Forms.Padding(3);
            this.tabSmartTEF.Size = new System.Drawing.Size(529, 283);
            this.tabSmartTEF.TabIndex = 0;
            this.tabSmartTEF.Text = "SmartTEF";
            this.tabSmartTEF.UseVisualStyleBackColor = true;
            // 
            // txtRetorno
            // 
            this.txtRetorno.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtRetorno.Location = new System.Drawing.Point(3, 138);
            this.txtRetorno.Multiline = true;
            this.txtRetorno.Name = "txtRetorno";
            this.txtRetorno.Size = new System.Drawing.Size(523, 112);
            this.txtRetorno.TabIndex = 24;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.btnTestar);
            this.panel3.Controls.Add(this.btnPortal);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(3, 250);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(523, 30);
            this.panel3.TabIndex = 23;
            // 
            // btnTestar
            // 
            this.btnTestar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnTestar.Location = new System.Drawing.Point(321, 0);
            this.btnTestar.Name = "btnTestar";
            this.btnTestar.Size = new System.Drawing.Size(100, 28);
            this.btnTestar.TabIndex = 3;
            this.btnTestar.Tag = "4";
            this.btnTestar.Text = "Testar";
            this.btnTestar.UseVisualStyleBackColor = true;
            this.btnTestar.Click += new System.EventHandler(this.btnTestar_Click);
            // 
            // btnPortal
            // 
            this.btnPortal.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPortal.Location = new System.Drawing.Point(421, 0);
            this.btnPortal.Name = "btnPortal";
            this.btnPortal.Size = new System.Drawing.Size(100, 28);
            this.btnPortal.TabIndex = 1;
            this.btnPortal.Tag = "4";
            this.btnPortal.Text = "Portal";
            this.btnPortal.UseVisualStyleBackColor = true;
            this.btnPortal.Click += new System.EventHandler(this.btnPortal_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 15);
            this.label5.TabIndex = 19;
            this.label5.Text = "POS Id";
            // 
            // txtPosId
            // 
            this.txtPosId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPosId.Location = new System.Drawing.Point(6, 109);
            this.txtPosId.Name = "txtPosId";
            this.txtPosId.Size = new System.Drawing.Size(217, 23);
            this.txtPosId.TabIndex = 18;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 15);
            this.label6.TabIndex = 17;
            this.label6.Text = "Bearer";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(36, 15);
            this.label7.TabIndex = 16;
            this.label7.Text = "Apim";
            // 
            // txtBearer
            // 
            this.txtBearer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBearer.Location = new System.Drawing.Point(6, 65);
            this.txtBearer.Name = "txtBearer";
            this.txtBearer.PasswordChar = '*';
            this.txtBearer.Size = new System.Drawing.Size(517, 23);
            this.txtBearer.TabIndex = 15;
            // 
            // txtApim
            // 
            this.txtApim.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtApim.Location = new System.Drawing.Point(6, 21);
            this.txtApim.Name = "txtApim";
            this.txtApim.PasswordChar = '*';
            this.txtApim.Size = new System.Drawing.Size(517, 23);
            this.txtApim.TabIndex = 14;
            // 
            // tabPayGo
            // 
            this.tabPayGo.Controls.Add(this.txtIp);
            this.tabPayGo.Controls.Add(this.ckbPinpad);
            this.tabPayGo.Controls.Add(this.label1);
            this.tabPayGo.Controls.Add(this.panMenu);
            this.tabPayGo.Controls.Add(this.txtPorta);
            this.tabPayGo.Controls.Add(this.txtPontoCaptura);
            this.tabPayGo.Controls.Add(this.label3);
            this.tabPayGo.Controls.Add(this.label2);
            this.tabPayGo.Location = new System.Drawing.Point(4, 24);
            this.tabPayGo.Name = "tabPayGo";
            this.tabPayGo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPayGo.Size = new System.Drawing.Size(529, 283);
            this.tabPayGo.TabIndex = 1;
            this.tabPayGo.Text = "PayGo";
            this.tabPayGo.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cmbTEF);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(537, 55);
            this.panel1.TabIndex = 22;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnSalvar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 366);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(537, 30);
            this.panel2.TabIndex = 20;
            // 
            // btnSalvar
            // 
            this.btnSalvar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSalvar.Location = new System.Drawing.Point(435, 0);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(100, 28);
            this.btnSalvar.TabIndex = 0;
            this.btnSalvar.Tag = "4";
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // tabElgin
            // 
            this.tabElgin.Controls.Add(this.ckbViaCliente);
            this.tabElgin.Controls.Add(this.ckbViaEstabelecimento);
            this.tabElgin.Location = new System.Drawing.Point(4, 24);
            this.tabElgin.Name = "tabElgin";
            this.tabElgin.Padding = new System.Windows.Forms.Padding(5);
            this.tabElgin.Size = new System.Drawing.Size(529, 283);
            this.tabElgin.TabIndex = 2;
            this.tabElgin.Text = "Elgin";
            this.tabElgin.UseVisualStyleBackColor = true;
            // 
            // ckbViaEstabelecimento
            // 
            this.ckbViaEstabelecimento.AutoSize = true;
            this.ckbViaEstabelecimento.Dock = System.Windows.Forms.DockStyle.Top;
            this.ckbViaEstabelecimento.Location = new System.Drawing.Point(5, 5);
            this.ckbViaEstabelecimento.Name = "ckbViaEstabelecimento";
            this.ckbViaEstabelecimento.Size = new System.Drawing.Size(519, 19);
            this.ckbViaEstabelecimento.TabIndex = 0;
            this.ckbViaEstabelecimento.Text = "Imprimir via do Estabelecimento";
            this.ckbViaEstabelecimento.UseVisualStyleBackColor = true;
            // 
            // ckbViaCliente
            // 
            this.ckbViaCliente.AutoSize = true;
            this.ckbViaCliente.Dock = System.Windows.Forms.DockStyle.Top;
            this.ckbViaCliente.Location = new System.Drawing.Point(5, 24);
            this.ckbViaCliente.Name = "ckbViaCliente";
            this.ckbViaCliente.Size = new System.Drawing.Size(519, 19);
            this.ckbViaCliente.TabIndex = 1;
            this.ckbViaCliente.Text = "Imprimir via do Cliente";
            this.ckbViaCliente.UseVisualStyleBackColor = true;
            // 
            // uscTEF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "uscTEF";
            this.Size = new System.Drawing.Size(537, 396);
            this.Load += new System.EventHandler(this.uscTEF_Load);
            this.panMenu.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabSmartTEF.ResumeLayout(false);
            this.tabSmartTEF.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.tabPayGo.ResumeLayout(false);
            this.tabPayGo.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tabElgin.ResumeLayout(false);
            this.tabElgin.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Button btnSalvarOld;
        private System.Windows.Forms.Button btnAdmin;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtIp;
        private System.Windows.Forms.TextBox txtPorta;
        private System.Windows.Forms.TextBox txtPontoCaptura;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnInstalar;
        private System.Windows.Forms.ComboBox cmbTEF;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox ckbPinpad;
        private System.Windows.Forms.Button btnIniciar;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPayGo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tabSmartTEF;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPosId;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtBearer;
        private System.Windows.Forms.TextBox txtApim;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnTestar;
        private System.Windows.Forms.Button btnPortal;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtRetorno;
        private System.Windows.Forms.TabPage tabElgin;
        private System.Windows.Forms.CheckBox ckbViaCliente;
        private System.Windows.Forms.CheckBox ckbViaEstabelecimento;
    }
}
