namespace Belvabex.Assistente.Views
{
    partial class uscRemessa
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ltbLog = new System.Windows.Forms.ListBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.bgwPrincipal = new System.ComponentModel.BackgroundWorker();
            this.tmrPrincipal = new System.Windows.Forms.Timer(this.components);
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
            this.ltbLog.Size = new System.Drawing.Size(573, 477);
            this.ltbLog.TabIndex = 0;
            // 
            // lblStatus
            // 
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblStatus.ForeColor = System.Drawing.Color.DimGray;
            this.lblStatus.Location = new System.Drawing.Point(0, 477);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(573, 15);
            this.lblStatus.TabIndex = 1;
            this.lblStatus.Text = "Remessa automática: primeira verificação em 1 minuto.";
            // 
            // bgwPrincipal
            // 
            this.bgwPrincipal.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwPrincipal_DoWork);
            this.bgwPrincipal.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwPrincipal_RunWorkerCompleted);
            // 
            // tmrPrincipal
            // 
            this.tmrPrincipal.Enabled = true;
            this.tmrPrincipal.Interval = 60000;
            this.tmrPrincipal.Tick += new System.EventHandler(this.tmrPrincipal_Tick);
            // 
            // uscRemessa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ltbLog);
            this.Controls.Add(this.lblStatus);
            this.Name = "uscRemessa";
            this.Size = new System.Drawing.Size(573, 492);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListBox ltbLog;
        private System.Windows.Forms.Label lblStatus;
        private System.ComponentModel.BackgroundWorker bgwPrincipal;
        private System.Windows.Forms.Timer tmrPrincipal;
    }
}
