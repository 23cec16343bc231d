namespace Belvabex.Lite.Views.Fiscal.NFe;

partial class frmImportacao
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
        txtNumero = new TextBox();
        dtpInicial = new DateTimePicker();
        dtpFinal = new DateTimePicker();
        btnPesquisar = new Button();
        dgvLista = new DataGridView();
        cId = new DataGridViewTextBoxColumn();
        cNumero = new DataGridViewTextBoxColumn();
        cModelo = new DataGridViewTextBoxColumn();
        cData = new DataGridViewTextBoxColumn();
        cDestinatario = new DataGridViewTextBoxColumn();
        cTotal = new DataGridViewTextBoxColumn();
        panel1 = new Panel();
        btnImportar = new Button();
        tableLayoutPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
        panel1.SuspendLayout();
        SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        tableLayoutPanel1.ColumnCount = 4;
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tableLayoutPanel1.Controls.Add(label1, 0, 0);
        tableLayoutPanel1.Controls.Add(label2, 1, 0);
        tableLayoutPanel1.Controls.Add(label3, 2, 0);
        tableLayoutPanel1.Controls.Add(txtNumero, 0, 1);
        tableLayoutPanel1.Controls.Add(dtpInicial, 1, 1);
        tableLayoutPanel1.Controls.Add(dtpFinal, 2, 1);
        tableLayoutPanel1.Controls.Add(btnPesquisar, 3, 1);
        tableLayoutPanel1.Dock = DockStyle.Top;
        tableLayoutPanel1.Name = "tableLayoutPanel1";
        tableLayoutPanel1.RowCount = 2;
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
        tableLayoutPanel1.Size = new Size(684, 52);
        tableLayoutPanel1.TabIndex = 0;
        label1.AutoSize = true;
        label1.Name = "label1";
        label1.Text = "Número";
        label2.AutoSize = true;
        label2.Name = "label2";
        label2.Text = "Data inicial";
        label3.AutoSize = true;
        label3.Name = "label3";
        label3.Text = "Data final";
        txtNumero.Dock = DockStyle.Fill;
        txtNumero.Name = "txtNumero";
        txtNumero.TabIndex = 0;
        dtpInicial.Dock = DockStyle.Fill;
        dtpInicial.Format = DateTimePickerFormat.Short;
        dtpInicial.Name = "dtpInicial";
        dtpInicial.TabIndex = 1;
        dtpFinal.Dock = DockStyle.Fill;
        dtpFinal.Format = DateTimePickerFormat.Short;
        dtpFinal.Name = "dtpFinal";
        dtpFinal.TabIndex = 2;
        btnPesquisar.Anchor = AnchorStyles.Left;
        btnPesquisar.Image = Properties.Resources.Search16_1;
        btnPesquisar.ImageAlign = ContentAlignment.MiddleLeft;
        btnPesquisar.Name = "btnPesquisar";
        btnPesquisar.Size = new Size(100, 26);
        btnPesquisar.TabIndex = 3;
        btnPesquisar.Text = "Pesquisar";
        btnPesquisar.UseVisualStyleBackColor = true;
        btnPesquisar.Click += btnPesquisar_Click;
        // 
        // dgvLista
        // 
        dgvLista.AllowUserToAddRows = false;
        dgvLista.AllowUserToDeleteRows = false;
        dgvLista.AutoGenerateColumns = false;
        dgvLista.BackgroundColor = Color.WhiteSmoke;
        dgvLista.BorderStyle = BorderStyle.None;
        dgvLista.Columns.AddRange(new DataGridViewColumn[] { cId, cNumero, cModelo, cData, cDestinatario, cTotal });
        dgvLista.Dock = DockStyle.Fill;
        dgvLista.MultiSelect = false;
        dgvLista.Name = "dgvLista";
        dgvLista.ReadOnly = true;
        dgvLista.RowHeadersVisible = false;
        dgvLista.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dgvLista.TabIndex = 1;
        dgvLista.DoubleClick += dgvLista_DoubleClick;
        cId.DataPropertyName = "Id";
        cId.Name = "cId";
        cId.Visible = false;
        cNumero.DataPropertyName = "Numero";
        cNumero.HeaderText = "Número";
        cNumero.Name = "cNumero";
        cNumero.Width = 80;
        cModelo.DataPropertyName = "Modelo";
        cModelo.HeaderText = "Modelo";
        cModelo.Name = "cModelo";
        cModelo.Width = 70;
        cData.DataPropertyName = "Data";
        cData.HeaderText = "Data";
        cData.Name = "cData";
        cData.Width = 130;
        cDestinatario.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        cDestinatario.DataPropertyName = "Destinatario";
        cDestinatario.HeaderText = "Destinatário";
        cDestinatario.Name = "cDestinatario";
        cTotal.DataPropertyName = "Total";
        cTotal.DefaultCellStyle.Format = "N2";
        cTotal.HeaderText = "Total";
        cTotal.Name = "cTotal";
        cTotal.Width = 90;
        // 
        // panel1
        // 
        panel1.Controls.Add(btnImportar);
        panel1.Dock = DockStyle.Bottom;
        panel1.Name = "panel1";
        panel1.Size = new Size(684, 30);
        panel1.TabIndex = 2;
        btnImportar.Dock = DockStyle.Right;
        btnImportar.Image = Properties.Resources.F3_24;
        btnImportar.ImageAlign = ContentAlignment.MiddleLeft;
        btnImportar.Name = "btnImportar";
        btnImportar.Size = new Size(110, 30);
        btnImportar.TabIndex = 0;
        btnImportar.Text = "Importar";
        btnImportar.UseVisualStyleBackColor = true;
        btnImportar.Click += btnImportar_Click;
        // 
        // frmImportacao
        // 
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(684, 381);
        Controls.Add(dgvLista);
        Controls.Add(tableLayoutPanel1);
        Controls.Add(panel1);
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "frmImportacao";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "NF-e - Importar";
        Load += frmImportacao_Load;
        KeyDown += frmImportacao_KeyDown;
        tableLayoutPanel1.ResumeLayout(false);
        tableLayoutPanel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
        panel1.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion

    private TableLayoutPanel tableLayoutPanel1;
    private Label label1;
    private Label label2;
    private Label label3;
    private TextBox txtNumero;
    private DateTimePicker dtpInicial;
    private DateTimePicker dtpFinal;
    private Button btnPesquisar;
    private DataGridView dgvLista;
    private DataGridViewTextBoxColumn cId;
    private DataGridViewTextBoxColumn cNumero;
    private DataGridViewTextBoxColumn cModelo;
    private DataGridViewTextBoxColumn cData;
    private DataGridViewTextBoxColumn cDestinatario;
    private DataGridViewTextBoxColumn cTotal;
    private Panel panel1;
    private Button btnImportar;
}
