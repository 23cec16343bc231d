namespace Belvabex.Lite.Views.Cadastros.Grupos
{
    partial class frmGrupo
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
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtObs;

        /// <summary>
        /// Descarrega recursos que estejam em uso.
        /// </summary>
        /// <param name="disposing">verdadeiro se os recursos gerenciados devem ser descartados; caso contrário, falso.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            panMenu = new Panel();
            btnSalvar = new Button();
            panel1 = new Panel();
            label2 = new Label();
            txtObs = new TextBox();
            ckbAtivo = new CheckBox();
            label6 = new Label();
            txtDataCadastro = new TextBox();
            label3 = new Label();
            txtDescricao = new TextBox();
            label1 = new Label();
            txtCodigo = new TextBox();
            panMenu.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panMenu
            // 
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnSalvar);
            panMenu.Dock = DockStyle.Bottom;
            panMenu.Location = new Point(5, 238);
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
            panel1.Controls.Add(label2);
            panel1.Controls.Add(txtObs);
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
            panel1.Size = new Size(274, 226);
            panel1.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(13, 116);
            label2.Name = "label2";
            label2.Size = new Size(69, 15);
            label2.TabIndex = 15;
            label2.Text = "Observação";
            // 
            // txtObs
            // 
            txtObs.Location = new Point(13, 134);
            txtObs.Multiline = true;
            txtObs.Name = "txtObs";
            txtObs.Size = new Size(238, 60);
            txtObs.TabIndex = 3;
            // 
            // ckbAtivo
            // 
            ckbAtivo.AutoSize = true;
            ckbAtivo.Location = new Point(13, 200);
            ckbAtivo.Name = "ckbAtivo";
            ckbAtivo.Size = new Size(54, 19);
            ckbAtivo.TabIndex = 4;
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
            txtDescricao.Size = new Size(238, 23);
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
            // 
            // frmGrupo
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(284, 273);
            Controls.Add(panel1);
            Controls.Add(panMenu);
            Name = "frmGrupo";
            Padding = new Padding(5);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Grupo";
            Load += frmGrupo_Load;
            panMenu.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

    }
}
