namespace Belvabex.Lite.Views
{
    partial class frmPrincipal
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrincipal));
            this.panInferior = new System.Windows.Forms.Panel();
            this.lblAssinatura = new System.Windows.Forms.Label();
            this.btnWhatsapp = new System.Windows.Forms.Button();
            this.btnYoutube = new System.Windows.Forms.Button();
            this.btnInstagram = new System.Windows.Forms.Button();
            this.linkSite = new System.Windows.Forms.LinkLabel();
            this.pcbBandeira = new System.Windows.Forms.PictureBox();
            this.panMenuSuperior = new System.Windows.Forms.Panel();
            this.tlpMenuSuperior = new System.Windows.Forms.Panel();
            this.tlpMenuPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panMarcaFiscal = new System.Windows.Forms.Panel();
            this.panMarcaEstoque = new System.Windows.Forms.Panel();
            this.btnEstoque = new System.Windows.Forms.Button();
            this.panMarcaPDV = new System.Windows.Forms.Panel();
            this.btnPDV = new System.Windows.Forms.Button();
            this.panMarcaFinanceiro = new System.Windows.Forms.Panel();
            this.btnFinanceiro = new System.Windows.Forms.Button();
            this.panMarcaDashboard = new System.Windows.Forms.Panel();
            this.btnDashboard = new System.Windows.Forms.Button();
            this.panMarcaHome = new System.Windows.Forms.Panel();
            this.panMarcaRelatorios = new System.Windows.Forms.Panel();
            this.panMarcaCadastros = new System.Windows.Forms.Panel();
            this.btnHome = new System.Windows.Forms.Button();
            this.btnRelatorio = new System.Windows.Forms.Button();
            this.btnCadastros = new System.Windows.Forms.Button();
            this.btnRestaurante = new System.Windows.Forms.Button();
            this.panMarcaRestaurante = new System.Windows.Forms.Panel();
            this.btnFiscal = new System.Windows.Forms.Button();
            this.tlpMenuLateral = new System.Windows.Forms.TableLayoutPanel();
            this.panMarcaUsuario = new System.Windows.Forms.Panel();
            this.btnTutoriais = new System.Windows.Forms.Button();
            this.panMarcaBackup = new System.Windows.Forms.Panel();
            this.btnUsuario = new System.Windows.Forms.Button();
            this.panMarcaFerramentas = new System.Windows.Forms.Panel();
            this.btnConfig = new System.Windows.Forms.Button();
            this.btnFerramentas = new System.Windows.Forms.Button();
            this.panMarcaConfig = new System.Windows.Forms.Panel();
            this.panBorda1 = new System.Windows.Forms.Panel();
            this.panBorda2 = new System.Windows.Forms.Panel();
            this.panLogo = new System.Windows.Forms.Panel();
            this.panMenuLateral = new System.Windows.Forms.Panel();
            this.btnMenuAberto = new System.Windows.Forms.Button();
            this.btnOcultar = new System.Windows.Forms.Button();
            this.panPrincipal = new System.Windows.Forms.Panel();
            this.panTitulo = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.tmrUsuario = new System.Windows.Forms.Timer(this.components);
            this.bgwLicenca = new System.ComponentModel.BackgroundWorker();
            this.tmrLicenca = new System.Windows.Forms.Timer(this.components);
            this.panInferior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbBandeira)).BeginInit();
            this.panMenuSuperior.SuspendLayout();
            this.tlpMenuSuperior.SuspendLayout();
            this.tlpMenuPrincipal.SuspendLayout();
            this.tlpMenuLateral.SuspendLayout();
            this.panMenuLateral.SuspendLayout();
            this.panTitulo.SuspendLayout();
            this.SuspendLayout();
            // 
            // panInferior
            // 
            this.panInferior.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.panInferior.Controls.Add(this.lblAssinatura);
            this.panInferior.Controls.Add(this.btnWhatsapp);
            this.panInferior.Controls.Add(this.btnYoutube);
            this.panInferior.Controls.Add(this.btnInstagram);
            this.panInferior.Controls.Add(this.linkSite);
            this.panInferior.Controls.Add(this.pcbBandeira);
            this.panInferior.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panInferior.Location = new System.Drawing.Point(0, 657);
            this.panInferior.Name = "panInferior";
            this.panInferior.Padding = new System.Windows.Forms.Padding(1);
            this.panInferior.Size = new System.Drawing.Size(1108, 22);
            this.panInferior.TabIndex = 0;
            // 
            // lblAssinatura
            // 
            this.lblAssinatura.AutoSize = true;
            this.lblAssinatura.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblAssinatura.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblAssinatura.Location = new System.Drawing.Point(125, 1);
            this.lblAssinatura.Name = "lblAssinatura";
            this.lblAssinatura.Size = new System.Drawing.Size(73, 15);
            this.lblAssinatura.TabIndex = 4;
            this.lblAssinatura.Text = " - Assinatura";
            this.lblAssinatura.Visible = false;
            this.lblAssinatura.Click += new System.EventHandler(this.lblAssinatura_Click);
            // 
            // btnWhatsapp
            // 
            this.btnWhatsapp.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnWhatsapp.FlatAppearance.BorderSize = 0;
            this.btnWhatsapp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWhatsapp.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnWhatsapp.ForeColor = System.Drawing.SystemColors.Control;
            this.btnWhatsapp.Image = global::Belvabex.Lite.Properties.Resources.Whats20;
            this.btnWhatsapp.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnWhatsapp.Location = new System.Drawing.Point(992, 1);
            this.btnWhatsapp.Name = "btnWhatsapp";
            this.btnWhatsapp.Size = new System.Drawing.Size(75, 20);
            this.btnWhatsapp.TabIndex = 3;
            this.btnWhatsapp.Text = "Suporte";
            this.btnWhatsapp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWhatsapp.UseVisualStyleBackColor = true;
            this.btnWhatsapp.Click += new System.EventHandler(this.btnWhatsapp_Click);
            // 
            // btnYoutube
            // 
            this.btnYoutube.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnYoutube.FlatAppearance.BorderSize = 0;
            this.btnYoutube.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYoutube.Image = global::Belvabex.Lite.Properties.Resources.Youtube20;
            this.btnYoutube.Location = new System.Drawing.Point(1067, 1);
            this.btnYoutube.Name = "btnYoutube";
            this.btnYoutube.Size = new System.Drawing.Size(20, 20);
            this.btnYoutube.TabIndex = 2;
            this.btnYoutube.UseVisualStyleBackColor = true;
            this.btnYoutube.Click += new System.EventHandler(this.btnYoutube_Click);
            // 
            // btnInstagram
            // 
            this.btnInstagram.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnInstagram.FlatAppearance.BorderSize = 0;
            this.btnInstagram.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInstagram.Image = global::Belvabex.Lite.Properties.Resources.Instagram18;
            this.btnInstagram.Location = new System.Drawing.Point(1087, 1);
            this.btnInstagram.Margin = new System.Windows.Forms.Padding(0);
            this.btnInstagram.Name = "btnInstagram";
            this.btnInstagram.Size = new System.Drawing.Size(20, 20);
            this.btnInstagram.TabIndex = 1;
            this.btnInstagram.UseVisualStyleBackColor = true;
            this.btnInstagram.Click += new System.EventHandler(this.btnInstagram_Click);
            // 
            // linkSite
            // 
            this.linkSite.AutoSize = true;
            this.linkSite.Dock = System.Windows.Forms.DockStyle.Left;
            this.linkSite.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.linkSite.LinkColor = System.Drawing.Color.White;
            this.linkSite.Location = new System.Drawing.Point(28, 1);
            this.linkSite.Name = "linkSite";
            this.linkSite.Padding = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.linkSite.Size = new System.Drawing.Size(97, 16);
            this.linkSite.TabIndex = 0;
            this.linkSite.TabStop = true;
            this.linkSite.Text = "www.sistema.example";
            this.linkSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSite_LinkClicked);
            // 
            // pcbBandeira
            // 
            this.pcbBandeira.Dock = System.Windows.Forms.DockStyle.Left;
            this.pcbBandeira.Image = global::Belvabex.Lite.Properties.Resources.Brasil_30;
            this.pcbBandeira.Location = new System.Drawing.Point(1, 1);
            this.pcbBandeira.Margin = new System.Windows.Forms.Padding(1);
            this.pcbBandeira.Name = "pcbBandeira";
            this.pcbBandeira.Size = new System.Drawing.Size(27, 20);
            this.pcbBandeira.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcbBandeira.TabIndex = 5;
            this.pcbBandeira.TabStop = false;
            // 
            // panMenuSuperior
            // 
            this.panMenuSuperior.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(195)))), ((int)(((byte)(199)))));
            this.panMenuSuperior.Controls.Add(this.tlpMenuSuperior);
            this.panMenuSuperior.Controls.Add(this.panBorda1);
            this.panMenuSuperior.Controls.Add(this.panBorda2);
            this.panMenuSuperior.Controls.Add(this.panLogo);
            this.panMenuSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.panMenuSuperior.Location = new System.Drawing.Point(0, 0);
            this.panMenuSuperior.Margin = new System.Windows.Forms.Padding(4);
            this.panMenuSuperior.Name = "panMenuSuperior";
            this.panMenuSuperior.Size = new System.Drawing.Size(1108, 110);
            this.panMenuSuperior.TabIndex = 5;
            // 
            // tlpMenuSuperior
            // 
            this.tlpMenuSuperior.Controls.Add(this.tlpMenuPrincipal);
            this.tlpMenuSuperior.Controls.Add(this.tlpMenuLateral);
            this.tlpMenuSuperior.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMenuSuperior.Location = new System.Drawing.Point(150, 4);
            this.tlpMenuSuperior.Margin = new System.Windows.Forms.Padding(4);
            this.tlpMenuSuperior.Name = "tlpMenuSuperior";
            this.tlpMenuSuperior.Padding = new System.Windows.Forms.Padding(4, 4, 4, 2);
            this.tlpMenuSuperior.Size = new System.Drawing.Size(958, 102);
            this.tlpMenuSuperior.TabIndex = 7;
            // 
            // tlpMenuPrincipal
            // 
            this.tlpMenuPrincipal.ColumnCount = 10;
            this.tlpMenuPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpMenuPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpMenuPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpMenuPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpMenuPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpMenuPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpMenuPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpMenuPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpMenuPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpMenuPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenuPrincipal.Controls.Add(this.panMarcaFiscal, 8, 1);
            this.tlpMenuPrincipal.Controls.Add(this.panMarcaEstoque, 7, 1);
            this.tlpMenuPrincipal.Controls.Add(this.btnEstoque, 7, 0);
            this.tlpMenuPrincipal.Controls.Add(this.panMarcaPDV, 6, 1);
            this.tlpMenuPrincipal.Controls.Add(this.btnPDV, 6, 0);
            this.tlpMenuPrincipal.Controls.Add(this.panMarcaFinanceiro, 4, 1);
            this.tlpMenuPrincipal.Controls.Add(this.btnFinanceiro, 4, 0);
            this.tlpMenuPrincipal.Controls.Add(this.panMarcaDashboard, 3, 1);
            this.tlpMenuPrincipal.Controls.Add(this.btnDashboard, 3, 0);
            this.tlpMenuPrincipal.Controls.Add(this.panMarcaHome, 0, 1);
            this.tlpMenuPrincipal.Controls.Add(this.panMarcaRelatorios, 2, 1);
            this.tlpMenuPrincipal.Controls.Add(this.panMarcaCadastros, 1, 1);
            this.tlpMenuPrincipal.Controls.Add(this.btnHome, 0, 0);
            this.tlpMenuPrincipal.Controls.Add(this.btnRelatorio, 2, 0);
            this.tlpMenuPrincipal.Controls.Add(this.btnCadastros, 1, 0);
            this.tlpMenuPrincipal.Controls.Add(this.btnRestaurante, 5, 0);
            this.tlpMenuPrincipal.Controls.Add(this.panMarcaRestaurante, 5, 1);
            this.tlpMenuPrincipal.Controls.Add(this.btnFiscal, 8, 0);
            this.tlpMenuPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMenuPrincipal.Location = new System.Drawing.Point(4, 4);
            this.tlpMenuPrincipal.Margin = new System.Windows.Forms.Padding(4);
            this.tlpMenuPrincipal.Name = "tlpMenuPrincipal";
            this.tlpMenuPrincipal.RowCount = 2;
            this.tlpMenuPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenuPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tlpMenuPrincipal.Size = new System.Drawing.Size(820, 96);
            this.tlpMenuPrincipal.TabIndex = 1;
            this.tlpMenuPrincipal.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            // 
            // panMarcaFiscal
            // 
            this.panMarcaFiscal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMarcaFiscal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMarcaFiscal.Location = new System.Drawing.Point(724, 92);
            this.panMarcaFiscal.Margin = new System.Windows.Forms.Padding(4);
            this.panMarcaFiscal.Name = "panMarcaFiscal";
            this.panMarcaFiscal.Size = new System.Drawing.Size(82, 1);
            this.panMarcaFiscal.TabIndex = 18;
            this.panMarcaFiscal.Visible = false;
            // 
            // panMarcaEstoque
            // 
            this.panMarcaEstoque.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMarcaEstoque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMarcaEstoque.Location = new System.Drawing.Point(634, 92);
            this.panMarcaEstoque.Margin = new System.Windows.Forms.Padding(4);
            this.panMarcaEstoque.Name = "panMarcaEstoque";
            this.panMarcaEstoque.Size = new System.Drawing.Size(82, 1);
            this.panMarcaEstoque.TabIndex = 19;
            this.panMarcaEstoque.Visible = false;
            // 
            // btnEstoque
            // 
            this.btnEstoque.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEstoque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEstoque.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnEstoque.Image = global::Belvabex.Lite.Properties.Resources.Estoque_45;
            this.btnEstoque.Location = new System.Drawing.Point(630, 0);
            this.btnEstoque.Margin = new System.Windows.Forms.Padding(0);
            this.btnEstoque.Name = "btnEstoque";
            this.btnEstoque.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.btnEstoque.Size = new System.Drawing.Size(90, 88);
            this.btnEstoque.TabIndex = 18;
            this.btnEstoque.Text = "Estoque";
            this.btnEstoque.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnEstoque.UseVisualStyleBackColor = true;
            this.btnEstoque.Click += new System.EventHandler(this.btnEstoque_Click);
            // 
            // panMarcaPDV
            // 
            this.panMarcaPDV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMarcaPDV.Location = new System.Drawing.Point(544, 92);
            this.panMarcaPDV.Margin = new System.Windows.Forms.Padding(4);
            this.panMarcaPDV.Name = "panMarcaPDV";
            this.panMarcaPDV.Size = new System.Drawing.Size(82, 1);
            this.panMarcaPDV.TabIndex = 17;
            this.panMarcaPDV.Visible = false;
            // 
            // btnPDV
            // 
            this.btnPDV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPDV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPDV.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnPDV.Image = global::Belvabex.Lite.Properties.Resources.PDV_45;
            this.btnPDV.Location = new System.Drawing.Point(540, 0);
            this.btnPDV.Margin = new System.Windows.Forms.Padding(0);
            this.btnPDV.Name = "btnPDV";
            this.btnPDV.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.btnPDV.Size = new System.Drawing.Size(90, 88);
            this.btnPDV.TabIndex = 16;
            this.btnPDV.Text = "PDV";
            this.btnPDV.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPDV.UseVisualStyleBackColor = true;
            this.btnPDV.Click += new System.EventHandler(this.btnPDV_Click);
            // 
            // panMarcaFinanceiro
            // 
            this.panMarcaFinanceiro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMarcaFinanceiro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMarcaFinanceiro.Location = new System.Drawing.Point(364, 92);
            this.panMarcaFinanceiro.Margin = new System.Windows.Forms.Padding(4);
            this.panMarcaFinanceiro.Name = "panMarcaFinanceiro";
            this.panMarcaFinanceiro.Size = new System.Drawing.Size(82, 1);
            this.panMarcaFinanceiro.TabIndex = 14;
            this.panMarcaFinanceiro.Visible = false;
            // 
            // btnFinanceiro
            // 
            this.btnFinanceiro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFinanceiro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFinanceiro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnFinanceiro.Image = global::Belvabex.Lite.Properties.Resources.Report45_1;
            this.btnFinanceiro.Location = new System.Drawing.Point(360, 0);
            this.btnFinanceiro.Margin = new System.Windows.Forms.Padding(0);
            this.btnFinanceiro.Name = "btnFinanceiro";
            this.btnFinanceiro.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.btnFinanceiro.Size = new System.Drawing.Size(90, 88);
            this.btnFinanceiro.TabIndex = 13;
            this.btnFinanceiro.Text = "Financeiro";
            this.btnFinanceiro.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFinanceiro.UseVisualStyleBackColor = true;
            this.btnFinanceiro.Click += new System.EventHandler(this.btnFinanceiro_Click);
            // 
            // panMarcaDashboard
            // 
            this.panMarcaDashboard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMarcaDashboard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMarcaDashboard.Location = new System.Drawing.Point(274, 92);
            this.panMarcaDashboard.Margin = new System.Windows.Forms.Padding(4);
            this.panMarcaDashboard.Name = "panMarcaDashboard";
            this.panMarcaDashboard.Size = new System.Drawing.Size(82, 1);
            this.panMarcaDashboard.TabIndex = 9;
            this.panMarcaDashboard.Visible = false;
            // 
            // btnDashboard
            // 
            this.btnDashboard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDashboard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDashboard.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnDashboard.Image = global::Belvabex.Lite.Properties.Resources.Pie45;
            this.btnDashboard.Location = new System.Drawing.Point(270, 0);
            this.btnDashboard.Margin = new System.Windows.Forms.Padding(0);
            this.btnDashboard.Name = "btnDashboard";
            this.btnDashboard.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.btnDashboard.Size = new System.Drawing.Size(90, 88);
            this.btnDashboard.TabIndex = 12;
            this.btnDashboard.Text = "Dashboard";
            this.btnDashboard.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDashboard.UseVisualStyleBackColor = true;
            this.btnDashboard.Click += new System.EventHandler(this.btnDashboard_Click);
            // 
            // panMarcaHome
            // 
            this.panMarcaHome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMarcaHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMarcaHome.Location = new System.Drawing.Point(4, 92);
            this.panMarcaHome.Margin = new System.Windows.Forms.Padding(4);
            this.panMarcaHome.Name = "panMarcaHome";
            this.panMarcaHome.Size = new System.Drawing.Size(82, 1);
            this.panMarcaHome.TabIndex = 8;
            // 
            // panMarcaRelatorios
            // 
            this.panMarcaRelatorios.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMarcaRelatorios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMarcaRelatorios.Location = new System.Drawing.Point(184, 92);
            this.panMarcaRelatorios.Margin = new System.Windows.Forms.Padding(4);
            this.panMarcaRelatorios.Name = "panMarcaRelatorios";
            this.panMarcaRelatorios.Size = new System.Drawing.Size(82, 1);
            this.panMarcaRelatorios.TabIndex = 10;
            this.panMarcaRelatorios.Visible = false;
            // 
            // panMarcaCadastros
            // 
            this.panMarcaCadastros.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMarcaCadastros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMarcaCadastros.Location = new System.Drawing.Point(94, 92);
            this.panMarcaCadastros.Margin = new System.Windows.Forms.Padding(4);
            this.panMarcaCadastros.Name = "panMarcaCadastros";
            this.panMarcaCadastros.Size = new System.Drawing.Size(82, 1);
            this.panMarcaCadastros.TabIndex = 11;
            this.panMarcaCadastros.Visible = false;
            // 
            // btnHome
            // 
            this.btnHome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHome.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Red;
            this.btnHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnHome.Image = global::Belvabex.Lite.Properties.Resources.Home45;
            this.btnHome.Location = new System.Drawing.Point(0, 0);
            this.btnHome.Margin = new System.Windows.Forms.Padding(0);
            this.btnHome.Name = "btnHome";
            this.btnHome.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.btnHome.Size = new System.Drawing.Size(90, 88);
            this.btnHome.TabIndex = 0;
            this.btnHome.Text = "Home";
            this.btnHome.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnHome.UseVisualStyleBackColor = true;
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // btnRelatorio
            // 
            this.btnRelatorio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRelatorio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRelatorio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnRelatorio.Image = global::Belvabex.Lite.Properties.Resources.Report45_3;
            this.btnRelatorio.Location = new System.Drawing.Point(180, 0);
            this.btnRelatorio.Margin = new System.Windows.Forms.Padding(0);
            this.btnRelatorio.Name = "btnRelatorio";
            this.btnRelatorio.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.btnRelatorio.Size = new System.Drawing.Size(90, 88);
            this.btnRelatorio.TabIndex = 2;
            this.btnRelatorio.Text = "Relatórios";
            this.btnRelatorio.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRelatorio.UseVisualStyleBackColor = true;
            this.btnRelatorio.Click += new System.EventHandler(this.btnRelatorio_Click);
            // 
            // btnCadastros
            // 
            this.btnCadastros.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCadastros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCadastros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnCadastros.Image = global::Belvabex.Lite.Properties.Resources.Form45_1;
            this.btnCadastros.Location = new System.Drawing.Point(90, 0);
            this.btnCadastros.Margin = new System.Windows.Forms.Padding(0);
            this.btnCadastros.Name = "btnCadastros";
            this.btnCadastros.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.btnCadastros.Size = new System.Drawing.Size(90, 88);
            this.btnCadastros.TabIndex = 1;
            this.btnCadastros.Text = "Cadastros";
            this.btnCadastros.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCadastros.UseVisualStyleBackColor = true;
            this.btnCadastros.Click += new System.EventHandler(this.btnCadastros_Click);
            // 
            // btnRestaurante
            // 
            this.btnRestaurante.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRestaurante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRestaurante.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnRestaurante.Image = global::Belvabex.Lite.Properties.Resources.Restaurante45;
            this.btnRestaurante.Location = new System.Drawing.Point(450, 0);
            this.btnRestaurante.Margin = new System.Windows.Forms.Padding(0);
            this.btnRestaurante.Name = "btnRestaurante";
            this.btnRestaurante.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.btnRestaurante.Size = new System.Drawing.Size(90, 88);
            this.btnRestaurante.TabIndex = 15;
            this.btnRestaurante.Text = "Restaurante";
            this.btnRestaurante.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRestaurante.UseVisualStyleBackColor = true;
            this.btnRestaurante.Click += new System.EventHandler(this.btnRestaurante_Click);
            // 
            // panMarcaRestaurante
            // 
            this.panMarcaRestaurante.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMarcaRestaurante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMarcaRestaurante.Location = new System.Drawing.Point(454, 92);
            this.panMarcaRestaurante.Margin = new System.Windows.Forms.Padding(4);
            this.panMarcaRestaurante.Name = "panMarcaRestaurante";
            this.panMarcaRestaurante.Size = new System.Drawing.Size(82, 1);
            this.panMarcaRestaurante.TabIndex = 16;
            this.panMarcaRestaurante.Visible = false;
            // 
            // btnFiscal
            // 
            this.btnFiscal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFiscal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFiscal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnFiscal.Image = global::Belvabex.Lite.Properties.Resources.Governo45;
            this.btnFiscal.Location = new System.Drawing.Point(720, 0);
            this.btnFiscal.Margin = new System.Windows.Forms.Padding(0);
            this.btnFiscal.Name = "btnFiscal";
            this.btnFiscal.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.btnFiscal.Size = new System.Drawing.Size(90, 88);
            this.btnFiscal.TabIndex = 20;
            this.btnFiscal.Text = "Fiscal";
            this.btnFiscal.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFiscal.UseVisualStyleBackColor = true;
            this.btnFiscal.Click += new System.EventHandler(this.btnFiscal_Click);
            // 
            // tlpMenuLateral
            // 
            this.tlpMenuLateral.ColumnCount = 2;
            this.tlpMenuLateral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tlpMenuLateral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenuLateral.Controls.Add(this.panMarcaUsuario, 0, 2);
            this.tlpMenuLateral.Controls.Add(this.btnTutoriais, 1, 3);
            this.tlpMenuLateral.Controls.Add(this.panMarcaBackup, 0, 3);
            this.tlpMenuLateral.Controls.Add(this.btnUsuario, 1, 2);
            this.tlpMenuLateral.Controls.Add(this.panMarcaFerramentas, 0, 1);
            this.tlpMenuLateral.Controls.Add(this.btnConfig, 1, 0);
            this.tlpMenuLateral.Controls.Add(this.btnFerramentas, 1, 1);
            this.tlpMenuLateral.Controls.Add(this.panMarcaConfig, 0, 0);
            this.tlpMenuLateral.Dock = System.Windows.Forms.DockStyle.Right;
            this.tlpMenuLateral.Location = new System.Drawing.Point(824, 4);
            this.tlpMenuLateral.Margin = new System.Windows.Forms.Padding(0);
            this.tlpMenuLateral.Name = "tlpMenuLateral";
            this.tlpMenuLateral.RowCount = 4;
            this.tlpMenuLateral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMenuLateral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMenuLateral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMenuLateral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMenuLateral.Size = new System.Drawing.Size(130, 96);
            this.tlpMenuLateral.TabIndex = 6;
            // 
            // panMarcaUsuario
            // 
            this.panMarcaUsuario.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMarcaUsuario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMarcaUsuario.Location = new System.Drawing.Point(4, 52);
            this.panMarcaUsuario.Margin = new System.Windows.Forms.Padding(4);
            this.panMarcaUsuario.Name = "panMarcaUsuario";
            this.panMarcaUsuario.Size = new System.Drawing.Size(1, 16);
            this.panMarcaUsuario.TabIndex = 20;
            this.panMarcaUsuario.Visible = false;
            // 
            // btnTutoriais
            // 
            this.btnTutoriais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTutoriais.Image = global::Belvabex.Lite.Properties.Resources.Youtube_Animado;
            this.btnTutoriais.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTutoriais.Location = new System.Drawing.Point(8, 72);
            this.btnTutoriais.Margin = new System.Windows.Forms.Padding(0);
            this.btnTutoriais.Name = "btnTutoriais";
            this.btnTutoriais.Size = new System.Drawing.Size(122, 24);
            this.btnTutoriais.TabIndex = 5;
            this.btnTutoriais.Text = "Tutoriais";
            this.btnTutoriais.UseVisualStyleBackColor = true;
            this.btnTutoriais.Visible = false;
            this.btnTutoriais.Click += new System.EventHandler(this.btnTutoriais_Click);
            // 
            // panMarcaBackup
            // 
            this.panMarcaBackup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMarcaBackup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMarcaBackup.Location = new System.Drawing.Point(4, 76);
            this.panMarcaBackup.Margin = new System.Windows.Forms.Padding(4);
            this.panMarcaBackup.Name = "panMarcaBackup";
            this.panMarcaBackup.Size = new System.Drawing.Size(1, 16);
            this.panMarcaBackup.TabIndex = 19;
            this.panMarcaBackup.Visible = false;
            // 
            // btnUsuario
            // 
            this.btnUsuario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUsuario.Image = global::Belvabex.Lite.Properties.Resources.User16_1;
            this.btnUsuario.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUsuario.Location = new System.Drawing.Point(8, 48);
            this.btnUsuario.Margin = new System.Windows.Forms.Padding(0);
            this.btnUsuario.Name = "btnUsuario";
            this.btnUsuario.Size = new System.Drawing.Size(122, 24);
            this.btnUsuario.TabIndex = 4;
            this.btnUsuario.Text = "Usuário";
            this.btnUsuario.UseVisualStyleBackColor = true;
            this.btnUsuario.Click += new System.EventHandler(this.btnUsuario_Click);
            // 
            // panMarcaFerramentas
            // 
            this.panMarcaFerramentas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMarcaFerramentas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMarcaFerramentas.Location = new System.Drawing.Point(4, 28);
            this.panMarcaFerramentas.Margin = new System.Windows.Forms.Padding(4);
            this.panMarcaFerramentas.Name = "panMarcaFerramentas";
            this.panMarcaFerramentas.Size = new System.Drawing.Size(1, 16);
            this.panMarcaFerramentas.TabIndex = 18;
            this.panMarcaFerramentas.Visible = false;
            // 
            // btnConfig
            // 
            this.btnConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnConfig.Image = global::Belvabex.Lite.Properties.Resources.Config16;
            this.btnConfig.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnConfig.Location = new System.Drawing.Point(8, 0);
            this.btnConfig.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.Size = new System.Drawing.Size(122, 24);
            this.btnConfig.TabIndex = 7;
            this.btnConfig.Text = "Config";
            this.btnConfig.UseVisualStyleBackColor = true;
            this.btnConfig.Click += new System.EventHandler(this.btnConfig_Click);
            // 
            // btnFerramentas
            // 
            this.btnFerramentas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFerramentas.Image = global::Belvabex.Lite.Properties.Resources.Manutencao16;
            this.btnFerramentas.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFerramentas.Location = new System.Drawing.Point(8, 24);
            this.btnFerramentas.Margin = new System.Windows.Forms.Padding(0);
            this.btnFerramentas.Name = "btnFerramentas";
            this.btnFerramentas.Size = new System.Drawing.Size(122, 24);
            this.btnFerramentas.TabIndex = 6;
            this.btnFerramentas.Text = "Ferramentas";
            this.btnFerramentas.UseVisualStyleBackColor = true;
            this.btnFerramentas.Click += new System.EventHandler(this.btnFerramentas_Click);
            // 
            // panMarcaConfig
            // 
            this.panMarcaConfig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMarcaConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMarcaConfig.Location = new System.Drawing.Point(4, 4);
            this.panMarcaConfig.Margin = new System.Windows.Forms.Padding(4);
            this.panMarcaConfig.Name = "panMarcaConfig";
            this.panMarcaConfig.Size = new System.Drawing.Size(1, 16);
            this.panMarcaConfig.TabIndex = 17;
            this.panMarcaConfig.Visible = false;
            // 
            // panBorda1
            // 
            this.panBorda1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.panBorda1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panBorda1.Location = new System.Drawing.Point(150, 0);
            this.panBorda1.Margin = new System.Windows.Forms.Padding(4);
            this.panBorda1.Name = "panBorda1";
            this.panBorda1.Size = new System.Drawing.Size(958, 4);
            this.panBorda1.TabIndex = 2;
            // 
            // panBorda2
            // 
            this.panBorda2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.panBorda2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBorda2.Location = new System.Drawing.Point(150, 106);
            this.panBorda2.Margin = new System.Windows.Forms.Padding(4);
            this.panBorda2.Name = "panBorda2";
            this.panBorda2.Size = new System.Drawing.Size(958, 4);
            this.panBorda2.TabIndex = 3;
            // 
            // panLogo
            // 
            this.panLogo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.panLogo.BackgroundImage = global::Belvabex.Lite.Properties.Resources.LogoERP;
            this.panLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panLogo.Dock = System.Windows.Forms.DockStyle.Left;
            this.panLogo.Location = new System.Drawing.Point(0, 0);
            this.panLogo.Margin = new System.Windows.Forms.Padding(4);
            this.panLogo.Name = "panLogo";
            this.panLogo.Padding = new System.Windows.Forms.Padding(1);
            this.panLogo.Size = new System.Drawing.Size(150, 110);
            this.panLogo.TabIndex = 0;
            // 
            // panMenuLateral
            // 
            this.panMenuLateral.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panMenuLateral.Controls.Add(this.btnMenuAberto);
            this.panMenuLateral.Controls.Add(this.btnOcultar);
            this.panMenuLateral.Dock = System.Windows.Forms.DockStyle.Left;
            this.panMenuLateral.Location = new System.Drawing.Point(0, 110);
            this.panMenuLateral.Margin = new System.Windows.Forms.Padding(4);
            this.panMenuLateral.Name = "panMenuLateral";
            this.panMenuLateral.Size = new System.Drawing.Size(150, 547);
            this.panMenuLateral.TabIndex = 6;
            this.panMenuLateral.Visible = false;
            // 
            // btnMenuAberto
            // 
            this.btnMenuAberto.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnMenuAberto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnMenuAberto.Location = new System.Drawing.Point(0, 495);
            this.btnMenuAberto.Margin = new System.Windows.Forms.Padding(0);
            this.btnMenuAberto.Name = "btnMenuAberto";
            this.btnMenuAberto.Size = new System.Drawing.Size(150, 26);
            this.btnMenuAberto.TabIndex = 1;
            this.btnMenuAberto.UseVisualStyleBackColor = true;
            this.btnMenuAberto.Visible = false;
            // 
            // btnOcultar
            // 
            this.btnOcultar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnOcultar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnOcultar.Location = new System.Drawing.Point(0, 521);
            this.btnOcultar.Margin = new System.Windows.Forms.Padding(0);
            this.btnOcultar.Name = "btnOcultar";
            this.btnOcultar.Size = new System.Drawing.Size(150, 26);
            this.btnOcultar.TabIndex = 0;
            this.btnOcultar.Text = "Ocultar";
            this.btnOcultar.UseVisualStyleBackColor = true;
            this.btnOcultar.Visible = false;
            // 
            // panPrincipal
            // 
            this.panPrincipal.BackColor = System.Drawing.Color.White;
            this.panPrincipal.BackgroundImage = global::Belvabex.Lite.Properties.Resources.LogoERP;
            this.panPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panPrincipal.Location = new System.Drawing.Point(150, 130);
            this.panPrincipal.Name = "panPrincipal";
            this.panPrincipal.Size = new System.Drawing.Size(958, 527);
            this.panPrincipal.TabIndex = 7;
            // 
            // panTitulo
            // 
            this.panTitulo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panTitulo.Controls.Add(this.lblTitulo);
            this.panTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTitulo.Location = new System.Drawing.Point(150, 110);
            this.panTitulo.Name = "panTitulo";
            this.panTitulo.Padding = new System.Windows.Forms.Padding(1);
            this.panTitulo.Size = new System.Drawing.Size(958, 20);
            this.panTitulo.TabIndex = 8;
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTitulo.Location = new System.Drawing.Point(1, 1);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(40, 15);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Home";
            // 
            // tmrUsuario
            // 
            this.tmrUsuario.Interval = 60000;
            this.tmrUsuario.Tick += new System.EventHandler(this.tmrUsuario_Tick);
            // 
            // bgwLicenca
            // 
            this.bgwLicenca.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLicenca_DoWork);
            this.bgwLicenca.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLicenca_RunWorkerCompleted);
            // 
            // tmrLicenca
            // 
            this.tmrLicenca.Enabled = true;
            this.tmrLicenca.Interval = 10000;
            this.tmrLicenca.Tag = "";
            this.tmrLicenca.Tick += new System.EventHandler(this.tmrLicenca_Tick);
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1108, 679);
            this.Controls.Add(this.panPrincipal);
            this.Controls.Add(this.panTitulo);
            this.Controls.Add(this.panMenuLateral);
            this.Controls.Add(this.panMenuSuperior);
            this.Controls.Add(this.panInferior);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1024, 718);
            this.Name = "frmPrincipal";
            this.Text = "Belvabex Lite";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPrincipal_FormClosing);
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
            this.panInferior.ResumeLayout(false);
            this.panInferior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbBandeira)).EndInit();
            this.panMenuSuperior.ResumeLayout(false);
            this.tlpMenuSuperior.ResumeLayout(false);
            this.tlpMenuPrincipal.ResumeLayout(false);
            this.tlpMenuLateral.ResumeLayout(false);
            this.panMenuLateral.ResumeLayout(false);
            this.panTitulo.ResumeLayout(false);
            this.panTitulo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panInferior;
        private System.Windows.Forms.Panel panMenuSuperior;
        private System.Windows.Forms.Panel tlpMenuSuperior;
        private System.Windows.Forms.TableLayoutPanel tlpMenuPrincipal;
        private System.Windows.Forms.Panel panMarcaFinanceiro;
        private System.Windows.Forms.Button btnFinanceiro;
        private System.Windows.Forms.Panel panMarcaDashboard;
        private System.Windows.Forms.Button btnDashboard;
        private System.Windows.Forms.Panel panMarcaHome;
        private System.Windows.Forms.Panel panMarcaRelatorios;
        private System.Windows.Forms.Panel panMarcaCadastros;
        private System.Windows.Forms.Button btnHome;
        private System.Windows.Forms.Button btnRelatorio;
        private System.Windows.Forms.Button btnCadastros;
        private System.Windows.Forms.TableLayoutPanel tlpMenuLateral;
        private System.Windows.Forms.Button btnUsuario;
        private System.Windows.Forms.Panel panBorda1;
        private System.Windows.Forms.Panel panBorda2;
        private System.Windows.Forms.Panel panLogo;
        private System.Windows.Forms.Panel panMenuLateral;
        private System.Windows.Forms.Button btnMenuAberto;
        private System.Windows.Forms.Button btnOcultar;
        private System.Windows.Forms.Panel panPrincipal;
        private System.Windows.Forms.Panel panTitulo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.LinkLabel linkSite;
        private System.Windows.Forms.Button btnFerramentas;
        private System.Windows.Forms.Button btnTutoriais;
        private System.Windows.Forms.Button btnYoutube;
        private System.Windows.Forms.Button btnInstagram;
        private System.Windows.Forms.Button btnWhatsapp;
        private System.Windows.Forms.Button btnConfig;
        private System.Windows.Forms.Label lblAssinatura;
        private System.Windows.Forms.Button btnRestaurante;
        private System.Windows.Forms.Panel panMarcaRestaurante;
        private System.Windows.Forms.Panel panMarcaConfig;
        private System.Windows.Forms.Button btnPDV;
        private System.Windows.Forms.Panel panMarcaPDV;
        private System.Windows.Forms.Panel panMarcaEstoque;
        private System.Windows.Forms.Button btnEstoque;
        private System.Windows.Forms.Panel panMarcaFerramentas;
        private System.Windows.Forms.Panel panMarcaUsuario;
        private System.Windows.Forms.Panel panMarcaBackup;
        private System.Windows.Forms.Button btnFiscal;
        private System.Windows.Forms.Panel panMarcaFiscal;
        private System.Windows.Forms.Timer tmrUsuario;
        private System.Windows.Forms.PictureBox pcbBandeira;
        private System.ComponentModel.BackgroundWorker bgwLicenca;
        private System.Windows.Forms.Timer tmrLicenca;
    }
}
