namespace Belvabex.Lite.Views.Cadastros.Fornecedores
{
    partial class frmFornecedor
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

        #region Código gerado pelo Windows Form Designer

        private void InitializeComponent()
        {
            panMenu = new Panel();
            btnSalvar = new Button();
            panel1 = new Panel();
            label1 = new Label();
            txtCodigo = new TextBox();
            label2 = new Label();
            txtDataCadastro = new TextBox();
            rdbFisica = new RadioButton();
            rdbJuridica = new RadioButton();
            ckbAtivo = new CheckBox();
            lblNomeRazao = new Label();
            txtNomeRazao = new TextBox();
            lblApelidoFantasia = new Label();
            txtApelidoFantasia = new TextBox();
            lblCpfCnpj = new Label();
            txtCpfCnpj = new TextBox();
            lblRgIe = new Label();
            txtRgIe = new TextBox();
            label7 = new Label();
            txtTelefone1 = new TextBox();
            label8 = new Label();
            txtTelefone2 = new TextBox();
            label9 = new Label();
            txtEmail = new TextBox();
            label10 = new Label();
            txtCEP = new TextBox();
            btnCep = new Button();
            label11 = new Label();
            txtLogradouro = new TextBox();
            label12 = new Label();
            txtNumero = new TextBox();
            label13 = new Label();
            txtBairro = new TextBox();
            label14 = new Label();
            txtCidade = new TextBox();
            label15 = new Label();
            cmbUF = new ComboBox();
            label16 = new Label();
            txtIBGE = new TextBox();
            label17 = new Label();
            txtComplemento = new TextBox();
            label18 = new Label();
            txtObs = new TextBox();
            panMenu.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panMenu
            // 
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnSalvar);
            panMenu.Dock = DockStyle.Bottom;
            panMenu.Name = "panMenu";
            panMenu.Size = new Size(620, 30);
            panMenu.TabIndex = 1;
            // 
            // btnSalvar
            // 
            btnSalvar.Dock = DockStyle.Right;
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new Size(100, 28);
            btnSalvar.TabIndex = 0;
            btnSalvar.Tag = "4";
            btnSalvar.Text = "Salvar";
            btnSalvar.UseVisualStyleBackColor = true;
            btnSalvar.Click += btnSalvar_Click;
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(label1);
            panel1.Controls.Add(txtCodigo);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(txtDataCadastro);
            panel1.Controls.Add(rdbFisica);
            panel1.Controls.Add(rdbJuridica);
            panel1.Controls.Add(ckbAtivo);
            panel1.Controls.Add(lblNomeRazao);
            panel1.Controls.Add(txtNomeRazao);
            panel1.Controls.Add(lblApelidoFantasia);
            panel1.Controls.Add(txtApelidoFantasia);
            panel1.Controls.Add(lblCpfCnpj);
            panel1.Controls.Add(txtCpfCnpj);
            panel1.Controls.Add(lblRgIe);
            panel1.Controls.Add(txtRgIe);
            panel1.Controls.Add(label7);
            panel1.Controls.Add(txtTelefone1);
            panel1.Controls.Add(label8);
            panel1.Controls.Add(txtTelefone2);
            panel1.Controls.Add(label9);
            panel1.Controls.Add(txtEmail);
            panel1.Controls.Add(label10);
            panel1.Controls.Add(txtCEP);
            panel1.Controls.Add(btnCep);
            panel1.Controls.Add(label11);
            panel1.Controls.Add(txtLogradouro);
            panel1.Controls.Add(label12);
            panel1.Controls.Add(txtNumero);
            panel1.Controls.Add(label13);
            panel1.Controls.Add(txtBairro);
            panel1.Controls.Add(label14);
            panel1.Controls.Add(txtCidade);
            panel1.Controls.Add(label15);
            panel1.Controls.Add(cmbUF);
            panel1.Controls.Add(label16);
            panel1.Controls.Add(txtIBGE);
            panel1.Controls.Add(label17);
            panel1.Controls.Add(txtComplemento);
            panel1.Controls.Add(label18);
            panel1.Controls.Add(txtObs);
            panel1.Dock = DockStyle.Fill;
            panel1.Name = "panel1";
            panel1.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(13, 8);
            label1.Name = "label1";
            label1.Text = "Código";
            // 
            // txtCodigo
            // 
            txtCodigo.Location = new Point(13, 26);
            txtCodigo.Name = "txtCodigo";
            txtCodigo.Size = new Size(80, 23);
            txtCodigo.ReadOnly = true;
            txtCodigo.TabStop = false;
            txtCodigo.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(100, 8);
            label2.Name = "label2";
            label2.Text = "Data de cadastro";
            // 
            // txtDataCadastro
            // 
            txtDataCadastro.Location = new Point(100, 26);
            txtDataCadastro.Name = "txtDataCadastro";
            txtDataCadastro.Size = new Size(130, 23);
            txtDataCadastro.ReadOnly = true;
            txtDataCadastro.TabStop = false;
            txtDataCadastro.TabIndex = 1;
            // 
            // rdbFisica
            // 
            rdbFisica.Location = new Point(250, 28);
            rdbFisica.Name = "rdbFisica";
            rdbFisica.Size = new Size(80, 23);
            rdbFisica.Text = "Física";
            rdbFisica.TabIndex = 2;
            rdbFisica.CheckedChanged += rdbFisica_CheckedChanged;
            // 
            // rdbJuridica
            // 
            rdbJuridica.Location = new Point(335, 28);
            rdbJuridica.Name = "rdbJuridica";
            rdbJuridica.Size = new Size(90, 23);
            rdbJuridica.Text = "Jurídica";
            rdbJuridica.TabIndex = 3;
            // 
            // ckbAtivo
            // 
            ckbAtivo.Location = new Point(430, 28);
            ckbAtivo.Name = "ckbAtivo";
            ckbAtivo.Size = new Size(80, 23);
            ckbAtivo.Text = "Ativo";
            ckbAtivo.TabIndex = 4;
            // 
            // lblNomeRazao
            // 
            lblNomeRazao.AutoSize = true;
            lblNomeRazao.Location = new Point(13, 56);
            lblNomeRazao.Name = "lblNomeRazao";
            lblNomeRazao.Text = "Razão social";
            // 
            // txtNomeRazao
            // 
            txtNomeRazao.Location = new Point(13, 74);
            txtNomeRazao.Name = "txtNomeRazao";
            txtNomeRazao.Size = new Size(380, 23);
            txtNomeRazao.TabIndex = 5;
            // 
            // lblApelidoFantasia
            // 
            lblApelidoFantasia.AutoSize = true;
            lblApelidoFantasia.Location = new Point(400, 56);
            lblApelidoFantasia.Name = "lblApelidoFantasia";
            lblApelidoFantasia.Text = "Fantasia";
            // 
            // txtApelidoFantasia
            // 
            txtApelidoFantasia.Location = new Point(400, 74);
            txtApelidoFantasia.Name = "txtApelidoFantasia";
            txtApelidoFantasia.Size = new Size(201, 23);
            txtApelidoFantasia.TabIndex = 6;
            // 
            // lblCpfCnpj
            // 
            lblCpfCnpj.AutoSize = true;
            lblCpfCnpj.Location = new Point(13, 104);
            lblCpfCnpj.Name = "lblCpfCnpj";
            lblCpfCnpj.Text = "CNPJ";
            // 
            // txtCpfCnpj
            // 
            txtCpfCnpj.Location = new Point(13, 122);
            txtCpfCnpj.Name = "txtCpfCnpj";
            txtCpfCnpj.Size = new Size(140, 23);
            txtCpfCnpj.TabIndex = 7;
            // 
            // lblRgIe
            // 
            lblRgIe.AutoSize = true;
            lblRgIe.Location = new Point(160, 104);
            lblRgIe.Name = "lblRgIe";
            lblRgIe.Text = "IE";
            // 
            // txtRgIe
            // 
            txtRgIe.Location = new Point(160, 122);
            txtRgIe.Name = "txtRgIe";
            txtRgIe.Size = new Size(120, 23);
            txtRgIe.TabIndex = 8;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(13, 152);
            label7.Name = "label7";
            label7.Text = "Telefone";
            // 
            // txtTelefone1
            // 
            txtTelefone1.Location = new Point(13, 170);
            txtTelefone1.Name = "txtTelefone1";
            txtTelefone1.Size = new Size(140, 23);
            txtTelefone1.TabIndex = 9;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(160, 152);
            label8.Name = "label8";
            label8.Text = "Telefone";
            // 
            // txtTelefone2
            // 
            txtTelefone2.Location = new Point(160, 170);
            txtTelefone2.Name = "txtTelefone2";
            txtTelefone2.Size = new Size(140, 23);
            txtTelefone2.TabIndex = 10;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(307, 152);
            label9.Name = "label9";
            label9.Text = "E-mail";
            // 
            // txtEmail
            // 
            txtEmail.Location = new Point(307, 170);
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new Size(294, 23);
            txtEmail.TabIndex = 11;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(13, 200);
            label10.Name = "label10";
            label10.Text = "CEP";
            // 
            // txtCEP
            // 
            txtCEP.Location = new Point(13, 218);
            txtCEP.Name = "txtCEP";
            txtCEP.Size = new Size(100, 23);
            txtCEP.TabIndex = 12;
            // 
            // btnCep
            // 
            btnCep.Location = new Point(118, 218);
            btnCep.Name = "btnCep";
            btnCep.Size = new Size(23, 23);
            btnCep.Image = Lite.Properties.Resources.Search16_1;
            btnCep.UseVisualStyleBackColor = true;
            btnCep.TabIndex = 13;
            btnCep.Click += btnCep_Click;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(148, 200);
            label11.Name = "label11";
            label11.Text = "Logradouro";
            // 
            // txtLogradouro
            // 
            txtLogradouro.Location = new Point(148, 218);
            txtLogradouro.Name = "txtLogradouro";
            txtLogradouro.Size = new Size(347, 23);
            txtLogradouro.TabIndex = 14;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(502, 200);
            label12.Name = "label12";
            label12.Text = "Número";
            // 
            // txtNumero
            // 
            txtNumero.Location = new Point(502, 218);
            txtNumero.Name = "txtNumero";
            txtNumero.Size = new Size(99, 23);
            txtNumero.TabIndex = 15;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(13, 248);
            label13.Name = "label13";
            label13.Text = "Bairro";
            // 
            // txtBairro
            // 
            txtBairro.Location = new Point(13, 266);
            txtBairro.Name = "txtBairro";
            txtBairro.Size = new Size(180, 23);
            txtBairro.TabIndex = 16;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(200, 248);
            label14.Name = "label14";
            label14.Text = "Cidade";
            // 
            // txtCidade
            // 
            txtCidade.Location = new Point(200, 266);
            txtCidade.Name = "txtCidade";
            txtCidade.Size = new Size(220, 23);
            txtCidade.TabIndex = 17;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(427, 248);
            label15.Name = "label15";
            label15.Text = "UF";
            // 
            // cmbUF
            // 
            cmbUF.Location = new Point(427, 266);
            cmbUF.Name = "cmbUF";
            cmbUF.Size = new Size(60, 23);
            cmbUF.DropDownStyle = ComboBoxStyle.DropDown;
            cmbUF.Items.AddRange(new object[] { "AC", "AL", "AP", "AM", "BA", "CE", "DF", "ES", "GO", "MA", "MT", "MS", "MG", "PA", "PB", "PR", "PE", "PI", "RJ", "RN", "RS", "RO", "RR", "SC", "SP", "SE", "TO" });
            cmbUF.TabIndex = 18;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(494, 248);
            label16.Name = "label16";
            label16.Text = "IBGE";
            // 
            // txtIBGE
            // 
            txtIBGE.Location = new Point(494, 266);
            txtIBGE.Name = "txtIBGE";
            txtIBGE.Size = new Size(107, 23);
            txtIBGE.TabIndex = 19;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(13, 296);
            label17.Name = "label17";
            label17.Text = "Complemento";
            // 
            // txtComplemento
            // 
            txtComplemento.Location = new Point(13, 314);
            txtComplemento.Name = "txtComplemento";
            txtComplemento.Size = new Size(588, 23);
            txtComplemento.TabIndex = 20;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new Point(13, 344);
            label18.Name = "label18";
            label18.Text = "Observação";
            // 
            // txtObs
            // 
            txtObs.Location = new Point(13, 362);
            txtObs.Name = "txtObs";
            txtObs.Size = new Size(588, 70);
            txtObs.Multiline = true;
            txtObs.TabIndex = 21;
            // 
            // frmFornecedor
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(630, 470);
            Controls.Add(panel1);
            Controls.Add(panMenu);
            Name = "frmFornecedor";
            Padding = new Padding(5);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Fornecedor";
            Load += frmFornecedor_Load;
            panMenu.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private Panel panMenu;
        private Button btnSalvar;
        private Panel panel1;
        private Label label1;
        private TextBox txtCodigo;
        private Label label2;
        private TextBox txtDataCadastro;
        private RadioButton rdbFisica;
        private RadioButton rdbJuridica;
        private CheckBox ckbAtivo;
        private Label lblNomeRazao;
        private TextBox txtNomeRazao;
        private Label lblApelidoFantasia;
        private TextBox txtApelidoFantasia;
        private Label lblCpfCnpj;
        private TextBox txtCpfCnpj;
        private Label lblRgIe;
        private TextBox txtRgIe;
        private Label label7;
        private TextBox txtTelefone1;
        private Label label8;
        private TextBox txtTelefone2;
        private Label label9;
        private TextBox txtEmail;
        private Label label10;
        private TextBox txtCEP;
        private Button btnCep;
        private Label label11;
        private TextBox txtLogradouro;
        private Label label12;
        private TextBox txtNumero;
        private Label label13;
        private TextBox txtBairro;
        private Label label14;
        private TextBox txtCidade;
        private Label label15;
        private ComboBox cmbUF;
        private Label label16;
        private TextBox txtIBGE;
        private Label label17;
        private TextBox txtComplemento;
        private Label label18;
        private TextBox txtObs;
    }
}
