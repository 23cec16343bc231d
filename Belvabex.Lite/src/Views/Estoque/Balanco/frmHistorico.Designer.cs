namespace Belvabex.Lite.Views.Estoque.Balanco
{
    partial class frmHistorico
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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

        private DataGridView dgvLista;
        private DataGridViewTextBoxColumn cId;
        private DataGridViewTextBoxColumn cData;
        private DataGridViewTextBoxColumn cDescricao;
        private DataGridViewTextBoxColumn cTipo;
        private DataGridViewTextBoxColumn cEstoque;
        private DataGridViewTextBoxColumn cItens;
        private DataGridViewTextBoxColumn cUsuario;
        private DataGridViewTextBoxColumn cOrigem;
        private DataGridViewTextBoxColumn cSituacao;
        private Panel panel1;
        private Button btnSair;
        private Button btnExcluir;
        private Button btnAbrir;
        private GroupBox gpbLista;
        private GroupBox gpbFiltros;
        private Button btnPesquisar;
        private DateTimePicker dtpFinal;
        private Label label2;
        private DateTimePicker dtpInicial;
        private Label label1;
        private RadioButton rdbFinalizados;
        private RadioButton rdbAbertos;

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            dgvLista = new DataGridView();
            cId = new DataGridViewTextBoxColumn();
            cData = new DataGridViewTextBoxColumn();
            cDescricao = new DataGridViewTextBoxColumn();
            cTipo = new DataGridViewTextBoxColumn();
            cEstoque = new DataGridViewTextBoxColumn();
            cItens = new DataGridViewTextBoxColumn();
            cUsuario = new DataGridViewTextBoxColumn();
            cOrigem = new DataGridViewTextBoxColumn();
            cSituacao = new DataGridViewTextBoxColumn();
            panel1 = new Panel();
            btnExcluir = new Button();
            btnAbrir = new Button();
            btnSair = new Button();
            gpbLista = new GroupBox();
            gpbFiltros = new GroupBox();
            btnPesquisar = new Button();
            dtpFinal = new DateTimePicker();
            label2 = new Label();
            dtpInicial = new DateTimePicker();
            label1 = new Label();
            rdbFinalizados = new RadioButton();
            rdbAbertos = new RadioButton();
            ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
            panel1.SuspendLayout();
            gpbLista.SuspendLayout();
            gpbFiltros.SuspendLayout();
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
            dgvLista.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            dgvLista.ColumnHeadersHeight = 25;
            dgvLista.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvLista.Columns.AddRange(new DataGridViewColumn[] { cId, cData, cDescricao, cTipo, cEstoque, cItens, cUsuario, cOrigem, cSituacao });
            dgvLista.Dock = DockStyle.Fill;
            dgvLista.Location = new System.Drawing.Point(3, 19);
            dgvLista.MultiSelect = false;
            dgvLista.Name = "dgvLista";
            dgvLista.ReadOnly = true;
            dgvLista.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvLista.RowHeadersVisible = false;
            dgvLista.RowTemplate.Height = 25;
            dgvLista.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvLista.Size = new System.Drawing.Size(878, 417);
            dgvLista.TabIndex = 0;
            dgvLista.DoubleClick += dgvLista_DoubleClick;
            dgvLista.KeyDown += dgvLista_KeyDown;
            // 
            // cId
            // 
            cId.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cId.DataPropertyName = "Id";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            cId.DefaultCellStyle = dataGridViewCellStyle2;
            cId.HeaderText = "Nº";
            cId.Name = "cId";
            cId.ReadOnly = true;
            cId.Width = 46;
            // 
            // cData
            // 
            cData.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cData.DataPropertyName = "Data";
            dataGridViewCellStyle3.Format = "g";
            cData.DefaultCellStyle = dataGridViewCellStyle3;
            cData.HeaderText = "Data";
            cData.Name = "cData";
            cData.ReadOnly = true;
            cData.Width = 56;
            // 
            // cDescricao
            // 
            cDescricao.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            cDescricao.DataPropertyName = "Descricao";
            cDescricao.HeaderText = "Descrição";
            cDescricao.Name = "cDescricao";
            cDescricao.ReadOnly = true;
            // 
            // cTipo
            // 
            cTipo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cTipo.DataPropertyName = "Tipo";
            cTipo.HeaderText = "Tipo";
            cTipo.Name = "cTipo";
            cTipo.ReadOnly = true;
            cTipo.Width = 55;
            // 
            // cEstoque
            // 
            cEstoque.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cEstoque.DataPropertyName = "Estoque";
            cEstoque.HeaderText = "Estoque";
            cEstoque.Name = "cEstoque";
            cEstoque.ReadOnly = true;
            cEstoque.Width = 74;
            // 
            // cItens
            // 
            cItens.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cItens.DataPropertyName = "Itens";
            cItens.HeaderText = "Produtos";
            cItens.Name = "cItens";
            cItens.ReadOnly = true;
            cItens.Width = 78;
            // 
            // cUsuario
            // 
            cUsuario.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cUsuario.DataPropertyName = "Usuario";
            cUsuario.HeaderText = "Usuário";
            cUsuario.Name = "cUsuario";
            cUsuario.ReadOnly = true;
            cUsuario.Width = 72;
            // 
            // cOrigem
            // 
            cOrigem.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cOrigem.DataPropertyName = "Origem";
            cOrigem.HeaderText = "Origem";
            cOrigem.Name = "cOrigem";
            cOrigem.ReadOnly = true;
            cOrigem.Width = 70;
            // 
            // cSituacao
            // 
            cSituacao.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cSituacao.DataPropertyName = "Situacao";
            cSituacao.HeaderText = "Situação";
            cSituacao.Name = "cSituacao";
            cSituacao.ReadOnly = true;
            cSituacao.Width = 76;
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(btnExcluir);
            panel1.Controls.Add(btnAbrir);
            panel1.Controls.Add(btnSair);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(3, 436);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(878, 30);
            panel1.TabIndex = 1;
            // 
            // btnExcluir
            // 
            btnExcluir.Dock = DockStyle.Right;
            btnExcluir.Location = new System.Drawing.Point(576, 0);
            btnExcluir.Name = "btnExcluir";
            btnExcluir.Size = new System.Drawing.Size(100, 28);
            btnExcluir.TabIndex = 2;
            btnExcluir.Text = "Excluir";
            btnExcluir.UseVisualStyleBackColor = true;
            btnExcluir.Click += btnExcluir_Click;
            // 
            // btnAbrir
            // 
            btnAbrir.Dock = DockStyle.Right;
            btnAbrir.Location = new System.Drawing.Point(676, 0);
            btnAbrir.Name = "btnAbrir";
            btnAbrir.Size = new System.Drawing.Size(100, 28);
            btnAbrir.TabIndex = 1;
            btnAbrir.Text = "Abrir";
            btnAbrir.UseVisualStyleBackColor = true;
            btnAbrir.Click += btnAbrir_Click;
            // 
            // btnSair
            // 
            btnSair.Dock = DockStyle.Right;
            btnSair.Location = new System.Drawing.Point(776, 0);
            btnSair.Name = "btnSair";
            btnSair.Size = new System.Drawing.Size(100, 28);
            btnSair.TabIndex = 0;
            btnSair.Text = "Sair";
            btnSair.UseVisualStyleBackColor = true;
            btnSair.Click += btnSair_Click;
            // 
            // gpbLista
            // 
            gpbLista.Controls.Add(dgvLista);
            gpbLista.Controls.Add(panel1);
            gpbLista.Dock = DockStyle.Fill;
            gpbLista.Location = new System.Drawing.Point(0, 62);
            gpbLista.Name = "gpbLista";
            gpbLista.Size = new System.Drawing.Size(884, 469);
            gpbLista.TabIndex = 1;
            gpbLista.TabStop = false;
            gpbLista.Text = "Balanços";
            // 
            // gpbFiltros
            // 
            gpbFiltros.Controls.Add(btnPesquisar);
            gpbFiltros.Controls.Add(dtpFinal);
            gpbFiltros.Controls.Add(label2);
            gpbFiltros.Controls.Add(dtpInicial);
            gpbFiltros.Controls.Add(label1);
            gpbFiltros.Controls.Add(rdbFinalizados);
            gpbFiltros.Controls.Add(rdbAbertos);
            gpbFiltros.Dock = DockStyle.Top;
            gpbFiltros.Location = new System.Drawing.Point(0, 0);
            gpbFiltros.Name = "gpbFiltros";
            gpbFiltros.Size = new System.Drawing.Size(884, 62);
            gpbFiltros.TabIndex = 0;
            gpbFiltros.TabStop = false;
            gpbFiltros.Text = "Filtros";
            // 
            // rdbAbertos
            // 
            rdbAbertos.AutoSize = true;
            rdbAbertos.Location = new System.Drawing.Point(12, 26);
            rdbAbertos.Name = "rdbAbertos";
            rdbAbertos.Size = new System.Drawing.Size(66, 19);
            rdbAbertos.TabIndex = 0;
            rdbAbertos.Text = "Abertos";
            rdbAbertos.UseVisualStyleBackColor = true;
            rdbAbertos.CheckedChanged += rdbAbertos_CheckedChanged;
            // 
            // rdbFinalizados
            // 
            rdbFinalizados.AutoSize = true;
            rdbFinalizados.Checked = true;
            rdbFinalizados.Location = new System.Drawing.Point(88, 26);
            rdbFinalizados.Name = "rdbFinalizados";
            rdbFinalizados.Size = new System.Drawing.Size(84, 19);
            rdbFinalizados.TabIndex = 1;
            rdbFinalizados.TabStop = true;
            rdbFinalizados.Text = "Finalizados";
            rdbFinalizados.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(190, 28);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(21, 15);
            label1.TabIndex = 2;
            label1.Text = "De";
            // 
            // dtpInicial
            // 
            dtpInicial.Format = DateTimePickerFormat.Short;
            dtpInicial.Location = new System.Drawing.Point(217, 24);
            dtpInicial.Name = "dtpInicial";
            dtpInicial.ShowCheckBox = true;
            dtpInicial.Size = new System.Drawing.Size(120, 23);
            dtpInicial.TabIndex = 3;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(345, 28);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(23, 15);
            label2.TabIndex = 4;
            label2.Text = "Até";
            // 
            // dtpFinal
            // 
            dtpFinal.Format = DateTimePickerFormat.Short;
            dtpFinal.Location = new System.Drawing.Point(374, 24);
            dtpFinal.Name = "dtpFinal";
            dtpFinal.ShowCheckBox = true;
            dtpFinal.Size = new System.Drawing.Size(120, 23);
            dtpFinal.TabIndex = 5;
            // 
            // btnPesquisar
            // 
            btnPesquisar.Location = new System.Drawing.Point(504, 22);
            btnPesquisar.Name = "btnPesquisar";
            btnPesquisar.Size = new System.Drawing.Size(100, 27);
            btnPesquisar.TabIndex = 6;
            btnPesquisar.Text = "Pesquisar";
            btnPesquisar.UseVisualStyleBackColor = true;
            btnPesquisar.Click += btnPesquisar_Click;
            // 
            // frmHistorico
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnSair;
            ClientSize = new System.Drawing.Size(884, 531);
            Controls.Add(gpbLista);
            Controls.Add(gpbFiltros);
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(800, 450);
            Name = "frmHistorico";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Histórico de Balanços";
            Load += frmHistorico_Load;
            ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
            panel1.ResumeLayout(false);
            gpbLista.ResumeLayout(false);
            gpbFiltros.ResumeLayout(false);
            gpbFiltros.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
