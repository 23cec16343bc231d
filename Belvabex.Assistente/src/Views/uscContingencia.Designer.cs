namespace Belvabex.Assistente.Views
{
    partial class uscContingencia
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
            this.ltbLog = new System.Windows.Forms.ListBox();
            this.pgbPrincipal = new System.Windows.Forms.ProgressBar();
            this.bgwPrincipal = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // ltbLog
            // 
            this.ltbLog.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ltbLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ltbLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ltbLog.FormattingEnabled = true;
            this.ltbLog.ItemHeight = 15;
            this.ltbLog.Location = new System.Drawing.Point(0, 0);
            this.ltbLog.Name = "ltbLog";
            this.ltbLog.Size = new System.Drawing.Size(573, 487);
            this.ltbLog.TabIndex = 0;
            // 
            // pgbPrincipal
            // 
            this.pgbPrincipal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pgbPrincipal.Location = new System.Drawing.Point(0, 487);
            this.pgbPrincipal.Name = "pgbPrincipal";
            this.pgbPrincipal.Size = new System.Drawing.Size(573, 5);
            this.pgbPrincipal.TabIndex = 44;
            // 
            // bgwPrincipal
            // 
            this.bgwPrincipal.WorkerReportsProgress = true;
            this.bgwPrincipal.WorkerSupportsCancellation = true;
            this.bgwPrincipal.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwPrincipal_DoWork);
            this.bgwPrincipal.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwPrincipal_ProgressChanged);
            this.bgwPrincipal.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwPrincipal_RunWorkerCompleted);
            // 
            // uscContingencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ltbLog);
            this.Controls.Add(this.pgbPrincipal);
            this.Name = "uscContingencia";
            this.Size = new System.Drawing.Size(573, 492);
            this.Load += new System.EventHandler(this.uscContingencia_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox ltbLog;
        private System.Windows.Forms.ProgressBar pgbPrincipal;
        private System.ComponentModel.BackgroundWorker bgwPrincipal;
    }
}
