namespace Belvabex.Lite.Views.Estoque.Producao
{
    partial class uscPanModelo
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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            panModelo = new Panel();
            tlpModelo = new TableLayoutPanel();
            dgvPagamentos = new DataGridView();
            cIdPagamento = new DataGridViewTextBoxColumn();
            cDescricaoPagamento = new DataGridViewTextBoxColumn();
            cValorPagamento = new DataGridViewTextBoxColumn();
            cDataVencimento = new DataGridViewTextBoxColumn();
            lblNum = new Label();
            txtObservacao = new TextBox();
            btnAvancar = new Button();
            btnVoltar = new Button();
            lblC = new Label();
            lblV = new Label();
            lblD = new Label();
            lblNumero = new Label();
            lblValor = new Label();
            lblData = new Label();
            lblCliente = new Label();
            dgvItens = new DataGridView();
            cIdItem = new DataGridViewTextBoxColumn();
            cProdutos = new DataGridViewTextBoxColumn();
            cUnidade = new DataGridViewTextBoxColumn();
            cQuantidade = new DataGridViewTextBoxColumn();
            btnDetalhar = new Button();
            lblE = new Label();
            lblEntrega = new Label();
            panModelo.SuspendLayout();
            tlpModelo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvPagamentos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvItens).BeginInit();
            SuspendLayout();
            // 
            // panModelo
            // 
            panModelo.BorderStyle = BorderStyle.FixedSingle;
            panModelo.Controls.Add(tlpModelo);
            panModelo.Location = new Point(81, 25);
            panModelo.Name = "panModelo";
            panModelo.Size = new Size(285, 340);
            panModelo.TabIndex = 8;
            // 
            // tlpModelo
            // 
            tlpModelo.BackColor = Color.LightSkyBlue;
            tlpModelo.ColumnCount = 5;
            tlpModelo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            tlpModelo.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tlpModelo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45F));
            tlpModelo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45F));
            tlpModelo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45F));
            tlpModelo.Controls.Add(dgvPagamentos, 0, 7);
            tlpModelo.Controls.Add(lblNum, 0, 0);
            tlpModelo.Controls.Add(txtObservacao, 0, 5);
            tlpModelo.Controls.Add(btnAvancar, 4, 0);
            tlpModelo.Controls.Add(btnVoltar, 3, 0);
            tlpModelo.Controls.Add(lblC, 0, 4);
            tlpModelo.Controls.Add(lblV, 0, 1);
            tlpModelo.Controls.Add(lblD, 0, 2);
            tlpModelo.Controls.Add(lblNumero, 1, 0);
            tlpModelo.Controls.Add(lblValor, 1, 1);
            tlpModelo.Controls.Add(lblData, 1, 2);
            tlpModelo.Controls.Add(lblCliente, 1, 4);
            tlpModelo.Controls.Add(dgvItens, 0, 6);
            tlpModelo.Controls.Add(btnDetalhar, 3, 1);
            tlpModelo.Controls.Add(lblE, 0, 3);
            tlpModelo.Controls.Add(lblEntrega, 1, 3);
            tlpModelo.Dock = DockStyle.Fill;
            tlpModelo.Location = new Point(0, 0);
            tlpModelo.Name = "tlpModelo";
            tlpModelo.RowCount = 8;
            tlpModelo.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tlpModelo.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tlpModelo.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tlpModelo.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tlpModelo.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tlpModelo.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            tlpModelo.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            tlpModelo.RowStyles.Add(new RowStyle(SizeType.Percent, 80F));
            tlpModelo.Size = new Size(283, 338);
            tlpModelo.TabIndex = 6;
            // 
            // dgvPagamentos
            // 
            dgvPagamentos.AllowUserToAddRows = false;
            dgvPagamentos.AllowUserToDeleteRows = false;
            dgvPagamentos.AllowUserToResizeColumns = false;
            dgvPagamentos.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(224, 224, 224);
            dgvPagamentos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvPagamentos.BackgroundColor = Color.WhiteSmoke;
            dgvPagamentos.BorderStyle = BorderStyle.None;
            dgvPagamentos.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvPagamentos.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvPagamentos.ColumnHeadersHeight = 18;
            dgvPagamentos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvPagamentos.Columns.AddRange(new DataGridViewColumn[] { cIdPagamento, cDescricaoPagamento, cValorPagamento, cDataVencimento });
            tlpModelo.SetColumnSpan(dgvPagamentos, 5);
            dgvPagamentos.Dock = DockStyle.Fill;
            dgvPagamentos.EnableHeadersVisualStyles = false;
            dgvPagamentos.Location = new Point(3, 261);
            dgvPagamentos.Name = "dgvPagamentos";
            dgvPagamentos.ReadOnly = true;
            dgvPagamentos.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvPagamentos.RowHeadersVisible = false;
            dgvPagamentos.RowTemplate.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point);
            dgvPagamentos.RowTemplate.Height = 15;
            dgvPagamentos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvPagamentos.Size = new Size(277, 74);
            dgvPagamentos.TabIndex = 16;
            // 
            // cIdPagamento
            // 
            cIdPagamento.DataPropertyName = "Id";
            cIdPagamento.HeaderText = "Id";
            cIdPagamento.Name = "cIdPagamento";
            cIdPagamento.ReadOnly = true;
            cIdPagamento.Visible = false;
            // 
            // cDescricaoPagamento
            // 
            cDescricaoPagamento.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            cDescricaoPagamento.DataPropertyName = "Descricao";
            cDescricaoPagamento.HeaderText = "Pagamentos";
            cDescricaoPagamento.Name = "cDescricaoPagamento";
            cDescricaoPagamento.ReadOnly = true;
            // 
            // cValorPagamento
            // 
            cValorPagamento.DataPropertyName = "Valor";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.NullValue = null;
            cValorPagamento.DefaultCellStyle = dataGridViewCellStyle3;
            cValorPagamento.HeaderText = "Valor";
            cValorPagamento.Name = "cValorPagamento";
            cValorPagamento.ReadOnly = true;
            cValorPagamento.Width = 55;
            // 
            // cDataVencimento
            // 
            cDataVencimento.DataPropertyName = "Vencimento";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            cDataVencimento.DefaultCellStyle = dataGridViewCellStyle4;
            cDataVencimento.HeaderText = "Vencimento";
            cDataVencimento.Name = "cDataVencimento";
            cDataVencimento.ReadOnly = true;
            // 
            // lblNum
            // 
            lblNum.AutoSize = true;
            lblNum.Dock = DockStyle.Fill;
            lblNum.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblNum.Location = new Point(2, 2);
            lblNum.Margin = new Padding(2, 2, 0, 2);
            lblNum.Name = "lblNum";
            lblNum.Size = new Size(58, 16);
            lblNum.TabIndex = 0;
            lblNum.Text = "Número:";
            // 
            // txtObservacao
            // 
            tlpModelo.SetColumnSpan(txtObservacao, 5);
            txtObservacao.Dock = DockStyle.Fill;
            txtObservacao.Location = new Point(3, 103);
            txtObservacao.Multiline = true;
            txtObservacao.Name = "txtObservacao";
            txtObservacao.ReadOnly = true;
            txtObservacao.Size = new Size(277, 54);
            txtObservacao.TabIndex = 4;
            txtObservacao.Text = "Exemplo de observação";
            // 
            // btnAvancar
            // 
            btnAvancar.Dock = DockStyle.Fill;
            btnAvancar.FlatStyle = FlatStyle.Flat;
            btnAvancar.Location = new Point(238, 0);
            btnAvancar.Margin = new Padding(0, 0, 3, 0);
            btnAvancar.Name = "btnAvancar";
            btnAvancar.Size = new Size(42, 20);
            btnAvancar.TabIndex = 5;
            btnAvancar.Text = "- - >";
            btnAvancar.UseVisualStyleBackColor = true;
            // 
            // btnVoltar
            // 
            btnVoltar.Dock = DockStyle.Fill;
            btnVoltar.FlatStyle = FlatStyle.Flat;
            btnVoltar.Location = new Point(196, 0);
            btnVoltar.Margin = new Padding(3, 0, 0, 0);
            btnVoltar.Name = "btnVoltar";
            btnVoltar.Size = new Size(42, 20);
            btnVoltar.TabIndex = 6;
            btnVoltar.Text = "< - -";
            btnVoltar.UseVisualStyleBackColor = true;
            // 
            // lblC
            // 
            lblC.AutoSize = true;
            lblC.Dock = DockStyle.Fill;
            lblC.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblC.Location = new Point(2, 82);
            lblC.Margin = new Padding(2, 2, 0, 2);
            lblC.Name = "lblC";
            lblC.Size = new Size(58, 16);
            lblC.TabIndex = 1;
            lblC.Text = "Cliente:";
            // 
            // lblV
            // 
            lblV.AutoSize = true;
            lblV.Dock = DockStyle.Fill;
            lblV.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblV.Location = new Point(2, 22);
            lblV.Margin = new Padding(2, 2, 0, 2);
            lblV.Name = "lblV";
            lblV.Size = new Size(58, 16);
            lblV.TabIndex = 2;
            lblV.Text = "Valor:";
            // 
            // lblD
            // 
            lblD.AutoSize = true;
            lblD.Dock = DockStyle.Fill;
            lblD.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblD.Location = new Point(2, 42);
            lblD.Margin = new Padding(2, 2, 0, 2);
            lblD.Name = "lblD";
            lblD.Size = new Size(58, 16);
            lblD.TabIndex = 3;
            lblD.Text = "Emissão:";
            // 
            // lblNumero
            // 
            lblNumero.AutoSize = true;
            lblNumero.Dock = DockStyle.Fill;
            lblNumero.Location = new Point(63, 3);
            lblNumero.Margin = new Padding(3);
            lblNumero.Name = "lblNumero";
            lblNumero.Size = new Size(82, 14);
            lblNumero.TabIndex = 7;
            lblNumero.Text = "0";
            // 
            // lblValor
            // 
            lblValor.AutoSize = true;
            lblValor.Dock = DockStyle.Fill;
            lblValor.Location = new Point(63, 23);
            lblValor.Margin = new Padding(3);
            lblValor.Name = "lblValor";
            lblValor.Size = new Size(82, 14);
            lblValor.TabIndex = 8;
            lblValor.Text = "R$ 0,00";
            // 
            // lblData
            // 
            lblData.AutoSize = true;
            tlpModelo.SetColumnSpan(lblData, 2);
            lblData.Dock = DockStyle.Fill;
            lblData.Location = new Point(63, 43);
            lblData.Margin = new Padding(3);
            lblData.Name = "lblData";
            lblData.Size = new Size(127, 14);
            lblData.TabIndex = 9;
            lblData.Text = "   /   /     ";
            // 
            // lblCliente
            // 
            lblCliente.AutoSize = true;
            tlpModelo.SetColumnSpan(lblCliente, 4);
            lblCliente.Dock = DockStyle.Fill;
            lblCliente.Location = new Point(63, 83);
            lblCliente.Margin = new Padding(3);
            lblCliente.Name = "lblCliente";
            lblCliente.Size = new Size(217, 14);
            lblCliente.TabIndex = 10;
            lblCliente.Text = "Nome do Cliente";
            // 
            // dgvItens
            // 
            dgvItens.AllowUserToAddRows = false;
            dgvItens.AllowUserToDeleteRows = false;
            dgvItens.AllowUserToResizeColumns = false;
            dgvItens.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = Color.FromArgb(224, 224, 224);
            dgvItens.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            dgvItens.BackgroundColor = Color.WhiteSmoke;
            dgvItens.BorderStyle = BorderStyle.None;
            dgvItens.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvItens.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvItens.ColumnHeadersHeight = 18;
            dgvItens.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvItens.Columns.AddRange(new DataGridViewColumn[] { cIdItem, cProdutos, cUnidade, cQuantidade });
            tlpModelo.SetColumnSpan(dgvItens, 5);
            dgvItens.Dock = DockStyle.Fill;
            dgvItens.EnableHeadersVisualStyles = false;
            dgvItens.Location = new Point(3, 163);
            dgvItens.Name = "dgvItens";
            dgvItens.ReadOnly = true;
            dgvItens.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvItens.RowHeadersVisible = false;
            dgvItens.RowTemplate.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point);
            dgvItens.RowTemplate.Height = 15;
            dgvItens.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvItens.Size = new Size(277, 92);
            dgvItens.TabIndex = 12;
            // 
            // cIdItem
            // 
            cIdItem.DataPropertyName = "Id";
            cIdItem.HeaderText = "Id";
            cIdItem.Name = "cIdItem";
            cIdItem.ReadOnly = true;
            cIdItem.Visible = false;
            // 
            // cProdutos
            // 
            cProdutos.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            cProdutos.DataPropertyName = "Descricao";
            cProdutos.HeaderText = "Produtos";
            cProdutos.Name = "cProdutos";
            cProdutos.ReadOnly = true;
            // 
            // cUnidade
            // 
            cUnidade.DataPropertyName = "Un";
            cUnidade.HeaderText = "Un";
            cUnidade.Name = "cUnidade";
            cUnidade.ReadOnly = true;
            cUnidade.Width = 30;
            // 
            // cQuantidade
            // 
            cQuantidade.DataPropertyName = "Quantidade";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N3";
            cQuantidade.DefaultCellStyle = dataGridViewCellStyle8;
            cQuantidade.HeaderText = "Qtd.";
            cQuantidade.Name = "cQuantidade";
            cQuantidade.ReadOnly = true;
            cQuantidade.Width = 55;
            // 
            // btnDetalhar
            // 
            tlpModelo.SetColumnSpan(btnDetalhar, 2);
            btnDetalhar.Dock = DockStyle.Fill;
            btnDetalhar.FlatStyle = FlatStyle.Flat;
            btnDetalhar.Location = new Point(196, 20);
            btnDetalhar.Margin = new Padding(3, 0, 3, 0);
            btnDetalhar.Name = "btnDetalhar";
            btnDetalhar.Size = new Size(84, 20);
            btnDetalhar.TabIndex = 11;
            btnDetalhar.Text = "Detalhar";
            btnDetalhar.TextAlign = ContentAlignment.TopCenter;
            btnDetalhar.UseVisualStyleBackColor = true;
            // 
            // lblE
            // 
            lblE.AutoSize = true;
            lblE.Dock = DockStyle.Fill;
            lblE.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblE.Location = new Point(2, 62);
            lblE.Margin = new Padding(2, 2, 0, 2);
            lblE.Name = "lblE";
            lblE.Size = new Size(58, 16);
            lblE.TabIndex = 13;
            lblE.Text = "Entrega:";
            // 
            // lblEntrega
            // 
            lblEntrega.AutoSize = true;
            tlpModelo.SetColumnSpan(lblEntrega, 2);
            lblEntrega.Location = new Point(63, 63);
            lblEntrega.Margin = new Padding(3);
            lblEntrega.Name = "lblEntrega";
            lblEntrega.Size = new Size(50, 14);
            lblEntrega.TabIndex = 14;
            lblEntrega.Text = "   /   /     ";
            // 
            // uscPanModelo
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panModelo);
            Name = "uscPanModelo";
            Size = new Size(425, 429);
            panModelo.ResumeLayout(false);
            tlpModelo.ResumeLayout(false);
            tlpModelo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvPagamentos).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvItens).EndInit();
            ResumeLayout(false);
        }

        private Panel panModelo;
        private TableLayoutPanel tlpModelo;
        private Label lblNum;
        private TextBox txtObservacao;
        private Button btnAvancar;
        private Button btnVoltar;
        private Label lblC;
        private Label lblV;
        private Label lblD;
        private Label lblNumero;
        private Label lblValor;
        private Label lblData;
        private Label lblCliente;
        private Button btnDetalhar;
        private DataGridView dgvItens;
        private Label lblE;
        private Label lblEntrega;
        private DataGridView dgvPagamentos;
        private DataGridViewTextBoxColumn cIdItem;
        private DataGridViewTextBoxColumn cProdutos;
        private DataGridViewTextBoxColumn cUnidade;
        private DataGridViewTextBoxColumn cQuantidade;
        private DataGridViewTextBoxColumn cIdPagamento;
        private DataGridViewTextBoxColumn cDescricaoPagamento;
        private DataGridViewTextBoxColumn cValorPagamento;
        private DataGridViewTextBoxColumn cDataVencimento;
    }
}
