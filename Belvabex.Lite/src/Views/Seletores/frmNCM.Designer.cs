namespace Belvabex.Lite.Views.Seletores
{
    partial class frmNCM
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            panel2 = new System.Windows.Forms.Panel();
            groupBox3 = new System.Windows.Forms.GroupBox();
            txtDescricao = new System.Windows.Forms.TextBox();
            groupBox4 = new System.Windows.Forms.GroupBox();
            txtNCM = new System.Windows.Forms.TextBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            cmbLimite = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            txtNumeroDoc = new System.Windows.Forms.TextBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            txtVigencia = new System.Windows.Forms.TextBox();
            btnPesquisar = new System.Windows.Forms.Button();
            dgvLista = new System.Windows.Forms.DataGridView();
            cNCM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panel2.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
            SuspendLayout();
            // 
            // panel2
            // 
            panel2.Controls.Add(groupBox3);
            panel2.Controls.Add(groupBox4);
            panel2.Controls.Add(groupBox1);
            panel2.Controls.Add(label2);
            panel2.Controls.Add(txtNumeroDoc);
            panel2.Controls.Add(groupBox2);
            panel2.Controls.Add(btnPesquisar);
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(734, 50);
            panel2.TabIndex = 1;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(txtDescricao);
            groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox3.Location = new System.Drawing.Point(80, 0);
            groupBox3.Name = "groupBox3";
            groupBox3.Padding = new System.Windows.Forms.Padding(5, 3, 5, 3);
            groupBox3.Size = new System.Drawing.Size(384, 50);
            groupBox3.TabIndex = 1;
            groupBox3.TabStop = false;
            groupBox3.Text = "Descrição";
            // 
            // txtDescricao
            // 
            txtDescricao.Dock = System.Windows.Forms.DockStyle.Fill;
            txtDescricao.Location = new System.Drawing.Point(5, 19);
            txtDescricao.Name = "txtDescricao";
            txtDescricao.Size = new System.Drawing.Size(374, 23);
            txtDescricao.TabIndex = 0;
            txtDescricao.TextChanged += txtDescricao_TextChanged;
            txtDescricao.KeyDown += txtDescricao_KeyDown;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(txtNCM);
            groupBox4.Dock = System.Windows.Forms.DockStyle.Left;
            groupBox4.Location = new System.Drawing.Point(0, 0);
            groupBox4.Name = "groupBox4";
            groupBox4.Padding = new System.Windows.Forms.Padding(5, 3, 5, 3);
            groupBox4.Size = new System.Drawing.Size(80, 50);
            groupBox4.TabIndex = 0;
            groupBox4.TabStop = false;
            groupBox4.Text = "NCM";
            // 
            // txtNCM
            // 
            txtNCM.Dock = System.Windows.Forms.DockStyle.Fill;
            txtNCM.Location = new System.Drawing.Point(5, 19);
            txtNCM.Name = "txtNCM";
            txtNCM.Size = new System.Drawing.Size(70, 23);
            txtNCM.TabIndex = 0;
            txtNCM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtNCM.TextChanged += txtNCM_TextChanged;
            txtNCM.KeyDown += txtNCM_KeyDown;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(cmbLimite);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Right;
            groupBox1.Location = new System.Drawing.Point(464, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(5, 3, 5, 3);
            groupBox1.Size = new System.Drawing.Size(100, 50);
            groupBox1.TabIndex = 3;
            groupBox1.TabStop = false;
            groupBox1.Text = "Limite";
            // 
            // cmbLimite
            // 
            cmbLimite.Dock = System.Windows.Forms.DockStyle.Fill;
            cmbLimite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbLimite.FormattingEnabled = true;
            cmbLimite.Items.AddRange(new object[] { "100", "500", "1000", "Todos" });
            cmbLimite.Location = new System.Drawing.Point(5, 19);
            cmbLimite.Name = "cmbLimite";
            cmbLimite.Size = new System.Drawing.Size(90, 23);
            cmbLimite.TabIndex = 0;
            cmbLimite.SelectedIndexChanged += cmbLimite_SelectedIndexChanged;
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(992, 3);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(64, 15);
            label2.TabIndex = 2;
            label2.Text = "CPF | CNPJ";
            // 
            // txtNumeroDoc
            // 
            txtNumeroDoc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtNumeroDoc.Location = new System.Drawing.Point(992, 21);
            txtNumeroDoc.Name = "txtNumeroDoc";
            txtNumeroDoc.Size = new System.Drawing.Size(150, 23);
            txtNumeroDoc.TabIndex = 3;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(txtVigencia);
            groupBox2.Dock = System.Windows.Forms.DockStyle.Right;
            groupBox2.Location = new System.Drawing.Point(564, 0);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new System.Windows.Forms.Padding(5, 3, 5, 3);
            groupBox2.Size = new System.Drawing.Size(120, 50);
            groupBox2.TabIndex = 2;
            groupBox2.TabStop = false;
            groupBox2.Text = "Fim da virgência";
            // 
            // txtVigencia
            // 
            txtVigencia.Dock = System.Windows.Forms.DockStyle.Fill;
            txtVigencia.Location = new System.Drawing.Point(5, 19);
            txtVigencia.Name = "txtVigencia";
            txtVigencia.ReadOnly = true;
            txtVigencia.Size = new System.Drawing.Size(110, 23);
            txtVigencia.TabIndex = 0;
            txtVigencia.TabStop = false;
            // 
            // btnPesquisar
            // 
            btnPesquisar.Dock = System.Windows.Forms.DockStyle.Right;
            btnPesquisar.Image = Lite.Properties.Resources.Search32_1;
            btnPesquisar.Location = new System.Drawing.Point(684, 0);
            btnPesquisar.Name = "btnPesquisar";
            btnPesquisar.Size = new System.Drawing.Size(50, 50);
            btnPesquisar.TabIndex = 4;
            btnPesquisar.UseVisualStyleBackColor = true;
            btnPesquisar.Visible = false;
            btnPesquisar.Click += btnPesquisar_Click;
            // 
            // dgvLista
            // 
            dgvLista.AllowUserToAddRows = false;
            dgvLista.AllowUserToDeleteRows = false;
            dgvLista.AllowUserToResizeColumns = false;
            dgvLista.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dgvLista.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvLista.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dgvLista.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgvLista.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dgvLista.ColumnHeadersHeight = 25;
            dgvLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { cNCM, cDescricao });
            dgvLista.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvLista.Location = new System.Drawing.Point(0, 50);
            dgvLista.MultiSelect = false;
            dgvLista.Name = "dgvLista";
            dgvLista.ReadOnly = true;
            dgvLista.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dgvLista.RowHeadersVisible = false;
            dgvLista.RowTemplate.Height = 25;
            dgvLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvLista.Size = new System.Drawing.Size(734, 411);
            dgvLista.TabIndex = 5;
            dgvLista.DoubleClick += dgvLista_DoubleClick;
            dgvLista.KeyDown += dgvLista_KeyDown;
            // 
            // cNCM
            // 
            cNCM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cNCM.DataPropertyName = "NCM";
            cNCM.HeaderText = "NCM";
            cNCM.Name = "cNCM";
            cNCM.ReadOnly = true;
            cNCM.Width = 60;
            // 
            // cDescricao
            // 
            cDescricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            cDescricao.DataPropertyName = "Descricao";
            cDescricao.HeaderText = "Descrição";
            cDescricao.Name = "cDescricao";
            cDescricao.ReadOnly = true;
            // 
            // frmNCM
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(734, 461);
            Controls.Add(dgvLista);
            Controls.Add(panel2);
            MinimizeBox = false;
            Name = "frmNCM";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Pesquisa de NCM";
            Load += frmNCM_Load;
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNumeroDoc;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.DataGridView dgvLista;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbLimite;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtVigencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNCM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDescricao;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtNCM;
    }
}
