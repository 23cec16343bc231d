namespace Belvabex.Lite.Views.Restaurante
{
    partial class frmProduto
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            label1 = new System.Windows.Forms.Label();
            txtCodigo = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            cmbProduto = new System.Windows.Forms.ComboBox();
            label3 = new System.Windows.Forms.Label();
            nudQuantidade = new System.Windows.Forms.NumericUpDown();
            label4 = new System.Windows.Forms.Label();
            txtValor = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            txtTotal = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            txtObs = new System.Windows.Forms.TextBox();
            btnSalvar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)nudQuantidade).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 9);
            label1.Text = "Código / barras";
            label1.Name = "label1";
            label1.TabIndex = 0;
            // 
            // txtCodigo
            // 
            txtCodigo.Location = new System.Drawing.Point(12, 27);
            txtCodigo.Size = new System.Drawing.Size(110, 23);
            txtCodigo.KeyDown += txtCodigo_KeyDown;
            txtCodigo.Name = "txtCodigo";
            txtCodigo.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(130, 9);
            label2.Text = "Produto";
            label2.Name = "label2";
            label2.TabIndex = 2;
            // 
            // cmbProduto
            // 
            cmbProduto.Location = new System.Drawing.Point(130, 27);
            cmbProduto.Size = new System.Drawing.Size(330, 23);
            cmbProduto.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cmbProduto.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmbProduto.SelectionChangeCommitted += cmbProduto_SelectionChangeCommitted;
            cmbProduto.Name = "cmbProduto";
            cmbProduto.TabIndex = 3;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(12, 57);
            label3.Text = "Quantidade";
            label3.Name = "label3";
            label3.TabIndex = 4;
            // 
            // nudQuantidade
            // 
            nudQuantidade.Location = new System.Drawing.Point(12, 75);
            nudQuantidade.Size = new System.Drawing.Size(110, 23);
            nudQuantidade.DecimalPlaces = 3;
            nudQuantidade.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            nudQuantidade.Value = new decimal(new int[] { 1, 0, 0, 0 });
            nudQuantidade.ValueChanged += Alterado;
            nudQuantidade.Name = "nudQuantidade";
            nudQuantidade.TabIndex = 5;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(130, 57);
            label4.Text = "Valor unitário";
            label4.Name = "label4";
            label4.TabIndex = 6;
            // 
            // txtValor
            // 
            txtValor.Location = new System.Drawing.Point(130, 75);
            txtValor.Size = new System.Drawing.Size(110, 23);
            txtValor.TextChanged += Alterado;
            txtValor.Name = "txtValor";
            txtValor.TabIndex = 7;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(248, 57);
            label5.Text = "Total";
            label5.Name = "label5";
            label5.TabIndex = 8;
            // 
            // txtTotal
            // 
            txtTotal.Location = new System.Drawing.Point(248, 75);
            txtTotal.Size = new System.Drawing.Size(110, 23);
            txtTotal.ReadOnly = true;
            txtTotal.TabStop = false;
            txtTotal.Name = "txtTotal";
            txtTotal.TabIndex = 9;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(12, 105);
            label6.Text = "Observação";
            label6.Name = "label6";
            label6.TabIndex = 10;
            // 
            // txtObs
            // 
            txtObs.Location = new System.Drawing.Point(12, 123);
            txtObs.Multiline = true;
            txtObs.Size = new System.Drawing.Size(448, 60);
            txtObs.Name = "txtObs";
            txtObs.TabIndex = 11;
            // 
            // btnSalvar
            // 
            btnSalvar.Location = new System.Drawing.Point(360, 193);
            btnSalvar.Size = new System.Drawing.Size(100, 30);
            btnSalvar.Text = "Salvar";
            btnSalvar.UseVisualStyleBackColor = true;
            btnSalvar.Click += btnSalvar_Click;
            btnSalvar.Name = "btnSalvar";
            btnSalvar.TabIndex = 12;
            // 
            // frmProduto
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(474, 235);
            Controls.Add(label1);
            Controls.Add(txtCodigo);
            Controls.Add(label2);
            Controls.Add(cmbProduto);
            Controls.Add(label3);
            Controls.Add(nudQuantidade);
            Controls.Add(label4);
            Controls.Add(txtValor);
            Controls.Add(label5);
            Controls.Add(txtTotal);
            Controls.Add(label6);
            Controls.Add(txtObs);
            Controls.Add(btnSalvar);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmProduto";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Produto";
            TopMost = true;
            Load += frmProduto_Load;
            KeyDown += frmProduto_KeyDown;
            ((System.ComponentModel.ISupportInitialize)nudQuantidade).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbProduto;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudQuantidade;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtValor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtObs;
        private System.Windows.Forms.Button btnSalvar;
    }
}
