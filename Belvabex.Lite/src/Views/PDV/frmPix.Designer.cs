namespace Belvabex.Lite.Views.PDV
{
    partial class frmPix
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPix));
            pcbQrCode = new PictureBox();
            panel1 = new Panel();
            panel2 = new Panel();
            txtRazao = new TextBox();
            pcbLoading = new PictureBox();
            lblId = new Label();
            lblLoad = new Label();
            tlpPrincipal = new TableLayoutPanel();
            lblSubtotal = new Label();
            btnConsultar = new Button();
            ((System.ComponentModel.ISupportInitialize)pcbQrCode).BeginInit();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pcbLoading).BeginInit();
            tlpPrincipal.SuspendLayout();
            SuspendLayout();
            // 
            // pcbQrCode
            // 
            pcbQrCode.Dock = DockStyle.Fill;
            pcbQrCode.Location = new Point(145, 164);
            pcbQrCode.Name = "pcbQrCode";
            pcbQrCode.Size = new Size(244, 244);
            pcbQrCode.SizeMode = PictureBoxSizeMode.StretchImage;
            pcbQrCode.TabIndex = 0;
            pcbQrCode.TabStop = false;
            // 
            // panel1
            // 
            panel1.BackgroundImage = Properties.Resources.Pix;
            panel1.BackgroundImageLayout = ImageLayout.Zoom;
            tlpPrincipal.SetColumnSpan(panel1, 3);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(3, 3);
            panel1.Name = "panel1";
            panel1.Size = new Size(528, 80);
            panel1.TabIndex = 1;
            // 
            // panel2
            // 
            tlpPrincipal.SetColumnSpan(panel2, 3);
            panel2.Controls.Add(txtRazao);
            panel2.Controls.Add(pcbLoading);
            panel2.Controls.Add(lblId);
            panel2.Controls.Add(lblLoad);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(3, 414);
            panel2.Name = "panel2";
            panel2.Size = new Size(528, 144);
            panel2.TabIndex = 2;
            // 
            // txtRazao
            // 
            txtRazao.BackColor = Color.White;
            txtRazao.BorderStyle = BorderStyle.None;
            txtRazao.Location = new Point(3, 19);
            txtRazao.Name = "txtRazao";
            txtRazao.ReadOnly = true;
            txtRazao.Size = new Size(522, 16);
            txtRazao.TabIndex = 4;
            txtRazao.TabStop = false;
            txtRazao.TextAlign = HorizontalAlignment.Center;
            // 
            // pcbLoading
            // 
            pcbLoading.Dock = DockStyle.Bottom;
            pcbLoading.Image = Properties.Resources.LoadPix;
            pcbLoading.Location = new Point(0, 56);
            pcbLoading.Name = "pcbLoading";
            pcbLoading.Size = new Size(528, 67);
            pcbLoading.SizeMode = PictureBoxSizeMode.Zoom;
            pcbLoading.TabIndex = 2;
            pcbLoading.TabStop = false;
            // 
            // lblId
            // 
            lblId.Anchor = AnchorStyles.None;
            lblId.AutoSize = true;
            lblId.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            lblId.Location = new Point(116, 32);
            lblId.Name = "lblId";
            lblId.Size = new Size(296, 21);
            lblId.TabIndex = 1;
            lblId.Text = "Id: 64dc02c9e236495dafd58bcefc903ca1";
            lblId.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblLoad
            // 
            lblLoad.AutoSize = true;
            lblLoad.Dock = DockStyle.Bottom;
            lblLoad.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            lblLoad.ForeColor = Color.RoyalBlue;
            lblLoad.Location = new Point(0, 123);
            lblLoad.Name = "lblLoad";
            lblLoad.Size = new Size(105, 21);
            lblLoad.TabIndex = 3;
            lblLoad.Text = "Aguardando...";
            lblLoad.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tlpPrincipal
            // 
            tlpPrincipal.BackColor = Color.White;
            tlpPrincipal.ColumnCount = 3;
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpPrincipal.Controls.Add(lblSubtotal, 1, 1);
            tlpPrincipal.Controls.Add(pcbQrCode, 1, 2);
            tlpPrincipal.Controls.Add(panel2, 0, 3);
            tlpPrincipal.Controls.Add(panel1, 0, 0);
            tlpPrincipal.Controls.Add(btnConsultar, 2, 1);
            tlpPrincipal.Dock = DockStyle.Fill;
            tlpPrincipal.Location = new Point(0, 0);
            tlpPrincipal.Name = "tlpPrincipal";
            tlpPrincipal.RowCount = 4;
            tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 75F));
            tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 250F));
            tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 150F));
            tlpPrincipal.Size = new Size(534, 561);
            tlpPrincipal.TabIndex = 3;
            // 
            // lblSubtotal
            // 
            lblSubtotal.AutoSize = true;
            lblSubtotal.Dock = DockStyle.Fill;
            lblSubtotal.Font = new Font("Agency FB", 27.75F, FontStyle.Bold, GraphicsUnit.Point);
            lblSubtotal.ForeColor = Color.FromArgb(64, 64, 64);
            lblSubtotal.Location = new Point(145, 86);
            lblSubtotal.Name = "lblSubtotal";
            lblSubtotal.Size = new Size(244, 75);
            lblSubtotal.TabIndex = 3;
            lblSubtotal.Text = "R$ 0,00";
            lblSubtotal.TextAlign = ContentAlignment.BottomCenter;
            // 
            // btnConsultar
            // 
            btnConsultar.Location = new Point(395, 89);
            btnConsultar.Name = "btnConsultar";
            btnConsultar.Size = new Size(75, 23);
            btnConsultar.TabIndex = 4;
            btnConsultar.Text = "Consultar";
            btnConsultar.UseVisualStyleBackColor = true;
            btnConsultar.Visible = false;
            btnConsultar.Click += btnConsultar_Click;
            // 
            // frmPix
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(534, 561);
            Controls.Add(tlpPrincipal);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frmPix";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Pix";
            FormClosed += frmPix_FormClosed;
            Load += frmPix_Load;
            KeyDown += frmPix_KeyDown;
            ((System.ComponentModel.ISupportInitialize)pcbQrCode).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pcbLoading).EndInit();
            tlpPrincipal.ResumeLayout(false);
            tlpPrincipal.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private PictureBox pcbQrCode;
        private Panel panel1;
        private Panel panel2;
        private TableLayoutPanel tlpPrincipal;
        private Label lblSubtotal;
        private Label lblId;
        private PictureBox pcbLoading;
        private Button btnConsultar;
        private Label lblLoad;
        private TextBox txtRazao;
    }
}
