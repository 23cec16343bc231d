namespace Belvabex.Lite.Views.Cadastros.Opcionais
{
    partial class frmOpcional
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
            panel1 = new Panel();
            groupBox1 = new GroupBox();
            rdbReserva = new RadioButton();
            rdbQuarto = new RadioButton();
            label4 = new Label();
            txtValor = new TextBox();
            ckbAtivo = new CheckBox();
            label6 = new Label();
            txtDataCadastro = new TextBox();
            label3 = new Label();
            txtDescricao = new TextBox();
            label1 = new Label();
            txtCodigo = new TextBox();
            groupBox2 = new GroupBox();
            txtObs = new TextBox();
            panMenu.SuspendLayout();
            panel1.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // panMenu
            // 
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnSalvar);
            panMenu.Dock = DockStyle.Bottom;
            panMenu.Location = new Point(5, 311);
            panMenu.Name = "panMenu";
            panMenu.Size = new Size(274, 30);
            panMenu.TabIndex = 1;
            // 
            // btnSalvar
            // 
            btnSalvar.Dock = DockStyle.Right;
            btnSalvar.Location = new Point(172, 0);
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
            panel1.Controls.Add(groupBox2);
            panel1.Controls.Add(groupBox1);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(txtValor);
            panel1.Controls.Add(ckbAtivo);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(txtDataCadastro);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(txtDescricao);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(txtCodigo);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(5, 5);
            panel1.Name = "panel1";
            panel1.Size = new Size(274, 299);
            panel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(rdbReserva);
            groupBox1.Controls.Add(rdbQuarto);
            groupBox1.Location = new Point(13, 111);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new Padding(10, 3, 3, 3);
            groupBox1.Size = new Size(238, 45);
            groupBox1.TabIndex = 18;
            groupBox1.TabStop = false;
            groupBox1.Text = "Tipo";
            // 
            // rdbReserva
            // 
            rdbReserva.AutoSize = true;
            rdbReserva.Dock = DockStyle.Left;
            rdbReserva.Location = new Point(106, 19);
            rdbReserva.Name = "rdbReserva";
            rdbReserva.Size = new Size(65, 23);
            rdbReserva.TabIndex = 20;
            rdbReserva.TabStop = true;
            rdbReserva.Text = "Reserva";
            rdbReserva.UseVisualStyleBackColor = true;
            // 
            // rdbQuarto
            // 
            rdbQuarto.AutoSize = true;
            rdbQuarto.Checked = true;
            rdbQuarto.Dock = DockStyle.Left;
            rdbQuarto.Location = new Point(10, 19);
            rdbQuarto.Name = "rdbQuarto";
            rdbQuarto.Size = new Size(96, 23);
            rdbQuarto.TabIndex = 19;
            rdbQuarto.TabStop = true;
            rdbQuarto.Text = "Quarto";
            rdbQuarto.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(148, 64);
            label4.Name = "label4";
            label4.Size = new Size(33, 15);
            label4.TabIndex = 17;
            label4.Text = "Valor";
            // 
            // txtValor
            // 
            txtValor.Location = new Point(148, 82);
            txtValor.Name = "txtValor";
            txtValor.Size = new Size(103, 23);
            txtValor.TabIndex = 3;
            txtValor.TextAlign = HorizontalAlignment.Center;
            txtValor.TextChanged += txtValor_TextChanged;
            // 
            // ckbAtivo
            // 
            ckbAtivo.AutoSize = true;
            ckbAtivo.Location = new Point(13, 162);
            ckbAtivo.Name = "ckbAtivo";
            ckbAtivo.Size = new Size(54, 19);
            ckbAtivo.TabIndex = 5;
            ckbAtivo.Text = "Ativo";
            ckbAtivo.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(113, 8);
            label6.Name = "label6";
            label6.Size = new Size(95, 15);
            label6.TabIndex = 12;
            label6.Text = "Data de cadastro";
            // 
            // txtDataCadastro
            // 
            txtDataCadastro.Location = new Point(113, 26);
            txtDataCadastro.Name = "txtDataCadastro";
            txtDataCadastro.ReadOnly = true;
            txtDataCadastro.Size = new Size(138, 23);
            txtDataCadastro.TabIndex = 1;
            txtDataCadastro.TabStop = false;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(13, 64);
            label3.Name = "label3";
            label3.Size = new Size(58, 15);
            label3.TabIndex = 6;
            label3.Text = "Descrição";
            // 
            // txtDescricao
            // 
            txtDescricao.Location = new Point(13, 82);
            txtDescricao.Name = "txtDescricao";
            txtDescricao.Size = new Size(129, 23);
            txtDescricao.TabIndex = 2;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(13, 8);
            label1.Name = "label1";
            label1.Size = new Size(46, 15);
            label1.TabIndex = 3;
            label1.Text = "Codigo";
            // 
            // txtCodigo
            // 
            txtCodigo.Location = new Point(13, 26);
            txtCodigo.Name = "txtCodigo";
            txtCodigo.ReadOnly = true;
            txtCodigo.Size = new Size(94, 23);
            txtCodigo.TabIndex = 0;
            txtCodigo.TabStop = false;
            txtCodigo.TextAlign = HorizontalAlignment.Center;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(txtObs);
            groupBox2.Dock = DockStyle.Bottom;
            groupBox2.Location = new Point(0, 187);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(272, 110);
            groupBox2.TabIndex = 19;
            groupBox2.TabStop = false;
            groupBox2.Text = "Observação";
            // 
            // txtObs
            // 
            txtObs.Dock = DockStyle.Fill;
            txtObs.Location = new Point(3, 19);
            txtObs.Multiline = true;
            txtObs.Name = "txtObs";
            txtObs.Size = new Size(266, 88);
            txtObs.TabIndex = 0;
            // 
            // frmOpcional
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(284, 346);
            Controls.Add(panel1);
            Controls.Add(panMenu);
            Name = "frmOpcional";
            Padding = new Padding(5);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Plano";
            Load += frmPlano_Load;
            panMenu.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private Panel panMenu;
        private Button btnSalvar;
        private Panel panel1;
        private CheckBox ckbAtivo;
        private Label label6;
        private TextBox txtDataCadastro;
        private Label label3;
        private TextBox txtDescricao;
        private Label label1;
        private TextBox txtCodigo;
        private Label label4;
        private TextBox txtValor;
        private GroupBox groupBox1;
        private RadioButton rdbReserva;
        private RadioButton rdbQuarto;
        private GroupBox groupBox2;
        private TextBox txtObs;
    }
}
