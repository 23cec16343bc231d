namespace Belvabex.Lite.Views
{
    partial class frmLoading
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
            this.pcbLoading = new System.Windows.Forms.PictureBox();
            this.lblMensagem = new System.Windows.Forms.Label();
            this.pgbProgresso = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // pcbLoading
            // 
            this.pcbLoading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcbLoading.Image = global::Belvabex.Lite.Properties.Resources.Loading;
            this.pcbLoading.Name = "pcbLoading";
            this.pcbLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // lblMensagem
            // 
            this.lblMensagem.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblMensagem.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(420, 40);
            this.lblMensagem.Text = "Preparando o banco de dados. Aguarde...";
            this.lblMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pgbProgresso
            // 
            this.pgbProgresso.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pgbProgresso.MarqueeAnimationSpeed = 30;
            this.pgbProgresso.Name = "pgbProgresso";
            this.pgbProgresso.Size = new System.Drawing.Size(420, 18);
            this.pgbProgresso.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // frmLoading
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(420, 160);
            this.Controls.Add(this.pcbLoading);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.pgbProgresso);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.Name = "frmLoading";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Belvabex - Banco de dados";
            this.Shown += new System.EventHandler(this.frmLoading_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLoading)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pcbLoading;
        private System.Windows.Forms.Label lblMensagem;
        private System.Windows.Forms.ProgressBar pgbProgresso;
    }
}
