namespace Belvabex.Lite.Views.Cadastros.Fornecedores
{
    partial class uscFornecedores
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            panel2 = new Panel();
            label7 = new Label();
            cmbOrdem = new ComboBox();
            label3 = new Label();
            cmbLimite = new ComboBox();
            btnPesquisar = new Button();
            label1 = new Label();
            txtFornecedor = new TextBox();
            panel3 = new Panel();
            dgvFornecedores = new DataGridView();
            cCodigo = new DataGridViewTextBoxColumn();
            cFantasia = new DataGridViewTextBoxColumn();
            cRazao = new DataGridViewTextBoxColumn();
            cPhone1 = new DataGridViewTextBoxColumn();
            cPhone2 = new DataGridViewTextBoxColumn();
            cCidade = new DataGridViewTextBoxColumn();
            btnCadastrar = new Button();
            panel1 = new Panel();
            btnTutorial = new Button();
            btnExcluir = new Button();
            btnEditar = new Button();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvFornecedores).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel2
            // 
            panel2.Controls.Add(label7);
            panel2.Controls.Add(cmbOrdem);
            panel2.Controls.Add(label3);
            panel2.Controls.Add(cmbLimite);
            panel2.Controls.Add(btnPesquisar);
            panel2.Controls.Add(label1);
            panel2.Controls.Add(txtFornecedor);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(769, 50);
            panel2.TabIndex = 1;
            // 
            // label7
            // 
            label7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label7.AutoSize = true;
            label7.Location = new Point(527, 3);
            label7.Name = "label7";
            label7.Size = new Size(44, 15);
            label7.TabIndex = 18;
            label7.Text = "Ordem";
            // 
            // cmbOrdem
            // 
            cmbOrdem.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmbOrdem.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbOrdem.FormattingEnabled = true;
            cmbOrdem.Items.AddRange(new object[] { "Codigo", "Fantasia", "Razão Social", "Cidade" });
            cmbOrdem.Location = new Point(527, 21);
            cmbOrdem.Name = "cmbOrdem";
            cmbOrdem.Size = new Size(100, 23);
            cmbOrdem.TabIndex = 17;
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label3.AutoSize = true;
            label3.Location = new Point(633, 3);
            label3.Name = "label3";
            label3.Size = new Size(40, 15);
            label3.TabIndex = 16;
            label3.Text = "Limite";
            // 
            // cmbLimite
            // 
            cmbLimite.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmbLimite.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbLimite.FormattingEnabled = true;
            cmbLimite.Items.AddRange(new object[] { "Todos", "100", "500", "1000" });
            cmbLimite.Location = new Point(633, 21);
            cmbLimite.Name = "cmbLimite";
            cmbLimite.Size = new Size(80, 23);
            cmbLimite.TabIndex = 15;
            // 
            // btnPesquisar
            // 
            btnPesquisar.Dock = DockStyle.Right;
            btnPesquisar.Image = Lite.Properties.Resources.Search32_1;
            btnPesquisar.Location = new Point(719, 0);
            btnPesquisar.Name = "btnPesquisar";
            btnPesquisar.Size = new Size(50, 50);
            btnPesquisar.TabIndex = 2;
            btnPesquisar.UseVisualStyleBackColor = true;
            btnPesquisar.Click += btnPesquisar_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(10, 3);
            label1.Name = "label1";
            label1.Size = new Size(67, 15);
            label1.TabIndex = 1;
            label1.Text = "Fornecedor";
            // 
            // txtFornecedor
            // 
            txtFornecedor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtFornecedor.Location = new Point(10, 21);
            txtFornecedor.Name = "txtFornecedor";
            txtFornecedor.Size = new Size(510, 23);
            txtFornecedor.TabIndex = 0;
            txtFornecedor.TextChanged += txtFornecedor_TextChanged;
            // 
            // panel3
            // 
            panel3.Controls.Add(dgvFornecedores);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(0, 50);
            panel3.Name = "panel3";
            panel3.Size = new Size(769, 213);
            panel3.TabIndex = 2;
            // 
            // dgvFornecedores
            // 
            dgvFornecedores.AllowUserToAddRows = false;
            dgvFornecedores.AllowUserToDeleteRows = false;
            dgvFornecedores.AllowUserToResizeColumns = false;
            dgvFornecedores.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(224, 224, 224);
            dgvFornecedores.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvFornecedores.BackgroundColor = Color.WhiteSmoke;
            dgvFornecedores.BorderStyle = BorderStyle.None;
            dgvFornecedores.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvFornecedores.ColumnHeadersHeight = 25;
            dgvFornecedores.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvFornecedores.Columns.AddRange(new DataGridViewColumn[] { cCodigo, cFantasia, cRazao, cPhone1, cPhone2, cCidade });
            dgvFornecedores.Dock = DockStyle.Fill;
            dgvFornecedores.Location = new Point(0, 0);
            dgvFornecedores.MultiSelect = false;
            dgvFornecedores.Name = "dgvFornecedores";
            dgvFornecedores.ReadOnly = true;
            dgvFornecedores.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvFornecedores.RowHeadersVisible = false;
            dgvFornecedores.RowTemplate.Height = 25;
            dgvFornecedores.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvFornecedores.Size = new Size(769, 213);
            dgvFornecedores.TabIndex = 0;
            dgvFornecedores.DoubleClick += dgvFornecedores_DoubleClick;
            dgvFornecedores.KeyDown += dgvFornecedores_KeyDown;
            // 
            // cCodigo
            // 
            cCodigo.DataPropertyName = "Codigo";
            cCodigo.HeaderText = "Código";
            cCodigo.Name = "cCodigo";
            cCodigo.ReadOnly = true;
            cCodigo.Width = 60;
            // 
            // cFantasia
            // 
            cFantasia.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cFantasia.DataPropertyName = "Fantasia";
            cFantasia.HeaderText = "Fantasia";
            cFantasia.Name = "cFantasia";
            cFantasia.ReadOnly = true;
            cFantasia.Width = 75;
            // 
            // cRazao
            // 
            cRazao.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            cRazao.DataPropertyName = "Razao";
            cRazao.HeaderText = "Razão";
            cRazao.Name = "cRazao";
            cRazao.ReadOnly = true;
            // 
            // cPhone1
            // 
            cPhone1.DataPropertyName = "Phone1";
            cPhone1.HeaderText = "Telefone";
            cPhone1.Name = "cPhone1";
            cPhone1.ReadOnly = true;
            // 
            // cPhone2
            // 
            cPhone2.DataPropertyName = "Phone2";
            cPhone2.HeaderText = "Telefone";
            cPhone2.Name = "cPhone2";
            cPhone2.ReadOnly = true;
            // 
            // cCidade
            // 
            cCidade.DataPropertyName = "Cidade";
            cCidade.HeaderText = "Cidade";
            cCidade.Name = "cCidade";
            cCidade.ReadOnly = true;
            cCidade.Width = 250;
            // 
            // btnCadastrar
            // 
            btnCadastrar.Dock = DockStyle.Right;
            btnCadastrar.Location = new Point(667, 0);
            btnCadastrar.Name = "btnCadastrar";
            btnCadastrar.Size = new Size(100, 28);
            btnCadastrar.TabIndex = 0;
            btnCadastrar.Tag = "1";
            btnCadastrar.Text = "Novo";
            btnCadastrar.UseVisualStyleBackColor = true;
            btnCadastrar.Click += btnCadastrar_Click;
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(btnTutorial);
            panel1.Controls.Add(btnExcluir);
            panel1.Controls.Add(btnEditar);
            panel1.Controls.Add(btnCadastrar);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(0, 263);
            panel1.Name = "panel1";
            panel1.Size = new Size(769, 30);
            panel1.TabIndex = 0;
            // 
            // btnTutorial
            // 
            btnTutorial.Dock = DockStyle.Left;
            btnTutorial.Image = Lite.Properties.Resources.Youtube_Animado;
            btnTutorial.ImageAlign = ContentAlignment.MiddleLeft;
            btnTutorial.Location = new Point(0, 0);
            btnTutorial.Name = "btnTutorial";
            btnTutorial.Padding = new Padding(5, 0, 5, 0);
            btnTutorial.Size = new Size(90, 28);
            btnTutorial.TabIndex = 4;
            btnTutorial.Tag = "3";
            btnTutorial.Text = "Tutorial";
            btnTutorial.TextAlign = ContentAlignment.MiddleRight;
            btnTutorial.UseVisualStyleBackColor = true;
            btnTutorial.Click += btnTutorial_Click;
            // 
            // btnExcluir
            // 
            btnExcluir.Dock = DockStyle.Right;
            btnExcluir.Location = new Point(467, 0);
            btnExcluir.Name = "btnExcluir";
            btnExcluir.Size = new Size(100, 28);
            btnExcluir.TabIndex = 2;
            btnExcluir.Tag = "3";
            btnExcluir.Text = "Excluir";
            btnExcluir.UseVisualStyleBackColor = true;
            btnExcluir.Click += btnExcluir_Click;
            // 
            // btnEditar
            // 
            btnEditar.Dock = DockStyle.Right;
            btnEditar.Location = new Point(567, 0);
            btnEditar.Name = "btnEditar";
            btnEditar.Size = new Size(100, 28);
            btnEditar.TabIndex = 1;
            btnEditar.Tag = "2";
            btnEditar.Text = "Editar";
            btnEditar.UseVisualStyleBackColor = true;
            btnEditar.Click += btnEditar_Click;
            // 
            // uscFornecedores
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panel3);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Name = "uscFornecedores";
            Size = new Size(769, 293);
            Tag = "Fornecedores";
            Load += uscFornecedores_Load;
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvFornecedores).EndInit();
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        private Panel panel2;
        private Panel panel3;
        private DataGridView dgvFornecedores;
        private Label label1;
        private TextBox txtFornecedor;
        private Button btnPesquisar;
        private DataGridViewTextBoxColumn cCodigo;
        private DataGridViewTextBoxColumn cFantasia;
        private DataGridViewTextBoxColumn cRazao;
        private DataGridViewTextBoxColumn cPhone1;
        private DataGridViewTextBoxColumn cPhone2;
        private DataGridViewTextBoxColumn cCidade;
        private Button btnCadastrar;
        private Panel panel1;
        private Button btnExcluir;
        private Button btnEditar;
        private Label label7;
        private ComboBox cmbOrdem;
        private Label label3;
        private ComboBox cmbLimite;
        private Button btnTutorial;
    }
}
