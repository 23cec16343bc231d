namespace Belvabex.Assistente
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrincipal));
            this.nftBandeja = new System.Windows.Forms.NotifyIcon(this.components);
            this.tmrAtualizador = new System.Windows.Forms.Timer(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabSinc = new System.Windows.Forms.TabPage();
            this.tabConfig = new System.Windows.Forms.TabPage();
            this.tabContingencia = new System.Windows.Forms.TabPage();
            this.tabBackup = new System.Windows.Forms.TabPage();
            this.tabMonitor = new System.Windows.Forms.TabPage();
            this.tabRemessa = new System.Windows.Forms.TabPage();
            this.lblMensagem = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // nftBandeja
            // 
            this.nftBandeja.Icon = ((System.Drawing.Icon)(resources.GetObject("nftBandeja.Icon")));
            this.nftBandeja.Text = "Assistente - IxbeRix";
            this.nftBandeja.Visible = true;
            this.nftBandeja.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.nftBandeja_MouseDoubleClick);
            // 
            // tmrAtualizador
            // 
            this.tmrAtualizador.Enabled = true;
            this.tmrAtualizador.Interval = 15000;
            this.tmrAtualizador.Tick += new System.EventHandler(this.tmrAtualizador_Tick);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabSinc);
            this.tabControl1.Controls.Add(this.tabConfig);
            this.tabControl1.Controls.Add(this.tabContingencia);
            this.tabControl1.Controls.Add(this.tabBackup);
            this.tabControl1.Controls.Add(this.tabMonitor);
            this.tabControl1.Controls.Add(this.tabRemessa);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(584, 366);
            this.tabControl1.TabIndex = 0;
            // 
            // tabSinc
            // 
            this.tabSinc.Location = new System.Drawing.Point(4, 24);
            this.tabSinc.Name = "tabSinc";
            this.tabSinc.Padding = new System.Windows.Forms.Padding(3);
            this.tabSinc.Size = new System.Drawing.Size(576, 338);
            this.tabSinc.TabIndex = 0;
            this.tabSinc.Text = "Sincronização";
            this.tabSinc.UseVisualStyleBackColor = true;
            // 
            // tabConfig
            // 
            this.tabConfig.Location = new System.Drawing.Point(4, 24);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tabConfig.Size = new System.Drawing.Size(576, 338);
            this.tabConfig.TabIndex = 1;
            this.tabConfig.Text = "Config";
            this.tabConfig.UseVisualStyleBackColor = true;
            // 
            // tabContingencia
            // 
            this.tabContingencia.Location = new System.Drawing.Point(4, 24);
            this.tabContingencia.Name = "tabContingencia";
            this.tabContingencia.Padding = new System.Windows.Forms.Padding(3);
            this.tabContingencia.Size = new System.Drawing.Size(576, 338);
            this.tabContingencia.TabIndex = 2;
            this.tabContingencia.Text = "Contingência";
            this.tabContingencia.UseVisualStyleBackColor = true;
            // 
            // tabBackup
            // 
            this.tabBackup.Location = new System.Drawing.Point(4, 24);
            this.tabBackup.Name = "tabBackup";
            this.tabBackup.Padding = new System.Windows.Forms.Padding(3);
            this.tabBackup.Size = new System.Drawing.Size(576, 338);
            this.tabBackup.TabIndex = 3;
            this.tabBackup.Text = "Backup";
            this.tabBackup.UseVisualStyleBackColor = true;
            // 
            // tabMonitor
            // 
            this.tabMonitor.Location = new System.Drawing.Point(4, 24);
            this.tabMonitor.Name = "tabMonitor";
            this.tabMonitor.Padding = new System.Windows.Forms.Padding(3);
            this.tabMonitor.Size = new System.Drawing.Size(576, 338);
            this.tabMonitor.TabIndex = 4;
            this.tabMonitor.Text = "Monitor";
            this.tabMonitor.UseVisualStyleBackColor = true;
            // 
            // tabRemessa
            // 
            this.tabRemessa.Location = new System.Drawing.Point(4, 24);
            this.tabRemessa.Name = "tabRemessa";
            this.tabRemessa.Padding = new System.Windows.Forms.Padding(3);
            this.tabRemessa.Size = new System.Drawing.Size(576, 338);
            this.tabRemessa.TabIndex = 5;
            this.tabRemessa.Text = "Remessa";
            this.tabRemessa.UseVisualStyleBackColor = true;
            // 
            // lblMensagem
            // 
            this.lblMensagem.AutoSize = true;
            this.lblMensagem.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblMensagem.ForeColor = System.Drawing.Color.Salmon;
            this.lblMensagem.Location = new System.Drawing.Point(0, 366);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(22, 15);
            this.lblMensagem.TabIndex = 1;
            this.lblMensagem.Text = ". . .";
            this.lblMensagem.Visible = false;
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 381);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.lblMensagem);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(600, 450);
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "frmPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Assistente - IxbeRix";
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
            this.SizeChanged += new System.EventHandler(this.frmPrincipal_SizeChanged);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.NotifyIcon nftBandeja;
        private System.Windows.Forms.Timer tmrAtualizador;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabSinc;
        private System.Windows.Forms.TabPage tabConfig;
        private System.Windows.Forms.TabPage tabContingencia;
        private System.Windows.Forms.TabPage tabBackup;
        private System.Windows.Forms.TabPage tabMonitor;
        private System.Windows.Forms.TabPage tabRemessa;
        private System.Windows.Forms.Label lblMensagem;
    }
}
