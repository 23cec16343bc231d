namespace Belvabex.Lite.Views.Configuracoes
{
    partial class uscGeral
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            groupBox1 = new GroupBox();
            pcbLogo = new PictureBox();
            panel1 = new Panel();
            btnRemover = new Button();
            btnSelecionar = new Button();
            flowLayoutPanel1 = new FlowLayoutPanel();
            panel9 = new Panel();
            lblDecimais = new Label();
            pcbBandeira = new PictureBox();
            cmbPais = new ComboBox();
            ckb5Imagem = new CheckBox();
            ckb3Comandas = new CheckBox();
            ckb4FiscalMovCaixa = new CheckBox();
            panel2 = new Panel();
            label1 = new Label();
            cmbGaveta = new ComboBox();
            btnTestarGaveta = new Button();
            panel3 = new Panel();
            nudDiasValidadeOrcamento = new NumericUpDown();
            label2 = new Label();
            ckb8ImagemBanco = new CheckBox();
            panel4 = new Panel();
            label3 = new Label();
            cmbSkin = new ComboBox();
            ckb10Orcamento = new CheckBox();
            ckb11TelaCheia = new CheckBox();
            ckb12AtualizarTributacao = new CheckBox();
            ckb13AtualizarNcmCest = new CheckBox();
            panMenu = new Panel();
            btnSalvar = new Button();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pcbLogo).BeginInit();
            panel1.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pcbBandeira).BeginInit();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudDiasValidadeOrcamento).BeginInit();
            panel4.SuspendLayout();
            panMenu.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(pcbLogo);
            groupBox1.Controls.Add(panel1);
            groupBox1.Location = new Point(3, 38);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(220, 152);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            groupBox1.Text = "2 - Logo (Proporção ideal: 2x1)";
            // 
            // pcbLogo
            // 
            pcbLogo.Dock = DockStyle.Top;
            pcbLogo.Location = new Point(3, 19);
            pcbLogo.Name = "pcbLogo";
            pcbLogo.Size = new Size(214, 100);
            pcbLogo.SizeMode = PictureBoxSizeMode.Zoom;
            pcbLogo.TabIndex = 1;
            pcbLogo.TabStop = false;
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(btnRemover);
            panel1.Controls.Add(btnSelecionar);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(3, 119);
            panel1.Name = "panel1";
            panel1.Size = new Size(214, 30);
            panel1.TabIndex = 0;
            // 
            // btnRemover
            // 
            btnRemover.Dock = DockStyle.Right;
            btnRemover.Location = new Point(62, 0);
            btnRemover.Name = "btnRemover";
            btnRemover.Size = new Size(75, 28);
            btnRemover.TabIndex = 1;
            btnRemover.Text = "Remover";
            btnRemover.UseVisualStyleBackColor = true;
            btnRemover.Click += btnRemover_Click;
            // 
            // btnSelecionar
            // 
            btnSelecionar.Dock = DockStyle.Right;
            btnSelecionar.Location = new Point(137, 0);
            btnSelecionar.Name = "btnSelecionar";
            btnSelecionar.Size = new Size(75, 28);
            btnSelecionar.TabIndex = 0;
            btnSelecionar.Text = "Selecionar";
            btnSelecionar.UseVisualStyleBackColor = true;
            btnSelecionar.Click += btnSelecionar_Click;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(panel9);
            flowLayoutPanel1.Controls.Add(groupBox1);
            flowLayoutPanel1.Controls.Add(ckb5Imagem);
            flowLayoutPanel1.Controls.Add(ckb3Comandas);
            flowLayoutPanel1.Controls.Add(ckb4FiscalMovCaixa);
            flowLayoutPanel1.Controls.Add(panel2);
            flowLayoutPanel1.Controls.Add(panel3);
            flowLayoutPanel1.Controls.Add(ckb8ImagemBanco);
            flowLayoutPanel1.Controls.Add(panel4);
            flowLayoutPanel1.Controls.Add(ckb10Orcamento);
            flowLayoutPanel1.Controls.Add(ckb11TelaCheia);
            flowLayoutPanel1.Controls.Add(ckb12AtualizarTributacao);
            flowLayoutPanel1.Controls.Add(ckb13AtualizarNcmCest);
            flowLayoutPanel1.Dock = DockStyle.Fill;
            flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            flowLayoutPanel1.Location = new Point(0, 0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(553, 568);
            flowLayoutPanel1.TabIndex = 2;
            // 
            // panel9
            // 
            panel9.BorderStyle = BorderStyle.FixedSingle;
            panel9.Controls.Add(lblDecimais);
            panel9.Controls.Add(pcbBandeira);
            panel9.Controls.Add(cmbPais);
            panel9.Dock = DockStyle.Top;
            panel9.Location = new Point(3, 3);
            panel9.Name = "panel9";
            panel9.Padding = new Padding(2);
            panel9.Size = new Size(306, 29);
            panel9.TabIndex = 11;
            // 
            // lblDecimais
            // 
            lblDecimais.AutoSize = true;
            lblDecimais.Dock = DockStyle.Left;
            lblDecimais.Location = new Point(2, 2);
            lblDecimais.Name = "lblDecimais";
            lblDecimais.Padding = new Padding(3);
            lblDecimais.Size = new Size(51, 21);
            lblDecimais.TabIndex = 0;
            lblDecimais.Text = "1 - País";
            // 
            // pcbBandeira
            // 
            pcbBandeira.Dock = DockStyle.Right;
            pcbBandeira.Image = Properties.Resources.Brasil_30;
            pcbBandeira.Location = new Point(127, 2);
            pcbBandeira.Margin = new Padding(1);
            pcbBandeira.Name = "pcbBandeira";
            pcbBandeira.Size = new Size(27, 23);
            pcbBandeira.SizeMode = PictureBoxSizeMode.Zoom;
            pcbBandeira.TabIndex = 2;
            pcbBandeira.TabStop = false;
            // 
            // cmbPais
            // 
            cmbPais.Dock = DockStyle.Right;
            cmbPais.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPais.FormattingEnabled = true;
            cmbPais.Location = new Point(154, 2);
            cmbPais.Name = "cmbPais";
            cmbPais.Size = new Size(148, 23);
            cmbPais.TabIndex = 1;
            cmbPais.SelectedIndexChanged += cmbPais_SelectedIndexChanged;
            // 
            // ckb5Imagem
            // 
            ckb5Imagem.AutoSize = true;
            ckb5Imagem.Location = new Point(3, 196);
            ckb5Imagem.Name = "ckb5Imagem";
            ckb5Imagem.Size = new Size(208, 19);
            ckb5Imagem.TabIndex = 2;
            ckb5Imagem.Text = "3 - Carregar imegam dos produtos";
            ckb5Imagem.UseVisualStyleBackColor = true;
            // 
            // ckb3Comandas
            // 
            ckb3Comandas.AutoSize = true;
            ckb3Comandas.Location = new Point(3, 221);
            ckb3Comandas.Name = "ckb3Comandas";
            ckb3Comandas.Size = new Size(244, 19);
            ckb3Comandas.TabIndex = 3;
            ckb3Comandas.Text = "4 - Ativar o controle de Comadas / Mesas";
            ckb3Comandas.UseVisualStyleBackColor = true;
            // 
            // ckb4FiscalMovCaixa
            // 
            ckb4FiscalMovCaixa.AutoSize = true;
            ckb4FiscalMovCaixa.Location = new Point(3, 246);
            ckb4FiscalMovCaixa.Name = "ckb4FiscalMovCaixa";
            ckb4FiscalMovCaixa.Size = new Size(175, 19);
            ckb4FiscalMovCaixa.TabIndex = 4;
            ckb4FiscalMovCaixa.Text = "5 - Fiscal movimenta o caixa";
            ckb4FiscalMovCaixa.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(label1);
            panel2.Controls.Add(cmbGaveta);
            panel2.Controls.Add(btnTestarGaveta);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(3, 271);
            panel2.Name = "panel2";
            panel2.Padding = new Padding(2);
            panel2.Size = new Size(306, 29);
            panel2.TabIndex = 12;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Left;
            label1.Location = new Point(2, 2);
            label1.Name = "label1";
            label1.Padding = new Padding(3);
            label1.Size = new Size(66, 21);
            label1.TabIndex = 0;
            label1.Text = "6 - Gaveta";
            // 
            // cmbGaveta
            // 
            cmbGaveta.Dock = DockStyle.Right;
            cmbGaveta.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbGaveta.FormattingEnabled = true;
            cmbGaveta.Location = new Point(142, 2);
            cmbGaveta.Name = "cmbGaveta";
            cmbGaveta.Size = new Size(100, 23);
            cmbGaveta.TabIndex = 1;
            // 
            // btnTestarGaveta
            // 
            btnTestarGaveta.Dock = DockStyle.Right;
            btnTestarGaveta.Location = new Point(242, 2);
            btnTestarGaveta.Margin = new Padding(0);
            btnTestarGaveta.Name = "btnTestarGaveta";
            btnTestarGaveta.Size = new Size(60, 23);
            btnTestarGaveta.TabIndex = 2;
            btnTestarGaveta.Tag = "4";
            btnTestarGaveta.Text = "Testar";
            btnTestarGaveta.UseVisualStyleBackColor = true;
            btnTestarGaveta.Click += btnTestarGaveta_Click;
            // 
            // panel3
            // 
            panel3.BorderStyle = BorderStyle.FixedSingle;
            panel3.Controls.Add(nudDiasValidadeOrcamento);
            panel3.Controls.Add(label2);
            panel3.Location = new Point(3, 306);
            panel3.Name = "panel3";
            panel3.Padding = new Padding(1);
            panel3.Size = new Size(244, 27);
            panel3.TabIndex = 13;
            // 
            // nudDiasValidadeOrcamento
            // 
            nudDiasValidadeOrcamento.Dock = DockStyle.Right;
            nudDiasValidadeOrcamento.Location = new Point(180, 1);
            nudDiasValidadeOrcamento.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            nudDiasValidadeOrcamento.Name = "nudDiasValidadeOrcamento";
            nudDiasValidadeOrcamento.Size = new Size(61, 23);
            nudDiasValidadeOrcamento.TabIndex = 1;
            nudDiasValidadeOrcamento.TextAlign = HorizontalAlignment.Center;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = DockStyle.Left;
            label2.Location = new Point(1, 1);
            label2.Name = "label2";
            label2.Padding = new Padding(3);
            label2.Size = new Size(154, 21);
            label2.TabIndex = 0;
            label2.Text = "7 - Validade do Orçamento";
            // 
            // ckb8ImagemBanco
            // 
            ckb8ImagemBanco.AutoSize = true;
            ckb8ImagemBanco.Location = new Point(3, 339);
            ckb8ImagemBanco.Name = "ckb8ImagemBanco";
            ckb8ImagemBanco.Size = new Size(226, 19);
            ckb8ImagemBanco.TabIndex = 14;
            ckb8ImagemBanco.Text = "8 - Salvar imagens no banco de dados";
            ckb8ImagemBanco.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            panel4.BorderStyle = BorderStyle.FixedSingle;
            panel4.Controls.Add(label3);
            panel4.Controls.Add(cmbSkin);
            panel4.Dock = DockStyle.Top;
            panel4.Location = new Point(3, 364);
            panel4.Name = "panel4";
            panel4.Padding = new Padding(2);
            panel4.Size = new Size(306, 29);
            panel4.TabIndex = 15;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Dock = DockStyle.Left;
            label3.Location = new Point(2, 2);
            label3.Name = "label3";
            label3.Padding = new Padding(3);
            label3.Size = new Size(94, 21);
            label3.TabIndex = 0;
            label3.Text = "9 - Skin do PDV";
            // 
            // cmbSkin
            // 
            cmbSkin.Dock = DockStyle.Right;
            cmbSkin.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSkin.FormattingEnabled = true;
            cmbSkin.Location = new Point(202, 2);
            cmbSkin.Name = "cmbSkin";
            cmbSkin.Size = new Size(100, 23);
            cmbSkin.TabIndex = 1;
            // 
            // ckb10Orcamento
            // 
            ckb10Orcamento.AutoSize = true;
            ckb10Orcamento.Location = new Point(3, 399);
            ckb10Orcamento.Name = "ckb10Orcamento";
            ckb10Orcamento.Size = new Size(174, 19);
            ckb10Orcamento.TabIndex = 16;
            ckb10Orcamento.Text = "10 - Controle de Orçamento";
            ckb10Orcamento.UseVisualStyleBackColor = true;
            // 
            // ckb11TelaCheia
            // 
            ckb11TelaCheia.AutoSize = true;
            ckb11TelaCheia.Location = new Point(3, 424);
            ckb11TelaCheia.Name = "ckb11TelaCheia";
            ckb11TelaCheia.Size = new Size(306, 19);
            ckb11TelaCheia.TabIndex = 17;
            ckb11TelaCheia.Text = "11 - Iniciar o PDV em Tela Cheia. (Shift + ESC pra sair)";
            ckb11TelaCheia.UseVisualStyleBackColor = true;
            // 
            // ckb12AtualizarTributacao
            // 
            ckb12AtualizarTributacao.AutoSize = true;
            ckb12AtualizarTributacao.Location = new Point(3, 449);
            ckb12AtualizarTributacao.Name = "ckb12AtualizarTributacao";
            ckb12AtualizarTributacao.Size = new Size(246, 19);
            ckb12AtualizarTributacao.TabIndex = 18;
            ckb12AtualizarTributacao.Text = "12 - Atualizar Tributação ao importar XML";
            ckb12AtualizarTributacao.UseVisualStyleBackColor = true;
            // 
            // ckb13AtualizarNcmCest
            // 
            ckb13AtualizarNcmCest.AutoSize = true;
            ckb13AtualizarNcmCest.Location = new Point(3, 474);
            ckb13AtualizarNcmCest.Name = "ckb13AtualizarNcmCest";
            ckb13AtualizarNcmCest.Size = new Size(257, 19);
            ckb13AtualizarNcmCest.TabIndex = 19;
            ckb13AtualizarNcmCest.Text = "13 - Atualizar NCM e CEST ao importar XML";
            ckb13AtualizarNcmCest.UseVisualStyleBackColor = true;
            // 
            // panMenu
            // 
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnSalvar);
            panMenu.Dock = DockStyle.Bottom;
            panMenu.Location = new Point(0, 538);
            panMenu.Name = "panMenu";
            panMenu.Size = new Size(553, 30);
            panMenu.TabIndex = 4;
            // 
            // btnSalvar
            // 
            btnSalvar.Dock = DockStyle.Right;
            btnSalvar.Location = new Point(451, 0);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new Size(100, 28);
            btnSalvar.TabIndex = 0;
            btnSalvar.Tag = "4";
            btnSalvar.Text = "Salvar";
            btnSalvar.UseVisualStyleBackColor = true;
            btnSalvar.Click += btnSalvar_Click;
            // 
            // uscGeral
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panMenu);
            Controls.Add(flowLayoutPanel1);
            Name = "uscGeral";
            Size = new Size(553, 568);
            Load += uscGeral_Load;
            groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pcbLogo).EndInit();
            panel1.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pcbBandeira).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudDiasValidadeOrcamento).EndInit();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panMenu.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
        private GroupBox groupBox1;
        private PictureBox pcbLogo;
        private Panel panel1;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button btnRemover;
        private Button btnSelecionar;
        private Panel panMenu;
        private Button btnSalvar;
        private CheckBox ckb5Imagem;
        private CheckBox ckb3Comandas;
        private CheckBox ckb4FiscalMovCaixa;
        private Panel panel9;
        private ComboBox cmbPais;
        private Label lblDecimais;
        private PictureBox pcbBandeira;
        private Panel panel2;
        private Label label1;
        private PictureBox pictureBox1;
        private ComboBox cmbGaveta;
        private Button btnTestarGaveta;
        private Panel panel3;
        private NumericUpDown nudDiasValidadeOrcamento;
        private Label label2;
        private CheckBox ckb8ImagemBanco;
        private Panel panel4;
        private Label label3;
        private ComboBox cmbSkin;
        private CheckBox ckb10Orcamento;
        private CheckBox ckb11TelaCheia;
        private CheckBox ckb12AtualizarTributacao;
        private CheckBox ckb13AtualizarNcmCest;
    }
}
