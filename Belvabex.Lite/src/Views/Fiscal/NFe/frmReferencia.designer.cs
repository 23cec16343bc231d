namespace Belvabex.Lite.Views.Fiscal.NFe;

partial class frmReferencia
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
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
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        panel1 = new Panel();
        btnSalvar = new Button();
        tableLayoutPanel1 = new TableLayoutPanel();
        label1 = new Label();
        label2 = new Label();
        label3 = new Label();
        label4 = new Label();
        txtChave = new TextBox();
        txtModelo = new TextBox();
        txtNumero = new TextBox();
        txtSerie = new TextBox();
        lblDigitos = new Label();
        panel1.SuspendLayout();
        tableLayoutPanel1.SuspendLayout();
        SuspendLayout();
        // 
        // panel1
        // 
        panel1.BorderStyle = BorderStyle.FixedSingle;
        panel1.Controls.Add(btnSalvar);
        panel1.Dock = DockStyle.Bottom;
        panel1.Location = new Point(0, 109);
        panel1.Name = "panel1";
        panel1.Size = new Size(414, 30);
        panel1.TabIndex = 1;
        // 
        // btnSalvar
        // 
        btnSalvar.Dock = DockStyle.Right;
        btnSalvar.Image = Properties.Resources.F1_24;
        btnSalvar.ImageAlign = ContentAlignment.MiddleRight;
        btnSalvar.Location = new Point(302, 0);
        btnSalvar.Name = "btnSalvar";
        btnSalvar.Size = new Size(110, 28);
        btnSalvar.TabIndex = 0;
        btnSalvar.Tag = "4";
        btnSalvar.Text = "Salvar";
        btnSalvar.UseVisualStyleBackColor = true;
        btnSalvar.Click += btnSalvar_Click;
        // 
        // tableLayoutPanel1
        // 
        tableLayoutPanel1.ColumnCount = 4;
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tableLayoutPanel1.Controls.Add(label1, 0, 2);
        tableLayoutPanel1.Controls.Add(label2, 1, 2);
        tableLayoutPanel1.Controls.Add(label3, 2, 2);
        tableLayoutPanel1.Controls.Add(label4, 0, 0);
        tableLayoutPanel1.Controls.Add(txtChave, 0, 1);
        tableLayoutPanel1.Controls.Add(txtModelo, 0, 3);
        tableLayoutPanel1.Controls.Add(txtNumero, 1, 3);
        tableLayoutPanel1.Controls.Add(txtSerie, 2, 3);
        tableLayoutPanel1.Controls.Add(lblDigitos, 3, 0);
        tableLayoutPanel1.Dock = DockStyle.Fill;
        tableLayoutPanel1.Location = new Point(0, 0);
        tableLayoutPanel1.Name = "tableLayoutPanel1";
        tableLayoutPanel1.RowCount = 4;
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tableLayoutPanel1.Size = new Size(414, 109);
        tableLayoutPanel1.TabIndex = 2;
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Dock = DockStyle.Fill;
        label1.Location = new Point(3, 43);
        label1.Name = "label1";
        label1.Size = new Size(74, 15);
        label1.TabIndex = 0;
        label1.Text = "Modelo";
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.Dock = DockStyle.Fill;
        label2.Location = new Point(83, 43);
        label2.Name = "label2";
        label2.Size = new Size(74, 15);
        label2.TabIndex = 1;
        label2.Text = "Número";
        // 
        // label3
        // 
        label3.AutoSize = true;
        label3.Dock = DockStyle.Fill;
        label3.Location = new Point(163, 43);
        label3.Name = "label3";
        label3.Size = new Size(74, 15);
        label3.TabIndex = 2;
        label3.Text = "Série";
        // 
        // label4
        // 
        label4.AutoSize = true;
        label4.Dock = DockStyle.Fill;
        label4.Location = new Point(3, 0);
        label4.Name = "label4";
        label4.Size = new Size(74, 15);
        label4.TabIndex = 3;
        label4.Text = "Chave";
        // 
        // txtChave
        // 
        tableLayoutPanel1.SetColumnSpan(txtChave, 4);
        txtChave.Dock = DockStyle.Fill;
        txtChave.Location = new Point(3, 18);
        txtChave.Name = "txtChave";
        txtChave.Size = new Size(408, 23);
        txtChave.TabIndex = 4;
        txtChave.TextAlign = HorizontalAlignment.Center;
        txtChave.TextChanged += txtChave_TextChanged;
        // 
        // txtModelo
        // 
        txtModelo.Dock = DockStyle.Fill;
        txtModelo.Location = new Point(3, 61);
        txtModelo.Name = "txtModelo";
        txtModelo.ReadOnly = true;
        txtModelo.Size = new Size(74, 23);
        txtModelo.TabIndex = 5;
        txtModelo.TextAlign = HorizontalAlignment.Center;
        // 
        // txtNumero
        // 
        txtNumero.Dock = DockStyle.Fill;
        txtNumero.Location = new Point(83, 61);
        txtNumero.Name = "txtNumero";
        txtNumero.ReadOnly = true;
        txtNumero.Size = new Size(74, 23);
        txtNumero.TabIndex = 6;
        txtNumero.TextAlign = HorizontalAlignment.Center;
        // 
        // txtSerie
        // 
        txtSerie.Dock = DockStyle.Fill;
        txtSerie.Location = new Point(163, 61);
        txtSerie.Name = "txtSerie";
        txtSerie.ReadOnly = true;
        txtSerie.Size = new Size(74, 23);
        txtSerie.TabIndex = 7;
        txtSerie.TextAlign = HorizontalAlignment.Center;
        // 
        // lblDigitos
        // 
        lblDigitos.AutoSize = true;
        lblDigitos.Dock = DockStyle.Right;
        lblDigitos.Location = new Point(398, 0);
        lblDigitos.Name = "lblDigitos";
        lblDigitos.Size = new Size(13, 15);
        lblDigitos.TabIndex = 8;
        lblDigitos.Text = "0";
        // 
        // frmReferencia
        // 
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(414, 139);
        Controls.Add(tableLayoutPanel1);
        Controls.Add(panel1);
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "frmReferencia";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Referenciamento de notas";
        Load += frmReferencia_Load;
        KeyDown += frmReferencia_KeyDown;
        panel1.ResumeLayout(false);
        tableLayoutPanel1.ResumeLayout(false);
        tableLayoutPanel1.PerformLayout();
        ResumeLayout(false);
    }

    #endregion

    private Panel panel1;
    private Button btnSalvar;
    private TableLayoutPanel tableLayoutPanel1;
    private TextBox txtChave;
    private Label label1;
    private Label label2;
    private Label label3;
    private Label label4;
    private TextBox txtModelo;
    private TextBox txtNumero;
    private TextBox txtSerie;
    private Label lblDigitos;
}
