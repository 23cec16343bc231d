namespace Belvabex.Lite.Views.PDV
{
    partial class frmPixZallarel
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.pcbQrCode = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtRazao = new System.Windows.Forms.TextBox();
            this.pcbLoading = new System.Windows.Forms.PictureBox();
            this.lblReferencia = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.lblValor = new System.Windows.Forms.Label();
            this.panMenu = new System.Windows.Forms.Panel();
            this.btnCopiar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.tmrConsulta = new System.Windows.Forms.Timer(this.components);
            this.tmrRelogio = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pcbQrCode)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLoading)).BeginInit();
            this.tlpPrincipal.SuspendLayout();
            this.panMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pcbQrCode
            // 
            this.pcbQrCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcbQrCode.Location = new System.Drawing.Point(145, 164);
            this.pcbQrCode.Name = "pcbQrCode";
            this.pcbQrCode.Size = new System.Drawing.Size(244, 244);
            this.pcbQrCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbQrCode.TabIndex = 0;
            this.pcbQrCode.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::Belvabex.Lite.Properties.Resources.Pix;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.tlpPrincipal.SetColumnSpan(this.panel1, 3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(528, 80);
            this.panel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.tlpPrincipal.SetColumnSpan(this.panel2, 3);
            this.panel2.Controls.Add(this.txtRazao);
            this.panel2.Controls.Add(this.pcbLoading);
            this.panel2.Controls.Add(this.lblReferencia);
            this.panel2.Controls.Add(this.lblStatus);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 414);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(528, 144);
            this.panel2.TabIndex = 2;
            // 
            // txtRazao
            // 
            this.txtRazao.BackColor = System.Drawing.Color.White;
            this.txtRazao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRazao.Location = new System.Drawing.Point(3, 8);
            this.txtRazao.Name = "txtRazao";
            this.txtRazao.ReadOnly = true;
            this.txtRazao.Size = new System.Drawing.Size(522, 16);
            this.txtRazao.TabIndex = 4;
            this.txtRazao.TabStop = false;
            this.txtRazao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pcbLoading
            // 
            this.pcbLoading.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pcbLoading.Image = global::Belvabex.Lite.Properties.Resources.LoadPix;
            this.pcbLoading.Location = new System.Drawing.Point(0, 56);
            this.pcbLoading.Name = "pcbLoading";
            this.pcbLoading.Size = new System.Drawing.Size(528, 67);
            this.pcbLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcbLoading.TabIndex = 2;
            this.pcbLoading.TabStop = false;
            // 
            // lblReferencia
            // 
            this.lblReferencia.Location = new System.Drawing.Point(3, 28);
            this.lblReferencia.Name = "lblReferencia";
            this.lblReferencia.Size = new System.Drawing.Size(522, 21);
            this.lblReferencia.TabIndex = 1;
            this.lblReferencia.Text = "Venda";
            this.lblReferencia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStatus
            // 
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblStatus.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblStatus.Location = new System.Drawing.Point(0, 123);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(528, 21);
            this.lblStatus.TabIndex = 3;
            this.lblStatus.Text = "Gerando o Pix...";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackColor = System.Drawing.Color.White;
            this.tlpPrincipal.ColumnCount = 3;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.Controls.Add(this.lblValor, 1, 1);
            this.tlpPrincipal.Controls.Add(this.pcbQrCode, 1, 2);
            this.tlpPrincipal.Controls.Add(this.panel2, 0, 3);
            this.tlpPrincipal.Controls.Add(this.panel1, 0, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 4;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpPrincipal.Size = new System.Drawing.Size(534, 561);
            this.tlpPrincipal.TabIndex = 3;
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblValor.Font = new System.Drawing.Font("Agency FB", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblValor.Location = new System.Drawing.Point(145, 86);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(244, 75);
            this.lblValor.TabIndex = 3;
            this.lblValor.Text = "R$ 0,00";
            this.lblValor.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // panMenu
            // 
            this.panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMenu.Controls.Add(this.btnCopiar);
            this.panMenu.Controls.Add(this.btnCancelar);
            this.panMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panMenu.Location = new System.Drawing.Point(0, 561);
            this.panMenu.Name = "panMenu";
            this.panMenu.Size = new System.Drawing.Size(534, 30);
            this.panMenu.TabIndex = 4;
            // 
            // btnCopiar
            // 
            this.btnCopiar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCopiar.Enabled = false;
            this.btnCopiar.Location = new System.Drawing.Point(302, 0);
            this.btnCopiar.Name = "btnCopiar";
            this.btnCopiar.Size = new System.Drawing.Size(130, 28);
            this.btnCopiar.TabIndex = 1;
            this.btnCopiar.Text = "Copiar código";
            this.btnCopiar.UseVisualStyleBackColor = true;
            this.btnCopiar.Click += new System.EventHandler(this.btnCopiar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancelar.Location = new System.Drawing.Point(432, 0);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(100, 28);
            this.btnCancelar.TabIndex = 0;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // tmrConsulta
            // 
            this.tmrConsulta.Interval = 3000;
            this.tmrConsulta.Tick += new System.EventHandler(this.tmrConsulta_Tick);
            // 
            // tmrRelogio
            // 
            this.tmrRelogio.Interval = 1000;
            this.tmrRelogio.Tick += new System.EventHandler(this.tmrRelogio_Tick);
            // 
            // frmPixZallarel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 591);
            this.Controls.Add(this.tlpPrincipal);
            this.Controls.Add(this.panMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmPixZallarel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pix";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPixZallarel_FormClosing);
            this.Load += new System.EventHandler(this.frmPixZallarel_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPixZallarel_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pcbQrCode)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLoading)).EndInit();
            this.tlpPrincipal.ResumeLayout(false);
            this.tlpPrincipal.PerformLayout();
            this.panMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pcbQrCode;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.Label lblReferencia;
        private System.Windows.Forms.PictureBox pcbLoading;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.TextBox txtRazao;
        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Button btnCopiar;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Timer tmrConsulta;
        private System.Windows.Forms.Timer tmrRelogio;
    }
}
