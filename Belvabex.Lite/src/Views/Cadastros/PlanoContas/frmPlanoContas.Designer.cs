using System;

namespace Belvabex.Lite.Views.Cadastros.PlanoContas
{
    partial class frmPlanoContas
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pgbNivelConta = new System.Windows.Forms.GroupBox();
            this.rdbNivel3 = new System.Windows.Forms.RadioButton();
            this.rdbNivel2 = new System.Windows.Forms.RadioButton();
            this.rdbNivel1 = new System.Windows.Forms.RadioButton();
            this.pgbTipo = new System.Windows.Forms.GroupBox();
            this.rdbDespesa = new System.Windows.Forms.RadioButton();
            this.rdbReceita = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblContaMatriz = new System.Windows.Forms.Label();
            this.cmbContaMatriz = new System.Windows.Forms.ComboBox();
            this.lblConta = new System.Windows.Forms.Label();
            this.gpbObs = new System.Windows.Forms.GroupBox();
            this.txtObs = new System.Windows.Forms.TextBox();
            this.txtConta = new System.Windows.Forms.TextBox();
            this.ckbAtiva = new System.Windows.Forms.CheckBox();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pgbNivelConta.SuspendLayout();
            this.pgbTipo.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.gpbObs.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnSalvar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 281);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(622, 30);
            this.panel2.TabIndex = 7;
            // 
            // btnSalvar
            // 
            this.btnSalvar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSalvar.Location = new System.Drawing.Point(520, 0);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(100, 28);
            this.btnSalvar.TabIndex = 0;
            this.btnSalvar.Tag = "1";
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pgbNivelConta);
            this.panel1.Controls.Add(this.pgbTipo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(622, 60);
            this.panel1.TabIndex = 9;
            // 
            // pgbNivelConta
            // 
            this.pgbNivelConta.Controls.Add(this.rdbNivel3);
            this.pgbNivelConta.Controls.Add(this.rdbNivel2);
            this.pgbNivelConta.Controls.Add(this.rdbNivel1);
            this.pgbNivelConta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgbNivelConta.Location = new System.Drawing.Point(179, 0);
            this.pgbNivelConta.Name = "pgbNivelConta";
            this.pgbNivelConta.Padding = new System.Windows.Forms.Padding(5);
            this.pgbNivelConta.Size = new System.Drawing.Size(443, 60);
            this.pgbNivelConta.TabIndex = 1;
            this.pgbNivelConta.TabStop = false;
            this.pgbNivelConta.Text = "Nível da conta";
            // 
            // rdbNivel3
            // 
            this.rdbNivel3.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdbNivel3.AutoSize = true;
            this.rdbNivel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdbNivel3.Location = new System.Drawing.Point(159, 21);
            this.rdbNivel3.Name = "rdbNivel3";
            this.rdbNivel3.Size = new System.Drawing.Size(77, 34);
            this.rdbNivel3.TabIndex = 2;
            this.rdbNivel3.Text = "    Nivel 3    ";
            this.rdbNivel3.UseVisualStyleBackColor = true;
            this.rdbNivel3.CheckedChanged += new System.EventHandler(this.rdbNivel3_CheckedChanged);
            // 
            // rdbNivel2
            // 
            this.rdbNivel2.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdbNivel2.AutoSize = true;
            this.rdbNivel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdbNivel2.Location = new System.Drawing.Point(82, 21);
            this.rdbNivel2.Name = "rdbNivel2";
            this.rdbNivel2.Size = new System.Drawing.Size(77, 34);
            this.rdbNivel2.TabIndex = 1;
            this.rdbNivel2.Text = "    Nivel 2    ";
            this.rdbNivel2.UseVisualStyleBackColor = true;
            this.rdbNivel2.CheckedChanged += new System.EventHandler(this.rdbNivel2_CheckedChanged);
            // 
            // rdbNivel1
            // 
            this.rdbNivel1.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdbNivel1.AutoSize = true;
            this.rdbNivel1.Checked = true;
            this.rdbNivel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdbNivel1.Location = new System.Drawing.Point(5, 21);
            this.rdbNivel1.Name = "rdbNivel1";
            this.rdbNivel1.Size = new System.Drawing.Size(77, 34);
            this.rdbNivel1.TabIndex = 0;
            this.rdbNivel1.TabStop = true;
            this.rdbNivel1.Text = "    Nivel 1    ";
            this.rdbNivel1.UseVisualStyleBackColor = true;
            this.rdbNivel1.CheckedChanged += new System.EventHandler(this.rdbNivel1_CheckedChanged);
            // 
            // pgbTipo
            // 
            this.pgbTipo.Controls.Add(this.rdbDespesa);
            this.pgbTipo.Controls.Add(this.rdbReceita);
            this.pgbTipo.Dock = System.Windows.Forms.DockStyle.Left;
            this.pgbTipo.Location = new System.Drawing.Point(0, 0);
            this.pgbTipo.Name = "pgbTipo";
            this.pgbTipo.Padding = new System.Windows.Forms.Padding(5);
            this.pgbTipo.Size = new System.Drawing.Size(179, 60);
            this.pgbTipo.TabIndex = 0;
            this.pgbTipo.TabStop = false;
            this.pgbTipo.Text = "Tipo";
            // 
            // rdbDespesa
            // 
            this.rdbDespesa.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdbDespesa.AutoSize = true;
            this.rdbDespesa.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdbDespesa.Location = new System.Drawing.Point(90, 21);
            this.rdbDespesa.Name = "rdbDespesa";
            this.rdbDespesa.Size = new System.Drawing.Size(84, 34);
            this.rdbDespesa.TabIndex = 1;
            this.rdbDespesa.Text = "    Despesa    ";
            this.rdbDespesa.UseVisualStyleBackColor = true;
            this.rdbDespesa.CheckedChanged += new System.EventHandler(this.rdbDespesa_CheckedChanged);
            // 
            // rdbReceita
            // 
            this.rdbReceita.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdbReceita.AutoSize = true;
            this.rdbReceita.Checked = true;
            this.rdbReceita.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdbReceita.Location = new System.Drawing.Point(5, 21);
            this.rdbReceita.Name = "rdbReceita";
            this.rdbReceita.Size = new System.Drawing.Size(85, 34);
            this.rdbReceita.TabIndex = 0;
            this.rdbReceita.TabStop = true;
            this.rdbReceita.Text = "     Receita     ";
            this.rdbReceita.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblContaMatriz, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbContaMatriz, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblConta, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.gpbObs, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtConta, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ckbAtiva, 0, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 60);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(622, 221);
            this.tableLayoutPanel1.TabIndex = 10;
            // 
            // lblContaMatriz
            // 
            this.lblContaMatriz.AutoSize = true;
            this.lblContaMatriz.Location = new System.Drawing.Point(3, 0);
            this.lblContaMatriz.Name = "lblContaMatriz";
            this.lblContaMatriz.Size = new System.Drawing.Size(75, 15);
            this.lblContaMatriz.TabIndex = 0;
            this.lblContaMatriz.Text = "Conta matriz";
            // 
            // cmbContaMatriz
            // 
            this.cmbContaMatriz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbContaMatriz.Enabled = false;
            this.cmbContaMatriz.FormattingEnabled = true;
            this.cmbContaMatriz.Location = new System.Drawing.Point(3, 18);
            this.cmbContaMatriz.Name = "cmbContaMatriz";
            this.cmbContaMatriz.Size = new System.Drawing.Size(616, 23);
            this.cmbContaMatriz.TabIndex = 1;
            // 
            // lblConta
            // 
            this.lblConta.AutoSize = true;
            this.lblConta.Location = new System.Drawing.Point(3, 43);
            this.lblConta.Name = "lblConta";
            this.lblConta.Size = new System.Drawing.Size(39, 15);
            this.lblConta.TabIndex = 2;
            this.lblConta.Text = "Conta";
            // 
            // gpbObs
            // 
            this.gpbObs.Controls.Add(this.txtObs);
            this.gpbObs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbObs.Location = new System.Drawing.Point(3, 114);
            this.gpbObs.Name = "gpbObs";
            this.gpbObs.Size = new System.Drawing.Size(616, 104);
            this.gpbObs.TabIndex = 3;
            this.gpbObs.TabStop = false;
            this.gpbObs.Text = "Observação";
            // 
            // txtObs
            // 
            this.txtObs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtObs.Location = new System.Drawing.Point(3, 19);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.Size = new System.Drawing.Size(610, 82);
            this.txtObs.TabIndex = 0;
            // 
            // txtConta
            // 
            this.txtConta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtConta.Location = new System.Drawing.Point(3, 61);
            this.txtConta.Name = "txtConta";
            this.txtConta.Size = new System.Drawing.Size(616, 23);
            this.txtConta.TabIndex = 4;
            // 
            // ckbAtiva
            // 
            this.ckbAtiva.AutoSize = true;
            this.ckbAtiva.Location = new System.Drawing.Point(3, 89);
            this.ckbAtiva.Name = "ckbAtiva";
            this.ckbAtiva.Size = new System.Drawing.Size(53, 19);
            this.ckbAtiva.TabIndex = 5;
            this.ckbAtiva.Text = "Ativa";
            this.ckbAtiva.UseVisualStyleBackColor = true;
            // 
            // frmPlanoContas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 311);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "frmPlanoContas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Plano de Contas";
            this.Load += new System.EventHandler(this.frmPlanoContas_Load);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pgbNivelConta.ResumeLayout(false);
            this.pgbNivelConta.PerformLayout();
            this.pgbTipo.ResumeLayout(false);
            this.pgbTipo.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.gpbObs.ResumeLayout(false);
            this.gpbObs.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox pgbTipo;
        private System.Windows.Forms.RadioButton rdbDespesa;
        private System.Windows.Forms.RadioButton rdbReceita;
        private System.Windows.Forms.GroupBox pgbNivelConta;
        private System.Windows.Forms.RadioButton rdbNivel1;
        private System.Windows.Forms.RadioButton rdbNivel3;
        private System.Windows.Forms.RadioButton rdbNivel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblContaMatriz;
        private System.Windows.Forms.ComboBox cmbContaMatriz;
        private System.Windows.Forms.Label lblConta;
        private System.Windows.Forms.GroupBox gpbObs;
        private System.Windows.Forms.TextBox txtObs;
        private System.Windows.Forms.TextBox txtConta;
        private System.Windows.Forms.CheckBox ckbAtiva;
    }
}
