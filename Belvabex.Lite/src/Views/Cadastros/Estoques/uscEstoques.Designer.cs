namespace Belvabex.Lite.Views.Cadastros.Estoques
{
    partial class uscEstoques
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            panel1 = new Panel();
            btnEditar = new Button();
            btnNovo = new Button();
            panel2 = new Panel();
            btnPesquisar = new Button();
            label1 = new Label();
            txtDescricao = new TextBox();
            dgvLista = new DataGridView();
            cId = new DataGridViewTextBoxColumn();
            cOrdem = new DataGridViewTextBoxColumn();
            cNome = new DataGridViewTextBoxColumn();
            cDescricao = new DataGridViewTextBoxColumn();
            cProdutos = new DataGridViewTextBoxColumn();
            cAtivo = new DataGridViewCheckBoxColumn();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(btnEditar);
            panel1.Controls.Add(btnNovo);
            panel1.Dock = DockStyle.Bottom;
            panel1.Name = "panel1";
            panel1.Size = new Size(760, 30);
            // 
            // btnNovo
            // 
            btnNovo.Dock = DockStyle.Right;
            btnNovo.Name = "btnNovo";
            btnNovo.Size = new Size(100, 28);
            btnNovo.TabIndex = 0;
            btnNovo.Tag = "1";
            btnNovo.Text = "Novo";
            btnNovo.UseVisualStyleBackColor = true;
            btnNovo.Click += btnNovo_Click;
            // 
            // btnEditar
            // 
            btnEditar.Dock = DockStyle.Right;
            btnEditar.Name = "btnEditar";
            btnEditar.Size = new Size(100, 28);
            btnEditar.TabIndex = 1;
            btnEditar.Tag = "2";
            btnEditar.Text = "Editar";
            btnEditar.UseVisualStyleBackColor = true;
            btnEditar.Click += btnEditar_Click;
            // 
            // panel2
            // 
            panel2.Controls.Add(btnPesquisar);
            panel2.Controls.Add(label1);
            panel2.Controls.Add(txtDescricao);
            panel2.Dock = DockStyle.Top;
            panel2.Name = "panel2";
            panel2.Size = new Size(760, 50);
            // 
            // btnPesquisar
            // 
            btnPesquisar.Dock = DockStyle.Right;
            btnPesquisar.Image = Lite.Properties.Resources.Search32_1;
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
            label1.Text = "Nome ou descrição";
            // 
            // txtDescricao
            // 
            txtDescricao.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtDescricao.Location = new Point(10, 21);
            txtDescricao.Name = "txtDescricao";
            txtDescricao.Size = new Size(694, 23);
            txtDescricao.TabIndex = 0;
            txtDescricao.KeyDown += txtDescricao_KeyDown;
            // 
            // dgvLista
            // 
            dgvLista.AllowUserToAddRows = false;
            dgvLista.AllowUserToDeleteRows = false;
            dgvLista.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(224, 224, 224);
            dgvLista.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvLista.AutoGenerateColumns = false;
            dgvLista.BackgroundColor = Color.WhiteSmoke;
            dgvLista.BorderStyle = BorderStyle.None;
            dgvLista.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvLista.ColumnHeadersHeight = 25;
            dgvLista.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvLista.Columns.AddRange(new DataGridViewColumn[] { cId, cOrdem, cNome, cDescricao, cProdutos, cAtivo });
            dgvLista.Dock = DockStyle.Fill;
            dgvLista.MultiSelect = false;
            dgvLista.Name = "dgvLista";
            dgvLista.ReadOnly = true;
            dgvLista.RowHeadersVisible = false;
            dgvLista.RowTemplate.Height = 25;
            dgvLista.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvLista.TabIndex = 1;
            dgvLista.DoubleClick += dgvLista_DoubleClick;
            dgvLista.KeyDown += dgvLista_KeyDown;
            // 
            // cId
            // 
            cId.DataPropertyName = "Id";
            cId.HeaderText = "Id";
            cId.Name = "cId";
            cId.Width = 50;
            // 
            // cOrdem
            // 
            cOrdem.DataPropertyName = "Ordem";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cOrdem.DefaultCellStyle = dataGridViewCellStyle2;
            cOrdem.HeaderText = "Ordem";
            cOrdem.Name = "cOrdem";
            cOrdem.Width = 60;
            // 
            // cNome
            // 
            cNome.DataPropertyName = "Nome";
            cNome.HeaderText = "Nome";
            cNome.Name = "cNome";
            cNome.Width = 160;
            // 
            // cDescricao
            // 
            cDescricao.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            cDescricao.DataPropertyName = "Descricao";
            cDescricao.HeaderText = "Descrição";
            cDescricao.Name = "cDescricao";
            // 
            // cProdutos
            // 
            cProdutos.DataPropertyName = "Produtos";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cProdutos.DefaultCellStyle = dataGridViewCellStyle3;
            cProdutos.HeaderText = "Produtos";
            cProdutos.Name = "cProdutos";
            cProdutos.Width = 80;
            // 
            // cAtivo
            // 
            cAtivo.DataPropertyName = "Ativo";
            cAtivo.HeaderText = "Ativo";
            cAtivo.Name = "cAtivo";
            cAtivo.Width = 50;
            // 
            // uscEstoques
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(dgvLista);
            Controls.Add(panel1);
            Controls.Add(panel2);
            Name = "uscEstoques";
            Size = new Size(760, 320);
            Tag = "Estoques";
            Load += uscEstoques_Load;
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private Panel panel1;
        private Button btnEditar;
        private Button btnNovo;
        private Panel panel2;
        private Button btnPesquisar;
        private Label label1;
        private TextBox txtDescricao;
        private DataGridView dgvLista;
        private DataGridViewTextBoxColumn cId;
        private DataGridViewTextBoxColumn cOrdem;
        private DataGridViewTextBoxColumn cNome;
        private DataGridViewTextBoxColumn cDescricao;
        private DataGridViewTextBoxColumn cProdutos;
        private DataGridViewCheckBoxColumn cAtivo;
    }
}
