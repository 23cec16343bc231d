namespace Belvabex.Lite.Views.Cadastros.Empresa
{
    partial class uscEmpresa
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
            this.btnSalvar = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.lblCEP = new System.Windows.Forms.Label();
            this.txtComplemento = new System.Windows.Forms.TextBox();
            this.txtCidade = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtBairro = new System.Windows.Forms.TextBox();
            this.mskCEP = new System.Windows.Forms.MaskedTextBox();
            this.lblUF = new System.Windows.Forms.Label();
            this.txtNumero = new System.Windows.Forms.TextBox();
            this.cmbUF = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtLogradouro = new System.Windows.Forms.TextBox();
            this.lblFantasia = new System.Windows.Forms.Label();
            this.txtFantasia = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDataCadastro = new System.Windows.Forms.TextBox();
            this.lblCelular2 = new System.Windows.Forms.Label();
            this.mskTelefone2 = new System.Windows.Forms.MaskedTextBox();
            this.lblCelular1 = new System.Windows.Forms.Label();
            this.mskTelefone1 = new System.Windows.Forms.MaskedTextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.txtIE = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRazao = new System.Windows.Forms.TextBox();
            this.lblCPF = new System.Windows.Forms.Label();
            this.lblRg = new System.Windows.Forms.Label();
            this.panCep = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnCep = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.mskCNPJ = new System.Windows.Forms.MaskedTextBox();
            this.btnCnpj = new System.Windows.Forms.Button();
            this.lblCelular3 = new System.Windows.Forms.Label();
            this.mskTelefone3 = new System.Windows.Forms.MaskedTextBox();
            this.lblIBGE = new System.Windows.Forms.Label();
            this.txtIBGE = new System.Windows.Forms.TextBox();
            this.panMenu.SuspendLayout();
            this.panCep.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panMenu
            // 
            this.panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMenu.Controls.Add(this.btnSalvar);
            this.panMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panMenu.Location = new System.Drawing.Point(5, 462);
            this.panMenu.Name = "panMenu";
            this.panMenu.Size = new System.Drawing.Size(458, 30);
            this.panMenu.TabIndex = 17;
            // 
            // btnSalvar
            // 
            this.btnSalvar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSalvar.Location = new System.Drawing.Point(356, 0);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(100, 28);
            this.btnSalvar.TabIndex = 0;
            this.btnSalvar.Tag = "4";
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(8, 362);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(84, 15);
            this.label19.TabIndex = 74;
            this.label19.Text = "Complemento";
            // 
            // lblCEP
            // 
            this.lblCEP.AutoSize = true;
            this.lblCEP.Location = new System.Drawing.Point(8, 225);
            this.lblCEP.Name = "lblCEP";
            this.lblCEP.Size = new System.Drawing.Size(28, 15);
            this.lblCEP.TabIndex = 69;
            this.lblCEP.Text = "CEP";
            // 
            // txtComplemento
            // 
            this.txtComplemento.Location = new System.Drawing.Point(8, 380);
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.Size = new System.Drawing.Size(376, 23);
            this.txtComplemento.TabIndex = 14;
            // 
            // txtCidade
            // 
            this.txtCidade.Location = new System.Drawing.Point(8, 336);
            this.txtCidade.Name = "txtCidade";
            this.txtCidade.Size = new System.Drawing.Size(376, 23);
            this.txtCidade.TabIndex = 12;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(114, 274);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(38, 15);
            this.label16.TabIndex = 73;
            this.label16.Text = "Bairro";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(8, 318);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(44, 15);
            this.label18.TabIndex = 66;
            this.label18.Text = "Cidade";
            // 
            // txtBairro
            // 
            this.txtBairro.Location = new System.Drawing.Point(114, 292);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Size = new System.Drawing.Size(344, 23);
            this.txtBairro.TabIndex = 11;
            // 
            // mskCEP
            // 
            this.mskCEP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mskCEP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mskCEP.Location = new System.Drawing.Point(3, 3);
            this.mskCEP.Mask = "00 000-000";
            this.mskCEP.Name = "mskCEP";
            this.mskCEP.Size = new System.Drawing.Size(69, 16);
            this.mskCEP.TabIndex = 0;
            this.mskCEP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblUF
            // 
            this.lblUF.AutoSize = true;
            this.lblUF.Location = new System.Drawing.Point(390, 318);
            this.lblUF.Name = "lblUF";
            this.lblUF.Size = new System.Drawing.Size(21, 15);
            this.lblUF.TabIndex = 72;
            this.lblUF.Text = "UF";
            // 
            // txtNumero
            // 
            this.txtNumero.Location = new System.Drawing.Point(8, 292);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(100, 23);
            this.txtNumero.TabIndex = 10;
            // 
            // cmbUF
            // 
            this.cmbUF.FormattingEnabled = true;
            this.cmbUF.Items.AddRange(new object[] {
            "AC",
            "AL",
            "AP",
            "AM",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MT",
            "MS",
            "MG",
            "PA",
            "PB",
            "PR",
            "PE",
            "PI",
            "RJ",
            "RN",
            "RS",
            "RO",
            "RR",
            "SC",
            "SP",
            "SE",
            "TO"});
            this.cmbUF.Location = new System.Drawing.Point(390, 336);
            this.cmbUF.Name = "cmbUF";
            this.cmbUF.Size = new System.Drawing.Size(68, 23);
            this.cmbUF.TabIndex = 13;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 274);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 15);
            this.label13.TabIndex = 70;
            this.label13.Text = "Numero";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(114, 225);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(69, 15);
            this.label14.TabIndex = 71;
            this.label14.Text = "Logradouro";
            // 
            // txtLogradouro
            // 
            this.txtLogradouro.Location = new System.Drawing.Point(114, 243);
            this.txtLogradouro.Name = "txtLogradouro";
            this.txtLogradouro.Size = new System.Drawing.Size(344, 23);
            this.txtLogradouro.TabIndex = 9;
            // 
            // lblFantasia
            // 
            this.lblFantasia.AutoSize = true;
            this.lblFantasia.Location = new System.Drawing.Point(8, 5);
            this.lblFantasia.Name = "lblFantasia";
            this.lblFantasia.Size = new System.Drawing.Size(50, 15);
            this.lblFantasia.TabIndex = 60;
            this.lblFantasia.Text = "Fantasia";
            // 
            // txtFantasia
            // 
            this.txtFantasia.Location = new System.Drawing.Point(8, 23);
            this.txtFantasia.Name = "txtFantasia";
            this.txtFantasia.Size = new System.Drawing.Size(450, 23);
            this.txtFantasia.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 406);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(95, 15);
            this.label9.TabIndex = 58;
            this.label9.Text = "Data de cadastro";
            // 
            // txtDataCadastro
            // 
            this.txtDataCadastro.Location = new System.Drawing.Point(8, 424);
            this.txtDataCadastro.Name = "txtDataCadastro";
            this.txtDataCadastro.ReadOnly = true;
            this.txtDataCadastro.Size = new System.Drawing.Size(150, 23);
            this.txtDataCadastro.TabIndex = 15;
            this.txtDataCadastro.TabStop = false;
            this.txtDataCadastro.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCelular2
            // 
            this.lblCelular2.AutoSize = true;
            this.lblCelular2.Location = new System.Drawing.Point(164, 137);
            this.lblCelular2.Name = "lblCelular2";
            this.lblCelular2.Size = new System.Drawing.Size(52, 15);
            this.lblCelular2.TabIndex = 56;
            this.lblCelular2.Text = "Telefone";
            // 
            // mskTelefone2
            // 
            this.mskTelefone2.Location = new System.Drawing.Point(164, 155);
            this.mskTelefone2.Name = "mskTelefone2";
            this.mskTelefone2.Size = new System.Drawing.Size(150, 23);
            this.mskTelefone2.TabIndex = 5;
            this.mskTelefone2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCelular1
            // 
            this.lblCelular1.AutoSize = true;
            this.lblCelular1.Location = new System.Drawing.Point(8, 137);
            this.lblCelular1.Name = "lblCelular1";
            this.lblCelular1.Size = new System.Drawing.Size(52, 15);
            this.lblCelular1.TabIndex = 55;
            this.lblCelular1.Text = "Telefone";
            // 
            // mskTelefone1
            // 
            this.mskTelefone1.Location = new System.Drawing.Point(8, 155);
            this.mskTelefone1.Name = "mskTelefone1";
            this.mskTelefone1.Size = new System.Drawing.Size(150, 23);
            this.mskTelefone1.TabIndex = 4;
            this.mskTelefone1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(8, 199);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(304, 23);
            this.txtEmail.TabIndex = 7;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 181);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(36, 15);
            this.label11.TabIndex = 49;
            this.label11.Text = "Email";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(164, 406);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 15);
            this.label1.TabIndex = 47;
            this.label1.Text = "Codigo";
            this.label1.Visible = false;
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(164, 424);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.ReadOnly = true;
            this.txtCodigo.Size = new System.Drawing.Size(70, 23);
            this.txtCodigo.TabIndex = 16;
            this.txtCodigo.TabStop = false;
            this.txtCodigo.Visible = false;
            // 
            // txtIE
            // 
            this.txtIE.Location = new System.Drawing.Point(164, 111);
            this.txtIE.Name = "txtIE";
            this.txtIE.Size = new System.Drawing.Size(150, 23);
            this.txtIE.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 15);
            this.label2.TabIndex = 48;
            this.label2.Text = "Razão";
            // 
            // txtRazao
            // 
            this.txtRazao.Location = new System.Drawing.Point(8, 67);
            this.txtRazao.Name = "txtRazao";
            this.txtRazao.Size = new System.Drawing.Size(450, 23);
            this.txtRazao.TabIndex = 1;
            // 
            // lblCPF
            // 
            this.lblCPF.AutoSize = true;
            this.lblCPF.Location = new System.Drawing.Point(8, 93);
            this.lblCPF.Name = "lblCPF";
            this.lblCPF.Size = new System.Drawing.Size(34, 15);
            this.lblCPF.TabIndex = 52;
            this.lblCPF.Text = "CNPJ";
            // 
            // lblRg
            // 
            this.lblRg.AutoSize = true;
            this.lblRg.Location = new System.Drawing.Point(164, 93);
            this.lblRg.Name = "lblRg";
            this.lblRg.Size = new System.Drawing.Size(16, 15);
            this.lblRg.TabIndex = 54;
            this.lblRg.Text = "IE";
            // 
            // panCep
            // 
            this.panCep.BackColor = System.Drawing.Color.White;
            this.panCep.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panCep.Controls.Add(this.panel5);
            this.panCep.Controls.Add(this.btnCep);
            this.panCep.Location = new System.Drawing.Point(8, 243);
            this.panCep.Name = "panCep";
            this.panCep.Size = new System.Drawing.Size(100, 23);
            this.panCep.TabIndex = 8;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.mskCEP);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(3);
            this.panel5.Size = new System.Drawing.Size(75, 21);
            this.panel5.TabIndex = 12;
            // 
            // btnCep
            // 
            this.btnCep.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCep.Image = global::Belvabex.Lite.Properties.Resources.Search16_1;
            this.btnCep.Location = new System.Drawing.Point(75, 0);
            this.btnCep.Name = "btnCep";
            this.btnCep.Size = new System.Drawing.Size(23, 21);
            this.btnCep.TabIndex = 0;
            this.btnCep.UseVisualStyleBackColor = true;
            this.btnCep.Click += new System.EventHandler(this.btnCep_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.btnCnpj);
            this.panel1.Location = new System.Drawing.Point(8, 111);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(150, 23);
            this.panel1.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.mskCNPJ);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3);
            this.panel2.Size = new System.Drawing.Size(125, 21);
            this.panel2.TabIndex = 12;
            // 
            // mskCNPJ
            // 
            this.mskCNPJ.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mskCNPJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mskCNPJ.Location = new System.Drawing.Point(3, 3);
            this.mskCNPJ.Mask = "00,000,000/0000-00";
            this.mskCNPJ.Name = "mskCNPJ";
            this.mskCNPJ.Size = new System.Drawing.Size(119, 16);
            this.mskCNPJ.TabIndex = 0;
            this.mskCNPJ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnCnpj
            // 
            this.btnCnpj.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCnpj.Image = global::Belvabex.Lite.Properties.Resources.Search16_1;
            this.btnCnpj.Location = new System.Drawing.Point(125, 0);
            this.btnCnpj.Name = "btnCnpj";
            this.btnCnpj.Size = new System.Drawing.Size(23, 21);
            this.btnCnpj.TabIndex = 0;
            this.btnCnpj.UseVisualStyleBackColor = true;
            this.btnCnpj.Click += new System.EventHandler(this.btnCnpj_Click);
            // 
            // lblCelular3
            // 
            this.lblCelular3.AutoSize = true;
            this.lblCelular3.Location = new System.Drawing.Point(320, 137);
            this.lblCelular3.Name = "lblCelular3";
            this.lblCelular3.Size = new System.Drawing.Size(52, 15);
            this.lblCelular3.TabIndex = 78;
            this.lblCelular3.Text = "Telefone";
            // 
            // mskTelefone3
            // 
            this.mskTelefone3.Location = new System.Drawing.Point(320, 155);
            this.mskTelefone3.Name = "mskTelefone3";
            this.mskTelefone3.Size = new System.Drawing.Size(138, 23);
            this.mskTelefone3.TabIndex = 6;
            this.mskTelefone3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblIBGE
            // 
            this.lblIBGE.AutoSize = true;
            this.lblIBGE.Location = new System.Drawing.Point(390, 362);
            this.lblIBGE.Name = "lblIBGE";
            this.lblIBGE.Size = new System.Drawing.Size(31, 15);
            this.lblIBGE.TabIndex = 80;
            this.lblIBGE.Text = "IBGE";
            // 
            // txtIBGE
            // 
            this.txtIBGE.Location = new System.Drawing.Point(390, 380);
            this.txtIBGE.Name = "txtIBGE";
            this.txtIBGE.Size = new System.Drawing.Size(68, 23);
            this.txtIBGE.TabIndex = 15;
            // 
            // uscEmpresa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblIBGE);
            this.Controls.Add(this.txtIBGE);
            this.Controls.Add(this.lblCelular3);
            this.Controls.Add(this.mskTelefone3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panCep);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.lblCEP);
            this.Controls.Add(this.txtComplemento);
            this.Controls.Add(this.txtCidade);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtBairro);
            this.Controls.Add(this.lblUF);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.cmbUF);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtLogradouro);
            this.Controls.Add(this.lblFantasia);
            this.Controls.Add(this.txtFantasia);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtDataCadastro);
            this.Controls.Add(this.lblCelular2);
            this.Controls.Add(this.mskTelefone2);
            this.Controls.Add(this.lblCelular1);
            this.Controls.Add(this.mskTelefone1);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.txtIE);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtRazao);
            this.Controls.Add(this.lblCPF);
            this.Controls.Add(this.lblRg);
            this.Controls.Add(this.panMenu);
            this.Name = "uscEmpresa";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(468, 497);
            this.Tag = "Empresa";
            this.Load += new System.EventHandler(this.uscEmpresa_Load);
            this.panMenu.ResumeLayout(false);
            this.panCep.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblCEP;
        private System.Windows.Forms.TextBox txtComplemento;
        private System.Windows.Forms.TextBox txtCidade;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtBairro;
        private System.Windows.Forms.MaskedTextBox mskCEP;
        private System.Windows.Forms.Label lblUF;
        private System.Windows.Forms.TextBox txtNumero;
        private System.Windows.Forms.ComboBox cmbUF;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtLogradouro;
        private System.Windows.Forms.Label lblFantasia;
        private System.Windows.Forms.TextBox txtFantasia;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtDataCadastro;
        private System.Windows.Forms.Label lblCelular2;
        private System.Windows.Forms.MaskedTextBox mskTelefone2;
        private System.Windows.Forms.Label lblCelular1;
        private System.Windows.Forms.MaskedTextBox mskTelefone1;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.TextBox txtIE;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtRazao;
        private System.Windows.Forms.Label lblCPF;
        private System.Windows.Forms.Label lblRg;
        private System.Windows.Forms.Panel panCep;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button btnCep;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.MaskedTextBox mskCNPJ;
        private System.Windows.Forms.Button btnCnpj;
        private System.Windows.Forms.Label lblCelular3;
        private System.Windows.Forms.MaskedTextBox mskTelefone3;
        private System.Windows.Forms.Label lblIBGE;
        private System.Windows.Forms.TextBox txtIBGE;
    }
}
