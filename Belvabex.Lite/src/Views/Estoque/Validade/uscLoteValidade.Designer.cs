namespace Belvabex.Lite.Views.Estoque.Validade
{
    partial class uscLoteValidade
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            dgvLista = new DataGridView();
            panel1 = new Panel();
            btnBaixar = new Button();
            btnCancelar = new Button();
            btnEditar = new Button();
            btnAdicionar = new Button();
            panel2 = new Panel();
            panel3 = new Panel();
            cmbStatus = new ComboBox();
            cmbOrdem = new ComboBox();
            label8 = new Label();
            label3 = new Label();
            label6 = new Label();
            cmbGrupo = new ComboBox();
            label5 = new Label();
            cmbSubgrupo = new ComboBox();
            label4 = new Label();
            cmbMarca = new ComboBox();
            label2 = new Label();
            txtCodigo = new TextBox();
            btnPesquisar = new Button();
            label1 = new Label();
            txtDescricao = new TextBox();
            btnTutorial = new Button();
            cId = new DataGridViewTextBoxColumn();
            cCodigo = new DataGridViewTextBoxColumn();
            cBarras = new DataGridViewTextBoxColumn();
            cLote = new DataGridViewTextBoxColumn();
            cDescricao = new DataGridViewTextBoxColumn();
            cUnidade = new DataGridViewTextBoxColumn();
            cObs = new DataGridViewTextBoxColumn();
            cData = new DataGridViewTextBoxColumn();
            cValidade = new DataGridViewTextBoxColumn();
            cBaixado = new DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            SuspendLayout();
            // 
            // dgvLista
            // 
            dgvLista.AllowUserToAddRows = false;
            dgvLista.AllowUserToDeleteRows = false;
            dgvLista.AllowUserToResizeColumns = false;
            dgvLista.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(224, 224, 224);
            dgvLista.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvLista.BackgroundColor = Color.WhiteSmoke;
            dgvLista.BorderStyle = BorderStyle.None;
            dgvLista.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvLista.ColumnHeadersHeight = 25;
            dgvLista.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvLista.Columns.AddRange(new DataGridViewColumn[] { cId, cCodigo, cBarras, cLote, cDescricao, cUnidade, cObs, cData, cValidade, cBaixado });
            dgvLista.Dock = DockStyle.Fill;
            dgvLista.Location = new Point(0, 54);
            dgvLista.Name = "dgvLista";
            dgvLista.ReadOnly = true;
            dgvLista.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvLista.RowHeadersVisible = false;
            dgvLista.RowTemplate.Height = 25;
            dgvLista.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvLista.Size = new Size(1000, 315);
            dgvLista.TabIndex = 1;
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(btnTutorial);
            panel1.Controls.Add(btnBaixar);
            panel1.Controls.Add(btnCancelar);
            panel1.Controls.Add(btnEditar);
            panel1.Controls.Add(btnAdicionar);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(0, 369);
            panel1.Name = "panel1";
            panel1.Size = new Size(1000, 30);
            panel1.TabIndex = 2;
            // 
            // btnBaixar
            // 
            btnBaixar.Dock = DockStyle.Right;
            btnBaixar.Location = new Point(598, 0);
            btnBaixar.Name = "btnBaixar";
            btnBaixar.Size = new Size(100, 28);
            btnBaixar.TabIndex = 0;
            btnBaixar.Tag = "3";
            btnBaixar.Text = "Baixar";
            btnBaixar.UseVisualStyleBackColor = true;
            btnBaixar.Click += btnBaixar_Click;
            // 
            // btnCancelar
            // 
            btnCancelar.Dock = DockStyle.Right;
            btnCancelar.Location = new Point(698, 0);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(100, 28);
            btnCancelar.TabIndex = 1;
            btnCancelar.Tag = "3";
            btnCancelar.Text = "Cancelar";
            btnCancelar.UseVisualStyleBackColor = true;
            btnCancelar.Click += btnRemover_Click;
            // 
            // btnEditar
            // 
            btnEditar.Dock = DockStyle.Right;
            btnEditar.Location = new Point(798, 0);
            btnEditar.Name = "btnEditar";
            btnEditar.Size = new Size(100, 28);
            btnEditar.TabIndex = 2;
            btnEditar.Tag = "3";
            btnEditar.Text = "Editar";
            btnEditar.UseVisualStyleBackColor = true;
            btnEditar.Click += btnEditar_Click;
            // 
            // btnAdicionar
            // 
            btnAdicionar.Dock = DockStyle.Right;
            btnAdicionar.Location = new Point(898, 0);
            btnAdicionar.Name = "btnAdicionar";
            btnAdicionar.Size = new Size(100, 28);
            btnAdicionar.TabIndex = 3;
            btnAdicionar.Tag = "3";
            btnAdicionar.Text = "Adicionar";
            btnAdicionar.UseVisualStyleBackColor = true;
            btnAdicionar.Click += btnAdicionar_Click;
            // 
            // panel2
            // 
            panel2.Controls.Add(panel3);
            panel2.Controls.Add(label6);
            panel2.Controls.Add(cmbGrupo);
            panel2.Controls.Add(label5);
            panel2.Controls.Add(cmbSubgrupo);
            panel2.Controls.Add(label4);
            panel2.Controls.Add(cmbMarca);
            panel2.Controls.Add(label2);
            panel2.Controls.Add(txtCodigo);
            panel2.Controls.Add(btnPesquisar);
            panel2.Controls.Add(label1);
            panel2.Controls.Add(txtDescricao);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(1000, 54);
            panel2.TabIndex = 0;
            // 
            // panel3
            // 
            panel3.Controls.Add(cmbStatus);
            panel3.Controls.Add(cmbOrdem);
            panel3.Controls.Add(label8);
            panel3.Controls.Add(label3);
            panel3.Dock = DockStyle.Right;
            panel3.Location = new Point(720, 0);
            panel3.Name = "panel3";
            panel3.Padding = new Padding(5);
            panel3.Size = new Size(230, 54);
            panel3.TabIndex = 5;
            // 
            // cmbStatus
            // 
            cmbStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbStatus.FormattingEnabled = true;
            cmbStatus.Items.AddRange(new object[] { "Todos", "Validos", "Vencidos" });
            cmbStatus.Location = new Point(8, 23);
            cmbStatus.Name = "cmbStatus";
            cmbStatus.Size = new Size(110, 23);
            cmbStatus.TabIndex = 0;
            // 
            // cmbOrdem
            // 
            cmbOrdem.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbOrdem.FormattingEnabled = true;
            cmbOrdem.Items.AddRange(new object[] { "Código", "Barras", "Lote", "Descrição", "Unidade", "Data", "Data Validade", "Baixado" });
            cmbOrdem.Location = new Point(124, 23);
            cmbOrdem.Name = "cmbOrdem";
            cmbOrdem.Size = new Size(100, 23);
            cmbOrdem.TabIndex = 1;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(128, 6);
            label8.Name = "label8";
            label8.Size = new Size(44, 15);
            label8.TabIndex = 16;
            label8.Text = "Ordem";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(8, 5);
            label3.Name = "label3";
            label3.Size = new Size(39, 15);
            label3.TabIndex = 6;
            label3.Text = "Status";
            // 
            // label6
            // 
            label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label6.AutoSize = true;
            label6.Location = new Point(301, 6);
            label6.Name = "label6";
            label6.Size = new Size(36, 15);
            label6.TabIndex = 12;
            label6.Text = "Gupo";
            // 
            // cmbGrupo
            // 
            cmbGrupo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmbGrupo.FormattingEnabled = true;
            cmbGrupo.Location = new Point(301, 23);
            cmbGrupo.Name = "cmbGrupo";
            cmbGrupo.Size = new Size(110, 23);
            cmbGrupo.TabIndex = 2;
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label5.AutoSize = true;
            label5.Location = new Point(417, 6);
            label5.Name = "label5";
            label5.Size = new Size(59, 15);
            label5.TabIndex = 10;
            label5.Text = "Subgrupo";
            // 
            // cmbSubgrupo
            // 
            cmbSubgrupo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmbSubgrupo.FormattingEnabled = true;
            cmbSubgrupo.Location = new Point(417, 23);
            cmbSubgrupo.Name = "cmbSubgrupo";
            cmbSubgrupo.Size = new Size(110, 23);
            cmbSubgrupo.TabIndex = 3;
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label4.AutoSize = true;
            label4.Location = new Point(533, 6);
            label4.Name = "label4";
            label4.Size = new Size(40, 15);
            label4.TabIndex = 8;
            label4.Text = "Marca";
            // 
            // cmbMarca
            // 
            cmbMarca.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmbMarca.FormattingEnabled = true;
            cmbMarca.Location = new Point(533, 23);
            cmbMarca.Name = "cmbMarca";
            cmbMarca.Size = new Size(110, 23);
            cmbMarca.TabIndex = 4;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(5, 6);
            label2.Name = "label2";
            label2.Size = new Size(46, 15);
            label2.TabIndex = 4;
            label2.Text = "Código";
            // 
            // txtCodigo
            // 
            txtCodigo.Location = new Point(5, 23);
            txtCodigo.Name = "txtCodigo";
            txtCodigo.Size = new Size(60, 23);
            txtCodigo.TabIndex = 0;
            txtCodigo.TextAlign = HorizontalAlignment.Center;
            // 
            // btnPesquisar
            // 
            btnPesquisar.Dock = DockStyle.Right;
            btnPesquisar.Image = Properties.Resources.Search32_1;
            btnPesquisar.Location = new Point(950, 0);
            btnPesquisar.Name = "btnPesquisar";
            btnPesquisar.Size = new Size(50, 54);
            btnPesquisar.TabIndex = 6;
            btnPesquisar.UseVisualStyleBackColor = true;
            btnPesquisar.Click += btnPesquisar_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(69, 6);
            label1.Name = "label1";
            label1.Size = new Size(58, 15);
            label1.TabIndex = 1;
            label1.Text = "Descrição";
            // 
            // txtDescricao
            // 
            txtDescricao.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtDescricao.Location = new Point(71, 23);
            txtDescricao.Name = "txtDescricao";
            txtDescricao.Size = new Size(224, 23);
            txtDescricao.TabIndex = 1;
            // 
            // btnTutorial
            // 
            btnTutorial.Dock = DockStyle.Left;
            btnTutorial.Image = Properties.Resources.Youtube_Animado;
            btnTutorial.ImageAlign = ContentAlignment.MiddleLeft;
            btnTutorial.Location = new Point(0, 0);
            btnTutorial.Name = "btnTutorial";
            btnTutorial.Padding = new Padding(5, 0, 5, 0);
            btnTutorial.Size = new Size(90, 28);
            btnTutorial.TabIndex = 7;
            btnTutorial.Tag = "3";
            btnTutorial.Text = "Tutorial";
            btnTutorial.TextAlign = ContentAlignment.MiddleRight;
            btnTutorial.UseVisualStyleBackColor = true;
            btnTutorial.Click += btnTutorial_Click;
            // 
            // cId
            // 
            cId.DataPropertyName = "Id";
            cId.HeaderText = "Id";
            cId.Name = "cId";
            cId.ReadOnly = true;
            cId.Visible = false;
            // 
            // cCodigo
            // 
            cCodigo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cCodigo.DataPropertyName = "Codigo";
            cCodigo.HeaderText = "Codigo";
            cCodigo.Name = "cCodigo";
            cCodigo.ReadOnly = true;
            cCodigo.Width = 71;
            // 
            // cBarras
            // 
            cBarras.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cBarras.DataPropertyName = "Barras";
            cBarras.HeaderText = "Barras";
            cBarras.Name = "cBarras";
            cBarras.ReadOnly = true;
            cBarras.Width = 64;
            // 
            // cLote
            // 
            cLote.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cLote.DataPropertyName = "Lote";
            cLote.HeaderText = "Lote";
            cLote.Name = "cLote";
            cLote.ReadOnly = true;
            cLote.Width = 55;
            // 
            // cDescricao
            // 
            cDescricao.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cDescricao.DataPropertyName = "Descricao";
            cDescricao.HeaderText = "Descrição";
            cDescricao.Name = "cDescricao";
            cDescricao.ReadOnly = true;
            cDescricao.Width = 83;
            // 
            // cUnidade
            // 
            cUnidade.DataPropertyName = "Unidade";
            cUnidade.HeaderText = "Un";
            cUnidade.Name = "cUnidade";
            cUnidade.ReadOnly = true;
            cUnidade.Width = 35;
            // 
            // cObs
            // 
            cObs.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            cObs.DataPropertyName = "Obs";
            cObs.HeaderText = "Observação";
            cObs.Name = "cObs";
            cObs.ReadOnly = true;
            // 
            // cData
            // 
            cData.DataPropertyName = "Data";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = "Data";
            cData.DefaultCellStyle = dataGridViewCellStyle2;
            cData.HeaderText = "Data";
            cData.Name = "cData";
            cData.ReadOnly = true;
            cData.Width = 80;
            // 
            // cValidade
            // 
            cValidade.DataPropertyName = "Validade";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "d";
            cValidade.DefaultCellStyle = dataGridViewCellStyle3;
            cValidade.HeaderText = "Validade";
            cValidade.Name = "cValidade";
            cValidade.ReadOnly = true;
            cValidade.Width = 80;
            // 
            // cBaixado
            // 
            cBaixado.DataPropertyName = "Baixado";
            cBaixado.HeaderText = "Baixado";
            cBaixado.Name = "cBaixado";
            cBaixado.ReadOnly = true;
            cBaixado.Resizable = DataGridViewTriState.True;
            cBaixado.SortMode = DataGridViewColumnSortMode.Automatic;
            cBaixado.Width = 60;
            // 
            // uscLoteValidade
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(dgvLista);
            Controls.Add(panel1);
            Controls.Add(panel2);
            Name = "uscLoteValidade";
            Size = new Size(1000, 399);
            Tag = "Controle de Validade";
            Load += uscLoteValidade_Load;
            ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private DataGridView dgvLista;
        private Panel panel1;
        private Button btnAdicionar;
        private Button btnCancelar;
        private Button btnEditar;
        private Panel panel2;
        private Label label8;
        private ComboBox cmbOrdem;
        private Label label6;
        private ComboBox cmbGrupo;
        private Label label5;
        private ComboBox cmbSubgrupo;
        private Label label4;
        private ComboBox cmbMarca;
        private Label label3;
        private ComboBox cmbStatus;
        private Label label2;
        private TextBox txtCodigo;
        private Button btnPesquisar;
        private Label label1;
        private TextBox txtDescricao;
        private Panel panel3;
        private DataGridViewTextBoxColumn cId;
        private DataGridViewTextBoxColumn cCodigo;
        private DataGridViewTextBoxColumn cBarras;
        private DataGridViewTextBoxColumn cLote;
        private DataGridViewTextBoxColumn cDescricao;
        private DataGridViewTextBoxColumn cUnidade;
        private DataGridViewTextBoxColumn cObs;
        private DataGridViewTextBoxColumn cData;
        private DataGridViewTextBoxColumn cValidade;
        private DataGridViewCheckBoxColumn cBaixado;
        private Button btnBaixar;
        private Button btnTutorial;
    }
}
