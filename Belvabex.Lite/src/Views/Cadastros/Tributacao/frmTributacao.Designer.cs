namespace Belvabex.Lite.Views.Cadastros.Tributacao
{
    partial class frmTributacao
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
            ckbAtivo = new CheckBox();
            label3 = new Label();
            txtDescricao = new TextBox();
            label4 = new Label();
            cmbOrigem = new ComboBox();
            label5 = new Label();
            cmbIcmsCst = new ComboBox();
            label6 = new Label();
            cmbIcmsModalidade = new ComboBox();
            label7 = new Label();
            txtIcmsAliquota = new TextBox();
            label8 = new Label();
            txtIcmsAliquotaReducao = new TextBox();
            label9 = new Label();
            cmbIcmsStModalidade = new ComboBox();
            label10 = new Label();
            txtIcmsStAliquota = new TextBox();
            label11 = new Label();
            txtIcmsStAliquotaReducao = new TextBox();
            label12 = new Label();
            cmbPisCst = new ComboBox();
            label13 = new Label();
            txtPisAliquota = new TextBox();
            label14 = new Label();
            cmbCofinsCst = new ComboBox();
            label15 = new Label();
            txtCofinsAliquota = new TextBox();
            label16 = new Label();
            cmbIpiCst = new ComboBox();
            label17 = new Label();
            txtIpiAliquota = new TextBox();
            label18 = new Label();
            txtIpiEnquadramento = new TextBox();
            label19 = new Label();
            txtNFCeCfop = new TextBox();
            label20 = new Label();
            txtNFeCfop = new TextBox();
            label21 = new Label();
            txtNFeCfopFora = new TextBox();
            label22 = new Label();
            txtNFeCfopDevolucao = new TextBox();
            label23 = new Label();
            txtNFeCfopDevolucaoFora = new TextBox();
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
            panMenu.Size = new Size(630, 30);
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
            panel1.Controls.Add(ckbAtivo);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(txtDescricao);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(cmbOrigem);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(cmbIcmsCst);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(cmbIcmsModalidade);
            panel1.Controls.Add(label7);
            panel1.Controls.Add(txtIcmsAliquota);
            panel1.Controls.Add(label8);
            panel1.Controls.Add(txtIcmsAliquotaReducao);
            panel1.Controls.Add(label9);
            panel1.Controls.Add(cmbIcmsStModalidade);
            panel1.Controls.Add(label10);
            panel1.Controls.Add(txtIcmsStAliquota);
            panel1.Controls.Add(label11);
            panel1.Controls.Add(txtIcmsStAliquotaReducao);
            panel1.Controls.Add(label12);
            panel1.Controls.Add(cmbPisCst);
            panel1.Controls.Add(label13);
            panel1.Controls.Add(txtPisAliquota);
            panel1.Controls.Add(label14);
            panel1.Controls.Add(cmbCofinsCst);
            panel1.Controls.Add(label15);
            panel1.Controls.Add(txtCofinsAliquota);
            panel1.Controls.Add(label16);
            panel1.Controls.Add(cmbIpiCst);
            panel1.Controls.Add(label17);
            panel1.Controls.Add(txtIpiAliquota);
            panel1.Controls.Add(label18);
            panel1.Controls.Add(txtIpiEnquadramento);
            panel1.Controls.Add(label19);
            panel1.Controls.Add(txtNFCeCfop);
            panel1.Controls.Add(label20);
            panel1.Controls.Add(txtNFeCfop);
            panel1.Controls.Add(label21);
            panel1.Controls.Add(txtNFeCfopFora);
            panel1.Controls.Add(label22);
            panel1.Controls.Add(txtNFeCfopDevolucao);
            panel1.Controls.Add(label23);
            panel1.Controls.Add(txtNFeCfopDevolucaoFora);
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
            // ckbAtivo
            // 
            ckbAtivo.AutoSize = true;
            ckbAtivo.Location = new Point(250, 28);
            ckbAtivo.Name = "ckbAtivo";
            ckbAtivo.Text = "Ativo";
            ckbAtivo.TabIndex = 2;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(13, 56);
            label3.Name = "label3";
            label3.Text = "Descrição";
            // 
            // txtDescricao
            // 
            txtDescricao.Location = new Point(13, 74);
            txtDescricao.Name = "txtDescricao";
            txtDescricao.Size = new Size(400, 23);
            txtDescricao.TabIndex = 3;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(13, 104);
            label4.Name = "label4";
            label4.Text = "Origem";
            // 
            // cmbOrigem
            // 
            cmbOrigem.Location = new Point(13, 122);
            cmbOrigem.Name = "cmbOrigem";
            cmbOrigem.Size = new Size(607, 23);
            cmbOrigem.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbOrigem.TabIndex = 4;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(13, 152);
            label5.Name = "label5";
            label5.Text = "CST/CSOSN ICMS";
            // 
            // cmbIcmsCst
            // 
            cmbIcmsCst.Location = new Point(13, 170);
            cmbIcmsCst.Name = "cmbIcmsCst";
            cmbIcmsCst.Size = new Size(300, 23);
            cmbIcmsCst.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbIcmsCst.TabIndex = 5;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(320, 152);
            label6.Name = "label6";
            label6.Text = "Modalidade BC ICMS";
            // 
            // cmbIcmsModalidade
            // 
            cmbIcmsModalidade.Location = new Point(320, 170);
            cmbIcmsModalidade.Name = "cmbIcmsModalidade";
            cmbIcmsModalidade.Size = new Size(200, 23);
            cmbIcmsModalidade.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbIcmsModalidade.TabIndex = 6;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(527, 152);
            label7.Name = "label7";
            label7.Text = "Alíq. ICMS";
            // 
            // txtIcmsAliquota
            // 
            txtIcmsAliquota.Location = new Point(527, 170);
            txtIcmsAliquota.Name = "txtIcmsAliquota";
            txtIcmsAliquota.Size = new Size(93, 23);
            txtIcmsAliquota.TextAlign = HorizontalAlignment.Right;
            txtIcmsAliquota.TabIndex = 7;
            txtIcmsAliquota.TextChanged += duasDecimais_TextChanged;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(13, 200);
            label8.Name = "label8";
            label8.Text = "Redução BC ICMS";
            // 
            // txtIcmsAliquotaReducao
            // 
            txtIcmsAliquotaReducao.Location = new Point(13, 218);
            txtIcmsAliquotaReducao.Name = "txtIcmsAliquotaReducao";
            txtIcmsAliquotaReducao.Size = new Size(110, 23);
            txtIcmsAliquotaReducao.TextAlign = HorizontalAlignment.Right;
            txtIcmsAliquotaReducao.TabIndex = 8;
            txtIcmsAliquotaReducao.TextChanged += duasDecimais_TextChanged;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(130, 200);
            label9.Name = "label9";
            label9.Text = "Modalidade BC ICMS ST";
            // 
            // cmbIcmsStModalidade
            // 
            cmbIcmsStModalidade.Location = new Point(130, 218);
            cmbIcmsStModalidade.Name = "cmbIcmsStModalidade";
            cmbIcmsStModalidade.Size = new Size(270, 23);
            cmbIcmsStModalidade.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbIcmsStModalidade.TabIndex = 9;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(407, 200);
            label10.Name = "label10";
            label10.Text = "Alíq. ICMS ST";
            // 
            // txtIcmsStAliquota
            // 
            txtIcmsStAliquota.Location = new Point(407, 218);
            txtIcmsStAliquota.Name = "txtIcmsStAliquota";
            txtIcmsStAliquota.Size = new Size(100, 23);
            txtIcmsStAliquota.TextAlign = HorizontalAlignment.Right;
            txtIcmsStAliquota.TabIndex = 10;
            txtIcmsStAliquota.TextChanged += duasDecimais_TextChanged;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(514, 200);
            label11.Name = "label11";
            label11.Text = "Redução BC ST";
            // 
            // txtIcmsStAliquotaReducao
            // 
            txtIcmsStAliquotaReducao.Location = new Point(514, 218);
            txtIcmsStAliquotaReducao.Name = "txtIcmsStAliquotaReducao";
            txtIcmsStAliquotaReducao.Size = new Size(106, 23);
            txtIcmsStAliquotaReducao.TextAlign = HorizontalAlignment.Right;
            txtIcmsStAliquotaReducao.TabIndex = 11;
            txtIcmsStAliquotaReducao.TextChanged += duasDecimais_TextChanged;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(13, 248);
            label12.Name = "label12";
            label12.Text = "CST PIS";
            // 
            // cmbPisCst
            // 
            cmbPisCst.Location = new Point(13, 266);
            cmbPisCst.Name = "cmbPisCst";
            cmbPisCst.Size = new Size(200, 23);
            cmbPisCst.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPisCst.TabIndex = 12;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(220, 248);
            label13.Name = "label13";
            label13.Text = "Alíq. PIS";
            // 
            // txtPisAliquota
            // 
            txtPisAliquota.Location = new Point(220, 266);
            txtPisAliquota.Name = "txtPisAliquota";
            txtPisAliquota.Size = new Size(80, 23);
            txtPisAliquota.TextAlign = HorizontalAlignment.Right;
            txtPisAliquota.TabIndex = 13;
            txtPisAliquota.TextChanged += duasDecimais_TextChanged;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(320, 248);
            label14.Name = "label14";
            label14.Text = "CST COFINS";
            // 
            // cmbCofinsCst
            // 
            cmbCofinsCst.Location = new Point(320, 266);
            cmbCofinsCst.Name = "cmbCofinsCst";
            cmbCofinsCst.Size = new Size(200, 23);
            cmbCofinsCst.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCofinsCst.TabIndex = 14;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(527, 248);
            label15.Name = "label15";
            label15.Text = "Alíq. COFINS";
            // 
            // txtCofinsAliquota
            // 
            txtCofinsAliquota.Location = new Point(527, 266);
            txtCofinsAliquota.Name = "txtCofinsAliquota";
            txtCofinsAliquota.Size = new Size(93, 23);
            txtCofinsAliquota.TextAlign = HorizontalAlignment.Right;
            txtCofinsAliquota.TabIndex = 15;
            txtCofinsAliquota.TextChanged += duasDecimais_TextChanged;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(13, 296);
            label16.Name = "label16";
            label16.Text = "CST IPI";
            // 
            // cmbIpiCst
            // 
            cmbIpiCst.Location = new Point(13, 314);
            cmbIpiCst.Name = "cmbIpiCst";
            cmbIpiCst.Size = new Size(200, 23);
            cmbIpiCst.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbIpiCst.TabIndex = 16;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(220, 296);
            label17.Name = "label17";
            label17.Text = "Alíq. IPI";
            // 
            // txtIpiAliquota
            // 
            txtIpiAliquota.Location = new Point(220, 314);
            txtIpiAliquota.Name = "txtIpiAliquota";
            txtIpiAliquota.Size = new Size(80, 23);
            txtIpiAliquota.TextAlign = HorizontalAlignment.Right;
            txtIpiAliquota.TabIndex = 17;
            txtIpiAliquota.TextChanged += duasDecimais_TextChanged;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new Point(320, 296);
            label18.Name = "label18";
            label18.Text = "Enquadramento IPI";
            // 
            // txtIpiEnquadramento
            // 
            txtIpiEnquadramento.Location = new Point(320, 314);
            txtIpiEnquadramento.Name = "txtIpiEnquadramento";
            txtIpiEnquadramento.Size = new Size(120, 23);
            txtIpiEnquadramento.TabIndex = 18;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new Point(13, 344);
            label19.Name = "label19";
            label19.Text = "CFOP NFC-e";
            // 
            // txtNFCeCfop
            // 
            txtNFCeCfop.Location = new Point(13, 362);
            txtNFCeCfop.Name = "txtNFCeCfop";
            txtNFCeCfop.Size = new Size(110, 23);
            txtNFCeCfop.TabIndex = 19;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new Point(130, 344);
            label20.Name = "label20";
            label20.Text = "CFOP NF-e";
            // 
            // txtNFeCfop
            // 
            txtNFeCfop.Location = new Point(130, 362);
            txtNFeCfop.Name = "txtNFeCfop";
            txtNFeCfop.Size = new Size(110, 23);
            txtNFeCfop.TabIndex = 20;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new Point(247, 344);
            label21.Name = "label21";
            label21.Text = "CFOP NF-e fora UF";
            // 
            // txtNFeCfopFora
            // 
            txtNFeCfopFora.Location = new Point(247, 362);
            txtNFeCfopFora.Name = "txtNFeCfopFora";
            txtNFeCfopFora.Size = new Size(120, 23);
            txtNFeCfopFora.TabIndex = 21;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new Point(374, 344);
            label22.Name = "label22";
            label22.Text = "CFOP devolução";
            // 
            // txtNFeCfopDevolucao
            // 
            txtNFeCfopDevolucao.Location = new Point(374, 362);
            txtNFeCfopDevolucao.Name = "txtNFeCfopDevolucao";
            txtNFeCfopDevolucao.Size = new Size(120, 23);
            txtNFeCfopDevolucao.TabIndex = 22;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new Point(501, 344);
            label23.Name = "label23";
            label23.Text = "Devolução fora UF";
            // 
            // txtNFeCfopDevolucaoFora
            // 
            txtNFeCfopDevolucaoFora.Location = new Point(501, 362);
            txtNFeCfopDevolucaoFora.Name = "txtNFeCfopDevolucaoFora";
            txtNFeCfopDevolucaoFora.Size = new Size(119, 23);
            txtNFeCfopDevolucaoFora.TabIndex = 23;
            // 
            // frmTributacao
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(640, 420);
            Controls.Add(panel1);
            Controls.Add(panMenu);
            Name = "frmTributacao";
            Padding = new Padding(5);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Tributação";
            Load += frmTributacao_Load;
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
        private CheckBox ckbAtivo;
        private Label label3;
        private TextBox txtDescricao;
        private Label label4;
        private ComboBox cmbOrigem;
        private Label label5;
        private ComboBox cmbIcmsCst;
        private Label label6;
        private ComboBox cmbIcmsModalidade;
        private Label label7;
        private TextBox txtIcmsAliquota;
        private Label label8;
        private TextBox txtIcmsAliquotaReducao;
        private Label label9;
        private ComboBox cmbIcmsStModalidade;
        private Label label10;
        private TextBox txtIcmsStAliquota;
        private Label label11;
        private TextBox txtIcmsStAliquotaReducao;
        private Label label12;
        private ComboBox cmbPisCst;
        private Label label13;
        private TextBox txtPisAliquota;
        private Label label14;
        private ComboBox cmbCofinsCst;
        private Label label15;
        private TextBox txtCofinsAliquota;
        private Label label16;
        private ComboBox cmbIpiCst;
        private Label label17;
        private TextBox txtIpiAliquota;
        private Label label18;
        private TextBox txtIpiEnquadramento;
        private Label label19;
        private TextBox txtNFCeCfop;
        private Label label20;
        private TextBox txtNFeCfop;
        private Label label21;
        private TextBox txtNFeCfopFora;
        private Label label22;
        private TextBox txtNFeCfopDevolucao;
        private Label label23;
        private TextBox txtNFeCfopDevolucaoFora;
    }
}
