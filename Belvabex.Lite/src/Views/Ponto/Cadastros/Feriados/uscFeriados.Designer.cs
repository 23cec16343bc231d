namespace Belvabex.Lite.Views.Ponto.Cadastros.Feriados
{
    partial class uscFeriados
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panCampos;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.DateTimePicker dtpData;
        private System.Windows.Forms.Label lblDescricao;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.Label lblTipo;
        private System.Windows.Forms.ComboBox cmbTipo;
        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.DataGridView dgvFeriados;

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
            panCampos = new System.Windows.Forms.Panel();
            lblData = new System.Windows.Forms.Label();
            dtpData = new System.Windows.Forms.DateTimePicker();
            lblDescricao = new System.Windows.Forms.Label();
            txtDescricao = new System.Windows.Forms.TextBox();
            lblTipo = new System.Windows.Forms.Label();
            cmbTipo = new System.Windows.Forms.ComboBox();
            panMenu = new System.Windows.Forms.Panel();
            btnNovo = new System.Windows.Forms.Button();
            btnSalvar = new System.Windows.Forms.Button();
            btnExcluir = new System.Windows.Forms.Button();
            dgvFeriados = new System.Windows.Forms.DataGridView();
            panCampos.SuspendLayout();
            panMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvFeriados).BeginInit();
            SuspendLayout();
            // 
            // panCampos
            // 
            panCampos.Controls.Add(lblData);
            panCampos.Controls.Add(dtpData);
            panCampos.Controls.Add(lblDescricao);
            panCampos.Controls.Add(txtDescricao);
            panCampos.Controls.Add(lblTipo);
            panCampos.Controls.Add(cmbTipo);
            panCampos.Dock = System.Windows.Forms.DockStyle.Top;
            panCampos.Name = "panCampos";
            panCampos.Size = new System.Drawing.Size(592, 55);
            panCampos.TabIndex = 0;
            // 
            // lblData
            // 
            lblData.AutoSize = true;
            lblData.Location = new System.Drawing.Point(8, 5);
            lblData.Name = "lblData";
            lblData.Text = "Data";
            // 
            // dtpData
            // 
            dtpData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpData.Location = new System.Drawing.Point(8, 23);
            dtpData.Name = "dtpData";
            dtpData.Size = new System.Drawing.Size(110, 23);
            dtpData.TabIndex = 0;
            // 
            // lblDescricao
            // 
            lblDescricao.AutoSize = true;
            lblDescricao.Location = new System.Drawing.Point(126, 5);
            lblDescricao.Name = "lblDescricao";
            lblDescricao.Text = "Descrição";
            // 
            // txtDescricao
            // 
            txtDescricao.Location = new System.Drawing.Point(126, 23);
            txtDescricao.Name = "txtDescricao";
            txtDescricao.Size = new System.Drawing.Size(300, 23);
            txtDescricao.TabIndex = 1;
            // 
            // lblTipo
            // 
            lblTipo.AutoSize = true;
            lblTipo.Location = new System.Drawing.Point(434, 5);
            lblTipo.Name = "lblTipo";
            lblTipo.Text = "Tipo";
            // 
            // cmbTipo
            // 
            cmbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbTipo.Location = new System.Drawing.Point(434, 23);
            cmbTipo.Name = "cmbTipo";
            cmbTipo.Size = new System.Drawing.Size(140, 23);
            cmbTipo.TabIndex = 2;
            // 
            // panMenu
            // 
            panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnExcluir);
            panMenu.Controls.Add(btnSalvar);
            panMenu.Controls.Add(btnNovo);
            panMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            panMenu.Name = "panMenu";
            panMenu.Size = new System.Drawing.Size(592, 30);
            panMenu.TabIndex = 2;
            // 
            // btnNovo
            // 
            btnNovo.Dock = System.Windows.Forms.DockStyle.Left;
            btnNovo.Name = "btnNovo";
            btnNovo.Size = new System.Drawing.Size(90, 28);
            btnNovo.TabIndex = 0;
            btnNovo.Text = "Novo";
            btnNovo.UseVisualStyleBackColor = true;
            btnNovo.Click += new System.EventHandler(btnNovo_Click);
            // 
            // btnSalvar
            // 
            btnSalvar.Dock = System.Windows.Forms.DockStyle.Right;
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new System.Drawing.Size(90, 28);
            btnSalvar.TabIndex = 1;
            btnSalvar.Text = "Salvar";
            btnSalvar.UseVisualStyleBackColor = true;
            btnSalvar.Click += new System.EventHandler(btnSalvar_Click);
            // 
            // btnExcluir
            // 
            btnExcluir.Dock = System.Windows.Forms.DockStyle.Right;
            btnExcluir.Name = "btnExcluir";
            btnExcluir.Size = new System.Drawing.Size(90, 28);
            btnExcluir.TabIndex = 2;
            btnExcluir.Text = "Excluir";
            btnExcluir.UseVisualStyleBackColor = true;
            btnExcluir.Click += new System.EventHandler(btnExcluir_Click);
            // 
            // dgvFeriados
            // 
            dgvFeriados.AllowUserToAddRows = false;
            dgvFeriados.AllowUserToDeleteRows = false;
            dgvFeriados.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dgvFeriados.BackgroundColor = System.Drawing.Color.White;
            dgvFeriados.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvFeriados.Name = "dgvFeriados";
            dgvFeriados.ReadOnly = true;
            dgvFeriados.RowHeadersVisible = false;
            dgvFeriados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvFeriados.TabIndex = 1;
            dgvFeriados.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvFeriados_CellDoubleClick);
            // 
            // uscFeriados
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Controls.Add(dgvFeriados);
            Controls.Add(panMenu);
            Controls.Add(panCampos);
            Name = "uscFeriados";
            Size = new System.Drawing.Size(592, 416);
            Tag = "Feriados";
            Load += new System.EventHandler(uscFeriados_Load);
            panCampos.ResumeLayout(false);
            panCampos.PerformLayout();
            panMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvFeriados).EndInit();
            ResumeLayout(false);
        }
    }
}
