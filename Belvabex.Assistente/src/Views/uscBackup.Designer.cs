namespace Belvabex.Assistente.Views
{
    partial class uscBackup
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
            this.ltbLog = new System.Windows.Forms.ListBox();
            this.bgwBackup = new System.ComponentModel.BackgroundWorker();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblTabela = new System.Windows.Forms.Label();
            this.pgbTotal = new System.Windows.Forms.ProgressBar();
            this.pgbAtual = new System.Windows.Forms.ProgressBar();
            this.panel3.SuspendLayout();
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
            this.ltbLog.Size = new System.Drawing.Size(563, 469);
            this.ltbLog.TabIndex = 1;
            // 
            // bgwBackup
            // 
            this.bgwBackup.WorkerReportsProgress = true;
            this.bgwBackup.WorkerSupportsCancellation = true;
            this.bgwBackup.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwBackup_DoWork);
            this.bgwBackup.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwBackup_RunWorkerCompleted);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblTabela);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 469);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(563, 15);
            this.panel3.TabIndex = 25;
            // 
            // lblTabela
            // 
            this.lblTabela.AutoSize = true;
            this.lblTabela.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTabela.ForeColor = System.Drawing.Color.DimGray;
            this.lblTabela.Location = new System.Drawing.Point(515, 0);
            this.lblTabela.Name = "lblTabela";
            this.lblTabela.Size = new System.Drawing.Size(48, 15);
            this.lblTabela.TabIndex = 18;
            this.lblTabela.Text = "Status...";
            this.lblTabela.Visible = false;
            // 
            // pgbTotal
            // 
            this.pgbTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pgbTotal.Location = new System.Drawing.Point(0, 484);
            this.pgbTotal.Name = "pgbTotal";
            this.pgbTotal.Size = new System.Drawing.Size(563, 7);
            this.pgbTotal.TabIndex = 24;
            this.pgbTotal.Visible = false;
            // 
            // pgbAtual
            // 
            this.pgbAtual.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pgbAtual.Location = new System.Drawing.Point(0, 491);
            this.pgbAtual.Name = "pgbAtual";
            this.pgbAtual.Size = new System.Drawing.Size(563, 5);
            this.pgbAtual.TabIndex = 23;
            this.pgbAtual.Visible = false;
            // 
            // uscBackup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ltbLog);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.pgbTotal);
            this.Controls.Add(this.pgbAtual);
            this.Name = "uscBackup";
            this.Size = new System.Drawing.Size(563, 496);
            this.Load += new System.EventHandler(this.uscBackup_Load);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListBox ltbLog;
        private System.ComponentModel.BackgroundWorker bgwBackup;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblTabela;
        private System.Windows.Forms.ProgressBar pgbTotal;
        private System.Windows.Forms.ProgressBar pgbAtual;
    }
}
