namespace Belvabex.Lite.Views.Configuracoes
{
    partial class uscNFCe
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
            this.btnSalvar = new System.Windows.Forms.Button();
            this.cmbImpressora = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpbImpressora = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbEstoque = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdbPerguntarPadraoNao = new System.Windows.Forms.RadioButton();
            this.rdbPerguntarPadraoSim = new System.Windows.Forms.RadioButton();
            this.ckbPerguntar = new System.Windows.Forms.CheckBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.cmbTipoImpressora = new System.Windows.Forms.ComboBox();
            this.lblDecimais = new System.Windows.Forms.Label();
            this.ckbImprimirLogo = new System.Windows.Forms.CheckBox();
            this.ckbDesconto = new System.Windows.Forms.CheckBox();
            this.ckbProdutoUmaLinha = new System.Windows.Forms.CheckBox();
            this.panMenu.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.gpbImpressora.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // panMenu
            // 
            this.panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMenu.Controls.Add(this.btnSalvar);
            this.panMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panMenu.Location = new System.Drawing.Point(0, 361);
            this.panMenu.Name = "panMenu";
            this.panMenu.Size = new System.Drawing.Size(588, 30);
            this.panMenu.TabIndex = 3;
            // 
            // btnSalvar
            // 
            this.btnSalvar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSalvar.Location = new System.Drawing.Point(486, 0);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(100, 28);
            this.btnSalvar.TabIndex = 0;
            this.btnSalvar.Tag = "4";
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // cmbImpressora
            // 
            this.cmbImpressora.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbImpressora.FormattingEnabled = true;
            this.cmbImpressora.Location = new System.Drawing.Point(3, 19);
            this.cmbImpressora.Name = "cmbImpressora";
            this.cmbImpressora.Size = new System.Drawing.Size(364, 23);
            this.cmbImpressora.TabIndex = 5;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.gpbImpressora);
            this.flowLayoutPanel1.Controls.Add(this.groupBox1);
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.Controls.Add(this.panel9);
            this.flowLayoutPanel1.Controls.Add(this.ckbImprimirLogo);
            this.flowLayoutPanel1.Controls.Add(this.ckbDesconto);
            this.flowLayoutPanel1.Controls.Add(this.ckbProdutoUmaLinha);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(503, 361);
            this.flowLayoutPanel1.TabIndex = 6;
            // 
            // gpbImpressora
            // 
            this.gpbImpressora.Controls.Add(this.cmbImpressora);
            this.gpbImpressora.Location = new System.Drawing.Point(8, 8);
            this.gpbImpressora.Name = "gpbImpressora";
            this.gpbImpressora.Size = new System.Drawing.Size(370, 48);
            this.gpbImpressora.TabIndex = 0;
            this.gpbImpressora.TabStop = false;
            this.gpbImpressora.Text = "1 - Impressora";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbEstoque);
            this.groupBox1.Location = new System.Drawing.Point(8, 62);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(370, 48);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "2 - Estoque padrão";
            // 
            // cmbEstoque
            // 
            this.cmbEstoque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbEstoque.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstoque.FormattingEnabled = true;
            this.cmbEstoque.Location = new System.Drawing.Point(3, 19);
            this.cmbEstoque.Name = "cmbEstoque";
            this.cmbEstoque.Size = new System.Drawing.Size(364, 23);
            this.cmbEstoque.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.ckbPerguntar);
            this.panel1.Location = new System.Drawing.Point(8, 116);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5);
            this.panel1.Size = new System.Drawing.Size(370, 81);
            this.panel1.TabIndex = 8;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdbPerguntarPadraoNao);
            this.groupBox2.Controls.Add(this.rdbPerguntarPadraoSim);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(5, 26);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.groupBox2.Size = new System.Drawing.Size(358, 48);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "3.1 - Opção padrão para a pergunta";
            // 
            // rdbPerguntarPadraoNao
            // 
            this.rdbPerguntarPadraoNao.AutoSize = true;
            this.rdbPerguntarPadraoNao.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdbPerguntarPadraoNao.Location = new System.Drawing.Point(50, 19);
            this.rdbPerguntarPadraoNao.Name = "rdbPerguntarPadraoNao";
            this.rdbPerguntarPadraoNao.Size = new System.Drawing.Size(47, 26);
            this.rdbPerguntarPadraoNao.TabIndex = 1;
            this.rdbPerguntarPadraoNao.TabStop = true;
            this.rdbPerguntarPadraoNao.Text = "Não";
            this.rdbPerguntarPadraoNao.UseVisualStyleBackColor = true;
            // 
            // rdbPerguntarPadraoSim
            // 
            this.rdbPerguntarPadraoSim.AutoSize = true;
            this.rdbPerguntarPadraoSim.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdbPerguntarPadraoSim.Location = new System.Drawing.Point(5, 19);
            this.rdbPerguntarPadraoSim.Name = "rdbPerguntarPadraoSim";
            this.rdbPerguntarPadraoSim.Size = new System.Drawing.Size(45, 26);
            this.rdbPerguntarPadraoSim.TabIndex = 0;
            this.rdbPerguntarPadraoSim.TabStop = true;
            this.rdbPerguntarPadraoSim.Text = "Sim";
            this.rdbPerguntarPadraoSim.UseVisualStyleBackColor = true;
            // 
            // ckbPerguntar
            // 
            this.ckbPerguntar.AutoSize = true;
            this.ckbPerguntar.Dock = System.Windows.Forms.DockStyle.Top;
            this.ckbPerguntar.Location = new System.Drawing.Point(5, 5);
            this.ckbPerguntar.Name = "ckbPerguntar";
            this.ckbPerguntar.Size = new System.Drawing.Size(358, 19);
            this.ckbPerguntar.TabIndex = 7;
            this.ckbPerguntar.Text = "3 - Perguntar antes de imprimir";
            this.ckbPerguntar.UseVisualStyleBackColor = true;
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(8, 203);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(370, 29);
            this.panel9.TabIndex = 11;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.cmbTipoImpressora);
            this.panel10.Controls.Add(this.lblDecimais);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Padding = new System.Windows.Forms.Padding(2);
            this.panel10.Size = new System.Drawing.Size(368, 27);
            this.panel10.TabIndex = 1;
            // 
            // cmbTipoImpressora
            // 
            this.cmbTipoImpressora.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbTipoImpressora.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoImpressora.FormattingEnabled = true;
            this.cmbTipoImpressora.Location = new System.Drawing.Point(245, 2);
            this.cmbTipoImpressora.Name = "cmbTipoImpressora";
            this.cmbTipoImpressora.Size = new System.Drawing.Size(121, 23);
            this.cmbTipoImpressora.TabIndex = 1;
            // 
            // lblDecimais
            // 
            this.lblDecimais.AutoSize = true;
            this.lblDecimais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDecimais.Location = new System.Drawing.Point(2, 2);
            this.lblDecimais.Name = "lblDecimais";
            this.lblDecimais.Padding = new System.Windows.Forms.Padding(3);
            this.lblDecimais.Size = new System.Drawing.Size(131, 21);
            this.lblDecimais.TabIndex = 0;
            this.lblDecimais.Text = "4 - Tipo de impressora";
            // 
            // ckbImprimirLogo
            // 
            this.ckbImprimirLogo.AutoSize = true;
            this.ckbImprimirLogo.Location = new System.Drawing.Point(8, 238);
            this.ckbImprimirLogo.Name = "ckbImprimirLogo";
            this.ckbImprimirLogo.Size = new System.Drawing.Size(189, 19);
            this.ckbImprimirLogo.TabIndex = 12;
            this.ckbImprimirLogo.Text = "5 - Imprimir a logo da empresa";
            this.ckbImprimirLogo.UseVisualStyleBackColor = true;
            // 
            // ckbDesconto
            // 
            this.ckbDesconto.AutoSize = true;
            this.ckbDesconto.Location = new System.Drawing.Point(8, 263);
            this.ckbDesconto.Name = "ckbDesconto";
            this.ckbDesconto.Size = new System.Drawing.Size(250, 19);
            this.ckbDesconto.TabIndex = 13;
            this.ckbDesconto.Text = "6 - Destacar Desconto/Acréscimo por item";
            this.ckbDesconto.UseVisualStyleBackColor = true;
            // 
            // ckbProdutoUmaLinha
            // 
            this.ckbProdutoUmaLinha.AutoSize = true;
            this.ckbProdutoUmaLinha.Location = new System.Drawing.Point(8, 288);
            this.ckbProdutoUmaLinha.Name = "ckbProdutoUmaLinha";
            this.ckbProdutoUmaLinha.Size = new System.Drawing.Size(211, 19);
            this.ckbProdutoUmaLinha.TabIndex = 14;
            this.ckbProdutoUmaLinha.Text = "7 - Imprimir produto em uma linha";
            this.ckbProdutoUmaLinha.UseVisualStyleBackColor = true;
            // 
            // uscNFCe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.panMenu);
            this.Name = "uscNFCe";
            this.Size = new System.Drawing.Size(588, 391);
            this.Load += new System.EventHandler(this.uscNFCe_Load);
            this.panMenu.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.gpbImpressora.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Button btnImportar;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.ComboBox cmbImpressora;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.GroupBox gpbImpressora;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbEstoque;
        private System.Windows.Forms.CheckBox ckbPerguntar;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rdbPerguntarPadraoNao;
        private System.Windows.Forms.RadioButton rdbPerguntarPadraoSim;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.ComboBox cmbTipoImpressora;
        private System.Windows.Forms.Label lblDecimais;
        private System.Windows.Forms.CheckBox ckbImprimirLogo;
        private System.Windows.Forms.CheckBox ckbDesconto;
        private System.Windows.Forms.CheckBox ckbProdutoUmaLinha;
    }
}
