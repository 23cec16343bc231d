using System.Drawing;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Configuracoes.Integracoes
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
            pcbLoading = new PictureBox();
            lblId = new Label();
            label1 = new Label();
            lblLoad = new Label();
            tableLayoutPanel1 = new TableLayoutPanel();
            lblSubtotal = new Label();
            btnConsultar = new Button();
            ((System.ComponentModel.ISupportInitialize)pcbQrCode).BeginInit();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pcbLoading).BeginInit();
            tableLayoutPanel1.SuspendLayout();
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
            tableLayoutPanel1.SetColumnSpan(panel1, 3);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(3, 3);
            panel1.Name = "panel1";
            panel1.Size = new Size(528, 80);
            panel1.TabIndex = 1;
            // 
            // panel2
            // 
            tableLayoutPanel1.SetColumnSpan(panel2, 3);
            panel2.Controls.Add(pcbLoading);
            panel2.Controls.Add(lblId);
            panel2.Controls.Add(label1);
            panel2.Controls.Add(lblLoad);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(3, 414);
            panel2.Name = "panel2";
            panel2.Size = new Size(528, 144);
            panel2.TabIndex = 2;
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
            lblId.Text = "Id: 00000000000000000000000000000000";
            lblId.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.None;
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            label1.Location = new Point(126, 11);
            label1.Name = "label1";
            label1.Size = new Size(281, 21);
            label1.TabIndex = 0;
            label1.Text = "Belvabex Sistemas de Pagamentos Ltda";
            label1.TextAlign = ContentAlignment.MiddleCenter;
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
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.BackColor = Color.White;
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(lblSubtotal, 1, 1);
            tableLayoutPanel1.Controls.Add(pcbQrCode, 1, 2);
            tableLayoutPanel1.Controls.Add(panel2, 0, 3);
            tableLayoutPanel1.Controls.Add(panel1, 0, 0);
            tableLayoutPanel1.Controls.Add(btnConsultar, 2, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 75F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 250F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 150F));
            tableLayoutPanel1.Size = new Size(534, 561);
            tableLayoutPanel1.TabIndex = 3;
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
            Controls.Add(tableLayoutPanel1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frmPix";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Pix";
            FormClosed += frmPix_FormClosed;
            Load += frmPix_Load;
            ((System.ComponentModel.ISupportInitialize)pcbQrCode).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pcbLoading).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private PictureBox pcbQrCode;
        private Panel panel1;
        private Panel panel2;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblSubtotal;
        private Label label1;
        private Label lblId;
        private PictureBox pcbLoading;
        private Button btnConsultar;
        private Label lblLoad;
    }
}
