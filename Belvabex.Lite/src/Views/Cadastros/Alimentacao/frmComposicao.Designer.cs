namespace Belvabex.Lite.Views.Cadastros.Alimentacao
{
    partial class frmComposicao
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

        #region Código gerado pelo Windows Form Designer

        private void InitializeComponent()
        {
            panMenu = new Panel();
            btnSalvar = new Button();
            panel1 = new Panel();
            label1 = new Label();
            cmbProduto = new ComboBox();
            label2 = new Label();
            txtQuantidade = new TextBox();
            label3 = new Label();
            txtCusto = new TextBox();
            label4 = new Label();
            txtTotal = new TextBox();
            panMenu.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panMenu
            // 
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnSalvar);
            panMenu.Dock = DockStyle.Bottom;
            panMenu.Name = "panMenu";
            panMenu.Size = new Size(430, 30);
            panMenu.TabIndex = 1;
            // 
            // btnSalvar
            // 
            btnSalvar.Dock = DockStyle.Right;
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new Size(100, 28);
            btnSalvar.TabIndex = 0;
            btnSalvar.Tag = "4";
            btnSalvar.Text = "Salvar";
            btnSalvar.UseVisualStyleBackColor = true;
            btnSalvar.Click += btnSalvar_Click;
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(label1);
            panel1.Controls.Add(cmbProduto);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(txtQuantidade);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(txtCusto);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(txtTotal);
            panel1.Dock = DockStyle.Fill;
            panel1.Name = "panel1";
            panel1.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(13, 8);
            label1.Name = "label1";
            label1.Text = "Produto";
            // 
            // cmbProduto
            // 
            cmbProduto.Location = new Point(13, 26);
            cmbProduto.Name = "cmbProduto";
            cmbProduto.Size = new Size(400, 23);
            cmbProduto.DropDownStyle = ComboBoxStyle.DropDown;
            cmbProduto.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cmbProduto.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmbProduto.TabIndex = 0;
            cmbProduto.SelectedIndexChanged += cmbProduto_SelectedIndexChanged;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(13, 56);
            label2.Name = "label2";
            label2.Text = "Quantidade";
            // 
            // txtQuantidade
            // 
            txtQuantidade.Location = new Point(13, 74);
            txtQuantidade.Name = "txtQuantidade";
            txtQuantidade.Size = new Size(120, 23);
            txtQuantidade.TextAlign = HorizontalAlignment.Right;
            txtQuantidade.TabIndex = 1;
            txtQuantidade.TextChanged += txtQuantidade_TextChanged;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(140, 56);
            label3.Name = "label3";
            label3.Text = "Custo unitário";
            // 
            // txtCusto
            // 
            txtCusto.Location = new Point(140, 74);
            txtCusto.Name = "txtCusto";
            txtCusto.Size = new Size(130, 23);
            txtCusto.ReadOnly = true;
            txtCusto.TabStop = false;
            txtCusto.TextAlign = HorizontalAlignment.Right;
            txtCusto.TabIndex = 2;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(277, 56);
            label4.Name = "label4";
            label4.Text = "Custo total";
            // 
            // txtTotal
            // 
            txtTotal.Location = new Point(277, 74);
            txtTotal.Name = "txtTotal";
            txtTotal.Size = new Size(136, 23);
            txtTotal.ReadOnly = true;
            txtTotal.TabStop = false;
            txtTotal.TextAlign = HorizontalAlignment.Right;
            txtTotal.TabIndex = 3;
            // 
            // frmComposicao
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(440, 170);
            Controls.Add(panel1);
            Controls.Add(panMenu);
            Name = "frmComposicao";
            Padding = new Padding(5);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Composição";
            Load += frmComposicao_Load;
            panMenu.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private Panel panMenu;
        private Button btnSalvar;
        private Panel panel1;
        private Label label1;
        private ComboBox cmbProduto;
        private Label label2;
        private TextBox txtQuantidade;
        private Label label3;
        private TextBox txtCusto;
        private Label label4;
        private TextBox txtTotal;
    }
}
