namespace Belvabex.Lite.Views.Fiscal.NFe;

partial class frmFaturas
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
        tableLayoutPanel1 = new TableLayoutPanel();
        label1 = new Label();
        label2 = new Label();
        label3 = new Label();
        label4 = new Label();
        cmbTipoPagamento = new ComboBox();
        txtNumero = new TextBox();
        dtpVencimento = new DateTimePicker();
        txtValor = new TextBox();
        panel1 = new Panel();
        btnSalvar = new Button();
        tableLayoutPanel1.SuspendLayout();
        panel1.SuspendLayout();
        SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        tableLayoutPanel1.ColumnCount = 4;
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
        tableLayoutPanel1.Controls.Add(label1, 0, 0);
        tableLayoutPanel1.Controls.Add(label2, 1, 0);
        tableLayoutPanel1.Controls.Add(label3, 2, 0);
        tableLayoutPanel1.Controls.Add(label4, 3, 0);
        tableLayoutPanel1.Controls.Add(cmbTipoPagamento, 0, 1);
        tableLayoutPanel1.Controls.Add(txtNumero, 1, 1);
        tableLayoutPanel1.Controls.Add(dtpVencimento, 2, 1);
        tableLayoutPanel1.Controls.Add(txtValor, 3, 1);
        tableLayoutPanel1.Dock = DockStyle.Fill;
        tableLayoutPanel1.Name = "tableLayoutPanel1";
        tableLayoutPanel1.RowCount = 2;
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tableLayoutPanel1.TabIndex = 0;
        label1.AutoSize = true;
        label1.Name = "label1";
        label1.Text = "Tipo de pagamento";
        label2.AutoSize = true;
        label2.Name = "label2";
        label2.Text = "Parcela";
        label3.AutoSize = true;
        label3.Name = "label3";
        label3.Text = "Vencimento";
        label4.AutoSize = true;
        label4.Name = "label4";
        label4.Text = "Valor";
        cmbTipoPagamento.Dock = DockStyle.Fill;
        cmbTipoPagamento.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbTipoPagamento.Name = "cmbTipoPagamento";
        cmbTipoPagamento.TabIndex = 0;
        txtNumero.Dock = DockStyle.Fill;
        txtNumero.Name = "txtNumero";
        txtNumero.TabIndex = 1;
        dtpVencimento.Dock = DockStyle.Fill;
        dtpVencimento.Format = DateTimePickerFormat.Short;
        dtpVencimento.Name = "dtpVencimento";
        dtpVencimento.TabIndex = 2;
        txtValor.Dock = DockStyle.Fill;
        txtValor.Name = "txtValor";
        txtValor.TabIndex = 3;
        txtValor.TextAlign = HorizontalAlignment.Right;
        txtValor.TextChanged += txtValor_TextChanged;
        // 
        // panel1
        // 
        panel1.Controls.Add(btnSalvar);
        panel1.Dock = DockStyle.Bottom;
        panel1.Name = "panel1";
        panel1.Size = new Size(484, 30);
        panel1.TabIndex = 1;
        btnSalvar.Dock = DockStyle.Right;
        btnSalvar.Image = Properties.Resources.F3_24;
        btnSalvar.ImageAlign = ContentAlignment.MiddleLeft;
        btnSalvar.Name = "btnSalvar";
        btnSalvar.Size = new Size(110, 30);
        btnSalvar.TabIndex = 0;
        btnSalvar.Text = "Salvar";
        btnSalvar.UseVisualStyleBackColor = true;
        btnSalvar.Click += btnSalvar_Click;
        // 
        // frmFaturas
        // 
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(484, 81);
        Controls.Add(tableLayoutPanel1);
        Controls.Add(panel1);
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "frmFaturas";
        StartPosition = FormStartPosition.CenterParent;
        Text = "NF-e - Fatura";
        Load += frmFaturas_Load;
        KeyDown += frmFaturas_KeyDown;
        tableLayoutPanel1.ResumeLayout(false);
        tableLayoutPanel1.PerformLayout();
        panel1.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion

    private TableLayoutPanel tableLayoutPanel1;
    private Label label1;
    private Label label2;
    private Label label3;
    private Label label4;
    private ComboBox cmbTipoPagamento;
    private TextBox txtNumero;
    private DateTimePicker dtpVencimento;
    private TextBox txtValor;
    private Panel panel1;
    private Button btnSalvar;
}
