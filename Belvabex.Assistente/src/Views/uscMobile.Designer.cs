namespace Belvabex.Assistente.Views
{
    partial class uscMobile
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
            this.components = new System.ComponentModel.Container();
            this.bgwSincronizacao = new System.ComponentModel.BackgroundWorker();
            this.pgbPrincipal = new System.Windows.Forms.ProgressBar();
            this.tmrPrincipal = new System.Windows.Forms.Timer(this.components);
            this.lblStatus = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblProximo = new System.Windows.Forms.Label();
            this.ltbLog = new System.Windows.Forms.ListBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bgwSincronizacao
            // 
            this.bgwSincronizacao.WorkerReportsProgress = true;
            this.bgwSincronizacao.WorkerSupportsCancellation = true;
            this.bgwSincronizacao.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSincronizacao_DoWork);
            this.bgwSincronizacao.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwSincronizacao_ProgressChanged);
            this.bgwSincronizacao.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSincronizacao_RunWorkerCompleted);
            // 
            // pgbPrincipal
            // 
            this.pgbPrincipal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pgbPrincipal.Location = new System.Drawing.Point(0, 321);
            this.pgbPrincipal.Name = "pgbPrincipal";
            this.pgbPrincipal.Size = new System.Drawing.Size(482, 5);
            this.pgbPrincipal.TabIndex = 0;
            // 
            // tmrPrincipal
            // 
            this.tmrPrincipal.Enabled = true;
            this.tmrPrincipal.Interval = 1000;
            this.tmrPrincipal.Tick += new System.EventHandler(this.tmrPrincipal_Tick);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblStatus.Location = new System.Drawing.Point(0, 306);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(16, 15);
            this.lblStatus.TabIndex = 1;
            this.lblStatus.Text = "...";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ltbLog, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.300653F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 81.69935F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(482, 306);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox1, 2);
            this.groupBox1.Controls.Add(this.lblProximo);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(235, 50);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Próxima sincronização";
            // 
            // lblProximo
            // 
            this.lblProximo.AutoSize = true;
            this.lblProximo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProximo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblProximo.Location = new System.Drawing.Point(3, 19);
            this.lblProximo.Name = "lblProximo";
            this.lblProximo.Size = new System.Drawing.Size(19, 21);
            this.lblProximo.TabIndex = 0;
            this.lblProximo.Text = "...";
            // 
            // ltbLog
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ltbLog, 2);
            this.ltbLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ltbLog.FormattingEnabled = true;
            this.ltbLog.ItemHeight = 15;
            this.ltbLog.Location = new System.Drawing.Point(3, 59);
            this.ltbLog.Name = "ltbLog";
            this.ltbLog.Size = new System.Drawing.Size(476, 244);
            this.ltbLog.TabIndex = 1;
            // 
            // uscMobile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.pgbPrincipal);
            this.Name = "uscMobile";
            this.Size = new System.Drawing.Size(482, 326);
            this.Load += new System.EventHandler(this.uscMobile_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.BackgroundWorker bgwSincronizacao;
        private System.Windows.Forms.ProgressBar pgbPrincipal;
        private System.Windows.Forms.Timer tmrPrincipal;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblProximo;
        private System.Windows.Forms.ListBox ltbLog;
    }
}
