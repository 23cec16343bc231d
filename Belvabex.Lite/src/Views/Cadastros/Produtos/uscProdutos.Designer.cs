namespace Belvabex.Lite.Views.Cadastros.Produtos
{
    partial class uscProdutos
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
            btnTutorial = new Button();
            btnExcluir = new Button();
            btnCopiar = new Button();
            btnEditar = new Button();
            btnNovo = new Button();
            panel2 = new Panel();
            btnPesquisar = new Button();
            label1 = new Label();
            txtDescricao = new TextBox();
            dgvLista = new DataGridView();
            label2 = new Label();
            cmbLimite = new ComboBox();
            cCodigo = new DataGridViewTextBoxColumn();
            cDescricao = new DataGridViewTextBoxColumn();
            cBarras = new DataGridViewTextBoxColumn();
            cReferencia = new DataGridViewTextBoxColumn();
            cUnidade = new DataGridViewTextBoxColumn();
            cGrupo = new DataGridViewTextBoxColumn();
            cMarca = new DataGridViewTextBoxColumn();
            cPreco1 = new DataGridViewTextBoxColumn();
            cEstoque = new DataGridViewTextBoxColumn();
            cAtivo = new DataGridViewCheckBoxColumn();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(btnTutorial);
            panel1.Controls.Add(btnExcluir);
            panel1.Controls.Add(btnCopiar);
            panel1.Controls.Add(btnEditar);
            panel1.Controls.Add(btnNovo);
            panel1.Dock = DockStyle.Bottom;
            panel1.Name = "panel1";
            panel1.Size = new Size(760, 30);
            // 
            // btnTutorial
            // 
            btnTutorial.Dock = DockStyle.Left;
            btnTutorial.Image = Lite.Properties.Resources.Youtube_Animado;
            btnTutorial.ImageAlign = ContentAlignment.MiddleLeft;
            btnTutorial.Name = "btnTutorial";
            btnTutorial.Padding = new Padding(5, 0, 5, 0);
            btnTutorial.Size = new Size(90, 28);
            btnTutorial.TabIndex = 9;
            btnTutorial.Tag = "3";
            btnTutorial.Text = "Tutorial";
            btnTutorial.TextAlign = ContentAlignment.MiddleRight;
            btnTutorial.UseVisualStyleBackColor = true;
            btnTutorial.Click += btnTutorial_Click;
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
            // btnCopiar
            // 
            btnCopiar.Dock = DockStyle.Right;
            btnCopiar.Name = "btnCopiar";
            btnCopiar.Size = new Size(100, 28);
            btnCopiar.TabIndex = 2;
            btnCopiar.Tag = "1";
            btnCopiar.Text = "Copiar";
            btnCopiar.UseVisualStyleBackColor = true;
            btnCopiar.Click += btnCopiar_Click;
            // 
            // btnExcluir
            // 
            btnExcluir.Dock = DockStyle.Right;
            btnExcluir.Name = "btnExcluir";
            btnExcluir.Size = new Size(100, 28);
            btnExcluir.TabIndex = 3;
            btnExcluir.Tag = "3";
            btnExcluir.Text = "Excluir";
            btnExcluir.UseVisualStyleBackColor = true;
            btnExcluir.Click += btnExcluir_Click;
            // 
            // panel2
            // 
            panel2.Controls.Add(label2);
            panel2.Controls.Add(cmbLimite);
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
            label1.Text = "Código, descrição, código de barras ou referência";
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Location = new Point(624, 3);
            label2.Name = "label2";
            label2.Text = "Limite";
            // 
            // cmbLimite
            // 
            cmbLimite.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmbLimite.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbLimite.Items.AddRange(new object[] { "Todos", "100", "500", "1000" });
            cmbLimite.Location = new Point(624, 21);
            cmbLimite.Name = "cmbLimite";
            cmbLimite.Size = new Size(80, 23);
            cmbLimite.TabIndex = 3;
            // 
            // txtDescricao
            // 
            txtDescricao.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtDescricao.Location = new Point(10, 21);
            txtDescricao.Name = "txtDescricao";
            txtDescricao.Size = new Size(608, 23);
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
            dgvLista.Columns.AddRange(new DataGridViewColumn[] { cCodigo, cDescricao, cBarras, cReferencia, cUnidade, cGrupo, cMarca, cPreco1, cEstoque, cAtivo });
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
            // cCodigo
            // 
            cCodigo.DataPropertyName = "Codigo";
            cCodigo.HeaderText = "Código";
            cCodigo.Name = "cCodigo";
            cCodigo.Width = 60;
            // 
            // cDescricao
            // 
            cDescricao.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            cDescricao.DataPropertyName = "Descricao";
            cDescricao.HeaderText = "Descrição";
            cDescricao.Name = "cDescricao";
            // 
            // cBarras
            // 
            cBarras.DataPropertyName = "Barras";
            cBarras.HeaderText = "Código de barras";
            cBarras.Name = "cBarras";
            cBarras.Width = 110;
            // 
            // cReferencia
            // 
            cReferencia.DataPropertyName = "Referencia";
            cReferencia.HeaderText = "Referência";
            cReferencia.Name = "cReferencia";
            cReferencia.Width = 90;
            // 
            // cUnidade
            // 
            cUnidade.DataPropertyName = "Unidade";
            cUnidade.HeaderText = "Un.";
            cUnidade.Name = "cUnidade";
            cUnidade.Width = 50;
            // 
            // cGrupo
            // 
            cGrupo.DataPropertyName = "Grupo";
            cGrupo.HeaderText = "Grupo";
            cGrupo.Name = "cGrupo";
            cGrupo.Width = 110;
            // 
            // cMarca
            // 
            cMarca.DataPropertyName = "Marca";
            cMarca.HeaderText = "Marca";
            cMarca.Name = "cMarca";
            cMarca.Width = 100;
            // 
            // cPreco1
            // 
            cPreco1.DataPropertyName = "Preco1";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            cPreco1.DefaultCellStyle = dataGridViewCellStyle2;
            cPreco1.HeaderText = "Preço";
            cPreco1.Name = "cPreco1";
            cPreco1.Width = 80;
            // 
            // cEstoque
            // 
            cEstoque.DataPropertyName = "Estoque";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N3";
            cEstoque.DefaultCellStyle = dataGridViewCellStyle3;
            cEstoque.HeaderText = "Estoque";
            cEstoque.Name = "cEstoque";
            cEstoque.Width = 80;
            // 
            // cAtivo
            // 
            cAtivo.DataPropertyName = "Ativo";
            cAtivo.HeaderText = "Ativo";
            cAtivo.Name = "cAtivo";
            cAtivo.Width = 50;
            // 
            // uscProdutos
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(dgvLista);
            Controls.Add(panel1);
            Controls.Add(panel2);
            Name = "uscProdutos";
            Size = new Size(760, 320);
            Tag = "Produtos";
            Load += uscProdutos_Load;
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private Panel panel1;
        private Button btnTutorial;
        private Button btnExcluir;
        private Button btnCopiar;
        private Button btnEditar;
        private Button btnNovo;
        private Label label2;
        private ComboBox cmbLimite;
        private Panel panel2;
        private Button btnPesquisar;
        private Label label1;
        private TextBox txtDescricao;
        private DataGridView dgvLista;
        private DataGridViewTextBoxColumn cCodigo;
        private DataGridViewTextBoxColumn cDescricao;
        private DataGridViewTextBoxColumn cBarras;
        private DataGridViewTextBoxColumn cReferencia;
        private DataGridViewTextBoxColumn cUnidade;
        private DataGridViewTextBoxColumn cGrupo;
        private DataGridViewTextBoxColumn cMarca;
        private DataGridViewTextBoxColumn cPreco1;
        private DataGridViewTextBoxColumn cEstoque;
        private DataGridViewCheckBoxColumn cAtivo;
    }
}
