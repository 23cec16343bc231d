using System.ComponentModel;

namespace Belvabex.Lite.Views.Cadastros.Convenio
{
    partial class frmConvenio
    {
        private IContainer components;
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
        private Label label2;
        private TextBox txtObs;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Label label5;
        private TextBox txtTelefone;
        private Label label4;
        private TextBox txtResponsavel;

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
            panMenu = new Panel();
            btnSalvar = new Button();
            panel1 = new Panel();
            tableLayoutPanel1 = new TableLayoutPanel();
            label1 = new Label();
            ckbAtivo = new CheckBox();
            txtObs = new TextBox();
            label2 = new Label();
            txtTelefone = new TextBox();
            label5 = new Label();
            label6 = new Label();
            txtCodigo = new TextBox();
            txtResponsavel = new TextBox();
            label4 = new Label();
            txtDataCadastro = new TextBox();
            label3 = new Label();
            txtDescricao = new TextBox();
            panMenu.SuspendLayout();
            panel1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // panMenu
            // 
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnSalvar);
            panMenu.Dock = DockStyle.Bottom;
            panMenu.Location = new Point(5, 276);
            panMenu.Name = "panMenu";
            panMenu.Size = new Size(346, 30);
            panMenu.TabIndex = 1;
            // 
            // btnSalvar
            // 
            btnSalvar.Dock = DockStyle.Right;
            btnSalvar.Location = new Point(244, 0);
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
            panel1.Controls.Add(tableLayoutPanel1);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(5, 5);
            panel1.Name = "panel1";
            panel1.Size = new Size(346, 271);
            panel1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(ckbAtivo, 0, 8);
            tableLayoutPanel1.Controls.Add(txtObs, 0, 7);
            tableLayoutPanel1.Controls.Add(label2, 0, 6);
            tableLayoutPanel1.Controls.Add(txtTelefone, 2, 5);
            tableLayoutPanel1.Controls.Add(label5, 2, 4);
            tableLayoutPanel1.Controls.Add(label6, 1, 0);
            tableLayoutPanel1.Controls.Add(txtCodigo, 0, 1);
            tableLayoutPanel1.Controls.Add(txtResponsavel, 0, 5);
            tableLayoutPanel1.Controls.Add(label4, 0, 4);
            tableLayoutPanel1.Controls.Add(txtDataCadastro, 1, 1);
            tableLayoutPanel1.Controls.Add(label3, 0, 2);
            tableLayoutPanel1.Controls.Add(txtDescricao, 0, 3);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 9;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            tableLayoutPanel1.Size = new Size(344, 269);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Fill;
            label1.Location = new Point(3, 0);
            label1.Name = "label1";
            label1.Size = new Size(74, 18);
            label1.TabIndex = 3;
            label1.Text = "Codigo";
            // 
            // ckbAtivo
            // 
            ckbAtivo.AutoSize = true;
            ckbAtivo.Dock = DockStyle.Fill;
            ckbAtivo.Location = new Point(3, 247);
            ckbAtivo.Name = "ckbAtivo";
            ckbAtivo.Size = new Size(74, 19);
            ckbAtivo.TabIndex = 4;
            ckbAtivo.Text = "Ativo";
            ckbAtivo.UseVisualStyleBackColor = true;
            // 
            // txtObs
            // 
            tableLayoutPanel1.SetColumnSpan(txtObs, 3);
            txtObs.Dock = DockStyle.Fill;
            txtObs.Location = new Point(3, 156);
            txtObs.Multiline = true;
            txtObs.Name = "txtObs";
            txtObs.Size = new Size(338, 85);
            txtObs.TabIndex = 3;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = DockStyle.Fill;
            label2.Location = new Point(3, 135);
            label2.Name = "label2";
            label2.Size = new Size(74, 18);
            label2.TabIndex = 15;
            label2.Text = "Observação";
            // 
            // txtTelefone
            // 
            txtTelefone.Dock = DockStyle.Fill;
            txtTelefone.Location = new Point(203, 111);
            txtTelefone.Name = "txtTelefone";
            txtTelefone.Size = new Size(138, 23);
            txtTelefone.TabIndex = 18;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Dock = DockStyle.Fill;
            label5.Location = new Point(203, 90);
            label5.Name = "label5";
            label5.Size = new Size(138, 18);
            label5.TabIndex = 19;
            label5.Text = "Telefone";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Dock = DockStyle.Fill;
            label6.Location = new Point(83, 0);
            label6.Name = "label6";
            label6.Size = new Size(114, 18);
            label6.TabIndex = 12;
            label6.Text = "Data de cadastro";
            // 
            // txtCodigo
            // 
            txtCodigo.Dock = DockStyle.Fill;
            txtCodigo.Location = new Point(3, 21);
            txtCodigo.Name = "txtCodigo";
            txtCodigo.ReadOnly = true;
            txtCodigo.Size = new Size(74, 23);
            txtCodigo.TabIndex = 0;
            txtCodigo.TabStop = false;
            // 
            // txtResponsavel
            // 
            tableLayoutPanel1.SetColumnSpan(txtResponsavel, 2);
            txtResponsavel.Dock = DockStyle.Fill;
            txtResponsavel.Location = new Point(3, 111);
            txtResponsavel.Name = "txtResponsavel";
            txtResponsavel.Size = new Size(194, 23);
            txtResponsavel.TabIndex = 16;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Dock = DockStyle.Fill;
            label4.Location = new Point(3, 90);
            label4.Name = "label4";
            label4.Size = new Size(74, 18);
            label4.TabIndex = 17;
            label4.Text = "Responsável";
            // 
            // txtDataCadastro
            // 
            txtDataCadastro.Dock = DockStyle.Fill;
            txtDataCadastro.Location = new Point(83, 21);
            txtDataCadastro.Name = "txtDataCadastro";
            txtDataCadastro.ReadOnly = true;
            txtDataCadastro.Size = new Size(114, 23);
            txtDataCadastro.TabIndex = 1;
            txtDataCadastro.TabStop = false;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Dock = DockStyle.Fill;
            label3.Location = new Point(3, 45);
            label3.Name = "label3";
            label3.Size = new Size(74, 18);
            label3.TabIndex = 6;
            label3.Text = "Descrição";
            // 
            // txtDescricao
            // 
            tableLayoutPanel1.SetColumnSpan(txtDescricao, 3);
            txtDescricao.Dock = DockStyle.Fill;
            txtDescricao.Location = new Point(3, 66);
            txtDescricao.Name = "txtDescricao";
            txtDescricao.Size = new Size(338, 23);
            txtDescricao.TabIndex = 2;
            // 
            // frmConvenio
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(356, 311);
            Controls.Add(panel1);
            Controls.Add(panMenu);
            Name = "frmConvenio";
            Padding = new Padding(5);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Grupo";
            Load += frmGrupo_Load;
            panMenu.ResumeLayout(false);
            panel1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
