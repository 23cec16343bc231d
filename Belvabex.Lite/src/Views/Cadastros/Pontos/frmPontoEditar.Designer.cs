namespace Belvabex.Lite.Views.Cadastros.Pontos
{
    partial class frmPontoEditar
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            panel1 = new Panel();
            btnSalvar = new Button();
            txtNome = new TextBox();
            txtTipo = new TextBox();
            txtObs = new TextBox();
            label1 = new Label();
            label2 = new Label();
            lblPontoAnterior = new Label();
            dtpPontoAtual = new DateTimePicker();
            txtPontoAnterior = new TextBox();
            groupBox1 = new GroupBox();
            groupBox2 = new GroupBox();
            pcbFoto = new PictureBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            lblPontoAtual = new Label();
            panel1.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pcbFoto).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(btnSalvar);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(3, 228);
            panel1.Name = "panel1";
            panel1.Size = new Size(628, 30);
            panel1.TabIndex = 1;
            // 
            // btnSalvar
            // 
            btnSalvar.Dock = DockStyle.Right;
            btnSalvar.Location = new Point(526, 0);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new Size(100, 28);
            btnSalvar.TabIndex = 0;
            btnSalvar.Tag = "1";
            btnSalvar.Text = "Salvar";
            btnSalvar.UseVisualStyleBackColor = true;
            btnSalvar.Click += btnSalvar_Click;
            // 
            // txtNome
            // 
            tableLayoutPanel1.SetColumnSpan(txtNome, 3);
            txtNome.Dock = DockStyle.Fill;
            txtNome.Location = new Point(3, 21);
            txtNome.Name = "txtNome";
            txtNome.ReadOnly = true;
            txtNome.Size = new Size(414, 23);
            txtNome.TabIndex = 1;
            txtNome.TabStop = false;
            // 
            // txtTipo
            // 
            txtTipo.Dock = DockStyle.Fill;
            txtTipo.Location = new Point(283, 64);
            txtTipo.Name = "txtTipo";
            txtTipo.ReadOnly = true;
            txtTipo.Size = new Size(134, 23);
            txtTipo.TabIndex = 5;
            txtTipo.TabStop = false;
            txtTipo.TextAlign = HorizontalAlignment.Center;
            // 
            // txtObs
            // 
            txtObs.Dock = DockStyle.Fill;
            txtObs.Location = new Point(3, 19);
            txtObs.Multiline = true;
            txtObs.Name = "txtObs";
            txtObs.Size = new Size(408, 111);
            txtObs.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Fill;
            label1.Location = new Point(3, 3);
            label1.Margin = new Padding(3, 3, 0, 0);
            label1.Name = "label1";
            label1.Size = new Size(137, 15);
            label1.TabIndex = 0;
            label1.Text = "Nome";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = DockStyle.Fill;
            label2.Location = new Point(283, 46);
            label2.Margin = new Padding(3, 3, 0, 0);
            label2.Name = "label2";
            label2.Size = new Size(137, 15);
            label2.TabIndex = 8;
            label2.Text = "Tipo";
            // 
            // lblPontoAnterior
            // 
            lblPontoAnterior.AutoSize = true;
            lblPontoAnterior.Dock = DockStyle.Fill;
            lblPontoAnterior.Location = new Point(3, 46);
            lblPontoAnterior.Margin = new Padding(3, 3, 0, 0);
            lblPontoAnterior.Name = "lblPontoAnterior";
            lblPontoAnterior.Size = new Size(137, 15);
            lblPontoAnterior.TabIndex = 2;
            lblPontoAnterior.Text = "Ponto anterior";
            // 
            // dtpPontoAtual
            // 
            dtpPontoAtual.CustomFormat = "dd/MM/yyyy HH:mm";
            dtpPontoAtual.Dock = DockStyle.Fill;
            dtpPontoAtual.Format = DateTimePickerFormat.Custom;
            dtpPontoAtual.Location = new Point(143, 64);
            dtpPontoAtual.Name = "dtpPontoAtual";
            dtpPontoAtual.Size = new Size(134, 23);
            dtpPontoAtual.TabIndex = 5;
            // 
            // txtPontoAnterior
            // 
            txtPontoAnterior.Dock = DockStyle.Fill;
            txtPontoAnterior.Location = new Point(3, 64);
            txtPontoAnterior.Name = "txtPontoAnterior";
            txtPontoAnterior.ReadOnly = true;
            txtPontoAnterior.Size = new Size(134, 23);
            txtPontoAnterior.TabIndex = 3;
            txtPontoAnterior.TabStop = false;
            txtPontoAnterior.TextAlign = HorizontalAlignment.Center;
            // 
            // groupBox1
            // 
            tableLayoutPanel1.SetColumnSpan(groupBox1, 3);
            groupBox1.Controls.Add(txtObs);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new Point(3, 89);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(414, 133);
            groupBox1.TabIndex = 6;
            groupBox1.TabStop = false;
            groupBox1.Text = "Observação";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(pcbFoto);
            groupBox2.Dock = DockStyle.Fill;
            groupBox2.Location = new Point(423, 3);
            groupBox2.Name = "groupBox2";
            tableLayoutPanel1.SetRowSpan(groupBox2, 5);
            groupBox2.Size = new Size(202, 219);
            groupBox2.TabIndex = 13;
            groupBox2.TabStop = false;
            groupBox2.Text = "Foto";
            // 
            // pcbFoto
            // 
            pcbFoto.Dock = DockStyle.Fill;
            pcbFoto.Location = new Point(3, 19);
            pcbFoto.Name = "pcbFoto";
            pcbFoto.Size = new Size(196, 197);
            pcbFoto.SizeMode = PictureBoxSizeMode.Zoom;
            pcbFoto.TabIndex = 0;
            pcbFoto.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(groupBox1, 0, 4);
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(dtpPontoAtual, 1, 3);
            tableLayoutPanel1.Controls.Add(txtPontoAnterior, 0, 3);
            tableLayoutPanel1.Controls.Add(txtNome, 0, 1);
            tableLayoutPanel1.Controls.Add(lblPontoAnterior, 0, 2);
            tableLayoutPanel1.Controls.Add(lblPontoAtual, 1, 2);
            tableLayoutPanel1.Controls.Add(txtTipo, 2, 3);
            tableLayoutPanel1.Controls.Add(label2, 2, 2);
            tableLayoutPanel1.Controls.Add(groupBox2, 3, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(3, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(628, 225);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // lblPontoAtual
            // 
            lblPontoAtual.AutoSize = true;
            lblPontoAtual.Location = new Point(143, 46);
            lblPontoAtual.Margin = new Padding(3, 3, 0, 0);
            lblPontoAtual.Name = "lblPontoAtual";
            lblPontoAtual.Size = new Size(68, 15);
            lblPontoAtual.TabIndex = 4;
            lblPontoAtual.Text = "Ponto atual";
            // 
            // frmPontoEditar
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(634, 261);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(panel1);
            KeyPreview = true;
            MinimizeBox = false;
            Name = "frmPontoEditar";
            Padding = new Padding(3);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Edição de Ponto";
            Load += frmPontoEditar_Load;
            panel1.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pcbFoto).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private Panel panel1;
        private Button btnSalvar;
        private TextBox txtNome;
        private TextBox txtTipo;
        private TextBox txtObs;
        private Label label1;
        private Label label2;
        private Label lblPontoAnterior;
        private DateTimePicker dtpPontoAtual;
        private TextBox txtPontoAnterior;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private PictureBox pcbFoto;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblPontoAtual;
    }
}
