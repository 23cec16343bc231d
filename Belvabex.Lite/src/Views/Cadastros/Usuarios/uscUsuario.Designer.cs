namespace Belvabex.Lite.Views.Cadastros.Usuarios
{
    partial class uscUsuario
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
            this.btnTutorial = new System.Windows.Forms.Button();
            this.btnLimpar = new System.Windows.Forms.Button();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.panUsuario = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.ckbAtivo = new System.Windows.Forms.CheckBox();
            this.txtObs = new System.Windows.Forms.TextBox();
            this.txtDataCadastro = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtComissao = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSenha2 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbUsuario = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSenha = new System.Windows.Forms.TextBox();
            this.gpbPix = new System.Windows.Forms.GroupBox();
            this.txtPixTitular = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtPixChave = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.gpbControleAcesso = new System.Windows.Forms.GroupBox();
            this.tabPermissoes = new System.Windows.Forms.TabControl();
            this.tabCadastros = new System.Windows.Forms.TabPage();
            this.flpCadastro = new System.Windows.Forms.FlowLayoutPanel();
            this.ckbCadastroCliente = new System.Windows.Forms.CheckBox();
            this.ckbCadastroColaborador = new System.Windows.Forms.CheckBox();
            this.ckbCadastroControlePonto = new System.Windows.Forms.CheckBox();
            this.ckbCadastroEmpresa = new System.Windows.Forms.CheckBox();
            this.ckbCadastroEstoque = new System.Windows.Forms.CheckBox();
            this.ckbCadastroFornecedor = new System.Windows.Forms.CheckBox();
            this.ckbCadastroGrupo = new System.Windows.Forms.CheckBox();
            this.ckbCadastroMarca = new System.Windows.Forms.CheckBox();
            this.ckbCadastroProduto = new System.Windows.Forms.CheckBox();
            this.ckbCadastroSubgrupo = new System.Windows.Forms.CheckBox();
            this.ckbCadastroTabelas = new System.Windows.Forms.CheckBox();
            this.ckbCadastroTipoDocumento = new System.Windows.Forms.CheckBox();
            this.ckbCadastroTributacao = new System.Windows.Forms.CheckBox();
            this.ckbCadastroUnidade = new System.Windows.Forms.CheckBox();
            this.ckbCadastroUsuario = new System.Windows.Forms.CheckBox();
            this.tabPdv = new System.Windows.Forms.TabPage();
            this.flpPdv = new System.Windows.Forms.FlowLayoutPanel();
            this.ckbPdvCancelarVendaAberta = new System.Windows.Forms.CheckBox();
            this.ckbPdvCancelarVendaFinalizada = new System.Windows.Forms.CheckBox();
            this.ckbPdvRemoverProduto = new System.Windows.Forms.CheckBox();
            this.ckbPdvAlterarData = new System.Windows.Forms.CheckBox();
            this.ckbPdvAlterarUsuario = new System.Windows.Forms.CheckBox();
            this.panPdvDescontoMaximo = new System.Windows.Forms.Panel();
            this.txtPdvDescontoMaximo = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.ckbPdvLimiteCliente = new System.Windows.Forms.CheckBox();
            this.ckbPdvClienteInadimplente = new System.Windows.Forms.CheckBox();
            this.tabFinanceiro = new System.Windows.Forms.TabPage();
            this.flpFinanceiro = new System.Windows.Forms.FlowLayoutPanel();
            this.ckbFinCaixa = new System.Windows.Forms.CheckBox();
            this.ckbFinCaixaConferencia = new System.Windows.Forms.CheckBox();
            this.ckbFinPagamentos = new System.Windows.Forms.CheckBox();
            this.ckbFinRecebimentos = new System.Windows.Forms.CheckBox();
            this.ckbFinLancamento = new System.Windows.Forms.CheckBox();
            this.ckbFinLancamentoCancelar = new System.Windows.Forms.CheckBox();
            this.ckbFinPagamentosExcluir = new System.Windows.Forms.CheckBox();
            this.ckbFinRecebimentosExcluir = new System.Windows.Forms.CheckBox();
            this.ckbFinMovimentoCaixa = new System.Windows.Forms.CheckBox();
            this.tabMenu = new System.Windows.Forms.TabPage();
            this.flpMenu = new System.Windows.Forms.FlowLayoutPanel();
            this.ckbCadastros = new System.Windows.Forms.CheckBox();
            this.ckbRelatorios = new System.Windows.Forms.CheckBox();
            this.ckbDashboard = new System.Windows.Forms.CheckBox();
            this.ckbFinanceiro = new System.Windows.Forms.CheckBox();
            this.ckbRestaurante = new System.Windows.Forms.CheckBox();
            this.ckbPdv = new System.Windows.Forms.CheckBox();
            this.ckbEstoque = new System.Windows.Forms.CheckBox();
            this.ckbConfiguracoes = new System.Windows.Forms.CheckBox();
            this.ckbFerramentas = new System.Windows.Forms.CheckBox();
            this.ckbFiscal = new System.Windows.Forms.CheckBox();
            this.tabRelatorios = new System.Windows.Forms.TabPage();
            this.flpRelatorios = new System.Windows.Forms.FlowLayoutPanel();
            this.ckbRelCaixa = new System.Windows.Forms.CheckBox();
            this.ckbRelClientes = new System.Windows.Forms.CheckBox();
            this.ckbRelComissao = new System.Windows.Forms.CheckBox();
            this.ckbRelCurvaABC = new System.Windows.Forms.CheckBox();
            this.ckbRelEstoque = new System.Windows.Forms.CheckBox();
            this.ckbRelLucratividade = new System.Windows.Forms.CheckBox();
            this.ckbRelPagamentos = new System.Windows.Forms.CheckBox();
            this.ckbRelPonto = new System.Windows.Forms.CheckBox();
            this.ckbRelProdutos = new System.Windows.Forms.CheckBox();
            this.ckbRelRecebimentos = new System.Windows.Forms.CheckBox();
            this.ckbRelVendas = new System.Windows.Forms.CheckBox();
            this.tabEstoque = new System.Windows.Forms.TabPage();
            this.flpEstoque = new System.Windows.Forms.FlowLayoutPanel();
            this.ckbEstAjustesColetivo = new System.Windows.Forms.CheckBox();
            this.ckbEstDigitarNota = new System.Windows.Forms.CheckBox();
            this.ckbEstNotas = new System.Windows.Forms.CheckBox();
            this.ckbEstProdutos = new System.Windows.Forms.CheckBox();
            this.ckbEstPerdas = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDesmarcar = new System.Windows.Forms.Button();
            this.btnMarcar = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panMenu.SuspendLayout();
            this.panUsuario.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.gpbPix.SuspendLayout();
            this.gpbControleAcesso.SuspendLayout();
            this.tabPermissoes.SuspendLayout();
            this.tabCadastros.SuspendLayout();
            this.flpCadastro.SuspendLayout();
            this.tabPdv.SuspendLayout();
            this.flpPdv.SuspendLayout();
            this.panPdvDescontoMaximo.SuspendLayout();
            this.tabFinanceiro.SuspendLayout();
            this.flpFinanceiro.SuspendLayout();
            this.tabMenu.SuspendLayout();
            this.flpMenu.SuspendLayout();
            this.tabRelatorios.SuspendLayout();
            this.flpRelatorios.SuspendLayout();
            this.tabEstoque.SuspendLayout();
            this.flpEstoque.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panMenu
            // 
            this.panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMenu.Controls.Add(this.btnTutorial);
            this.panMenu.Controls.Add(this.btnLimpar);
            this.panMenu.Controls.Add(this.btnSalvar);
            this.panMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panMenu.Location = new System.Drawing.Point(5, 596);
            this.panMenu.Name = "panMenu";
            this.panMenu.Size = new System.Drawing.Size(860, 30);
            this.panMenu.TabIndex = 1;
            // 
            // btnTutorial
            // 
            this.btnTutorial.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTutorial.Image = global::Belvabex.Lite.Properties.Resources.Youtube_Animado;
            this.btnTutorial.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTutorial.Location = new System.Drawing.Point(0, 0);
            this.btnTutorial.Name = "btnTutorial";
            this.btnTutorial.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btnTutorial.Size = new System.Drawing.Size(90, 28);
            this.btnTutorial.TabIndex = 5;
            this.btnTutorial.Tag = "3";
            this.btnTutorial.Text = "Tutorial";
            this.btnTutorial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTutorial.UseVisualStyleBackColor = true;
            this.btnTutorial.Click += new System.EventHandler(this.btnTutorial_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnLimpar.Location = new System.Drawing.Point(658, 0);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(100, 28);
            this.btnLimpar.TabIndex = 0;
            this.btnLimpar.Tag = "4";
            this.btnLimpar.Text = "Novo";
            this.btnLimpar.UseVisualStyleBackColor = true;
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSalvar.Location = new System.Drawing.Point(758, 0);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(100, 28);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Tag = "4";
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // panUsuario
            // 
            this.panUsuario.Controls.Add(this.tableLayoutPanel1);
            this.panUsuario.Dock = System.Windows.Forms.DockStyle.Left;
            this.panUsuario.Location = new System.Drawing.Point(5, 5);
            this.panUsuario.Name = "panUsuario";
            this.panUsuario.Padding = new System.Windows.Forms.Padding(5);
            this.panUsuario.Size = new System.Drawing.Size(252, 591);
            this.panUsuario.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ckbAtivo, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.txtObs, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.txtDataCadastro, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.txtComissao, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.label8, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.txtCodigo, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtEmail, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtSenha2, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.label7, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.cmbUsuario, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtSenha, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.gpbPix, 0, 14);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 16;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(242, 581);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 15);
            this.label1.TabIndex = 3;
            this.label1.Text = "Codigo";
            // 
            // ckbAtivo
            // 
            this.ckbAtivo.AutoSize = true;
            this.ckbAtivo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckbAtivo.Location = new System.Drawing.Point(124, 190);
            this.ckbAtivo.Name = "ckbAtivo";
            this.ckbAtivo.Size = new System.Drawing.Size(115, 22);
            this.ckbAtivo.TabIndex = 7;
            this.ckbAtivo.Text = "Ativo";
            this.ckbAtivo.UseVisualStyleBackColor = true;
            // 
            // txtObs
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtObs, 2);
            this.txtObs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtObs.Location = new System.Drawing.Point(3, 233);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.Size = new System.Drawing.Size(236, 22);
            this.txtObs.TabIndex = 5;
            // 
            // txtDataCadastro
            // 
            this.txtDataCadastro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDataCadastro.Location = new System.Drawing.Point(3, 276);
            this.txtDataCadastro.Name = "txtDataCadastro";
            this.txtDataCadastro.ReadOnly = true;
            this.txtDataCadastro.Size = new System.Drawing.Size(115, 23);
            this.txtDataCadastro.TabIndex = 6;
            this.txtDataCadastro.TabStop = false;
            this.txtDataCadastro.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataCadastro.TextChanged += new System.EventHandler(this.txtDataCadastro_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 258);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 15);
            this.label6.TabIndex = 12;
            this.label6.Text = "Data de cadastro";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 215);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 15);
            this.label2.TabIndex = 14;
            this.label2.Text = "Observação";
            // 
            // txtComissao
            // 
            this.txtComissao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtComissao.Location = new System.Drawing.Point(3, 190);
            this.txtComissao.Name = "txtComissao";
            this.txtComissao.Size = new System.Drawing.Size(115, 23);
            this.txtComissao.TabIndex = 22;
            this.txtComissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtComissao.TextChanged += new System.EventHandler(this.txtComissao_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 172);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 15);
            this.label8.TabIndex = 23;
            this.label8.Text = "Comissão";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCodigo.Location = new System.Drawing.Point(3, 18);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.ReadOnly = true;
            this.txtCodigo.Size = new System.Drawing.Size(115, 23);
            this.txtCodigo.TabIndex = 0;
            this.txtCodigo.TabStop = false;
            this.txtCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 15);
            this.label3.TabIndex = 6;
            this.label3.Text = "Usuário";
            // 
            // txtEmail
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtEmail, 2);
            this.txtEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmail.Location = new System.Drawing.Point(3, 147);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(236, 23);
            this.txtEmail.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 129);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 15);
            this.label5.TabIndex = 18;
            this.label5.Text = "Email";
            // 
            // txtSenha2
            // 
            this.txtSenha2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSenha2.Location = new System.Drawing.Point(124, 104);
            this.txtSenha2.Name = "txtSenha2";
            this.txtSenha2.PasswordChar = '*';
            this.txtSenha2.Size = new System.Drawing.Size(115, 23);
            this.txtSenha2.TabIndex = 3;
            this.txtSenha2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(124, 86);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 15);
            this.label7.TabIndex = 21;
            this.label7.Text = "Senha";
            // 
            // cmbUsuario
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.cmbUsuario, 2);
            this.cmbUsuario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbUsuario.FormattingEnabled = true;
            this.cmbUsuario.Location = new System.Drawing.Point(3, 61);
            this.cmbUsuario.Name = "cmbUsuario";
            this.cmbUsuario.Size = new System.Drawing.Size(236, 23);
            this.cmbUsuario.TabIndex = 1;
            this.cmbUsuario.SelectedIndexChanged += new System.EventHandler(this.cmbUsuario_SelectedIndexChanged);
            this.cmbUsuario.TextChanged += new System.EventHandler(this.cmbUsuario_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 15);
            this.label4.TabIndex = 16;
            this.label4.Text = "Senha";
            // 
            // txtSenha
            // 
            this.txtSenha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSenha.Location = new System.Drawing.Point(3, 104);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.Size = new System.Drawing.Size(115, 23);
            this.txtSenha.TabIndex = 2;
            this.txtSenha.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gpbPix
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gpbPix, 2);
            this.gpbPix.Controls.Add(this.txtPixTitular);
            this.gpbPix.Controls.Add(this.label10);
            this.gpbPix.Controls.Add(this.txtPixChave);
            this.gpbPix.Controls.Add(this.label11);
            this.gpbPix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbPix.Location = new System.Drawing.Point(3, 304);
            this.gpbPix.Name = "gpbPix";
            this.gpbPix.Size = new System.Drawing.Size(236, 114);
            this.gpbPix.TabIndex = 24;
            this.gpbPix.TabStop = false;
            this.gpbPix.Text = "Pix";
            this.gpbPix.Visible = false;
            // 
            // txtPixTitular
            // 
            this.txtPixTitular.Location = new System.Drawing.Point(8, 37);
            this.txtPixTitular.Name = "txtPixTitular";
            this.txtPixTitular.Size = new System.Drawing.Size(222, 23);
            this.txtPixTitular.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 15);
            this.label10.TabIndex = 31;
            this.label10.Text = "Titular da conta";
            // 
            // txtPixChave
            // 
            this.txtPixChave.Location = new System.Drawing.Point(8, 81);
            this.txtPixChave.Name = "txtPixChave";
            this.txtPixChave.Size = new System.Drawing.Size(222, 23);
            this.txtPixChave.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 63);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(58, 15);
            this.label11.TabIndex = 29;
            this.label11.Text = "Chave Pix";
            // 
            // gpbControleAcesso
            // 
            this.gpbControleAcesso.Controls.Add(this.tabPermissoes);
            this.gpbControleAcesso.Controls.Add(this.panel1);
            this.gpbControleAcesso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbControleAcesso.Location = new System.Drawing.Point(5, 0);
            this.gpbControleAcesso.Name = "gpbControleAcesso";
            this.gpbControleAcesso.Size = new System.Drawing.Size(598, 586);
            this.gpbControleAcesso.TabIndex = 0;
            this.gpbControleAcesso.TabStop = false;
            this.gpbControleAcesso.Text = "Controle de acesso";
            // 
            // tabPermissoes
            // 
            this.tabPermissoes.Controls.Add(this.tabCadastros);
            this.tabPermissoes.Controls.Add(this.tabPdv);
            this.tabPermissoes.Controls.Add(this.tabFinanceiro);
            this.tabPermissoes.Controls.Add(this.tabMenu);
            this.tabPermissoes.Controls.Add(this.tabRelatorios);
            this.tabPermissoes.Controls.Add(this.tabEstoque);
            this.tabPermissoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPermissoes.Location = new System.Drawing.Point(3, 19);
            this.tabPermissoes.Name = "tabPermissoes";
            this.tabPermissoes.SelectedIndex = 0;
            this.tabPermissoes.Size = new System.Drawing.Size(592, 534);
            this.tabPermissoes.TabIndex = 0;
            // 
            // tabCadastros
            // 
            this.tabCadastros.Controls.Add(this.flpCadastro);
            this.tabCadastros.Location = new System.Drawing.Point(4, 24);
            this.tabCadastros.Name = "tabCadastros";
            this.tabCadastros.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastros.Size = new System.Drawing.Size(584, 506);
            this.tabCadastros.TabIndex = 0;
            this.tabCadastros.Text = "Cadastros";
            this.tabCadastros.UseVisualStyleBackColor = true;
            // 
            // flpCadastro
            // 
            this.flpCadastro.Controls.Add(this.ckbCadastroCliente);
            this.flpCadastro.Controls.Add(this.ckbCadastroColaborador);
            this.flpCadastro.Controls.Add(this.ckbCadastroControlePonto);
            this.flpCadastro.Controls.Add(this.ckbCadastroEmpresa);
            this.flpCadastro.Controls.Add(this.ckbCadastroEstoque);
            this.flpCadastro.Controls.Add(this.ckbCadastroFornecedor);
            this.flpCadastro.Controls.Add(this.ckbCadastroGrupo);
            this.flpCadastro.Controls.Add(this.ckbCadastroMarca);
            this.flpCadastro.Controls.Add(this.ckbCadastroProduto);
            this.flpCadastro.Controls.Add(this.ckbCadastroSubgrupo);
            this.flpCadastro.Controls.Add(this.ckbCadastroTabelas);
            this.flpCadastro.Controls.Add(this.ckbCadastroTipoDocumento);
            this.flpCadastro.Controls.Add(this.ckbCadastroTributacao);
            this.flpCadastro.Controls.Add(this.ckbCadastroUnidade);
            this.flpCadastro.Controls.Add(this.ckbCadastroUsuario);
            this.flpCadastro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpCadastro.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpCadastro.Location = new System.Drawing.Point(3, 3);
            this.flpCadastro.Name = "flpCadastro";
            this.flpCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.flpCadastro.Size = new System.Drawing.Size(578, 500);
            this.flpCadastro.TabIndex = 0;
            // 
            // ckbCadastroCliente
            // 
            this.ckbCadastroCliente.AutoSize = true;
            this.ckbCadastroCliente.Location = new System.Drawing.Point(4, 4);
            this.ckbCadastroCliente.Margin = new System.Windows.Forms.Padding(1);
            this.ckbCadastroCliente.Name = "ckbCadastroCliente";
            this.ckbCadastroCliente.Size = new System.Drawing.Size(80, 19);
            this.ckbCadastroCliente.TabIndex = 0;
            this.ckbCadastroCliente.Text = "1 - Cliente";
            this.ckbCadastroCliente.UseVisualStyleBackColor = true;
            // 
            // ckbCadastroColaborador
            // 
            this.ckbCadastroColaborador.AutoSize = true;
            this.ckbCadastroColaborador.Location = new System.Drawing.Point(4, 25);
            this.ckbCadastroColaborador.Margin = new System.Windows.Forms.Padding(1);
            this.ckbCadastroColaborador.Name = "ckbCadastroColaborador";
            this.ckbCadastroColaborador.Size = new System.Drawing.Size(120, 19);
            this.ckbCadastroColaborador.TabIndex = 14;
            this.ckbCadastroColaborador.Text = "2 - Colaboradores";
            this.ckbCadastroColaborador.UseVisualStyleBackColor = true;
            // 
            // ckbCadastroControlePonto
            // 
            this.ckbCadastroControlePonto.AutoSize = true;
            this.ckbCadastroControlePonto.Location = new System.Drawing.Point(4, 46);
            this.ckbCadastroControlePonto.Margin = new System.Windows.Forms.Padding(1);
            this.ckbCadastroControlePonto.Name = "ckbCadastroControlePonto";
            this.ckbCadastroControlePonto.Size = new System.Drawing.Size(140, 19);
            this.ckbCadastroControlePonto.TabIndex = 11;
            this.ckbCadastroControlePonto.Text = "3 - Controle de Ponto";
            this.ckbCadastroControlePonto.UseVisualStyleBackColor = true;
            // 
            // ckbCadastroEmpresa
            // 
            this.ckbCadastroEmpresa.AutoSize = true;
            this.ckbCadastroEmpresa.Location = new System.Drawing.Point(4, 67);
            this.ckbCadastroEmpresa.Margin = new System.Windows.Forms.Padding(1);
            this.ckbCadastroEmpresa.Name = "ckbCadastroEmpresa";
            this.ckbCadastroEmpresa.Size = new System.Drawing.Size(88, 19);
            this.ckbCadastroEmpresa.TabIndex = 1;
            this.ckbCadastroEmpresa.Text = "4 - Empresa";
            this.ckbCadastroEmpresa.UseVisualStyleBackColor = true;
            // 
            // ckbCadastroEstoque
            // 
            this.ckbCadastroEstoque.AutoSize = true;
            this.ckbCadastroEstoque.Location = new System.Drawing.Point(4, 88);
            this.ckbCadastroEstoque.Margin = new System.Windows.Forms.Padding(1);
            this.ckbCadastroEstoque.Name = "ckbCadastroEstoque";
            this.ckbCadastroEstoque.Size = new System.Drawing.Size(85, 19);
            this.ckbCadastroEstoque.TabIndex = 2;
            this.ckbCadastroEstoque.Text = "5 - Estoque";
            this.ckbCadastroEstoque.UseVisualStyleBackColor = true;
            // 
            // ckbCadastroFornecedor
            // 
            this.ckbCadastroFornecedor.AutoSize = true;
            this.ckbCadastroFornecedor.Location = new System.Drawing.Point(4, 109);
            this.ckbCadastroFornecedor.Margin = new System.Windows.Forms.Padding(1);
            this.ckbCadastroFornecedor.Name = "ckbCadastroFornecedor";
            this.ckbCadastroFornecedor.Size = new System.Drawing.Size(103, 19);
            this.ckbCadastroFornecedor.TabIndex = 3;
            this.ckbCadastroFornecedor.Text = "6 - Fornecedor";
            this.ckbCadastroFornecedor.UseVisualStyleBackColor = true;
            // 
            // ckbCadastroGrupo
            // 
            this.ckbCadastroGrupo.AutoSize = true;
            this.ckbCadastroGrupo.Location = new System.Drawing.Point(4, 130);
            this.ckbCadastroGrupo.Margin = new System.Windows.Forms.Padding(1);
            this.ckbCadastroGrupo.Name = "ckbCadastroGrupo";
            this.ckbCadastroGrupo.Size = new System.Drawing.Size(76, 19);
            this.ckbCadastroGrupo.TabIndex = 4;
            this.ckbCadastroGrupo.Text = "7 - Grupo";
            this.ckbCadastroGrupo.UseVisualStyleBackColor = true;
            // 
            // ckbCadastroMarca
            // 
            this.ckbCadastroMarca.AutoSize = true;
            this.ckbCadastroMarca.Location = new System.Drawing.Point(4, 151);
            this.ckbCadastroMarca.Margin = new System.Windows.Forms.Padding(1);
            this.ckbCadastroMarca.Name = "ckbCadastroMarca";
            this.ckbCadastroMarca.Size = new System.Drawing.Size(76, 19);
            this.ckbCadastroMarca.TabIndex = 5;
            this.ckbCadastroMarca.Text = "8 - Marca";
            this.ckbCadastroMarca.UseVisualStyleBackColor = true;
            // 
            // ckbCadastroProduto
            // 
            this.ckbCadastroProduto.AutoSize = true;
            this.ckbCadastroProduto.Location = new System.Drawing.Point(4, 172);
            this.ckbCadastroProduto.Margin = new System.Windows.Forms.Padding(1);
            this.ckbCadastroProduto.Name = "ckbCadastroProduto";
            this.ckbCadastroProduto.Size = new System.Drawing.Size(86, 19);
            this.ckbCadastroProduto.TabIndex = 6;
            this.ckbCadastroProduto.Text = "9 - Produto";
            this.ckbCadastroProduto.UseVisualStyleBackColor = true;
            // 
            // ckbCadastroSubgrupo
            // 
            this.ckbCadastroSubgrupo.AutoSize = true;
            this.ckbCadastroSubgrupo.Location = new System.Drawing.Point(4, 193);
            this.ckbCadastroSubgrupo.Margin = new System.Windows.Forms.Padding(1);
            this.ckbCadastroSubgrupo.Name = "ckbCadastroSubgrupo";
            this.ckbCadastroSubgrupo.Size = new System.Drawing.Size(101, 19);
            this.ckbCadastroSubgrupo.TabIndex = 7;
            this.ckbCadastroSubgrupo.Text = "10 - Subgrupo";
            this.ckbCadastroSubgrupo.UseVisualStyleBackColor = true;
            // 
            // ckbCadastroTabelas
            // 
            this.ckbCadastroTabelas.AutoSize = true;
            this.ckbCadastroTabelas.Location = new System.Drawing.Point(4, 214);
            this.ckbCadastroTabelas.Margin = new System.Windows.Forms.Padding(1);
            this.ckbCadastroTabelas.Name = "ckbCadastroTabelas";
            this.ckbCadastroTabelas.Size = new System.Drawing.Size(88, 19);
            this.ckbCadastroTabelas.TabIndex = 12;
            this.ckbCadastroTabelas.Text = "11 - Tabelas";
            this.ckbCadastroTabelas.UseVisualStyleBackColor = true;
            // 
            // ckbCadastroTipoDocumento
            // 
            this.ckbCadastroTipoDocumento.AutoSize = true;
            this.ckbCadastroTipoDocumento.Location = new System.Drawing.Point(4, 235);
            this.ckbCadastroTipoDocumento.Margin = new System.Windows.Forms.Padding(1);
            this.ckbCadastroTipoDocumento.Name = "ckbCadastroTipoDocumento";
            this.ckbCadastroTipoDocumento.Size = new System.Drawing.Size(153, 19);
            this.ckbCadastroTipoDocumento.TabIndex = 8;
            this.ckbCadastroTipoDocumento.Text = "13 - Tipo de Pagamento";
            this.ckbCadastroTipoDocumento.UseVisualStyleBackColor = true;
            // 
            // ckbCadastroTributacao
            // 
            this.ckbCadastroTributacao.AutoSize = true;
            this.ckbCadastroTributacao.Location = new System.Drawing.Point(4, 256);
            this.ckbCadastroTributacao.Margin = new System.Windows.Forms.Padding(1);
            this.ckbCadastroTributacao.Name = "ckbCadastroTributacao";
            this.ckbCadastroTributacao.Size = new System.Drawing.Size(105, 19);
            this.ckbCadastroTributacao.TabIndex = 13;
            this.ckbCadastroTributacao.Text = "12 - Tributação";
            this.ckbCadastroTributacao.UseVisualStyleBackColor = true;
            // 
            // ckbCadastroUnidade
            // 
            this.ckbCadastroUnidade.AutoSize = true;
            this.ckbCadastroUnidade.Location = new System.Drawing.Point(4, 277);
            this.ckbCadastroUnidade.Margin = new System.Windows.Forms.Padding(1);
            this.ckbCadastroUnidade.Name = "ckbCadastroUnidade";
            this.ckbCadastroUnidade.Size = new System.Drawing.Size(93, 19);
            this.ckbCadastroUnidade.TabIndex = 9;
            this.ckbCadastroUnidade.Text = "14 - Unidade";
            this.ckbCadastroUnidade.UseVisualStyleBackColor = true;
            // 
            // ckbCadastroUsuario
            // 
            this.ckbCadastroUsuario.AutoSize = true;
            this.ckbCadastroUsuario.Location = new System.Drawing.Point(4, 298);
            this.ckbCadastroUsuario.Margin = new System.Windows.Forms.Padding(1);
            this.ckbCadastroUsuario.Name = "ckbCadastroUsuario";
            this.ckbCadastroUsuario.Size = new System.Drawing.Size(89, 19);
            this.ckbCadastroUsuario.TabIndex = 10;
            this.ckbCadastroUsuario.Text = "15 - Usuário";
            this.ckbCadastroUsuario.UseVisualStyleBackColor = true;
            // 
            // tabPdv
            // 
            this.tabPdv.Controls.Add(this.flpPdv);
            this.tabPdv.Location = new System.Drawing.Point(4, 24);
            this.tabPdv.Name = "tabPdv";
            this.tabPdv.Padding = new System.Windows.Forms.Padding(3);
            this.tabPdv.Size = new System.Drawing.Size(584, 506);
            this.tabPdv.TabIndex = 1;
            this.tabPdv.Text = "PDV";
            this.tabPdv.UseVisualStyleBackColor = true;
            // 
            // flpPdv
            // 
            this.flpPdv.Controls.Add(this.ckbPdvCancelarVendaAberta);
            this.flpPdv.Controls.Add(this.ckbPdvCancelarVendaFinalizada);
            this.flpPdv.Controls.Add(this.ckbPdvRemoverProduto);
            this.flpPdv.Controls.Add(this.ckbPdvAlterarData);
            this.flpPdv.Controls.Add(this.ckbPdvAlterarUsuario);
            this.flpPdv.Controls.Add(this.panPdvDescontoMaximo);
            this.flpPdv.Controls.Add(this.ckbPdvLimiteCliente);
            this.flpPdv.Controls.Add(this.ckbPdvClienteInadimplente);
            this.flpPdv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpPdv.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpPdv.Location = new System.Drawing.Point(3, 3);
            this.flpPdv.Name = "flpPdv";
            this.flpPdv.Padding = new System.Windows.Forms.Padding(3);
            this.flpPdv.Size = new System.Drawing.Size(578, 500);
            this.flpPdv.TabIndex = 1;
            // 
            // ckbPdvCancelarVendaAberta
            // 
            this.ckbPdvCancelarVendaAberta.AutoSize = true;
            this.ckbPdvCancelarVendaAberta.Location = new System.Drawing.Point(4, 4);
            this.ckbPdvCancelarVendaAberta.Margin = new System.Windows.Forms.Padding(1);
            this.ckbPdvCancelarVendaAberta.Name = "ckbPdvCancelarVendaAberta";
            this.ckbPdvCancelarVendaAberta.Size = new System.Drawing.Size(208, 19);
            this.ckbPdvCancelarVendaAberta.TabIndex = 0;
            this.ckbPdvCancelarVendaAberta.Text = "1 - Cancelar venda em andamento";
            this.ckbPdvCancelarVendaAberta.UseVisualStyleBackColor = true;
            // 
            // ckbPdvCancelarVendaFinalizada
            // 
            this.ckbPdvCancelarVendaFinalizada.AutoSize = true;
            this.ckbPdvCancelarVendaFinalizada.Location = new System.Drawing.Point(4, 25);
            this.ckbPdvCancelarVendaFinalizada.Margin = new System.Windows.Forms.Padding(1);
            this.ckbPdvCancelarVendaFinalizada.Name = "ckbPdvCancelarVendaFinalizada";
            this.ckbPdvCancelarVendaFinalizada.Size = new System.Drawing.Size(177, 19);
            this.ckbPdvCancelarVendaFinalizada.TabIndex = 1;
            this.ckbPdvCancelarVendaFinalizada.Text = "2 - Cancelar venda finalizada";
            this.ckbPdvCancelarVendaFinalizada.UseVisualStyleBackColor = true;
            // 
            // ckbPdvRemoverProduto
            // 
            this.ckbPdvRemoverProduto.AutoSize = true;
            this.ckbPdvRemoverProduto.Location = new System.Drawing.Point(4, 46);
            this.ckbPdvRemoverProduto.Margin = new System.Windows.Forms.Padding(1);
            this.ckbPdvRemoverProduto.Name = "ckbPdvRemoverProduto";
            this.ckbPdvRemoverProduto.Size = new System.Drawing.Size(187, 19);
            this.ckbPdvRemoverProduto.TabIndex = 2;
            this.ckbPdvRemoverProduto.Text = "3 - Remover produto da venda";
            this.ckbPdvRemoverProduto.UseVisualStyleBackColor = true;
            // 
            // ckbPdvAlterarData
            // 
            this.ckbPdvAlterarData.AutoSize = true;
            this.ckbPdvAlterarData.Location = new System.Drawing.Point(4, 67);
            this.ckbPdvAlterarData.Margin = new System.Windows.Forms.Padding(1);
            this.ckbPdvAlterarData.Name = "ckbPdvAlterarData";
            this.ckbPdvAlterarData.Size = new System.Drawing.Size(201, 19);
            this.ckbPdvAlterarData.TabIndex = 3;
            this.ckbPdvAlterarData.Text = "4 - Alterar a data na lista de notas";
            this.ckbPdvAlterarData.UseVisualStyleBackColor = true;
            // 
            // ckbPdvAlterarUsuario
            // 
            this.ckbPdvAlterarUsuario.AutoSize = true;
            this.ckbPdvAlterarUsuario.Location = new System.Drawing.Point(4, 88);
            this.ckbPdvAlterarUsuario.Margin = new System.Windows.Forms.Padding(1);
            this.ckbPdvAlterarUsuario.Name = "ckbPdvAlterarUsuario";
            this.ckbPdvAlterarUsuario.Size = new System.Drawing.Size(218, 19);
            this.ckbPdvAlterarUsuario.TabIndex = 4;
            this.ckbPdvAlterarUsuario.Text = "5 - Alterar o usuário na lista de notas";
            this.ckbPdvAlterarUsuario.UseVisualStyleBackColor = true;
            // 
            // panPdvDescontoMaximo
            // 
            this.panPdvDescontoMaximo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panPdvDescontoMaximo.Controls.Add(this.txtPdvDescontoMaximo);
            this.panPdvDescontoMaximo.Controls.Add(this.label9);
            this.panPdvDescontoMaximo.Location = new System.Drawing.Point(6, 111);
            this.panPdvDescontoMaximo.Name = "panPdvDescontoMaximo";
            this.panPdvDescontoMaximo.Size = new System.Drawing.Size(230, 25);
            this.panPdvDescontoMaximo.TabIndex = 7;
            // 
            // txtPdvDescontoMaximo
            // 
            this.txtPdvDescontoMaximo.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtPdvDescontoMaximo.Location = new System.Drawing.Point(135, 0);
            this.txtPdvDescontoMaximo.Name = "txtPdvDescontoMaximo";
            this.txtPdvDescontoMaximo.Size = new System.Drawing.Size(93, 23);
            this.txtPdvDescontoMaximo.TabIndex = 1;
            this.txtPdvDescontoMaximo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPdvDescontoMaximo.TextChanged += new System.EventHandler(this.txtPdvDescontoMaximo_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(120, 15);
            this.label9.TabIndex = 0;
            this.label9.Text = "6 - Desconto máximo";
            // 
            // ckbPdvLimiteCliente
            // 
            this.ckbPdvLimiteCliente.AutoSize = true;
            this.ckbPdvLimiteCliente.Location = new System.Drawing.Point(4, 140);
            this.ckbPdvLimiteCliente.Margin = new System.Windows.Forms.Padding(1);
            this.ckbPdvLimiteCliente.Name = "ckbPdvLimiteCliente";
            this.ckbPdvLimiteCliente.Size = new System.Drawing.Size(263, 19);
            this.ckbPdvLimiteCliente.TabIndex = 8;
            this.ckbPdvLimiteCliente.Text = "7 - Vender para clientes sem limite disponível";
            this.ckbPdvLimiteCliente.UseVisualStyleBackColor = true;
            // 
            // ckbPdvClienteInadimplente
            // 
            this.ckbPdvClienteInadimplente.AutoSize = true;
            this.ckbPdvClienteInadimplente.Location = new System.Drawing.Point(4, 161);
            this.ckbPdvClienteInadimplente.Margin = new System.Windows.Forms.Padding(1);
            this.ckbPdvClienteInadimplente.Name = "ckbPdvClienteInadimplente";
            this.ckbPdvClienteInadimplente.Size = new System.Drawing.Size(285, 19);
            this.ckbPdvClienteInadimplente.TabIndex = 9;
            this.ckbPdvClienteInadimplente.Text = "8 - Vender a prazo para clientes inadimplentes";
            this.ckbPdvClienteInadimplente.UseVisualStyleBackColor = true;
            // 
            // tabFinanceiro
            // 
            this.tabFinanceiro.Controls.Add(this.flpFinanceiro);
            this.tabFinanceiro.Location = new System.Drawing.Point(4, 24);
            this.tabFinanceiro.Name = "tabFinanceiro";
            this.tabFinanceiro.Padding = new System.Windows.Forms.Padding(3);
            this.tabFinanceiro.Size = new System.Drawing.Size(584, 506);
            this.tabFinanceiro.TabIndex = 2;
            this.tabFinanceiro.Text = "Financeiro";
            this.tabFinanceiro.UseVisualStyleBackColor = true;
            // 
            // flpFinanceiro
            // 
            this.flpFinanceiro.Controls.Add(this.ckbFinCaixa);
            this.flpFinanceiro.Controls.Add(this.ckbFinCaixaConferencia);
            this.flpFinanceiro.Controls.Add(this.ckbFinPagamentos);
            this.flpFinanceiro.Controls.Add(this.ckbFinRecebimentos);
            this.flpFinanceiro.Controls.Add(this.ckbFinLancamento);
            this.flpFinanceiro.Controls.Add(this.ckbFinLancamentoCancelar);
            this.flpFinanceiro.Controls.Add(this.ckbFinPagamentosExcluir);
            this.flpFinanceiro.Controls.Add(this.ckbFinRecebimentosExcluir);
            this.flpFinanceiro.Controls.Add(this.ckbFinMovimentoCaixa);
            this.flpFinanceiro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpFinanceiro.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpFinanceiro.Location = new System.Drawing.Point(3, 3);
            this.flpFinanceiro.Name = "flpFinanceiro";
            this.flpFinanceiro.Padding = new System.Windows.Forms.Padding(3);
            this.flpFinanceiro.Size = new System.Drawing.Size(578, 500);
            this.flpFinanceiro.TabIndex = 2;
            // 
            // ckbFinCaixa
            // 
            this.ckbFinCaixa.AutoSize = true;
            this.ckbFinCaixa.Location = new System.Drawing.Point(4, 4);
            this.ckbFinCaixa.Margin = new System.Windows.Forms.Padding(1);
            this.ckbFinCaixa.Name = "ckbFinCaixa";
            this.ckbFinCaixa.Size = new System.Drawing.Size(71, 19);
            this.ckbFinCaixa.TabIndex = 0;
            this.ckbFinCaixa.Text = "1 - Caixa";
            this.ckbFinCaixa.UseVisualStyleBackColor = true;
            // 
            // ckbFinCaixaConferencia
            // 
            this.ckbFinCaixaConferencia.AutoSize = true;
            this.ckbFinCaixaConferencia.Location = new System.Drawing.Point(4, 25);
            this.ckbFinCaixaConferencia.Margin = new System.Windows.Forms.Padding(1);
            this.ckbFinCaixaConferencia.Name = "ckbFinCaixaConferencia";
            this.ckbFinCaixaConferencia.Size = new System.Drawing.Size(154, 19);
            this.ckbFinCaixaConferencia.TabIndex = 1;
            this.ckbFinCaixaConferencia.Text = "2 - Conferência de Caixa";
            this.ckbFinCaixaConferencia.UseVisualStyleBackColor = true;
            // 
            // ckbFinPagamentos
            // 
            this.ckbFinPagamentos.AutoSize = true;
            this.ckbFinPagamentos.Location = new System.Drawing.Point(4, 46);
            this.ckbFinPagamentos.Margin = new System.Windows.Forms.Padding(1);
            this.ckbFinPagamentos.Name = "ckbFinPagamentos";
            this.ckbFinPagamentos.Size = new System.Drawing.Size(109, 19);
            this.ckbFinPagamentos.TabIndex = 2;
            this.ckbFinPagamentos.Text = "3 - Pagamentos";
            this.ckbFinPagamentos.UseVisualStyleBackColor = true;
            // 
            // ckbFinRecebimentos
            // 
            this.ckbFinRecebimentos.AutoSize = true;
            this.ckbFinRecebimentos.Location = new System.Drawing.Point(4, 67);
            this.ckbFinRecebimentos.Margin = new System.Windows.Forms.Padding(1);
            this.ckbFinRecebimentos.Name = "ckbFinRecebimentos";
            this.ckbFinRecebimentos.Size = new System.Drawing.Size(118, 19);
            this.ckbFinRecebimentos.TabIndex = 3;
            this.ckbFinRecebimentos.Text = "4 - Recebimentos";
            this.ckbFinRecebimentos.UseVisualStyleBackColor = true;
            // 
            // ckbFinLancamento
            // 
            this.ckbFinLancamento.AutoSize = true;
            this.ckbFinLancamento.Location = new System.Drawing.Point(4, 88);
            this.ckbFinLancamento.Margin = new System.Windows.Forms.Padding(1);
            this.ckbFinLancamento.Name = "ckbFinLancamento";
            this.ckbFinLancamento.Size = new System.Drawing.Size(204, 19);
            this.ckbFinLancamento.TabIndex = 4;
            this.ckbFinLancamento.Text = "5 - Lançar Suprimentos e Sangrias";
            this.ckbFinLancamento.UseVisualStyleBackColor = true;
            // 
            // ckbFinLancamentoCancelar
            // 
            this.ckbFinLancamentoCancelar.AutoSize = true;
            this.ckbFinLancamentoCancelar.Location = new System.Drawing.Point(4, 109);
            this.ckbFinLancamentoCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.ckbFinLancamentoCancelar.Name = "ckbFinLancamentoCancelar";
            this.ckbFinLancamentoCancelar.Size = new System.Drawing.Size(215, 19);
            this.ckbFinLancamentoCancelar.TabIndex = 5;
            this.ckbFinLancamentoCancelar.Text = "6 - Cancelar Suprimentos e Sangrias";
            this.ckbFinLancamentoCancelar.UseVisualStyleBackColor = true;
            // 
            // ckbFinPagamentosExcluir
            // 
            this.ckbFinPagamentosExcluir.AutoSize = true;
            this.ckbFinPagamentosExcluir.Location = new System.Drawing.Point(4, 130);
            this.ckbFinPagamentosExcluir.Margin = new System.Windows.Forms.Padding(1);
            this.ckbFinPagamentosExcluir.Name = "ckbFinPagamentosExcluir";
            this.ckbFinPagamentosExcluir.Size = new System.Drawing.Size(146, 19);
            this.ckbFinPagamentosExcluir.TabIndex = 6;
            this.ckbFinPagamentosExcluir.Text = "7 - Excluir Pagamentos";
            this.ckbFinPagamentosExcluir.UseVisualStyleBackColor = true;
            // 
            // ckbFinRecebimentosExcluir
            // 
            this.ckbFinRecebimentosExcluir.AutoSize = true;
            this.ckbFinRecebimentosExcluir.Location = new System.Drawing.Point(4, 151);
            this.ckbFinRecebimentosExcluir.Margin = new System.Windows.Forms.Padding(1);
            this.ckbFinRecebimentosExcluir.Name = "ckbFinRecebimentosExcluir";
            this.ckbFinRecebimentosExcluir.Size = new System.Drawing.Size(155, 19);
            this.ckbFinRecebimentosExcluir.TabIndex = 7;
            this.ckbFinRecebimentosExcluir.Text = "8 - Excluir Recebimentos";
            this.ckbFinRecebimentosExcluir.UseVisualStyleBackColor = true;
            // 
            // ckbFinMovimentoCaixa
            // 
            this.ckbFinMovimentoCaixa.AutoSize = true;
            this.ckbFinMovimentoCaixa.Location = new System.Drawing.Point(4, 172);
            this.ckbFinMovimentoCaixa.Margin = new System.Windows.Forms.Padding(1);
            this.ckbFinMovimentoCaixa.Name = "ckbFinMovimentoCaixa";
            this.ckbFinMovimentoCaixa.Size = new System.Drawing.Size(190, 19);
            this.ckbFinMovimentoCaixa.TabIndex = 9;
            this.ckbFinMovimentoCaixa.Text = "9 - Ver movimentação do Caixa";
            this.ckbFinMovimentoCaixa.UseVisualStyleBackColor = true;
            // 
            // tabMenu
            // 
            this.tabMenu.Controls.Add(this.flpMenu);
            this.tabMenu.Location = new System.Drawing.Point(4, 24);
            this.tabMenu.Name = "tabMenu";
            this.tabMenu.Padding = new System.Windows.Forms.Padding(3);
            this.tabMenu.Size = new System.Drawing.Size(584, 506);
            this.tabMenu.TabIndex = 3;
            this.tabMenu.Text = "Menu";
            this.tabMenu.UseVisualStyleBackColor = true;
            // 
            // flpMenu
            // 
            this.flpMenu.Controls.Add(this.ckbCadastros);
            this.flpMenu.Controls.Add(this.ckbRelatorios);
            this.flpMenu.Controls.Add(this.ckbDashboard);
            this.flpMenu.Controls.Add(this.ckbFinanceiro);
            this.flpMenu.Controls.Add(this.ckbRestaurante);
            this.flpMenu.Controls.Add(this.ckbPdv);
            this.flpMenu.Controls.Add(this.ckbEstoque);
            this.flpMenu.Controls.Add(this.ckbConfiguracoes);
            this.flpMenu.Controls.Add(this.ckbFerramentas);
            this.flpMenu.Controls.Add(this.ckbFiscal);
            this.flpMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpMenu.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpMenu.Location = new System.Drawing.Point(3, 3);
            this.flpMenu.Name = "flpMenu";
            this.flpMenu.Padding = new System.Windows.Forms.Padding(3);
            this.flpMenu.Size = new System.Drawing.Size(578, 500);
            this.flpMenu.TabIndex = 3;
            // 
            // ckbCadastros
            // 
            this.ckbCadastros.AutoSize = true;
            this.ckbCadastros.Location = new System.Drawing.Point(4, 4);
            this.ckbCadastros.Margin = new System.Windows.Forms.Padding(1);
            this.ckbCadastros.Name = "ckbCadastros";
            this.ckbCadastros.Size = new System.Drawing.Size(95, 19);
            this.ckbCadastros.TabIndex = 0;
            this.ckbCadastros.Text = "1 - Cadastros";
            this.ckbCadastros.UseVisualStyleBackColor = true;
            // 
            // ckbRelatorios
            // 
            this.ckbRelatorios.AutoSize = true;
            this.ckbRelatorios.Location = new System.Drawing.Point(4, 25);
            this.ckbRelatorios.Margin = new System.Windows.Forms.Padding(1);
            this.ckbRelatorios.Name = "ckbRelatorios";
            this.ckbRelatorios.Size = new System.Drawing.Size(95, 19);
            this.ckbRelatorios.TabIndex = 1;
            this.ckbRelatorios.Text = "2 - Relatórios";
            this.ckbRelatorios.UseVisualStyleBackColor = true;
            // 
            // ckbDashboard
            // 
            this.ckbDashboard.AutoSize = true;
            this.ckbDashboard.Location = new System.Drawing.Point(4, 46);
            this.ckbDashboard.Margin = new System.Windows.Forms.Padding(1);
            this.ckbDashboard.Name = "ckbDashboard";
            this.ckbDashboard.Size = new System.Drawing.Size(100, 19);
            this.ckbDashboard.TabIndex = 2;
            this.ckbDashboard.Text = "3 - Dashboard";
            this.ckbDashboard.UseVisualStyleBackColor = true;
            // 
            // ckbFinanceiro
            // 
            this.ckbFinanceiro.AutoSize = true;
            this.ckbFinanceiro.Location = new System.Drawing.Point(4, 67);
            this.ckbFinanceiro.Margin = new System.Windows.Forms.Padding(1);
            this.ckbFinanceiro.Name = "ckbFinanceiro";
            this.ckbFinanceiro.Size = new System.Drawing.Size(98, 19);
            this.ckbFinanceiro.TabIndex = 3;
            this.ckbFinanceiro.Text = "4 - Financeiro";
            this.ckbFinanceiro.UseVisualStyleBackColor = true;
            // 
            // ckbRestaurante
            // 
            this.ckbRestaurante.AutoSize = true;
            this.ckbRestaurante.Location = new System.Drawing.Point(4, 88);
            this.ckbRestaurante.Margin = new System.Windows.Forms.Padding(1);
            this.ckbRestaurante.Name = "ckbRestaurante";
            this.ckbRestaurante.Size = new System.Drawing.Size(105, 19);
            this.ckbRestaurante.TabIndex = 4;
            this.ckbRestaurante.Text = "5 - Restaurante";
            this.ckbRestaurante.UseVisualStyleBackColor = true;
            // 
            // ckbPdv
            // 
            this.ckbPdv.AutoSize = true;
            this.ckbPdv.Location = new System.Drawing.Point(4, 109);
            this.ckbPdv.Margin = new System.Windows.Forms.Padding(1);
            this.ckbPdv.Name = "ckbPdv";
            this.ckbPdv.Size = new System.Drawing.Size(65, 19);
            this.ckbPdv.TabIndex = 5;
            this.ckbPdv.Text = "6 - PDV";
            this.ckbPdv.UseVisualStyleBackColor = true;
            // 
            // ckbEstoque
            // 
            this.ckbEstoque.AutoSize = true;
            this.ckbEstoque.Location = new System.Drawing.Point(4, 130);
            this.ckbEstoque.Margin = new System.Windows.Forms.Padding(1);
            this.ckbEstoque.Name = "ckbEstoque";
            this.ckbEstoque.Size = new System.Drawing.Size(85, 19);
            this.ckbEstoque.TabIndex = 6;
            this.ckbEstoque.Text = "7 - Estoque";
            this.ckbEstoque.UseVisualStyleBackColor = true;
            // 
            // ckbConfiguracoes
            // 
            this.ckbConfiguracoes.AutoSize = true;
            this.ckbConfiguracoes.Location = new System.Drawing.Point(4, 151);
            this.ckbConfiguracoes.Margin = new System.Windows.Forms.Padding(1);
            this.ckbConfiguracoes.Name = "ckbConfiguracoes";
            this.ckbConfiguracoes.Size = new System.Drawing.Size(120, 19);
            this.ckbConfiguracoes.TabIndex = 7;
            this.ckbConfiguracoes.Text = "8 - Configurações";
            this.ckbConfiguracoes.UseVisualStyleBackColor = true;
            // 
            // ckbFerramentas
            // 
            this.ckbFerramentas.AutoSize = true;
            this.ckbFerramentas.Location = new System.Drawing.Point(4, 172);
            this.ckbFerramentas.Margin = new System.Windows.Forms.Padding(1);
            this.ckbFerramentas.Name = "ckbFerramentas";
            this.ckbFerramentas.Size = new System.Drawing.Size(108, 19);
            this.ckbFerramentas.TabIndex = 8;
            this.ckbFerramentas.Text = "9 - Ferramentas";
            this.ckbFerramentas.UseVisualStyleBackColor = true;
            // 
            // ckbFiscal
            // 
            this.ckbFiscal.AutoSize = true;
            this.ckbFiscal.Location = new System.Drawing.Point(4, 193);
            this.ckbFiscal.Margin = new System.Windows.Forms.Padding(1);
            this.ckbFiscal.Name = "ckbFiscal";
            this.ckbFiscal.Size = new System.Drawing.Size(78, 19);
            this.ckbFiscal.TabIndex = 9;
            this.ckbFiscal.Text = "10 - Fiscal";
            this.ckbFiscal.UseVisualStyleBackColor = true;
            // 
            // tabRelatorios
            // 
            this.tabRelatorios.Controls.Add(this.flpRelatorios);
            this.tabRelatorios.Location = new System.Drawing.Point(4, 24);
            this.tabRelatorios.Name = "tabRelatorios";
            this.tabRelatorios.Padding = new System.Windows.Forms.Padding(3);
            this.tabRelatorios.Size = new System.Drawing.Size(584, 506);
            this.tabRelatorios.TabIndex = 4;
            this.tabRelatorios.Text = "Relatórios";
            this.tabRelatorios.UseVisualStyleBackColor = true;
            // 
            // flpRelatorios
            // 
            this.flpRelatorios.Controls.Add(this.ckbRelCaixa);
            this.flpRelatorios.Controls.Add(this.ckbRelClientes);
            this.flpRelatorios.Controls.Add(this.ckbRelComissao);
            this.flpRelatorios.Controls.Add(this.ckbRelCurvaABC);
            this.flpRelatorios.Controls.Add(this.ckbRelEstoque);
            this.flpRelatorios.Controls.Add(this.ckbRelLucratividade);
            this.flpRelatorios.Controls.Add(this.ckbRelPagamentos);
            this.flpRelatorios.Controls.Add(this.ckbRelPonto);
            this.flpRelatorios.Controls.Add(this.ckbRelProdutos);
            this.flpRelatorios.Controls.Add(this.ckbRelRecebimentos);
            this.flpRelatorios.Controls.Add(this.ckbRelVendas);
            this.flpRelatorios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpRelatorios.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpRelatorios.Location = new System.Drawing.Point(3, 3);
            this.flpRelatorios.Name = "flpRelatorios";
            this.flpRelatorios.Padding = new System.Windows.Forms.Padding(3);
            this.flpRelatorios.Size = new System.Drawing.Size(578, 500);
            this.flpRelatorios.TabIndex = 4;
            // 
            // ckbRelCaixa
            // 
            this.ckbRelCaixa.AutoSize = true;
            this.ckbRelCaixa.Location = new System.Drawing.Point(4, 4);
            this.ckbRelCaixa.Margin = new System.Windows.Forms.Padding(1);
            this.ckbRelCaixa.Name = "ckbRelCaixa";
            this.ckbRelCaixa.Size = new System.Drawing.Size(71, 19);
            this.ckbRelCaixa.TabIndex = 0;
            this.ckbRelCaixa.Text = "1 - Caixa";
            this.ckbRelCaixa.UseVisualStyleBackColor = true;
            // 
            // ckbRelClientes
            // 
            this.ckbRelClientes.AutoSize = true;
            this.ckbRelClientes.Location = new System.Drawing.Point(4, 25);
            this.ckbRelClientes.Margin = new System.Windows.Forms.Padding(1);
            this.ckbRelClientes.Name = "ckbRelClientes";
            this.ckbRelClientes.Size = new System.Drawing.Size(85, 19);
            this.ckbRelClientes.TabIndex = 1;
            this.ckbRelClientes.Text = "2 - Clientes";
            this.ckbRelClientes.UseVisualStyleBackColor = true;
            // 
            // ckbRelComissao
            // 
            this.ckbRelComissao.AutoSize = true;
            this.ckbRelComissao.Location = new System.Drawing.Point(4, 46);
            this.ckbRelComissao.Margin = new System.Windows.Forms.Padding(1);
            this.ckbRelComissao.Name = "ckbRelComissao";
            this.ckbRelComissao.Size = new System.Drawing.Size(95, 19);
            this.ckbRelComissao.TabIndex = 2;
            this.ckbRelComissao.Text = "3 - Comissão";
            this.ckbRelComissao.UseVisualStyleBackColor = true;
            // 
            // ckbRelCurvaABC
            // 
            this.ckbRelCurvaABC.AutoSize = true;
            this.ckbRelCurvaABC.Location = new System.Drawing.Point(4, 67);
            this.ckbRelCurvaABC.Margin = new System.Windows.Forms.Padding(1);
            this.ckbRelCurvaABC.Name = "ckbRelCurvaABC";
            this.ckbRelCurvaABC.Size = new System.Drawing.Size(100, 19);
            this.ckbRelCurvaABC.TabIndex = 3;
            this.ckbRelCurvaABC.Text = "4 - Curva ABC";
            this.ckbRelCurvaABC.UseVisualStyleBackColor = true;
            // 
            // ckbRelEstoque
            // 
            this.ckbRelEstoque.AutoSize = true;
            this.ckbRelEstoque.Location = new System.Drawing.Point(4, 88);
            this.ckbRelEstoque.Margin = new System.Windows.Forms.Padding(1);
            this.ckbRelEstoque.Name = "ckbRelEstoque";
            this.ckbRelEstoque.Size = new System.Drawing.Size(85, 19);
            this.ckbRelEstoque.TabIndex = 4;
            this.ckbRelEstoque.Text = "5 - Estoque";
            this.ckbRelEstoque.UseVisualStyleBackColor = true;
            // 
            // ckbRelLucratividade
            // 
            this.ckbRelLucratividade.AutoSize = true;
            this.ckbRelLucratividade.Location = new System.Drawing.Point(4, 109);
            this.ckbRelLucratividade.Margin = new System.Windows.Forms.Padding(1);
            this.ckbRelLucratividade.Name = "ckbRelLucratividade";
            this.ckbRelLucratividade.Size = new System.Drawing.Size(114, 19);
            this.ckbRelLucratividade.TabIndex = 5;
            this.ckbRelLucratividade.Text = "6 - Lucratividade";
            this.ckbRelLucratividade.UseVisualStyleBackColor = true;
            // 
            // ckbRelPagamentos
            // 
            this.ckbRelPagamentos.AutoSize = true;
            this.ckbRelPagamentos.Location = new System.Drawing.Point(4, 130);
            this.ckbRelPagamentos.Margin = new System.Windows.Forms.Padding(1);
            this.ckbRelPagamentos.Name = "ckbRelPagamentos";
            this.ckbRelPagamentos.Size = new System.Drawing.Size(109, 19);
            this.ckbRelPagamentos.TabIndex = 6;
            this.ckbRelPagamentos.Text = "7 - Pagamentos";
            this.ckbRelPagamentos.UseVisualStyleBackColor = true;
            // 
            // ckbRelPonto
            // 
            this.ckbRelPonto.AutoSize = true;
            this.ckbRelPonto.Location = new System.Drawing.Point(4, 151);
            this.ckbRelPonto.Margin = new System.Windows.Forms.Padding(1);
            this.ckbRelPonto.Name = "ckbRelPonto";
            this.ckbRelPonto.Size = new System.Drawing.Size(75, 19);
            this.ckbRelPonto.TabIndex = 7;
            this.ckbRelPonto.Text = "8 - Ponto";
            this.ckbRelPonto.UseVisualStyleBackColor = true;
            // 
            // ckbRelProdutos
            // 
            this.ckbRelProdutos.AutoSize = true;
            this.ckbRelProdutos.Location = new System.Drawing.Point(4, 172);
            this.ckbRelProdutos.Margin = new System.Windows.Forms.Padding(1);
            this.ckbRelProdutos.Name = "ckbRelProdutos";
            this.ckbRelProdutos.Size = new System.Drawing.Size(91, 19);
            this.ckbRelProdutos.TabIndex = 8;
            this.ckbRelProdutos.Text = "9 - Produtos";
            this.ckbRelProdutos.UseVisualStyleBackColor = true;
            // 
            // ckbRelRecebimentos
            // 
            this.ckbRelRecebimentos.AutoSize = true;
            this.ckbRelRecebimentos.Location = new System.Drawing.Point(4, 193);
            this.ckbRelRecebimentos.Margin = new System.Windows.Forms.Padding(1);
            this.ckbRelRecebimentos.Name = "ckbRelRecebimentos";
            this.ckbRelRecebimentos.Size = new System.Drawing.Size(124, 19);
            this.ckbRelRecebimentos.TabIndex = 9;
            this.ckbRelRecebimentos.Text = "10 - Recebimentos";
            this.ckbRelRecebimentos.UseVisualStyleBackColor = true;
            // 
            // ckbRelVendas
            // 
            this.ckbRelVendas.AutoSize = true;
            this.ckbRelVendas.Location = new System.Drawing.Point(4, 214);
            this.ckbRelVendas.Margin = new System.Windows.Forms.Padding(1);
            this.ckbRelVendas.Name = "ckbRelVendas";
            this.ckbRelVendas.Size = new System.Drawing.Size(86, 19);
            this.ckbRelVendas.TabIndex = 10;
            this.ckbRelVendas.Text = "11 - Vendas";
            this.ckbRelVendas.UseVisualStyleBackColor = true;
            // 
            // tabEstoque
            // 
            this.tabEstoque.Controls.Add(this.flpEstoque);
            this.tabEstoque.Location = new System.Drawing.Point(4, 24);
            this.tabEstoque.Name = "tabEstoque";
            this.tabEstoque.Padding = new System.Windows.Forms.Padding(3);
            this.tabEstoque.Size = new System.Drawing.Size(584, 506);
            this.tabEstoque.TabIndex = 5;
            this.tabEstoque.Text = "Estoque";
            this.tabEstoque.UseVisualStyleBackColor = true;
            // 
            // flpEstoque
            // 
            this.flpEstoque.Controls.Add(this.ckbEstAjustesColetivo);
            this.flpEstoque.Controls.Add(this.ckbEstDigitarNota);
            this.flpEstoque.Controls.Add(this.ckbEstNotas);
            this.flpEstoque.Controls.Add(this.ckbEstProdutos);
            this.flpEstoque.Controls.Add(this.ckbEstPerdas);
            this.flpEstoque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpEstoque.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpEstoque.Location = new System.Drawing.Point(3, 3);
            this.flpEstoque.Name = "flpEstoque";
            this.flpEstoque.Padding = new System.Windows.Forms.Padding(3);
            this.flpEstoque.Size = new System.Drawing.Size(578, 500);
            this.flpEstoque.TabIndex = 5;
            // 
            // ckbEstAjustesColetivo
            // 
            this.ckbEstAjustesColetivo.AutoSize = true;
            this.ckbEstAjustesColetivo.Location = new System.Drawing.Point(4, 4);
            this.ckbEstAjustesColetivo.Margin = new System.Windows.Forms.Padding(1);
            this.ckbEstAjustesColetivo.Name = "ckbEstAjustesColetivo";
            this.ckbEstAjustesColetivo.Size = new System.Drawing.Size(123, 19);
            this.ckbEstAjustesColetivo.TabIndex = 0;
            this.ckbEstAjustesColetivo.Text = "1 - Ajuste Coletivo";
            this.ckbEstAjustesColetivo.UseVisualStyleBackColor = true;
            // 
            // ckbEstDigitarNota
            // 
            this.ckbEstDigitarNota.AutoSize = true;
            this.ckbEstDigitarNota.Location = new System.Drawing.Point(4, 25);
            this.ckbEstDigitarNota.Margin = new System.Windows.Forms.Padding(1);
            this.ckbEstDigitarNota.Name = "ckbEstDigitarNota";
            this.ckbEstDigitarNota.Size = new System.Drawing.Size(112, 19);
            this.ckbEstDigitarNota.TabIndex = 3;
            this.ckbEstDigitarNota.Text = "2 - Digitar Notas";
            this.ckbEstDigitarNota.UseVisualStyleBackColor = true;
            // 
            // ckbEstNotas
            // 
            this.ckbEstNotas.AutoSize = true;
            this.ckbEstNotas.Location = new System.Drawing.Point(4, 46);
            this.ckbEstNotas.Margin = new System.Windows.Forms.Padding(1);
            this.ckbEstNotas.Name = "ckbEstNotas";
            this.ckbEstNotas.Size = new System.Drawing.Size(74, 19);
            this.ckbEstNotas.TabIndex = 2;
            this.ckbEstNotas.Text = "3 - Notas";
            this.ckbEstNotas.UseVisualStyleBackColor = true;
            // 
            // ckbEstProdutos
            // 
            this.ckbEstProdutos.AutoSize = true;
            this.ckbEstProdutos.Location = new System.Drawing.Point(4, 67);
            this.ckbEstProdutos.Margin = new System.Windows.Forms.Padding(1);
            this.ckbEstProdutos.Name = "ckbEstProdutos";
            this.ckbEstProdutos.Size = new System.Drawing.Size(91, 19);
            this.ckbEstProdutos.TabIndex = 1;
            this.ckbEstProdutos.Text = "4 - Produtos";
            this.ckbEstProdutos.UseVisualStyleBackColor = true;
            // 
            // ckbEstPerdas
            // 
            this.ckbEstPerdas.AutoSize = true;
            this.ckbEstPerdas.Location = new System.Drawing.Point(4, 88);
            this.ckbEstPerdas.Margin = new System.Windows.Forms.Padding(1);
            this.ckbEstPerdas.Name = "ckbEstPerdas";
            this.ckbEstPerdas.Size = new System.Drawing.Size(143, 19);
            this.ckbEstPerdas.TabIndex = 4;
            this.ckbEstPerdas.Text = "5 - Controle de Perdas";
            this.ckbEstPerdas.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnDesmarcar);
            this.panel1.Controls.Add(this.btnMarcar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 553);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(592, 30);
            this.panel1.TabIndex = 4;
            // 
            // btnDesmarcar
            // 
            this.btnDesmarcar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDesmarcar.Location = new System.Drawing.Point(130, 0);
            this.btnDesmarcar.Name = "btnDesmarcar";
            this.btnDesmarcar.Size = new System.Drawing.Size(130, 28);
            this.btnDesmarcar.TabIndex = 2;
            this.btnDesmarcar.Tag = "4";
            this.btnDesmarcar.Text = "Desmarcar todos";
            this.btnDesmarcar.UseVisualStyleBackColor = true;
            this.btnDesmarcar.Click += new System.EventHandler(this.btnDesmarcar_Click);
            // 
            // btnMarcar
            // 
            this.btnMarcar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnMarcar.Location = new System.Drawing.Point(0, 0);
            this.btnMarcar.Name = "btnMarcar";
            this.btnMarcar.Size = new System.Drawing.Size(130, 28);
            this.btnMarcar.TabIndex = 1;
            this.btnMarcar.Tag = "4";
            this.btnMarcar.Text = "Marcar todos";
            this.btnMarcar.UseVisualStyleBackColor = true;
            this.btnMarcar.Click += new System.EventHandler(this.btnMarcar_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gpbControleAcesso);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(257, 5);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.panel2.Size = new System.Drawing.Size(608, 591);
            this.panel2.TabIndex = 1;
            // 
            // uscUsuario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panUsuario);
            this.Controls.Add(this.panMenu);
            this.Name = "uscUsuario";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(870, 631);
            this.Tag = "Usuário";
            this.Load += new System.EventHandler(this.uscUsuario_Load);
            this.panMenu.ResumeLayout(false);
            this.panUsuario.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.gpbPix.ResumeLayout(false);
            this.gpbPix.PerformLayout();
            this.gpbControleAcesso.ResumeLayout(false);
            this.tabPermissoes.ResumeLayout(false);
            this.tabCadastros.ResumeLayout(false);
            this.flpCadastro.ResumeLayout(false);
            this.flpCadastro.PerformLayout();
            this.tabPdv.ResumeLayout(false);
            this.flpPdv.ResumeLayout(false);
            this.flpPdv.PerformLayout();
            this.panPdvDescontoMaximo.ResumeLayout(false);
            this.panPdvDescontoMaximo.PerformLayout();
            this.tabFinanceiro.ResumeLayout(false);
            this.flpFinanceiro.ResumeLayout(false);
            this.flpFinanceiro.PerformLayout();
            this.tabMenu.ResumeLayout(false);
            this.flpMenu.ResumeLayout(false);
            this.flpMenu.PerformLayout();
            this.tabRelatorios.ResumeLayout(false);
            this.flpRelatorios.ResumeLayout(false);
            this.flpRelatorios.PerformLayout();
            this.tabEstoque.ResumeLayout(false);
            this.flpEstoque.ResumeLayout(false);
            this.flpEstoque.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Panel panUsuario;
        private System.Windows.Forms.CheckBox ckbAtivo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtDataCadastro;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtObs;
        private System.Windows.Forms.GroupBox gpbControleAcesso;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSenha;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.ComboBox cmbUsuario;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtSenha2;
        private System.Windows.Forms.Button btnLimpar;
        private System.Windows.Forms.TabControl tabPermissoes;
        private System.Windows.Forms.TabPage tabCadastros;
        private System.Windows.Forms.TabPage tabPdv;
        private System.Windows.Forms.FlowLayoutPanel flpCadastro;
        private System.Windows.Forms.CheckBox ckbCadastroCliente;
        private System.Windows.Forms.CheckBox ckbCadastroEmpresa;
        private System.Windows.Forms.CheckBox ckbCadastroEstoque;
        private System.Windows.Forms.CheckBox ckbCadastroFornecedor;
        private System.Windows.Forms.CheckBox ckbCadastroGrupo;
        private System.Windows.Forms.CheckBox ckbCadastroMarca;
        private System.Windows.Forms.CheckBox ckbCadastroProduto;
        private System.Windows.Forms.CheckBox ckbCadastroSubgrupo;
        private System.Windows.Forms.CheckBox ckbCadastroTipoDocumento;
        private System.Windows.Forms.CheckBox ckbCadastroUnidade;
        private System.Windows.Forms.CheckBox ckbCadastroUsuario;
        private System.Windows.Forms.FlowLayoutPanel flpPdv;
        private System.Windows.Forms.CheckBox ckbPdvCancelarVendaAberta;
        private System.Windows.Forms.CheckBox ckbPdvCancelarVendaFinalizada;
        private System.Windows.Forms.CheckBox ckbPdvRemoverProduto;
        private System.Windows.Forms.TabPage tabFinanceiro;
        private System.Windows.Forms.FlowLayoutPanel flpFinanceiro;
        private System.Windows.Forms.CheckBox ckbFinCaixa;
        private System.Windows.Forms.CheckBox ckbFinMovimentoCaixa;
        private System.Windows.Forms.CheckBox ckbFinCaixaConferencia;
        private System.Windows.Forms.CheckBox ckbFinPagamentos;
        private System.Windows.Forms.CheckBox ckbFinRecebimentos;
        private System.Windows.Forms.TabPage tabMenu;
        private System.Windows.Forms.FlowLayoutPanel flpMenu;
        private System.Windows.Forms.CheckBox ckbCadastros;
        private System.Windows.Forms.CheckBox ckbRelatorios;
        private System.Windows.Forms.CheckBox ckbDashboard;
        private System.Windows.Forms.CheckBox ckbFinanceiro;
        private System.Windows.Forms.CheckBox ckbRestaurante;
        private System.Windows.Forms.CheckBox ckbPdv;
        private System.Windows.Forms.CheckBox ckbEstoque;
        private System.Windows.Forms.CheckBox ckbConfiguracoes;
        private System.Windows.Forms.CheckBox ckbFerramentas;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnDesmarcar;
        private System.Windows.Forms.Button btnMarcar;
        private System.Windows.Forms.Button btnTutorial;
        private System.Windows.Forms.CheckBox ckbCadastroControlePonto;
        private System.Windows.Forms.CheckBox ckbCadastroTabelas;
        private System.Windows.Forms.CheckBox ckbCadastroTributacao;
        private System.Windows.Forms.CheckBox ckbCadastroColaborador;
        private System.Windows.Forms.CheckBox ckbPdvAlterarData;
        private System.Windows.Forms.CheckBox ckbPdvAlterarUsuario;
        private System.Windows.Forms.CheckBox ckbFiscal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox txtComissao;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panPdvDescontoMaximo;
        private System.Windows.Forms.TextBox txtPdvDescontoMaximo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TabPage tabRelatorios;
        private System.Windows.Forms.FlowLayoutPanel flpRelatorios;
        private System.Windows.Forms.CheckBox ckbRelCaixa;
        private System.Windows.Forms.CheckBox ckbRelClientes;
        private System.Windows.Forms.CheckBox ckbRelComissao;
        private System.Windows.Forms.CheckBox ckbRelCurvaABC;
        private System.Windows.Forms.CheckBox ckbRelEstoque;
        private System.Windows.Forms.CheckBox ckbRelLucratividade;
        private System.Windows.Forms.CheckBox ckbRelPagamentos;
        private System.Windows.Forms.CheckBox ckbRelPonto;
        private System.Windows.Forms.CheckBox ckbRelProdutos;
        private System.Windows.Forms.CheckBox ckbRelRecebimentos;
        private System.Windows.Forms.CheckBox ckbRelVendas;
        private System.Windows.Forms.GroupBox gpbPix;
        private System.Windows.Forms.TextBox txtPixTitular;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtPixChave;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox ckbFinLancamento;
        private System.Windows.Forms.CheckBox ckbFinLancamentoCancelar;
        private System.Windows.Forms.CheckBox ckbPdvLimiteCliente;
        private System.Windows.Forms.CheckBox ckbPdvClienteInadimplente;
        private System.Windows.Forms.CheckBox ckbFinPagamentosExcluir;
        private System.Windows.Forms.CheckBox ckbFinRecebimentosExcluir;
        private System.Windows.Forms.TabPage tabEstoque;
        private System.Windows.Forms.FlowLayoutPanel flpEstoque;
        private System.Windows.Forms.CheckBox ckbEstAjustesColetivo;
        private System.Windows.Forms.CheckBox ckbEstProdutos;
        private System.Windows.Forms.CheckBox ckbEstDigitarNota;
        private System.Windows.Forms.CheckBox ckbEstNotas;
        private System.Windows.Forms.CheckBox ckbEstPerdas;
    }
}
