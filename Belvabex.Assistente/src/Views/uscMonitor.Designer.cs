namespace Belvabex.Assistente.Views
{
    partial class uscMonitor
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ltbLog = new System.Windows.Forms.ListBox();
            this.tmrPrincipal = new System.Windows.Forms.Timer(this.components);
            this.bgwPrincipal = new System.ComponentModel.BackgroundWorker();
            this.panMenu = new System.Windows.Forms.Panel();
            this.btnTestar = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.panMenu.SuspendLayout();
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
            this.ltbLog.Size = new System.Drawing.Size(754, 435);
            this.ltbLog.TabIndex = 2;
            // 
            // tmrPrincipal
            // 
            this.tmrPrincipal.Interval = 60000;
            this.tmrPrincipal.Tick += new System.EventHandler(this.tmrPrincipal_Tick);
            // 
            // bgwPrincipal
            // 
            this.bgwPrincipal.WorkerReportsProgress = true;
            this.bgwPrincipal.WorkerSupportsCancellation = true;
            this.bgwPrincipal.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwPrincipal_DoWork);
            this.bgwPrincipal.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwPrincipal_ProgressChanged);
            this.bgwPrincipal.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwPrincipal_RunWorkerCompleted);
            // 
            // panMenu
            // 
            this.panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMenu.Controls.Add(this.btnTestar);
            this.panMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panMenu.Location = new System.Drawing.Point(0, 450);
            this.panMenu.Name = "panMenu";
            this.panMenu.Size = new System.Drawing.Size(754, 30);
            this.panMenu.TabIndex = 17;
            this.panMenu.Visible = false;
            // 
            // btnTestar
            // 
            this.btnTestar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnTestar.Location = new System.Drawing.Point(652, 0);
            this.btnTestar.Name = "btnTestar";
            this.btnTestar.Size = new System.Drawing.Size(100, 28);
            this.btnTestar.TabIndex = 1;
            this.btnTestar.Tag = "4";
            this.btnTestar.Text = "Testar";
            this.btnTestar.UseVisualStyleBackColor = true;
            this.btnTestar.Click += new System.EventHandler(this.btnTestar_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblStatus.Location = new System.Drawing.Point(0, 435);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(16, 15);
            this.lblStatus.TabIndex = 18;
            this.lblStatus.Text = "...";
            // 
            // uscMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ltbLog);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.panMenu);
            this.Name = "uscMonitor";
            this.Size = new System.Drawing.Size(754, 480);
            this.Load += new System.EventHandler(this.uscMonitor_Load);
            this.panMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListBox ltbLog;
        private System.Windows.Forms.Timer tmrPrincipal;
        private System.ComponentModel.BackgroundWorker bgwPrincipal;
        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Button btnTestar;
        private System.Windows.Forms.Label lblStatus;
    }
}
