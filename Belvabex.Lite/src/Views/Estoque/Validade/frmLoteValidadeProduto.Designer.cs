namespace Belvabex.Lite.Views.Estoque.Validade;

partial class frmLoteValidadeProduto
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
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        panMenu = new Panel();
        btnSair = new Button();
        btnSalvar = new Button();
        dgvItens = new DataGridView();
        cCodigo = new DataGridViewTextBoxColumn();
        cDescricao = new DataGridViewTextBoxColumn();
        cUnidade = new DataGridViewTextBoxColumn();
        cValor = new DataGridViewTextBoxColumn();
        panDescricao = new Panel();
        panel5 = new Panel();
        txtDescricao = new TextBox();
        btnCombo = new Button();
        txtCodigo = new TextBox();
        label1 = new Label();
        label2 = new Label();
        txtUnidade = new TextBox();
        label6 = new Label();
        groupBox1 = new GroupBox();
        txtObs = new TextBox();
        label7 = new Label();
        txtBarras = new TextBox();
        label9 = new Label();
        dtpFinal = new DateTimePicker();
        label3 = new Label();
        txtLote = new TextBox();
        panMenu.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)dgvItens).BeginInit();
        panDescricao.SuspendLayout();
        panel5.SuspendLayout();
        groupBox1.SuspendLayout();
        SuspendLayout();
        // 
        // panMenu
        // 
        panMenu.BorderStyle = BorderStyle.FixedSingle;
        panMenu.Controls.Add(btnSair);
        panMenu.Controls.Add(btnSalvar);
        panMenu.Dock = DockStyle.Bottom;
        panMenu.Location = new Point(0, 231);
        panMenu.Name = "panMenu";
        panMenu.Size = new Size(684, 30);
        panMenu.TabIndex = 11;
        // 
        // btnSair
        // 
        btnSair.Dock = DockStyle.Right;
        btnSair.Image = Properties.Resources.F2_24;
        btnSair.ImageAlign = ContentAlignment.MiddleRight;
        btnSair.Location = new Point(482, 0);
        btnSair.Name = "btnSair";
        btnSair.Size = new Size(100, 28);
        btnSair.TabIndex = 0;
        btnSair.Tag = "4";
        btnSair.Text = "Sair";
        btnSair.UseVisualStyleBackColor = true;
        btnSair.Click += btnSair_Click;
        // 
        // btnSalvar
        // 
        btnSalvar.Dock = DockStyle.Right;
        btnSalvar.Image = Properties.Resources.F1_24;
        btnSalvar.ImageAlign = ContentAlignment.MiddleRight;
        btnSalvar.Location = new Point(582, 0);
        btnSalvar.Name = "btnSalvar";
        btnSalvar.Size = new Size(100, 28);
        btnSalvar.TabIndex = 1;
        btnSalvar.Tag = "4";
        btnSalvar.Text = "Salvar";
        btnSalvar.UseVisualStyleBackColor = true;
        btnSalvar.Click += btnSalvar_Click;
        // 
        // dgvItens
        // 
        dgvItens.AllowUserToAddRows = false;
        dgvItens.AllowUserToDeleteRows = false;
        dgvItens.AllowUserToResizeColumns = false;
        dgvItens.AllowUserToResizeRows = false;
        dataGridViewCellStyle1.BackColor = Color.FromArgb(189, 195, 199);
        dgvItens.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
        dgvItens.BackgroundColor = Color.WhiteSmoke;
        dgvItens.BorderStyle = BorderStyle.Fixed3D;
        dgvItens.CellBorderStyle = DataGridViewCellBorderStyle.None;
        dgvItens.ColumnHeadersHeight = 25;
        dgvItens.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        dgvItens.ColumnHeadersVisible = false;
        dgvItens.Columns.AddRange(new DataGridViewColumn[] { cCodigo, cDescricao, cUnidade, cValor });
        dgvItens.Location = new Point(198, 51);
        dgvItens.MultiSelect = false;
        dgvItens.Name = "dgvItens";
        dgvItens.ReadOnly = true;
        dgvItens.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
        dgvItens.RowHeadersVisible = false;
        dgvItens.RowTemplate.Height = 23;
        dgvItens.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dgvItens.Size = new Size(400, 5);
        dgvItens.TabIndex = 3;
        dgvItens.Visible = false;
        dgvItens.DoubleClick += dgvItens_DoubleClick;
        dgvItens.KeyDown += dgvItens_KeyDown;
        // 
        // cCodigo
        // 
        cCodigo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
        cCodigo.DataPropertyName = "Codigo";
        cCodigo.HeaderText = "Código";
        cCodigo.Name = "cCodigo";
        cCodigo.ReadOnly = true;
        cCodigo.Width = 5;
        // 
        // cDescricao
        // 
        cDescricao.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        cDescricao.DataPropertyName = "Descricao";
        cDescricao.HeaderText = "Descrição";
        cDescricao.Name = "cDescricao";
        cDescricao.ReadOnly = true;
        // 
        // cUnidade
        // 
        cUnidade.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
        cUnidade.DataPropertyName = "Unidade";
        cUnidade.HeaderText = "Unidade";
        cUnidade.Name = "cUnidade";
        cUnidade.ReadOnly = true;
        cUnidade.Width = 5;
        // 
        // cValor
        // 
        cValor.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
        cValor.DataPropertyName = "Valor";
        dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle2.Format = "C2";
        dataGridViewCellStyle2.NullValue = null;
        cValor.DefaultCellStyle = dataGridViewCellStyle2;
        cValor.HeaderText = "Valor";
        cValor.Name = "cValor";
        cValor.ReadOnly = true;
        cValor.Width = 5;
        // 
        // panDescricao
        // 
        panDescricao.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        panDescricao.BackColor = Color.White;
        panDescricao.BorderStyle = BorderStyle.FixedSingle;
        panDescricao.Controls.Add(panel5);
        panDescricao.Controls.Add(btnCombo);
        panDescricao.Location = new Point(199, 27);
        panDescricao.Name = "panDescricao";
        panDescricao.Size = new Size(400, 23);
        panDescricao.TabIndex = 2;
        // 
        // panel5
        // 
        panel5.Controls.Add(txtDescricao);
        panel5.Dock = DockStyle.Fill;
        panel5.Location = new Point(0, 0);
        panel5.Name = "panel5";
        panel5.Padding = new Padding(3);
        panel5.Size = new Size(375, 21);
        panel5.TabIndex = 0;
        // 
        // txtDescricao
        // 
        txtDescricao.BorderStyle = BorderStyle.None;
        txtDescricao.Dock = DockStyle.Fill;
        txtDescricao.Location = new Point(3, 3);
        txtDescricao.Margin = new Padding(5);
        txtDescricao.Name = "txtDescricao";
        txtDescricao.Size = new Size(369, 16);
        txtDescricao.TabIndex = 0;
        txtDescricao.TextChanged += txtDescricao_TextChanged;
        txtDescricao.KeyDown += txtDescricao_KeyDown;
        // 
        // btnCombo
        // 
        btnCombo.Dock = DockStyle.Right;
        btnCombo.Image = Properties.Resources.Search16_1;
        btnCombo.Location = new Point(375, 0);
        btnCombo.Name = "btnCombo";
        btnCombo.Size = new Size(23, 21);
        btnCombo.TabIndex = 0;
        btnCombo.UseVisualStyleBackColor = true;
        btnCombo.Click += btnCombo_Click;
        // 
        // txtCodigo
        // 
        txtCodigo.Location = new Point(12, 27);
        txtCodigo.Name = "txtCodigo";
        txtCodigo.Size = new Size(80, 23);
        txtCodigo.TabIndex = 0;
        txtCodigo.TextAlign = HorizontalAlignment.Center;
        txtCodigo.KeyDown += txtCodigo_KeyDown;
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Location = new Point(12, 9);
        label1.Name = "label1";
        label1.Size = new Size(46, 15);
        label1.TabIndex = 15;
        label1.Text = "Código";
        // 
        // label2
        // 
        label2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        label2.AutoSize = true;
        label2.Location = new Point(605, 9);
        label2.Name = "label2";
        label2.Size = new Size(51, 15);
        label2.TabIndex = 17;
        label2.Text = "Unidade";
        // 
        // txtUnidade
        // 
        txtUnidade.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        txtUnidade.Location = new Point(605, 27);
        txtUnidade.Name = "txtUnidade";
        txtUnidade.ReadOnly = true;
        txtUnidade.Size = new Size(67, 23);
        txtUnidade.TabIndex = 4;
        txtUnidade.TabStop = false;
        txtUnidade.TextAlign = HorizontalAlignment.Center;
        // 
        // label6
        // 
        label6.AutoSize = true;
        label6.Location = new Point(200, 9);
        label6.Name = "label6";
        label6.Size = new Size(58, 15);
        label6.TabIndex = 24;
        label6.Text = "Descrição";
        // 
        // groupBox1
        // 
        groupBox1.Controls.Add(txtObs);
        groupBox1.Dock = DockStyle.Bottom;
        groupBox1.Location = new Point(0, 106);
        groupBox1.Name = "groupBox1";
        groupBox1.Size = new Size(684, 125);
        groupBox1.TabIndex = 10;
        groupBox1.TabStop = false;
        groupBox1.Text = "Observação";
        // 
        // txtObs
        // 
        txtObs.Dock = DockStyle.Fill;
        txtObs.Location = new Point(3, 19);
        txtObs.Multiline = true;
        txtObs.Name = "txtObs";
        txtObs.Size = new Size(678, 103);
        txtObs.TabIndex = 0;
        txtObs.KeyDown += txtObs_KeyDown;
        // 
        // label7
        // 
        label7.AutoSize = true;
        label7.Location = new Point(98, 9);
        label7.Name = "label7";
        label7.Size = new Size(39, 15);
        label7.TabIndex = 29;
        label7.Text = "Barras";
        // 
        // txtBarras
        // 
        txtBarras.Location = new Point(98, 27);
        txtBarras.Name = "txtBarras";
        txtBarras.Size = new Size(95, 23);
        txtBarras.TabIndex = 1;
        txtBarras.TextAlign = HorizontalAlignment.Center;
        txtBarras.KeyDown += txtBarras_KeyDown;
        // 
        // label9
        // 
        label9.AutoSize = true;
        label9.Location = new Point(199, 53);
        label9.Margin = new Padding(3, 0, 0, 0);
        label9.Name = "label9";
        label9.Size = new Size(70, 15);
        label9.TabIndex = 6;
        label9.Text = "Vencimento";
        // 
        // dtpFinal
        // 
        dtpFinal.Checked = false;
        dtpFinal.Format = DateTimePickerFormat.Short;
        dtpFinal.Location = new Point(199, 71);
        dtpFinal.Name = "dtpFinal";
        dtpFinal.Size = new Size(102, 23);
        dtpFinal.TabIndex = 9;
        dtpFinal.KeyDown += dtpFinal_KeyDown;
        // 
        // label3
        // 
        label3.AutoSize = true;
        label3.Location = new Point(12, 53);
        label3.Name = "label3";
        label3.Size = new Size(30, 15);
        label3.TabIndex = 31;
        label3.Text = "Lote";
        // 
        // txtLote
        // 
        txtLote.Location = new Point(12, 71);
        txtLote.Name = "txtLote";
        txtLote.Size = new Size(181, 23);
        txtLote.TabIndex = 30;
        txtLote.TextAlign = HorizontalAlignment.Center;
        // 
        // frmLoteValidadeProduto
        // 
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(684, 261);
        Controls.Add(label3);
        Controls.Add(txtLote);
        Controls.Add(dgvItens);
        Controls.Add(label9);
        Controls.Add(label7);
        Controls.Add(dtpFinal);
        Controls.Add(txtBarras);
        Controls.Add(groupBox1);
        Controls.Add(label6);
        Controls.Add(label2);
        Controls.Add(txtUnidade);
        Controls.Add(label1);
        Controls.Add(txtCodigo);
        Controls.Add(panDescricao);
        Controls.Add(panMenu);
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "frmLoteValidadeProduto";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Produto";
        Load += frmProduto_Load;
        KeyDown += frmProduto_KeyDown;
        panMenu.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)dgvItens).EndInit();
        panDescricao.ResumeLayout(false);
        panel5.ResumeLayout(false);
        panel5.PerformLayout();
        groupBox1.ResumeLayout(false);
        groupBox1.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    private Panel panMenu;
    private Button btnSalvar;
    private DataGridView dgvItens;
    private Panel panDescricao;
    private Panel panel5;
    private TextBox txtDescricao;
    private Button btnCombo;
    private DataGridViewTextBoxColumn cCodigo;
    private DataGridViewTextBoxColumn cDescricao;
    private DataGridViewTextBoxColumn cUnidade;
    private DataGridViewTextBoxColumn cValor;
    private TextBox txtCodigo;
    private Label label1;
    private Label label2;
    private TextBox txtUnidade;
    private Label label6;
    private GroupBox groupBox1;
    private TextBox txtObs;
    private Button btnSair;
    private Label label7;
    private TextBox txtBarras;
    private Label label9;
    private DateTimePicker dtpFinal;
    private Label label3;
    private TextBox txtLote;
}
