namespace Belvabex.Lite.Views.PDV
{
    partial class frmDevolucao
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            panMenu = new System.Windows.Forms.Panel();
            btnDesmarcar = new System.Windows.Forms.Button();
            btnMarcar = new System.Windows.Forms.Button();
            btnDevolver = new System.Windows.Forms.Button();
            groupBox2 = new System.Windows.Forms.GroupBox();
            dgvItens = new System.Windows.Forms.DataGridView();
            cId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cSequencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cUnidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cValorUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cDesconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cAcrescimo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cSubtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cDevolver = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            panMenu.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvItens).BeginInit();
            SuspendLayout();
            // 
            // panMenu
            // 
            panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnDesmarcar);
            panMenu.Controls.Add(btnMarcar);
            panMenu.Controls.Add(btnDevolver);
            panMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            panMenu.Location = new System.Drawing.Point(0, 420);
            panMenu.Name = "panMenu";
            panMenu.Size = new System.Drawing.Size(800, 30);
            panMenu.TabIndex = 1;
            // 
            // btnDesmarcar
            // 
            btnDesmarcar.Dock = System.Windows.Forms.DockStyle.Right;
            btnDesmarcar.Image = Belvabex.Lite.Properties.Resources.F3_24;
            btnDesmarcar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnDesmarcar.Location = new System.Drawing.Point(468, 0);
            btnDesmarcar.Name = "btnDesmarcar";
            btnDesmarcar.Size = new System.Drawing.Size(110, 28);
            btnDesmarcar.TabIndex = 2;
            btnDesmarcar.Tag = "4";
            btnDesmarcar.Text = "Desmarcar";
            btnDesmarcar.UseVisualStyleBackColor = true;
            btnDesmarcar.Click += btnDesmarcar_Click;
            // 
            // btnMarcar
            // 
            btnMarcar.Dock = System.Windows.Forms.DockStyle.Right;
            btnMarcar.Image = Belvabex.Lite.Properties.Resources.F2_24;
            btnMarcar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnMarcar.Location = new System.Drawing.Point(578, 0);
            btnMarcar.Name = "btnMarcar";
            btnMarcar.Size = new System.Drawing.Size(110, 28);
            btnMarcar.TabIndex = 1;
            btnMarcar.Tag = "4";
            btnMarcar.Text = "Marcar";
            btnMarcar.UseVisualStyleBackColor = true;
            btnMarcar.Click += btnMarcar_Click;
            // 
            // btnDevolver
            // 
            btnDevolver.Dock = System.Windows.Forms.DockStyle.Right;
            btnDevolver.Image = Belvabex.Lite.Properties.Resources.F1_24;
            btnDevolver.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnDevolver.Location = new System.Drawing.Point(688, 0);
            btnDevolver.Name = "btnDevolver";
            btnDevolver.Size = new System.Drawing.Size(110, 28);
            btnDevolver.TabIndex = 0;
            btnDevolver.Tag = "4";
            btnDevolver.Text = "Devolver";
            btnDevolver.UseVisualStyleBackColor = true;
            btnDevolver.Click += btnDevolver_Click;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(dgvItens);
            groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox2.Location = new System.Drawing.Point(0, 0);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(800, 420);
            groupBox2.TabIndex = 0;
            groupBox2.TabStop = false;
            groupBox2.Text = "Itens";
            groupBox2.Enter += groupBox2_Enter;
            // 
            // dgvItens
            // 
            dgvItens.AllowUserToAddRows = false;
            dgvItens.AllowUserToDeleteRows = false;
            dgvItens.AllowUserToResizeColumns = false;
            dgvItens.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dgvItens.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvItens.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dgvItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgvItens.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dgvItens.ColumnHeadersHeight = 25;
            dgvItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { cId, cSequencia, cCodigo, cDescricao, cUnidade, cQuantidade, cValorUnitario, cDesconto, cAcrescimo, cSubtotal, cTotal, cDevolver });
            dgvItens.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvItens.Location = new System.Drawing.Point(3, 19);
            dgvItens.Margin = new System.Windows.Forms.Padding(2);
            dgvItens.Name = "dgvItens";
            dgvItens.ReadOnly = true;
            dgvItens.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dgvItens.RowHeadersVisible = false;
            dgvItens.RowTemplate.Height = 25;
            dgvItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvItens.Size = new System.Drawing.Size(794, 398);
            dgvItens.TabIndex = 0;
            dgvItens.CellClick += dgvItens_CellClick;
            dgvItens.CellContentClick += dgvItens_CellContentClick;
            // 
            // cId
            // 
            cId.DataPropertyName = "Id";
            cId.HeaderText = "Id";
            cId.Name = "cId";
            cId.ReadOnly = true;
            cId.Visible = false;
            // 
            // cSequencia
            // 
            cSequencia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cSequencia.DataPropertyName = "Sequencia";
            cSequencia.HeaderText = "Seq";
            cSequencia.Name = "cSequencia";
            cSequencia.ReadOnly = true;
            cSequencia.Width = 51;
            // 
            // cCodigo
            // 
            cCodigo.DataPropertyName = "Codigo";
            cCodigo.HeaderText = "Código";
            cCodigo.Name = "cCodigo";
            cCodigo.ReadOnly = true;
            cCodigo.Width = 60;
            // 
            // cDescricao
            // 
            cDescricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            cDescricao.DataPropertyName = "Descricao";
            cDescricao.HeaderText = "Descrição";
            cDescricao.Name = "cDescricao";
            cDescricao.ReadOnly = true;
            // 
            // cUnidade
            // 
            cUnidade.DataPropertyName = "Unidade";
            cUnidade.HeaderText = "Un";
            cUnidade.Name = "cUnidade";
            cUnidade.ReadOnly = true;
            cUnidade.Width = 35;
            // 
            // cQuantidade
            // 
            cQuantidade.DataPropertyName = "Quantidade";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N3";
            dataGridViewCellStyle2.NullValue = null;
            cQuantidade.DefaultCellStyle = dataGridViewCellStyle2;
            cQuantidade.HeaderText = "Quant.";
            cQuantidade.Name = "cQuantidade";
            cQuantidade.ReadOnly = true;
            cQuantidade.Width = 70;
            // 
            // cValorUnitario
            // 
            cValorUnitario.DataPropertyName = "ValorUnitario";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.NullValue = null;
            cValorUnitario.DefaultCellStyle = dataGridViewCellStyle3;
            cValorUnitario.HeaderText = "V. Unitario";
            cValorUnitario.Name = "cValorUnitario";
            cValorUnitario.ReadOnly = true;
            cValorUnitario.Width = 72;
            // 
            // cDesconto
            // 
            cDesconto.DataPropertyName = "Desconto";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "C2";
            cDesconto.DefaultCellStyle = dataGridViewCellStyle4;
            cDesconto.HeaderText = "Desconto";
            cDesconto.Name = "cDesconto";
            cDesconto.ReadOnly = true;
            cDesconto.Width = 70;
            // 
            // cAcrescimo
            // 
            cAcrescimo.DataPropertyName = "Acrescimo";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "C2";
            cAcrescimo.DefaultCellStyle = dataGridViewCellStyle5;
            cAcrescimo.HeaderText = "Acréscimo";
            cAcrescimo.Name = "cAcrescimo";
            cAcrescimo.ReadOnly = true;
            cAcrescimo.Width = 70;
            // 
            // cSubtotal
            // 
            cSubtotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cSubtotal.DataPropertyName = "Subtotal";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "C2";
            cSubtotal.DefaultCellStyle = dataGridViewCellStyle6;
            cSubtotal.HeaderText = "Subtotal";
            cSubtotal.Name = "cSubtotal";
            cSubtotal.ReadOnly = true;
            cSubtotal.Width = 76;
            // 
            // cTotal
            // 
            cTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cTotal.DataPropertyName = "Total";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "C2";
            cTotal.DefaultCellStyle = dataGridViewCellStyle7;
            cTotal.HeaderText = "Total";
            cTotal.Name = "cTotal";
            cTotal.ReadOnly = true;
            cTotal.Width = 58;
            // 
            // cDevolver
            // 
            cDevolver.DataPropertyName = "Devolver";
            cDevolver.HeaderText = "Devolver";
            cDevolver.Name = "cDevolver";
            cDevolver.ReadOnly = true;
            cDevolver.Width = 70;
            // 
            // frmDevolucao
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 450);
            Controls.Add(groupBox2);
            Controls.Add(panMenu);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmDevolucao";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Devolução";
            Load += frmDevolucao_Load;
            KeyDown += frmDevolucao_KeyDown;
            panMenu.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvItens).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Button btnDevolver;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgvItens;
        private System.Windows.Forms.DataGridViewTextBoxColumn cId;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSequencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cUnidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn cQuantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn cValorUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDesconto;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAcrescimo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSubtotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTotal;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cDevolver;
        private System.Windows.Forms.Button btnDesmarcar;
        private System.Windows.Forms.Button btnMarcar;
    }
}
