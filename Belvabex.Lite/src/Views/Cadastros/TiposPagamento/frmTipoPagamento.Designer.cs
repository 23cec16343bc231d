using System.Drawing;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Cadastros.TiposPagamento
{
    partial class frmTipoPagamento
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox ckbAtivo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtDataCadastro;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.CheckBox ckbTroco;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox ckbAvista;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbTipo;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nudOrdem;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TextBox txtJuros;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.TextBox txtAdicional;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.CheckBox ckbIntegrado;
        private System.Windows.Forms.ComboBox cmbBanco;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.ComboBox cmbTipoSefaz;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panGaveta;
        private System.Windows.Forms.CheckBox ckbGaveta;

        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.TextBox txtAtrasoJuros;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.TextBox txtAtrasoMulta;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.NumericUpDown nudAtrasoTolerancia;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.ComboBox cmbTEFTipoPagamento;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel14;

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.CheckBox ckbTEFNFCePOS;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.NumericUpDown nudParcelamento;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.ComboBox cmbTEFTipoCard;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.ComboBox cmbTefResponsavelTaxa;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.ComboBox cmbConta;
        private System.Windows.Forms.Label label16;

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
            panMenu = new Panel();
            btnSalvar = new Button();
            panel1 = new Panel();
            flowLayoutPanel1 = new FlowLayoutPanel();
            panel5 = new Panel();
            cmbTipo = new ComboBox();
            label2 = new Label();
            panel3 = new Panel();
            ckbAtivo = new CheckBox();
            panel2 = new Panel();
            ckbTroco = new CheckBox();
            panel4 = new Panel();
            ckbAvista = new CheckBox();
            panel6 = new Panel();
            nudOrdem = new NumericUpDown();
            label4 = new Label();
            panel7 = new Panel();
            txtJuros = new TextBox();
            label5 = new Label();
            panel8 = new Panel();
            txtAdicional = new TextBox();
            label7 = new Label();
            panel9 = new Panel();
            cmbBanco = new ComboBox();
            ckbIntegrado = new CheckBox();
            panel11 = new Panel();
            cmbTipoSefaz = new ComboBox();
            label9 = new Label();
            panGaveta = new Panel();
            ckbGaveta = new CheckBox();
            panel10 = new Panel();
            txtAtrasoJuros = new TextBox();
            label8 = new Label();
            panel12 = new Panel();
            txtAtrasoMulta = new TextBox();
            label10 = new Label();
            panel13 = new Panel();
            nudAtrasoTolerancia = new NumericUpDown();
            label11 = new Label();
            panel17 = new Panel();
            nudParcelamento = new NumericUpDown();
            label13 = new Label();
            groupBox1 = new GroupBox();
            flowLayoutPanel2 = new FlowLayoutPanel();
            panel15 = new Panel();
            cmbTEFTipoPagamento = new ComboBox();
            label12 = new Label();
            panel16 = new Panel();
            ckbTEFNFCePOS = new CheckBox();
            panel18 = new Panel();
            cmbTEFTipoCard = new ComboBox();
            label14 = new Label();
            panel19 = new Panel();
            cmbTefResponsavelTaxa = new ComboBox();
            label15 = new Label();
            panel20 = new Panel();
            cmbConta = new ComboBox();
            label16 = new Label();
            panel14 = new Panel();
            label1 = new Label();
            txtCodigo = new TextBox();
            label6 = new Label();
            txtDescricao = new TextBox();
            txtDataCadastro = new TextBox();
            label3 = new Label();
            panMenu.SuspendLayout();
            panel1.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            panel5.SuspendLayout();
            panel3.SuspendLayout();
            panel2.SuspendLayout();
            panel4.SuspendLayout();
            panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudOrdem).BeginInit();
            panel7.SuspendLayout();
            panel8.SuspendLayout();
            panel9.SuspendLayout();
            panel11.SuspendLayout();
            panGaveta.SuspendLayout();
            panel10.SuspendLayout();
            panel12.SuspendLayout();
            panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudAtrasoTolerancia).BeginInit();
            panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudParcelamento).BeginInit();
            groupBox1.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            panel15.SuspendLayout();
            panel16.SuspendLayout();
            panel18.SuspendLayout();
            panel19.SuspendLayout();
            panel20.SuspendLayout();
            panel14.SuspendLayout();
            SuspendLayout();
            // 
            // panMenu
            // 
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnSalvar);
            panMenu.Dock = DockStyle.Bottom;
            panMenu.Location = new Point(5, 439);
            panMenu.Name = "panMenu";
            panMenu.Size = new Size(657, 30);
            panMenu.TabIndex = 1;
            // 
            // btnSalvar
            // 
            btnSalvar.Dock = DockStyle.Right;
            btnSalvar.Location = new Point(555, 0);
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
            panel1.Controls.Add(flowLayoutPanel1);
            panel1.Controls.Add(panel14);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(5, 5);
            panel1.Name = "panel1";
            panel1.Size = new Size(657, 434);
            panel1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(panel5);
            flowLayoutPanel1.Controls.Add(panel3);
            flowLayoutPanel1.Controls.Add(panel2);
            flowLayoutPanel1.Controls.Add(panel4);
            flowLayoutPanel1.Controls.Add(panel6);
            flowLayoutPanel1.Controls.Add(panel7);
            flowLayoutPanel1.Controls.Add(panel8);
            flowLayoutPanel1.Controls.Add(panel9);
            flowLayoutPanel1.Controls.Add(panel11);
            flowLayoutPanel1.Controls.Add(panGaveta);
            flowLayoutPanel1.Controls.Add(panel10);
            flowLayoutPanel1.Controls.Add(panel12);
            flowLayoutPanel1.Controls.Add(panel13);
            flowLayoutPanel1.Controls.Add(panel17);
            flowLayoutPanel1.Controls.Add(panel20);
            flowLayoutPanel1.Controls.Add(groupBox1);
            flowLayoutPanel1.Dock = DockStyle.Fill;
            flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            flowLayoutPanel1.Location = new Point(0, 65);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Padding = new Padding(5);
            flowLayoutPanel1.Size = new Size(655, 367);
            flowLayoutPanel1.TabIndex = 1;
            // 
            // panel5
            // 
            panel5.BorderStyle = BorderStyle.FixedSingle;
            panel5.Controls.Add(cmbTipo);
            panel5.Controls.Add(label2);
            panel5.Location = new Point(8, 8);
            panel5.Name = "panel5";
            panel5.Size = new Size(311, 25);
            panel5.TabIndex = 0;
            // 
            // cmbTipo
            // 
            cmbTipo.Dock = DockStyle.Right;
            cmbTipo.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTipo.FormattingEnabled = true;
            cmbTipo.Location = new Point(216, 0);
            cmbTipo.Name = "cmbTipo";
            cmbTipo.Size = new Size(93, 23);
            cmbTipo.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(3, 3);
            label2.Name = "label2";
            label2.Size = new Size(31, 15);
            label2.TabIndex = 0;
            label2.Text = "Tipo";
            // 
            // panel3
            // 
            panel3.BorderStyle = BorderStyle.FixedSingle;
            panel3.Controls.Add(ckbAtivo);
            panel3.Location = new Point(8, 39);
            panel3.Name = "panel3";
            panel3.Padding = new Padding(5, 1, 1, 1);
            panel3.Size = new Size(311, 28);
            panel3.TabIndex = 1;
            // 
            // ckbAtivo
            // 
            ckbAtivo.AutoSize = true;
            ckbAtivo.Dock = DockStyle.Left;
            ckbAtivo.Location = new Point(5, 1);
            ckbAtivo.Name = "ckbAtivo";
            ckbAtivo.Size = new Size(54, 24);
            ckbAtivo.TabIndex = 0;
            ckbAtivo.Text = "Ativo";
            ckbAtivo.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(ckbTroco);
            panel2.Location = new Point(8, 73);
            panel2.Name = "panel2";
            panel2.Padding = new Padding(5, 1, 1, 1);
            panel2.Size = new Size(311, 28);
            panel2.TabIndex = 2;
            // 
            // ckbTroco
            // 
            ckbTroco.AutoSize = true;
            ckbTroco.Dock = DockStyle.Left;
            ckbTroco.Location = new Point(5, 1);
            ckbTroco.Name = "ckbTroco";
            ckbTroco.Size = new Size(98, 24);
            ckbTroco.TabIndex = 0;
            ckbTroco.Text = "Permite troco";
            ckbTroco.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            panel4.BorderStyle = BorderStyle.FixedSingle;
            panel4.Controls.Add(ckbAvista);
            panel4.Location = new Point(8, 107);
            panel4.Name = "panel4";
            panel4.Padding = new Padding(5, 1, 1, 1);
            panel4.Size = new Size(311, 28);
            panel4.TabIndex = 3;
            // 
            // ckbAvista
            // 
            ckbAvista.AutoSize = true;
            ckbAvista.Dock = DockStyle.Left;
            ckbAvista.Location = new Point(5, 1);
            ckbAvista.Name = "ckbAvista";
            ckbAvista.Size = new Size(62, 24);
            ckbAvista.TabIndex = 0;
            ckbAvista.Text = "A Vista";
            ckbAvista.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            panel6.BorderStyle = BorderStyle.FixedSingle;
            panel6.Controls.Add(nudOrdem);
            panel6.Controls.Add(label4);
            panel6.Location = new Point(8, 141);
            panel6.Name = "panel6";
            panel6.Size = new Size(311, 25);
            panel6.TabIndex = 4;
            // 
            // nudOrdem
            // 
            nudOrdem.Dock = DockStyle.Right;
            nudOrdem.Location = new Point(216, 0);
            nudOrdem.Name = "nudOrdem";
            nudOrdem.Size = new Size(93, 23);
            nudOrdem.TabIndex = 1;
            nudOrdem.TextAlign = HorizontalAlignment.Right;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(3, 3);
            label4.Name = "label4";
            label4.Size = new Size(106, 15);
            label4.TabIndex = 0;
            label4.Text = "Ordem de exibição";
            // 
            // panel7
            // 
            panel7.BorderStyle = BorderStyle.FixedSingle;
            panel7.Controls.Add(txtJuros);
            panel7.Controls.Add(label5);
            panel7.Location = new Point(8, 172);
            panel7.Name = "panel7";
            panel7.Size = new Size(311, 25);
            panel7.TabIndex = 5;
            // 
            // txtJuros
            // 
            txtJuros.Dock = DockStyle.Right;
            txtJuros.Location = new Point(216, 0);
            txtJuros.Name = "txtJuros";
            txtJuros.Size = new Size(93, 23);
            txtJuros.TabIndex = 1;
            txtJuros.TextAlign = HorizontalAlignment.Right;
            txtJuros.TextChanged += txtJuros_TextChanged;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(3, 3);
            label5.Name = "label5";
            label5.Size = new Size(147, 15);
            label5.TabIndex = 0;
            label5.Text = "Juros de parcelamento (%)";
            // 
            // panel8
            // 
            panel8.BorderStyle = BorderStyle.FixedSingle;
            panel8.Controls.Add(txtAdicional);
            panel8.Controls.Add(label7);
            panel8.Location = new Point(8, 203);
            panel8.Name = "panel8";
            panel8.Size = new Size(311, 25);
            panel8.TabIndex = 6;
            // 
            // txtAdicional
            // 
            txtAdicional.Dock = DockStyle.Right;
            txtAdicional.Location = new Point(216, 0);
            txtAdicional.Name = "txtAdicional";
            txtAdicional.Size = new Size(93, 23);
            txtAdicional.TabIndex = 1;
            txtAdicional.TextAlign = HorizontalAlignment.Right;
            txtAdicional.TextChanged += duasDecimais_TextChanged;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(3, 3);
            label7.Name = "label7";
            label7.Size = new Size(78, 15);
            label7.TabIndex = 0;
            label7.Text = "Adicional (%)";
            // 
            // panel9
            // 
            panel9.BorderStyle = BorderStyle.FixedSingle;
            panel9.Controls.Add(cmbBanco);
            panel9.Controls.Add(ckbIntegrado);
            panel9.Location = new Point(8, 234);
            panel9.Name = "panel9";
            panel9.Padding = new Padding(1);
            panel9.Size = new Size(311, 28);
            panel9.TabIndex = 7;
            // 
            // cmbBanco
            // 
            cmbBanco.Dock = DockStyle.Right;
            cmbBanco.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBanco.FormattingEnabled = true;
            cmbBanco.Location = new Point(215, 1);
            cmbBanco.Name = "cmbBanco";
            cmbBanco.Size = new Size(93, 23);
            cmbBanco.TabIndex = 1;
            // 
            // ckbIntegrado
            // 
            ckbIntegrado.AutoSize = true;
            ckbIntegrado.Dock = DockStyle.Left;
            ckbIntegrado.Image = Properties.Resources.Pro15;
            ckbIntegrado.ImageAlign = ContentAlignment.MiddleRight;
            ckbIntegrado.Location = new Point(1, 1);
            ckbIntegrado.Margin = new Padding(1);
            ckbIntegrado.Name = "ckbIntegrado";
            ckbIntegrado.Padding = new Padding(5, 1, 1, 1);
            ckbIntegrado.Size = new Size(98, 24);
            ckbIntegrado.TabIndex = 0;
            ckbIntegrado.Text = "Integrado";
            ckbIntegrado.TextImageRelation = TextImageRelation.ImageBeforeText;
            ckbIntegrado.UseVisualStyleBackColor = true;
            ckbIntegrado.CheckedChanged += ckbIntegrado_CheckedChanged;
            // 
            // panel11
            // 
            panel11.BorderStyle = BorderStyle.FixedSingle;
            panel11.Controls.Add(cmbTipoSefaz);
            panel11.Controls.Add(label9);
            panel11.Location = new Point(8, 268);
            panel11.Name = "panel11";
            panel11.Size = new Size(311, 25);
            panel11.TabIndex = 9;
            // 
            // cmbTipoSefaz
            // 
            cmbTipoSefaz.Dock = DockStyle.Right;
            cmbTipoSefaz.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTipoSefaz.FormattingEnabled = true;
            cmbTipoSefaz.Location = new Point(70, 0);
            cmbTipoSefaz.Name = "cmbTipoSefaz";
            cmbTipoSefaz.Size = new Size(239, 23);
            cmbTipoSefaz.TabIndex = 1;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(4, 4);
            label9.Name = "label9";
            label9.Size = new Size(61, 15);
            label9.TabIndex = 0;
            label9.Text = "Tipo Sefaz";
            // 
            // panGaveta
            // 
            panGaveta.BorderStyle = BorderStyle.FixedSingle;
            panGaveta.Controls.Add(ckbGaveta);
            panGaveta.Location = new Point(8, 299);
            panGaveta.Name = "panGaveta";
            panGaveta.Padding = new Padding(5, 1, 1, 1);
            panGaveta.Size = new Size(311, 28);
            panGaveta.TabIndex = 10;
            // 
            // ckbGaveta
            // 
            ckbGaveta.AutoSize = true;
            ckbGaveta.Dock = DockStyle.Left;
            ckbGaveta.Location = new Point(5, 1);
            ckbGaveta.Name = "ckbGaveta";
            ckbGaveta.Size = new Size(105, 24);
            ckbGaveta.TabIndex = 0;
            ckbGaveta.Text = "Acionar gaveta";
            ckbGaveta.UseVisualStyleBackColor = true;
            // 
            // panel10
            // 
            panel10.BorderStyle = BorderStyle.FixedSingle;
            panel10.Controls.Add(txtAtrasoJuros);
            panel10.Controls.Add(label8);
            panel10.Location = new Point(8, 333);
            panel10.Name = "panel10";
            panel10.Size = new Size(311, 25);
            panel10.TabIndex = 11;
            // 
            // txtAtrasoJuros
            // 
            txtAtrasoJuros.Dock = DockStyle.Right;
            txtAtrasoJuros.Location = new Point(216, 0);
            txtAtrasoJuros.Name = "txtAtrasoJuros";
            txtAtrasoJuros.Size = new Size(93, 23);
            txtAtrasoJuros.TabIndex = 1;
            txtAtrasoJuros.TextAlign = HorizontalAlignment.Right;
            txtAtrasoJuros.TextChanged += duasDecimais_TextChanged;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(3, 3);
            label8.Name = "label8";
            label8.Padding = new Padding(1);
            label8.Size = new Size(143, 17);
            label8.TabIndex = 0;
            label8.Text = "Atraso - Juros ao mês (%)";
            // 
            // panel12
            // 
            panel12.BorderStyle = BorderStyle.FixedSingle;
            panel12.Controls.Add(txtAtrasoMulta);
            panel12.Controls.Add(label10);
            panel12.Location = new Point(325, 8);
            panel12.Name = "panel12";
            panel12.Size = new Size(311, 25);
            panel12.TabIndex = 12;
            // 
            // txtAtrasoMulta
            // 
            txtAtrasoMulta.Dock = DockStyle.Right;
            txtAtrasoMulta.Location = new Point(216, 0);
            txtAtrasoMulta.Name = "txtAtrasoMulta";
            txtAtrasoMulta.Size = new Size(93, 23);
            txtAtrasoMulta.TabIndex = 1;
            txtAtrasoMulta.TextAlign = HorizontalAlignment.Right;
            txtAtrasoMulta.TextChanged += duasDecimais_TextChanged;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(3, 3);
            label10.Name = "label10";
            label10.Padding = new Padding(1);
            label10.Size = new Size(106, 17);
            label10.TabIndex = 0;
            label10.Text = "Atraso - Multa (%)";
            // 
            // panel13
            // 
            panel13.BorderStyle = BorderStyle.FixedSingle;
            panel13.Controls.Add(nudAtrasoTolerancia);
            panel13.Controls.Add(label11);
            panel13.Location = new Point(325, 39);
            panel13.Name = "panel13";
            panel13.Size = new Size(311, 25);
            panel13.TabIndex = 13;
            // 
            // nudAtrasoTolerancia
            // 
            nudAtrasoTolerancia.Dock = DockStyle.Right;
            nudAtrasoTolerancia.Location = new Point(216, 0);
            nudAtrasoTolerancia.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
            nudAtrasoTolerancia.Name = "nudAtrasoTolerancia";
            nudAtrasoTolerancia.Size = new Size(93, 23);
            nudAtrasoTolerancia.TabIndex = 1;
            nudAtrasoTolerancia.TextAlign = HorizontalAlignment.Right;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(3, 3);
            label11.Name = "label11";
            label11.Size = new Size(106, 15);
            label11.TabIndex = 0;
            label11.Text = "Atraso - Tolerância";
            // 
            // panel17
            // 
            panel17.BorderStyle = BorderStyle.FixedSingle;
            panel17.Controls.Add(nudParcelamento);
            panel17.Controls.Add(label13);
            panel17.Location = new Point(325, 70);
            panel17.Name = "panel17";
            panel17.Size = new Size(311, 25);
            panel17.TabIndex = 15;
            // 
            // nudParcelamento
            // 
            nudParcelamento.Dock = DockStyle.Right;
            nudParcelamento.Location = new Point(216, 0);
            nudParcelamento.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            nudParcelamento.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudParcelamento.Name = "nudParcelamento";
            nudParcelamento.Size = new Size(93, 23);
            nudParcelamento.TabIndex = 1;
            nudParcelamento.TextAlign = HorizontalAlignment.Right;
            nudParcelamento.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(3, 3);
            label13.Name = "label13";
            label13.Size = new Size(126, 15);
            label13.TabIndex = 0;
            label13.Text = "Parcelamento maximo";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(flowLayoutPanel2);
            groupBox1.Location = new Point(325, 132);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new Padding(5);
            groupBox1.Size = new Size(311, 158);
            groupBox1.TabIndex = 14;
            groupBox1.TabStop = false;
            groupBox1.Text = "TEF";
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(panel15);
            flowLayoutPanel2.Controls.Add(panel16);
            flowLayoutPanel2.Controls.Add(panel18);
            flowLayoutPanel2.Controls.Add(panel19);
            flowLayoutPanel2.Dock = DockStyle.Fill;
            flowLayoutPanel2.Location = new Point(5, 21);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(301, 132);
            flowLayoutPanel2.TabIndex = 5;
            // 
            // panel15
            // 
            panel15.BorderStyle = BorderStyle.FixedSingle;
            panel15.Controls.Add(cmbTEFTipoPagamento);
            panel15.Controls.Add(label12);
            panel15.Location = new Point(3, 3);
            panel15.Name = "panel15";
            panel15.Size = new Size(295, 25);
            panel15.TabIndex = 1;
            // 
            // cmbTEFTipoPagamento
            // 
            cmbTEFTipoPagamento.Dock = DockStyle.Right;
            cmbTEFTipoPagamento.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTEFTipoPagamento.FormattingEnabled = true;
            cmbTEFTipoPagamento.Items.AddRange(new object[] { "Crédito", "Débito", "Pix", "Voucher", "Outros" });
            cmbTEFTipoPagamento.Location = new Point(141, 0);
            cmbTEFTipoPagamento.Name = "cmbTEFTipoPagamento";
            cmbTEFTipoPagamento.Size = new Size(152, 23);
            cmbTEFTipoPagamento.TabIndex = 0;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(3, 3);
            label12.Name = "label12";
            label12.Size = new Size(111, 15);
            label12.TabIndex = 0;
            label12.Text = "Tipo de pagamento";
            // 
            // panel16
            // 
            panel16.BorderStyle = BorderStyle.FixedSingle;
            panel16.Controls.Add(ckbTEFNFCePOS);
            panel16.Location = new Point(3, 34);
            panel16.Name = "panel16";
            panel16.Padding = new Padding(5, 1, 1, 1);
            panel16.Size = new Size(295, 28);
            panel16.TabIndex = 4;
            // 
            // ckbTEFNFCePOS
            // 
            ckbTEFNFCePOS.AutoSize = true;
            ckbTEFNFCePOS.Dock = DockStyle.Left;
            ckbTEFNFCePOS.Location = new Point(5, 1);
            ckbTEFNFCePOS.Name = "ckbTEFNFCePOS";
            ckbTEFNFCePOS.Size = new Size(146, 24);
            ckbTEFNFCePOS.TabIndex = 0;
            ckbTEFNFCePOS.Text = "Imprimir NFCe no POS";
            ckbTEFNFCePOS.UseVisualStyleBackColor = true;
            // 
            // panel18
            // 
            panel18.BorderStyle = BorderStyle.FixedSingle;
            panel18.Controls.Add(cmbTEFTipoCard);
            panel18.Controls.Add(label14);
            panel18.Location = new Point(3, 68);
            panel18.Name = "panel18";
            panel18.Size = new Size(295, 25);
            panel18.TabIndex = 5;
            // 
            // cmbTEFTipoCard
            // 
            cmbTEFTipoCard.Dock = DockStyle.Right;
            cmbTEFTipoCard.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTEFTipoCard.FormattingEnabled = true;
            cmbTEFTipoCard.Items.AddRange(new object[] { "Crédito", "Débito", "Pix", "Voucher", "Outros" });
            cmbTEFTipoCard.Location = new Point(141, 0);
            cmbTEFTipoCard.Name = "cmbTEFTipoCard";
            cmbTEFTipoCard.Size = new Size(152, 23);
            cmbTEFTipoCard.TabIndex = 0;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(3, 3);
            label14.Name = "label14";
            label14.Size = new Size(73, 15);
            label14.TabIndex = 0;
            label14.Text = "Tipo de card";
            // 
            // panel19
            // 
            panel19.BorderStyle = BorderStyle.FixedSingle;
            panel19.Controls.Add(cmbTefResponsavelTaxa);
            panel19.Controls.Add(label15);
            panel19.Location = new Point(3, 99);
            panel19.Name = "panel19";
            panel19.Size = new Size(295, 25);
            panel19.TabIndex = 6;
            // 
            // cmbTefResponsavelTaxa
            // 
            cmbTefResponsavelTaxa.Dock = DockStyle.Right;
            cmbTefResponsavelTaxa.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTefResponsavelTaxa.FormattingEnabled = true;
            cmbTefResponsavelTaxa.Items.AddRange(new object[] { "Crédito", "Débito", "Pix", "Voucher", "Outros" });
            cmbTefResponsavelTaxa.Location = new Point(141, 0);
            cmbTefResponsavelTaxa.Name = "cmbTefResponsavelTaxa";
            cmbTefResponsavelTaxa.Size = new Size(152, 23);
            cmbTefResponsavelTaxa.TabIndex = 0;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(3, 3);
            label15.Name = "label15";
            label15.Size = new Size(116, 15);
            label15.TabIndex = 0;
            label15.Text = "Reponsável pela taxa";
            // 
            // panel20
            // 
            panel20.BorderStyle = BorderStyle.FixedSingle;
            panel20.Controls.Add(cmbConta);
            panel20.Controls.Add(label16);
            panel20.Location = new Point(325, 101);
            panel20.Name = "panel20";
            panel20.Size = new Size(311, 25);
            panel20.TabIndex = 16;
            // 
            // cmbConta
            // 
            cmbConta.Dock = DockStyle.Right;
            cmbConta.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbConta.FormattingEnabled = true;
            cmbConta.Location = new Point(49, 0);
            cmbConta.Name = "cmbConta";
            cmbConta.Size = new Size(260, 23);
            cmbConta.TabIndex = 1;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(4, 4);
            label16.Name = "label16";
            label16.Size = new Size(39, 15);
            label16.TabIndex = 0;
            label16.Text = "Conta";
            // 
            // panel14
            // 
            panel14.Controls.Add(label1);
            panel14.Controls.Add(txtCodigo);
            panel14.Controls.Add(label6);
            panel14.Controls.Add(txtDescricao);
            panel14.Controls.Add(txtDataCadastro);
            panel14.Controls.Add(label3);
            panel14.Dock = DockStyle.Top;
            panel14.Location = new Point(0, 0);
            panel14.Name = "panel14";
            panel14.Size = new Size(655, 65);
            panel14.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(3, 12);
            label1.Name = "label1";
            label1.Size = new Size(46, 15);
            label1.TabIndex = 3;
            label1.Text = "Codigo";
            // 
            // txtCodigo
            // 
            txtCodigo.Location = new Point(3, 30);
            txtCodigo.Name = "txtCodigo";
            txtCodigo.ReadOnly = true;
            txtCodigo.Size = new Size(102, 23);
            txtCodigo.TabIndex = 0;
            txtCodigo.TabStop = false;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(108, 12);
            label6.Name = "label6";
            label6.Size = new Size(95, 15);
            label6.TabIndex = 12;
            label6.Text = "Data de cadastro";
            // 
            // txtDescricao
            // 
            txtDescricao.Location = new Point(252, 30);
            txtDescricao.Name = "txtDescricao";
            txtDescricao.Size = new Size(310, 23);
            txtDescricao.TabIndex = 2;
            // 
            // txtDataCadastro
            // 
            txtDataCadastro.Location = new Point(108, 30);
            txtDataCadastro.Name = "txtDataCadastro";
            txtDataCadastro.ReadOnly = true;
            txtDataCadastro.Size = new Size(138, 23);
            txtDataCadastro.TabIndex = 1;
            txtDataCadastro.TabStop = false;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(252, 12);
            label3.Name = "label3";
            label3.Size = new Size(58, 15);
            label3.TabIndex = 6;
            label3.Text = "Descrição";
            // 
            // frmTipoPagamento
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(667, 474);
            Controls.Add(panel1);
            Controls.Add(panMenu);
            Name = "frmTipoPagamento";
            Padding = new Padding(5);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Cadastro de Documento";
            Load += frmTipoPagamento_Load;
            panMenu.ResumeLayout(false);
            panel1.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudOrdem).EndInit();
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            panel11.ResumeLayout(false);
            panel11.PerformLayout();
            panGaveta.ResumeLayout(false);
            panGaveta.PerformLayout();
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            panel12.ResumeLayout(false);
            panel12.PerformLayout();
            panel13.ResumeLayout(false);
            panel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudAtrasoTolerancia).EndInit();
            panel17.ResumeLayout(false);
            panel17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudParcelamento).EndInit();
            groupBox1.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            panel15.ResumeLayout(false);
            panel15.PerformLayout();
            panel16.ResumeLayout(false);
            panel16.PerformLayout();
            panel18.ResumeLayout(false);
            panel18.PerformLayout();
            panel19.ResumeLayout(false);
            panel19.PerformLayout();
            panel20.ResumeLayout(false);
            panel20.PerformLayout();
            panel14.ResumeLayout(false);
            panel14.PerformLayout();
            ResumeLayout(false);
        }
    }
}
