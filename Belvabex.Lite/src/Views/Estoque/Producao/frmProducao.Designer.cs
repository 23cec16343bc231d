namespace Belvabex.Lite.Views.Estoque.Producao
{
    partial class frmProducao
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            panMenu = new Panel();
            btnSalvar = new Button();
            panCliente = new Panel();
            panel5 = new Panel();
            txtCliente = new TextBox();
            btnPesquisarCliente = new Button();
            lblClienteFornecedor = new Label();
            tableLayoutPanel1 = new TableLayoutPanel();
            groupBox1 = new GroupBox();
            txtObs = new TextBox();
            label1 = new Label();
            label2 = new Label();
            mskTelefone = new MaskedTextBox();
            dtpPrevisao = new DateTimePicker();
            panMenu.SuspendLayout();
            panCliente.SuspendLayout();
            panel5.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // panMenu
            // 
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnSalvar);
            panMenu.Dock = DockStyle.Bottom;
            panMenu.Location = new Point(5, 165);
            panMenu.Name = "panMenu";
            panMenu.Size = new Size(524, 30);
            panMenu.TabIndex = 4;
            // 
            // btnSalvar
            // 
            btnSalvar.Dock = DockStyle.Right;
            btnSalvar.ImageAlign = ContentAlignment.MiddleRight;
            btnSalvar.Location = new Point(412, 0);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new Size(110, 28);
            btnSalvar.TabIndex = 0;
            btnSalvar.Tag = "4";
            btnSalvar.Text = "Salvar";
            btnSalvar.UseVisualStyleBackColor = true;
            btnSalvar.Click += btnSalvar_Click;
            // 
            // panCliente
            // 
            panCliente.BackColor = Color.White;
            panCliente.BorderStyle = BorderStyle.FixedSingle;
            tableLayoutPanel1.SetColumnSpan(panCliente, 2);
            panCliente.Controls.Add(panel5);
            panCliente.Controls.Add(btnPesquisarCliente);
            panCliente.Dock = DockStyle.Fill;
            panCliente.Location = new Point(3, 21);
            panCliente.Name = "panCliente";
            panCliente.Size = new Size(283, 24);
            panCliente.TabIndex = 0;
            // 
            // panel5
            // 
            panel5.Controls.Add(txtCliente);
            panel5.Dock = DockStyle.Fill;
            panel5.Location = new Point(0, 0);
            panel5.Name = "panel5";
            panel5.Padding = new Padding(3);
            panel5.Size = new Size(258, 22);
            panel5.TabIndex = 0;
            // 
            // txtCliente
            // 
            txtCliente.BorderStyle = BorderStyle.None;
            txtCliente.Dock = DockStyle.Fill;
            txtCliente.Location = new Point(3, 3);
            txtCliente.Margin = new Padding(5);
            txtCliente.Name = "txtCliente";
            txtCliente.Size = new Size(252, 16);
            txtCliente.TabIndex = 0;
            txtCliente.TextChanged += txtCliente_TextChanged;
            txtCliente.KeyDown += txtCliente_KeyDown;
            // 
            // btnPesquisarCliente
            // 
            btnPesquisarCliente.Dock = DockStyle.Right;
            btnPesquisarCliente.Image = Properties.Resources.Search16_1;
            btnPesquisarCliente.Location = new Point(258, 0);
            btnPesquisarCliente.Name = "btnPesquisarCliente";
            btnPesquisarCliente.Size = new Size(23, 22);
            btnPesquisarCliente.TabIndex = 1;
            btnPesquisarCliente.UseVisualStyleBackColor = true;
            btnPesquisarCliente.Click += btnPesquisarCliente_Click;
            // 
            // lblClienteFornecedor
            // 
            lblClienteFornecedor.AutoSize = true;
            lblClienteFornecedor.Dock = DockStyle.Fill;
            lblClienteFornecedor.Location = new Point(3, 0);
            lblClienteFornecedor.Name = "lblClienteFornecedor";
            lblClienteFornecedor.Size = new Size(94, 18);
            lblClienteFornecedor.TabIndex = 29;
            lblClienteFornecedor.Text = "Cliente";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 135F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tableLayoutPanel1.Controls.Add(groupBox1, 0, 2);
            tableLayoutPanel1.Controls.Add(lblClienteFornecedor, 0, 0);
            tableLayoutPanel1.Controls.Add(panCliente, 0, 1);
            tableLayoutPanel1.Controls.Add(label1, 2, 0);
            tableLayoutPanel1.Controls.Add(label2, 3, 0);
            tableLayoutPanel1.Controls.Add(mskTelefone, 3, 1);
            tableLayoutPanel1.Controls.Add(dtpPrevisao, 2, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(5, 5);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(524, 160);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            tableLayoutPanel1.SetColumnSpan(groupBox1, 4);
            groupBox1.Controls.Add(txtObs);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new Point(3, 51);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(518, 106);
            groupBox1.TabIndex = 3;
            groupBox1.TabStop = false;
            groupBox1.Text = "Observação";
            // 
            // txtObs
            // 
            txtObs.Dock = DockStyle.Fill;
            txtObs.Location = new Point(3, 19);
            txtObs.Multiline = true;
            txtObs.Name = "txtObs";
            txtObs.Size = new Size(512, 84);
            txtObs.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Fill;
            label1.Location = new Point(292, 0);
            label1.Name = "label1";
            label1.Size = new Size(129, 18);
            label1.TabIndex = 32;
            label1.Text = "Entrega";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = DockStyle.Fill;
            label2.Location = new Point(427, 0);
            label2.Name = "label2";
            label2.Size = new Size(94, 18);
            label2.TabIndex = 33;
            label2.Text = "Telefone";
            // 
            // mskTelefone
            // 
            mskTelefone.Dock = DockStyle.Fill;
            mskTelefone.Location = new Point(427, 21);
            mskTelefone.Mask = "(99) 0 0000-0000";
            mskTelefone.Name = "mskTelefone";
            mskTelefone.Size = new Size(94, 23);
            mskTelefone.TabIndex = 2;
            mskTelefone.TextAlign = HorizontalAlignment.Center;
            // 
            // dtpPrevisao
            // 
            dtpPrevisao.CustomFormat = "dd/MM/yyyy HH:mm";
            dtpPrevisao.Dock = DockStyle.Fill;
            dtpPrevisao.Format = DateTimePickerFormat.Custom;
            dtpPrevisao.Location = new Point(292, 21);
            dtpPrevisao.Name = "dtpPrevisao";
            dtpPrevisao.Size = new Size(129, 23);
            dtpPrevisao.TabIndex = 1;
            // 
            // frmProducao
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(534, 200);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(panMenu);
            MinimizeBox = false;
            Name = "frmProducao";
            Padding = new Padding(5);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Pedido de Produção";
            Load += frmProducao_Load;
            panMenu.ResumeLayout(false);
            panCliente.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Panel panCliente;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.Button btnPesquisarCliente;
        private System.Windows.Forms.Label lblClienteFornecedor;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox1;
        private TextBox txtObs;
        private Label label1;
        private Label label2;
        private MaskedTextBox mskTelefone;
        private DateTimePicker dtpPrevisao;
    }
}
