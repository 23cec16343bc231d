namespace Belvabex.Lite.Views.Cadastros.Tributacao
{
    partial class uscTributacao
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

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// O método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            panel1 = new System.Windows.Forms.Panel();
            btnCopiar = new System.Windows.Forms.Button();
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
            cCfop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cAliquotaIcms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cCstIcms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cCstPis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cCstCofins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cAtivo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(btnCopiar);
            panel1.Controls.Add(btnExcluir);
            panel1.Controls.Add(btnEditar);
            panel1.Controls.Add(btnNovo);
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(0, 275);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(680, 30);
            panel1.TabIndex = 2;
            // 
            // btnCopiar
            // 
            btnCopiar.Dock = System.Windows.Forms.DockStyle.Right;
            btnCopiar.Location = new System.Drawing.Point(278, 0);
            btnCopiar.Name = "btnCopiar";
            btnCopiar.Size = new System.Drawing.Size(100, 28);
            btnCopiar.TabIndex = 3;
            btnCopiar.Tag = "3";
            btnCopiar.Text = "Copiar";
            btnCopiar.UseVisualStyleBackColor = true;
            btnCopiar.Click += btnCopiar_Click;
            // 
            // btnExcluir
            // 
            btnExcluir.Dock = System.Windows.Forms.DockStyle.Right;
            btnExcluir.Location = new System.Drawing.Point(378, 0);
            btnExcluir.Name = "btnExcluir";
            btnExcluir.Size = new System.Drawing.Size(100, 28);
            btnExcluir.TabIndex = 0;
            btnExcluir.Tag = "3";
            btnExcluir.Text = "Excluir";
            btnExcluir.UseVisualStyleBackColor = true;
            btnExcluir.Click += btnExcluir_Click;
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
            btnEditar.Click += btnEditar_Click;
            // 
            // btnNovo
            // 
            btnNovo.Dock = System.Windows.Forms.DockStyle.Right;
            btnNovo.Location = new System.Drawing.Point(578, 0);
            btnNovo.Name = "btnNovo";
            btnNovo.Size = new System.Drawing.Size(100, 28);
            btnNovo.TabIndex = 2;
            btnNovo.Tag = "1";
            btnNovo.Text = "Novo";
            btnNovo.UseVisualStyleBackColor = true;
            btnNovo.Click += btnNovo_Click;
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
            panel2.TabIndex = 0;
            // 
            // btnPesquisar
            // 
            btnPesquisar.Dock = System.Windows.Forms.DockStyle.Right;
            btnPesquisar.Image = Properties.Resources.Search32_1;
            btnPesquisar.Location = new System.Drawing.Point(630, 0);
            btnPesquisar.Name = "btnPesquisar";
            btnPesquisar.Size = new System.Drawing.Size(50, 50);
            btnPesquisar.TabIndex = 1;
            btnPesquisar.UseVisualStyleBackColor = true;
            btnPesquisar.Click += btnPesquisar_Click;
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
            dgvLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { cId, cDescricao, cCfop, cAliquotaIcms, cCstIcms, cCstPis, cCstCofins, cAtivo });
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
            dgvLista.TabIndex = 1;
            dgvLista.DoubleClick += dgvLista_DoubleClick;
            dgvLista.KeyDown += dgvLista_KeyDown;
            // 
            // cId
            // 
            cId.DataPropertyName = "Id";
            cId.HeaderText = "Id";
            cId.Name = "cId";
            cId.ReadOnly = true;
            cId.Width = 30;
            // 
            // cDescricao
            // 
            cDescricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            cDescricao.DataPropertyName = "Descricao";
            cDescricao.HeaderText = "Descrição";
            cDescricao.Name = "cDescricao";
            cDescricao.ReadOnly = true;
            // 
            // cCfop
            // 
            cCfop.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cCfop.DataPropertyName = "NFCeCFOP";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            cCfop.DefaultCellStyle = dataGridViewCellStyle2;
            cCfop.HeaderText = "CFOP";
            cCfop.Name = "cCfop";
            cCfop.ReadOnly = true;
            cCfop.Width = 62;
            // 
            // cAliquotaIcms
            // 
            cAliquotaIcms.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cAliquotaIcms.DataPropertyName = "IcmsAliquota";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "N2";
            cAliquotaIcms.DefaultCellStyle = dataGridViewCellStyle3;
            cAliquotaIcms.HeaderText = "Aliq. ICMS";
            cAliquotaIcms.Name = "cAliquotaIcms";
            cAliquotaIcms.ReadOnly = true;
            cAliquotaIcms.Width = 87;
            // 
            // cCstIcms
            // 
            cCstIcms.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cCstIcms.DataPropertyName = "IcmsCst";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            cCstIcms.DefaultCellStyle = dataGridViewCellStyle4;
            cCstIcms.HeaderText = "CST ICMS";
            cCstIcms.Name = "cCstIcms";
            cCstIcms.ReadOnly = true;
            cCstIcms.Width = 83;
            // 
            // cCstPis
            // 
            cCstPis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cCstPis.DataPropertyName = "PisCst";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            cCstPis.DefaultCellStyle = dataGridViewCellStyle5;
            cCstPis.HeaderText = "CST PIS";
            cCstPis.Name = "cCstPis";
            cCstPis.ReadOnly = true;
            cCstPis.Width = 71;
            // 
            // cCstCofins
            // 
            cCstCofins.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cCstCofins.DataPropertyName = "CofinsCst";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            cCstCofins.DefaultCellStyle = dataGridViewCellStyle6;
            cCstCofins.HeaderText = "CST COFINS";
            cCstCofins.Name = "cCstCofins";
            cCstCofins.ReadOnly = true;
            cCstCofins.Width = 96;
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
            // uscTributacao
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(dgvLista);
            Controls.Add(panel1);
            Controls.Add(panel2);
            Name = "uscTributacao";
            Size = new System.Drawing.Size(680, 305);
            Tag = "Tributações";
            Load += uscTiposPagamentos_Load;
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnEditar;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.DataGridView dgvLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn cId;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCfop;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAliquotaIcms;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCstIcms;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCstPis;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCstCofins;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cAtivo;
        private System.Windows.Forms.Button btnCopiar;
    }
}
