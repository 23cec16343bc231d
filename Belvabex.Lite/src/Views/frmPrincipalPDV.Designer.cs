namespace Belvabex.Lite.Views;

partial class frmPrincipalPDV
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
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrincipalPDV));
        tlpPrincipal = new TableLayoutPanel();
        panInferior = new Panel();
        lblAssinatura = new Label();
        btnWhatsapp = new Button();
        linkSite = new LinkLabel();
        panSuperior = new Panel();
        panSituacao = new Panel();
        tlpMenuLateral = new TableLayoutPanel();
        btnUsuario = new Button();
        lblSituacao = new Label();
        panLogo = new Panel();
        panCentro = new Panel();
        tmrStatus = new System.Windows.Forms.Timer(components);
        tlpPrincipal.SuspendLayout();
        panInferior.SuspendLayout();
        panSuperior.SuspendLayout();
        panSituacao.SuspendLayout();
        tlpMenuLateral.SuspendLayout();
        SuspendLayout();
        // 
        // tlpPrincipal
        // 
        tlpPrincipal.ColumnCount = 1;
        tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        tlpPrincipal.Controls.Add(panInferior, 0, 2);
        tlpPrincipal.Controls.Add(panSuperior, 0, 0);
        tlpPrincipal.Controls.Add(panCentro, 0, 1);
        tlpPrincipal.Dock = DockStyle.Fill;
        tlpPrincipal.Location = new Point(0, 0);
        tlpPrincipal.Name = "tlpPrincipal";
        tlpPrincipal.RowCount = 3;
        tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 110F));
        tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
        tlpPrincipal.Size = new Size(984, 611);
        tlpPrincipal.TabIndex = 0;
        // 
        // panInferior
        // 
        panInferior.BackColor = Color.FromArgb(44, 62, 80);
        panInferior.Controls.Add(lblAssinatura);
        panInferior.Controls.Add(btnWhatsapp);
        panInferior.Controls.Add(linkSite);
        panInferior.Dock = DockStyle.Fill;
        panInferior.Location = new Point(3, 586);
        panInferior.Name = "panInferior";
        panInferior.Padding = new Padding(1);
        panInferior.Size = new Size(978, 22);
        panInferior.TabIndex = 7;
        // 
        // lblAssinatura
        // 
        lblAssinatura.AutoSize = true;
        lblAssinatura.Dock = DockStyle.Left;
        lblAssinatura.ForeColor = SystemColors.HighlightText;
        lblAssinatura.Location = new Point(96, 1);
        lblAssinatura.Name = "lblAssinatura";
        lblAssinatura.Size = new Size(73, 15);
        lblAssinatura.TabIndex = 4;
        lblAssinatura.Text = " - Assinatura";
        lblAssinatura.Visible = false;
        // 
        // btnWhatsapp
        // 
        btnWhatsapp.Dock = DockStyle.Right;
        btnWhatsapp.FlatAppearance.BorderSize = 0;
        btnWhatsapp.FlatStyle = FlatStyle.Flat;
        btnWhatsapp.Font = new Font("Segoe UI", 8F, FontStyle.Regular, GraphicsUnit.Point);
        btnWhatsapp.ForeColor = SystemColors.Control;
        btnWhatsapp.Image = Properties.Resources.Whats20;
        btnWhatsapp.ImageAlign = ContentAlignment.MiddleRight;
        btnWhatsapp.Location = new Point(902, 1);
        btnWhatsapp.Name = "btnWhatsapp";
        btnWhatsapp.Size = new Size(75, 20);
        btnWhatsapp.TabIndex = 3;
        btnWhatsapp.Text = "Suporte";
        btnWhatsapp.TextAlign = ContentAlignment.MiddleLeft;
        btnWhatsapp.UseVisualStyleBackColor = true;
        btnWhatsapp.Click += btnWhatsapp_Click;
        // 
        // linkSite
        // 
        linkSite.AutoSize = true;
        linkSite.Dock = DockStyle.Left;
        linkSite.LinkColor = Color.White;
        linkSite.Location = new Point(1, 1);
        linkSite.Name = "linkSite";
        linkSite.Size = new Size(95, 15);
        linkSite.TabIndex = 0;
        linkSite.TabStop = true;
        linkSite.Text = "www.pdv.example";
        // 
        // panSuperior
        // 
        panSuperior.BackColor = Color.FromArgb(44, 62, 80);
        panSuperior.Controls.Add(panSituacao);
        panSuperior.Controls.Add(panLogo);
        panSuperior.Dock = DockStyle.Top;
        panSuperior.Location = new Point(4, 4);
        panSuperior.Margin = new Padding(4);
        panSuperior.Name = "panSuperior";
        panSuperior.Padding = new Padding(0, 5, 5, 5);
        panSuperior.Size = new Size(976, 102);
        panSuperior.TabIndex = 6;
        // 
        // panSituacao
        // 
        panSituacao.BackColor = SystemColors.Control;
        panSituacao.BackgroundImageLayout = ImageLayout.Zoom;
        panSituacao.Controls.Add(tlpMenuLateral);
        panSituacao.Controls.Add(lblSituacao);
        panSituacao.Dock = DockStyle.Fill;
        panSituacao.Location = new Point(150, 5);
        panSituacao.Margin = new Padding(2);
        panSituacao.Name = "panSituacao";
        panSituacao.Size = new Size(821, 92);
        panSituacao.TabIndex = 9;
        // 
        // tlpMenuLateral
        // 
        tlpMenuLateral.ColumnCount = 1;
        tlpMenuLateral.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tlpMenuLateral.Controls.Add(btnUsuario, 0, 2);
        tlpMenuLateral.Dock = DockStyle.Right;
        tlpMenuLateral.Location = new Point(691, 0);
        tlpMenuLateral.Margin = new Padding(0);
        tlpMenuLateral.Name = "tlpMenuLateral";
        tlpMenuLateral.Padding = new Padding(5);
        tlpMenuLateral.RowCount = 3;
        tlpMenuLateral.RowStyles.Add(new RowStyle(SizeType.Percent, 33.333332F));
        tlpMenuLateral.RowStyles.Add(new RowStyle(SizeType.Percent, 33.333332F));
        tlpMenuLateral.RowStyles.Add(new RowStyle(SizeType.Percent, 33.333332F));
        tlpMenuLateral.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        tlpMenuLateral.Size = new Size(130, 92);
        tlpMenuLateral.TabIndex = 7;
        // 
        // btnUsuario
        // 
        btnUsuario.Dock = DockStyle.Fill;
        btnUsuario.Image = Properties.Resources.User16_1;
        btnUsuario.ImageAlign = ContentAlignment.MiddleRight;
        btnUsuario.Location = new Point(5, 59);
        btnUsuario.Margin = new Padding(0);
        btnUsuario.Name = "btnUsuario";
        btnUsuario.Size = new Size(120, 28);
        btnUsuario.TabIndex = 4;
        btnUsuario.Text = "Usuario";
        btnUsuario.UseVisualStyleBackColor = true;
        btnUsuario.Click += btnUsuario_Click;
        // 
        // lblSituacao
        // 
        lblSituacao.AutoSize = true;
        lblSituacao.Font = new Font("Agency FB", 48F, FontStyle.Regular, GraphicsUnit.Point);
        lblSituacao.Location = new Point(5, 5);
        lblSituacao.Name = "lblSituacao";
        lblSituacao.Padding = new Padding(5);
        lblSituacao.Size = new Size(279, 87);
        lblSituacao.TabIndex = 0;
        lblSituacao.Text = "CAIXA LIVRE";
        // 
        // panLogo
        // 
        panLogo.BackColor = Color.FromArgb(44, 62, 80);
        panLogo.BackgroundImage = Properties.Resources.LogoPDV1;
        panLogo.BackgroundImageLayout = ImageLayout.Zoom;
        panLogo.Dock = DockStyle.Left;
        panLogo.Location = new Point(0, 5);
        panLogo.Margin = new Padding(4);
        panLogo.Name = "panLogo";
        panLogo.Padding = new Padding(1);
        panLogo.Size = new Size(150, 92);
        panLogo.TabIndex = 0;
        // 
        // panCentro
        // 
        panCentro.Dock = DockStyle.Fill;
        panCentro.Location = new Point(3, 113);
        panCentro.Name = "panCentro";
        panCentro.Size = new Size(978, 467);
        panCentro.TabIndex = 8;
        // 
        // tmrStatus
        // 
        tmrStatus.Interval = 50;
        tmrStatus.Tick += tmrStatus_Tick;
        // 
        // frmPrincipalPDV
        // 
        AccessibleName = "BelvabexPDV";
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(984, 611);
        Controls.Add(tlpPrincipal);
        Icon = (Icon)resources.GetObject("$this.Icon");
        MinimumSize = new Size(900, 600);
        Name = "frmPrincipalPDV";
        Text = "BelvabexPDV";
        WindowState = FormWindowState.Maximized;
        FormClosing += frmPrincipalPDV_FormClosing;
        Load += frmPrincipalPDV_Load;
        tlpPrincipal.ResumeLayout(false);
        panInferior.ResumeLayout(false);
        panInferior.PerformLayout();
        panSuperior.ResumeLayout(false);
        panSituacao.ResumeLayout(false);
        panSituacao.PerformLayout();
        tlpMenuLateral.ResumeLayout(false);
        ResumeLayout(false);
    }

    private TableLayoutPanel tlpPrincipal;
    private Panel panSuperior;
    private Panel panLogo;
    private Panel panInferior;
    private Label lblAssinatura;
    private Button btnWhatsapp;
    private LinkLabel linkSite;
    private Panel panCentro;
    private Panel panSituacao;
    private Label lblSituacao;
    private System.Windows.Forms.Timer tmrStatus;
    private TableLayoutPanel tlpMenuLateral;
    private Button btnUsuario;
}
