namespace Belvabex.Lite.Views.Cadastros.Estoques
{
    partial class frmEstoque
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
            txtNome = new TextBox();
            label4 = new Label();
            nudOrdem = new NumericUpDown();
            label5 = new Label();
            txtDescricao = new TextBox();
            label6 = new Label();
            cmbNivelControleSaldo = new ComboBox();
            label7 = new Label();
            txtObs = new TextBox();
            panMenu.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudOrdem).BeginInit();
            SuspendLayout();
            // 
            // panMenu
            // 
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnSalvar);
            panMenu.Dock = DockStyle.Bottom;
            panMenu.Name = "panMenu";
            panMenu.Size = new Size(390, 30);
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
            panel1.Controls.Add(txtNome);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(nudOrdem);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(txtDescricao);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(cmbNivelControleSaldo);
            panel1.Controls.Add(label7);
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
            label3.Text = "Nome";
            // 
            // txtNome
            // 
            txtNome.Location = new Point(13, 74);
            txtNome.Name = "txtNome";
            txtNome.Size = new Size(250, 23);
            txtNome.TabIndex = 3;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(270, 56);
            label4.Name = "label4";
            label4.Text = "Ordem";
            // 
            // nudOrdem
            // 
            nudOrdem.Location = new Point(270, 74);
            nudOrdem.Name = "nudOrdem";
            nudOrdem.Size = new Size(95, 23);
            nudOrdem.Maximum = 999;
            nudOrdem.TabIndex = 4;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(13, 104);
            label5.Name = "label5";
            label5.Text = "Descrição";
            // 
            // txtDescricao
            // 
            txtDescricao.Location = new Point(13, 122);
            txtDescricao.Name = "txtDescricao";
            txtDescricao.Size = new Size(352, 23);
            txtDescricao.TabIndex = 5;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(13, 152);
            label6.Name = "label6";
            label6.Text = "Controle de saldo";
            // 
            // cmbNivelControleSaldo
            // 
            cmbNivelControleSaldo.Location = new Point(13, 170);
            cmbNivelControleSaldo.Name = "cmbNivelControleSaldo";
            cmbNivelControleSaldo.Size = new Size(352, 23);
            cmbNivelControleSaldo.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbNivelControleSaldo.TabIndex = 6;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(13, 200);
            label7.Name = "label7";
            label7.Text = "Observação";
            // 
            // txtObs
            // 
            txtObs.Location = new Point(13, 218);
            txtObs.Name = "txtObs";
            txtObs.Size = new Size(352, 60);
            txtObs.Multiline = true;
            txtObs.TabIndex = 7;
            // 
            // frmEstoque
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(400, 330);
            Controls.Add(panel1);
            Controls.Add(panMenu);
            Name = "frmEstoque";
            Padding = new Padding(5);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Estoque";
            Load += frmEstoque_Load;
            panMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)nudOrdem).EndInit();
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
        private TextBox txtNome;
        private Label label4;
        private NumericUpDown nudOrdem;
        private Label label5;
        private TextBox txtDescricao;
        private Label label6;
        private ComboBox cmbNivelControleSaldo;
        private Label label7;
        private TextBox txtObs;
    }
}
