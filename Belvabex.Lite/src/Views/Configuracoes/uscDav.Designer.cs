namespace Belvabex.Lite.Views.Configuracoes
{
    partial class uscDav
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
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
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtMensagemRodape;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox ckbImprimirLogo;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            panMenu = new Panel();
            btnSalvar = new Button();
            cmbImpressora = new ComboBox();
            flowLayoutPanel1 = new FlowLayoutPanel();
            gpbImpressora = new GroupBox();
            groupBox1 = new GroupBox();
            cmbEstoque = new ComboBox();
            panel1 = new Panel();
            groupBox2 = new GroupBox();
            rdbPerguntarPadraoNao = new RadioButton();
            rdbPerguntarPadraoSim = new RadioButton();
            ckbPerguntar = new CheckBox();
            panel9 = new Panel();
            panel10 = new Panel();
            cmbTipoImpressora = new ComboBox();
            lblDecimais = new Label();
            groupBox3 = new GroupBox();
            txtMensagemRodape = new TextBox();
            label1 = new Label();
            ckbImprimirLogo = new CheckBox();
            panMenu.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            gpbImpressora.SuspendLayout();
            groupBox1.SuspendLayout();
            panel1.SuspendLayout();
            groupBox2.SuspendLayout();
            panel9.SuspendLayout();
            panel10.SuspendLayout();
            groupBox3.SuspendLayout();
            SuspendLayout();
            // 
            // panMenu
            // 
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnSalvar);
            panMenu.Dock = DockStyle.Bottom;
            panMenu.Location = new Point(0, 483);
            panMenu.Name = "panMenu";
            panMenu.Size = new Size(588, 30);
            panMenu.TabIndex = 3;
            // 
            // btnSalvar
            // 
            btnSalvar.Dock = DockStyle.Right;
            btnSalvar.Location = new Point(486, 0);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new Size(100, 28);
            btnSalvar.TabIndex = 0;
            btnSalvar.Tag = "4";
            btnSalvar.Text = "Salvar";
            btnSalvar.UseVisualStyleBackColor = true;
            btnSalvar.Click += btnSalvar_Click;
            // 
            // cmbImpressora
            // 
            cmbImpressora.Dock = DockStyle.Fill;
            cmbImpressora.FormattingEnabled = true;
            cmbImpressora.Location = new Point(3, 19);
            cmbImpressora.Name = "cmbImpressora";
            cmbImpressora.Size = new Size(474, 23);
            cmbImpressora.TabIndex = 5;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(gpbImpressora);
            flowLayoutPanel1.Controls.Add(groupBox1);
            flowLayoutPanel1.Controls.Add(panel1);
            flowLayoutPanel1.Controls.Add(panel9);
            flowLayoutPanel1.Controls.Add(groupBox3);
            flowLayoutPanel1.Controls.Add(ckbImprimirLogo);
            flowLayoutPanel1.Dock = DockStyle.Left;
            flowLayoutPanel1.Location = new Point(0, 0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Padding = new Padding(5);
            flowLayoutPanel1.Size = new Size(500, 483);
            flowLayoutPanel1.TabIndex = 6;
            // 
            // gpbImpressora
            // 
            gpbImpressora.Controls.Add(cmbImpressora);
            gpbImpressora.Location = new Point(8, 8);
            gpbImpressora.Name = "gpbImpressora";
            gpbImpressora.Size = new Size(480, 48);
            gpbImpressora.TabIndex = 0;
            gpbImpressora.TabStop = false;
            gpbImpressora.Text = "1 - Impressora";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(cmbEstoque);
            groupBox1.Location = new Point(8, 62);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(480, 48);
            groupBox1.TabIndex = 6;
            groupBox1.TabStop = false;
            groupBox1.Text = "2 - Estoque padrão";
            // 
            // cmbEstoque
            // 
            cmbEstoque.Dock = DockStyle.Fill;
            cmbEstoque.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbEstoque.FormattingEnabled = true;
            cmbEstoque.Location = new Point(3, 19);
            cmbEstoque.Name = "cmbEstoque";
            cmbEstoque.Size = new Size(474, 23);
            cmbEstoque.TabIndex = 5;
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(groupBox2);
            panel1.Controls.Add(ckbPerguntar);
            panel1.Location = new Point(8, 116);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(5);
            panel1.Size = new Size(480, 81);
            panel1.TabIndex = 8;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(rdbPerguntarPadraoNao);
            groupBox2.Controls.Add(rdbPerguntarPadraoSim);
            groupBox2.Dock = DockStyle.Bottom;
            groupBox2.Location = new Point(5, 26);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new Padding(5, 3, 3, 3);
            groupBox2.Size = new Size(468, 48);
            groupBox2.TabIndex = 7;
            groupBox2.TabStop = false;
            groupBox2.Text = "3.1 - Opção padrão para a pergunta";
            // 
            // rdbPerguntarPadraoNao
            // 
            rdbPerguntarPadraoNao.AutoSize = true;
            rdbPerguntarPadraoNao.Dock = DockStyle.Left;
            rdbPerguntarPadraoNao.Location = new Point(50, 19);
            rdbPerguntarPadraoNao.Name = "rdbPerguntarPadraoNao";
            rdbPerguntarPadraoNao.Size = new Size(47, 26);
            rdbPerguntarPadraoNao.TabIndex = 1;
            rdbPerguntarPadraoNao.TabStop = true;
            rdbPerguntarPadraoNao.Text = "Não";
            rdbPerguntarPadraoNao.UseVisualStyleBackColor = true;
            // 
            // rdbPerguntarPadraoSim
            // 
            rdbPerguntarPadraoSim.AutoSize = true;
            rdbPerguntarPadraoSim.Dock = DockStyle.Left;
            rdbPerguntarPadraoSim.Location = new Point(5, 19);
            rdbPerguntarPadraoSim.Name = "rdbPerguntarPadraoSim";
            rdbPerguntarPadraoSim.Size = new Size(45, 26);
            rdbPerguntarPadraoSim.TabIndex = 0;
            rdbPerguntarPadraoSim.TabStop = true;
            rdbPerguntarPadraoSim.Text = "Sim";
            rdbPerguntarPadraoSim.UseVisualStyleBackColor = true;
            // 
            // ckbPerguntar
            // 
            ckbPerguntar.AutoSize = true;
            ckbPerguntar.Dock = DockStyle.Top;
            ckbPerguntar.Location = new Point(5, 5);
            ckbPerguntar.Name = "ckbPerguntar";
            ckbPerguntar.Size = new Size(468, 19);
            ckbPerguntar.TabIndex = 7;
            ckbPerguntar.Text = "3 - Perguntar antes de imprimir";
            ckbPerguntar.UseVisualStyleBackColor = true;
            // 
            // panel9
            // 
            panel9.BorderStyle = BorderStyle.FixedSingle;
            panel9.Controls.Add(panel10);
            panel9.Dock = DockStyle.Top;
            panel9.Location = new Point(8, 203);
            panel9.Name = "panel9";
            panel9.Size = new Size(294, 29);
            panel9.TabIndex = 10;
            // 
            // panel10
            // 
            panel10.Controls.Add(cmbTipoImpressora);
            panel10.Controls.Add(lblDecimais);
            panel10.Dock = DockStyle.Fill;
            panel10.Location = new Point(0, 0);
            panel10.Name = "panel10";
            panel10.Padding = new Padding(2);
            panel10.Size = new Size(292, 27);
            panel10.TabIndex = 1;
            // 
            // cmbTipoImpressora
            // 
            cmbTipoImpressora.Dock = DockStyle.Right;
            cmbTipoImpressora.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTipoImpressora.FormattingEnabled = true;
            cmbTipoImpressora.Location = new Point(169, 2);
            cmbTipoImpressora.Name = "cmbTipoImpressora";
            cmbTipoImpressora.Size = new Size(121, 23);
            cmbTipoImpressora.TabIndex = 1;
            // 
            // lblDecimais
            // 
            lblDecimais.AutoSize = true;
            lblDecimais.Dock = DockStyle.Fill;
            lblDecimais.Location = new Point(2, 2);
            lblDecimais.Name = "lblDecimais";
            lblDecimais.Padding = new Padding(3);
            lblDecimais.Size = new Size(131, 21);
            lblDecimais.TabIndex = 0;
            lblDecimais.Text = "4 - Tipo de impressora";
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(txtMensagemRodape);
            groupBox3.Controls.Add(label1);
            groupBox3.Location = new Point(8, 238);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(480, 100);
            groupBox3.TabIndex = 11;
            groupBox3.TabStop = false;
            groupBox3.Text = "5 - Mensagem no rodapé";
            // 
            // txtMensagemRodape
            // 
            txtMensagemRodape.Dock = DockStyle.Fill;
            txtMensagemRodape.Location = new Point(3, 19);
            txtMensagemRodape.Multiline = true;
            txtMensagemRodape.Name = "txtMensagemRodape";
            txtMensagemRodape.Size = new Size(474, 61);
            txtMensagemRodape.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Bottom;
            label1.Location = new Point(3, 80);
            label1.Name = "label1";
            label1.Padding = new Padding(1);
            label1.Size = new Size(87, 17);
            label1.TabIndex = 0;
            label1.Text = "{NomeCliente}";
            // 
            // ckbImprimirLogo
            // 
            ckbImprimirLogo.AutoSize = true;
            ckbImprimirLogo.Enabled = false;
            ckbImprimirLogo.Image = Properties.Resources.Pro15;
            ckbImprimirLogo.ImageAlign = ContentAlignment.MiddleRight;
            ckbImprimirLogo.Location = new Point(8, 344);
            ckbImprimirLogo.Name = "ckbImprimirLogo";
            ckbImprimirLogo.Size = new Size(204, 19);
            ckbImprimirLogo.TabIndex = 13;
            ckbImprimirLogo.Text = "6 - Imprimir a logo da empresa";
            ckbImprimirLogo.TextImageRelation = TextImageRelation.TextBeforeImage;
            ckbImprimirLogo.UseVisualStyleBackColor = true;
            // 
            // uscDav
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(flowLayoutPanel1);
            Controls.Add(panMenu);
            Name = "uscDav";
            Size = new Size(588, 513);
            Load += uscImpDav_Load;
            panMenu.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            gpbImpressora.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            panel9.ResumeLayout(false);
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
