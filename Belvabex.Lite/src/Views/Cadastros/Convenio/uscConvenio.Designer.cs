namespace Belvabex.Lite.Views.Cadastros.Convenio
{
    partial class uscConvenio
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            panel1 = new System.Windows.Forms.Panel();
            btnTutorial = new System.Windows.Forms.Button();
            btnExcluir = new System.Windows.Forms.Button();
            btnEditar = new System.Windows.Forms.Button();
            btnNovo = new System.Windows.Forms.Button();
            panel2 = new System.Windows.Forms.Panel();
            btnPesquisar = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            txtDescricao = new System.Windows.Forms.TextBox();
            dgvLista = new System.Windows.Forms.DataGridView();
            cId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cResponsavel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cContato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cClientes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cAtivo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(btnTutorial);
            panel1.Controls.Add(btnExcluir);
            panel1.Controls.Add(btnEditar);
            panel1.Controls.Add(btnNovo);
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(0, 275);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(680, 30);
            panel1.TabIndex = 2;
            // 
            // btnTutorial
            // 
            btnTutorial.Dock = System.Windows.Forms.DockStyle.Left;
            btnTutorial.Image = Belvabex.Lite.Properties.Resources.Youtube_Animado;
            btnTutorial.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnTutorial.Location = new System.Drawing.Point(0, 0);
            btnTutorial.Name = "btnTutorial";
            btnTutorial.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            btnTutorial.Size = new System.Drawing.Size(90, 28);
            btnTutorial.TabIndex = 3;
            btnTutorial.Tag = "3";
            btnTutorial.Text = "Tutorial";
            btnTutorial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnTutorial.UseVisualStyleBackColor = true;
            btnTutorial.Visible = false;
            btnTutorial.Click += new System.EventHandler(btnTutorial_Click);
            // 
            // btnExcluir
            // 
            btnExcluir.Dock = System.Windows.Forms.DockStyle.Right;
            btnExcluir.Location = new System.Drawing.Point(378, 0);
            btnExcluir.Name = "btnExcluir";
            btnExcluir.Size = new System.Drawing.Size(100, 28);
            btnExcluir.TabIndex = 2;
            btnExcluir.Tag = "3";
            btnExcluir.Text = "Excluir";
            btnExcluir.UseVisualStyleBackColor = true;
            btnExcluir.Click += new System.EventHandler(btnExcluir_Click);
            // 
            // btnEditar
            // 
            btnEditar.Dock = System.Windows.Forms.DockStyle.Right;
            btnEditar.Location = new System.Drawing.Point(478, 0);
            btnEditar.Name = "btnEditar";
            btnEditar.Size = new System.Drawing.Size(100, 28);
            btnEditar.TabIndex = 1;
            btnEditar.Tag = "2";
            btnEditar.Text = "Editar";
            btnEditar.UseVisualStyleBackColor = true;
            btnEditar.Click += new System.EventHandler(btnEditar_Click);
            // 
            // btnNovo
            // 
            btnNovo.Dock = System.Windows.Forms.DockStyle.Right;
            btnNovo.Location = new System.Drawing.Point(578, 0);
            btnNovo.Name = "btnNovo";
            btnNovo.Size = new System.Drawing.Size(100, 28);
            btnNovo.TabIndex = 0;
            btnNovo.Tag = "1";
            btnNovo.Text = "Novo";
            btnNovo.UseVisualStyleBackColor = true;
            btnNovo.Click += new System.EventHandler(btnNovo_Click);
            // 
            // panel2
            // 
            panel2.Controls.Add(btnPesquisar);
            panel2.Controls.Add(label1);
            panel2.Controls.Add(txtDescricao);
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(680, 50);
            panel2.TabIndex = 4;
            // 
            // btnPesquisar
            // 
            btnPesquisar.Dock = System.Windows.Forms.DockStyle.Right;
            btnPesquisar.Image = Belvabex.Lite.Properties.Resources.Search32_1;
            btnPesquisar.Location = new System.Drawing.Point(630, 0);
            btnPesquisar.Name = "btnPesquisar";
            btnPesquisar.Size = new System.Drawing.Size(50, 50);
            btnPesquisar.TabIndex = 2;
            btnPesquisar.UseVisualStyleBackColor = true;
            btnPesquisar.Click += new System.EventHandler(btnPesquisar_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(10, 3);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(58, 15);
            label1.TabIndex = 1;
            label1.Text = "Descrição";
            // 
            // txtDescricao
            // 
            txtDescricao.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtDescricao.Location = new System.Drawing.Point(10, 21);
            txtDescricao.Name = "txtDescricao";
            txtDescricao.Size = new System.Drawing.Size(614, 23);
            txtDescricao.TabIndex = 0;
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
            dgvLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { cId, cDescricao, cResponsavel, cContato, cClientes, cSaldo, cAtivo });
            dgvLista.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvLista.Location = new System.Drawing.Point(0, 50);
            dgvLista.MultiSelect = false;
            dgvLista.Name = "dgvLista";
            dgvLista.ReadOnly = true;
            dgvLista.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dgvLista.RowHeadersVisible = false;
            dgvLista.RowTemplate.Height = 25;
            dgvLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvLista.Size = new System.Drawing.Size(680, 225);
            dgvLista.TabIndex = 5;
            dgvLista.DoubleClick += new System.EventHandler(dgvLista_DoubleClick);
            dgvLista.KeyDown += new System.Windows.Forms.KeyEventHandler(dgvLista_KeyDown);
            // 
            // cId
            // 
            cId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cId.DataPropertyName = "Id";
            cId.HeaderText = "Id";
            cId.Name = "cId";
            cId.ReadOnly = true;
            cId.Width = 42;
            // 
            // cDescricao
            // 
            cDescricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            cDescricao.DataPropertyName = "Descricao";
            cDescricao.HeaderText = "Descrição";
            cDescricao.Name = "cDescricao";
            cDescricao.ReadOnly = true;
            // 
            // cResponsavel
            // 
            cResponsavel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cResponsavel.DataPropertyName = "Responsavel";
            cResponsavel.HeaderText = "Responsavel";
            cResponsavel.Name = "cResponsavel";
            cResponsavel.ReadOnly = true;
            cResponsavel.Width = 97;
            // 
            // cContato
            // 
            cContato.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cContato.DataPropertyName = "Contato";
            cContato.HeaderText = "Contato";
            cContato.Name = "cContato";
            cContato.ReadOnly = true;
            cContato.Width = 75;
            // 
            // cClientes
            // 
            cClientes.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cClientes.DataPropertyName = "Clientes";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            cClientes.DefaultCellStyle = dataGridViewCellStyle2;
            cClientes.HeaderText = "Clientes";
            cClientes.Name = "cClientes";
            cClientes.ReadOnly = true;
            cClientes.Width = 74;
            // 
            // cSaldo
            // 
            cSaldo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cSaldo.DataPropertyName = "Saldo";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            cSaldo.DefaultCellStyle = dataGridViewCellStyle3;
            cSaldo.HeaderText = "Saldo";
            cSaldo.Name = "cSaldo";
            cSaldo.ReadOnly = true;
            cSaldo.Width = 61;
            // 
            // cAtivo
            // 
            cAtivo.DataPropertyName = "Ativo";
            cAtivo.HeaderText = "Ativo";
            cAtivo.Name = "cAtivo";
            cAtivo.ReadOnly = true;
            cAtivo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            cAtivo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            cAtivo.Width = 50;
            // 
            // uscConvenio
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(dgvLista);
            Controls.Add(panel1);
            Controls.Add(panel2);
            Name = "uscConvenio";
            Size = new System.Drawing.Size(680, 305);
            Tag = "Convênio";
            Load += new System.EventHandler(uscGrupos_Load);
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
            ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnEditar;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.DataGridView dgvLista;
        private System.Windows.Forms.Button btnTutorial;
        private System.Windows.Forms.DataGridViewTextBoxColumn cId;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cResponsavel;
        private System.Windows.Forms.DataGridViewTextBoxColumn cContato;
        private System.Windows.Forms.DataGridViewTextBoxColumn cClientes;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSaldo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cAtivo;
    }
}
