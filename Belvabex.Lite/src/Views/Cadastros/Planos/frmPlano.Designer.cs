namespace Belvabex.Lite.Views.Cadastros.Planos
{
    partial class frmPlano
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            panMenu = new System.Windows.Forms.Panel();
            btnSalvar = new System.Windows.Forms.Button();
            panel1 = new System.Windows.Forms.Panel();
            label5 = new System.Windows.Forms.Label();
            txtValorCrianca = new System.Windows.Forms.TextBox();
            ckbAtivo = new System.Windows.Forms.CheckBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            txtObs = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            txtValor = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            txtDataCadastro = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            txtDescricao = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            txtCodigo = new System.Windows.Forms.TextBox();
            panMenu.SuspendLayout();
            panel1.SuspendLayout();
            groupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // panMenu
            // 
            panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnSalvar);
            panMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            panMenu.Location = new System.Drawing.Point(5, 333);
            panMenu.Name = "panMenu";
            panMenu.Size = new System.Drawing.Size(282, 30);
            panMenu.TabIndex = 0;
            // 
            // btnSalvar
            // 
            btnSalvar.Dock = System.Windows.Forms.DockStyle.Right;
            btnSalvar.Location = new System.Drawing.Point(180, 0);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new System.Drawing.Size(100, 28);
            btnSalvar.TabIndex = 0;
            btnSalvar.Tag = "4";
            btnSalvar.Text = "Salvar";
            btnSalvar.UseVisualStyleBackColor = true;
            btnSalvar.Click += btnSalvar_Click;
            // 
            // panel1
            // 
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(label5);
            panel1.Controls.Add(txtValorCrianca);
            panel1.Controls.Add(ckbAtivo);
            panel1.Controls.Add(groupBox2);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(txtValor);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(txtDataCadastro);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(txtDescricao);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(txtCodigo);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(5, 5);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(282, 320);
            panel1.TabIndex = 1;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(139, 110);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(98, 15);
            label5.TabIndex = 26;
            label5.Text = "Valor  por criança";
            // 
            // txtValorCrianca
            // 
            txtValorCrianca.Location = new System.Drawing.Point(139, 128);
            txtValorCrianca.Name = "txtValorCrianca";
            txtValorCrianca.Size = new System.Drawing.Size(120, 23);
            txtValorCrianca.TabIndex = 4;
            txtValorCrianca.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtValorCrianca.TextChanged += txtValorCrianca_TextChanged;
            // 
            // ckbAtivo
            // 
            ckbAtivo.AutoSize = true;
            ckbAtivo.Location = new System.Drawing.Point(13, 166);
            ckbAtivo.Name = "ckbAtivo";
            ckbAtivo.Size = new System.Drawing.Size(54, 19);
            ckbAtivo.TabIndex = 23;
            ckbAtivo.Text = "Ativo";
            ckbAtivo.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(txtObs);
            groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            groupBox2.Location = new System.Drawing.Point(0, 208);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(280, 110);
            groupBox2.TabIndex = 5;
            groupBox2.TabStop = false;
            groupBox2.Text = "Observação";
            // 
            // txtObs
            // 
            txtObs.Dock = System.Windows.Forms.DockStyle.Fill;
            txtObs.Location = new System.Drawing.Point(3, 19);
            txtObs.Multiline = true;
            txtObs.Name = "txtObs";
            txtObs.Size = new System.Drawing.Size(274, 88);
            txtObs.TabIndex = 0;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(13, 110);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(33, 15);
            label4.TabIndex = 21;
            label4.Text = "Valor";
            // 
            // txtValor
            // 
            txtValor.Location = new System.Drawing.Point(13, 128);
            txtValor.Name = "txtValor";
            txtValor.Size = new System.Drawing.Size(120, 23);
            txtValor.TabIndex = 3;
            txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtValor.TextChanged += txtValor_TextChanged;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(113, 8);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(95, 15);
            label6.TabIndex = 12;
            label6.Text = "Data de cadastro";
            // 
            // txtDataCadastro
            // 
            txtDataCadastro.Location = new System.Drawing.Point(113, 26);
            txtDataCadastro.Name = "txtDataCadastro";
            txtDataCadastro.ReadOnly = true;
            txtDataCadastro.Size = new System.Drawing.Size(138, 23);
            txtDataCadastro.TabIndex = 1;
            txtDataCadastro.TabStop = false;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(13, 64);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(58, 15);
            label3.TabIndex = 6;
            label3.Text = "Descrição";
            // 
            // txtDescricao
            // 
            txtDescricao.Location = new System.Drawing.Point(13, 82);
            txtDescricao.Name = "txtDescricao";
            txtDescricao.Size = new System.Drawing.Size(246, 23);
            txtDescricao.TabIndex = 2;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(13, 8);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(46, 15);
            label1.TabIndex = 3;
            label1.Text = "Codigo";
            // 
            // txtCodigo
            // 
            txtCodigo.Location = new System.Drawing.Point(13, 26);
            txtCodigo.Name = "txtCodigo";
            txtCodigo.ReadOnly = true;
            txtCodigo.Size = new System.Drawing.Size(94, 23);
            txtCodigo.TabIndex = 0;
            txtCodigo.TabStop = false;
            // 
            // frmPlano
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(292, 368);
            Controls.Add(panel1);
            Controls.Add(panMenu);
            Name = "frmPlano";
            Padding = new System.Windows.Forms.Padding(5);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Plano";
            Load += frmPlano_Load;
            panMenu.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ResumeLayout(false);
        }
        #endregion
        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtDataCadastro;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtObs;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtValor;
        private System.Windows.Forms.CheckBox ckbAtivo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtValorCrianca;
    }
}
