namespace Belvabex.Lite.Views
{
    partial class frmPrincipalID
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrincipalID));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panCentro = new System.Windows.Forms.Panel();
            this.btnMenu = new System.Windows.Forms.Button();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmsMenuBandeja = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menBtnMaximizar = new System.Windows.Forms.ToolStripMenuItem();
            this.menBtnReiniciar = new System.Windows.Forms.ToolStripMenuItem();
            this.menBtnSair = new System.Windows.Forms.ToolStripMenuItem();
            this.tlpPrincipal.SuspendLayout();
            this.cmsMenuBandeja.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackColor = System.Drawing.Color.Transparent;
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.panCentro, 0, 1);
            this.tlpPrincipal.Controls.Add(this.btnMenu, 0, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(5, 5);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrincipal.Size = new System.Drawing.Size(998, 719);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // panCentro
            // 
            this.panCentro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panCentro.Location = new System.Drawing.Point(3, 43);
            this.panCentro.Name = "panCentro";
            this.panCentro.Size = new System.Drawing.Size(992, 673);
            this.panCentro.TabIndex = 0;
            // 
            // btnMenu
            // 
            this.btnMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnMenu.Location = new System.Drawing.Point(5, 3);
            this.btnMenu.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Size = new System.Drawing.Size(75, 34);
            this.btnMenu.TabIndex = 1;
            this.btnMenu.Text = "Menu";
            this.btnMenu.UseVisualStyleBackColor = true;
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.cmsMenuBandeja;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "EletronicID";
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // cmsMenuBandeja
            // 
            this.cmsMenuBandeja.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menBtnMaximizar,
            this.menBtnReiniciar,
            this.menBtnSair});
            this.cmsMenuBandeja.Name = "cmsMenuBandeja";
            this.cmsMenuBandeja.Size = new System.Drawing.Size(130, 70);
            // 
            // menBtnMaximizar
            // 
            this.menBtnMaximizar.Name = "menBtnMaximizar";
            this.menBtnMaximizar.Size = new System.Drawing.Size(129, 22);
            this.menBtnMaximizar.Text = "Maximizar";
            this.menBtnMaximizar.Click += new System.EventHandler(this.menBtnMaximizar_Click);
            // 
            // menBtnReiniciar
            // 
            this.menBtnReiniciar.Name = "menBtnReiniciar";
            this.menBtnReiniciar.Size = new System.Drawing.Size(129, 22);
            this.menBtnReiniciar.Text = "Reiniciar";
            this.menBtnReiniciar.Click += new System.EventHandler(this.menBtnReiniciar_Click);
            // 
            // menBtnSair
            // 
            this.menBtnSair.Name = "menBtnSair";
            this.menBtnSair.Size = new System.Drawing.Size(129, 22);
            this.menBtnSair.Text = "Sair";
            this.menBtnSair.Click += new System.EventHandler(this.menBtnSair_Click);
            // 
            // frmPrincipalID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Belvabex.Lite.Properties.Resources.EletronicID_Fundo;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.Name = "frmPrincipalID";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Text = "BelvabexID";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPrincipalID_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPrincipalID_FormClosed);
            this.Load += new System.EventHandler(this.frmPrincipalID_Load);
            this.SizeChanged += new System.EventHandler(this.frmPrincipalID_SizeChanged);
            this.tlpPrincipal.ResumeLayout(false);
            this.cmsMenuBandeja.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private System.Windows.Forms.Panel panCentro;
        private System.Windows.Forms.Button btnMenu;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip cmsMenuBandeja;
        private System.Windows.Forms.ToolStripMenuItem menBtnMaximizar;
        private System.Windows.Forms.ToolStripMenuItem menBtnReiniciar;
        private System.Windows.Forms.ToolStripMenuItem menBtnSair;
    }
}
