namespace Belvabex.Lite.Views.Configuracoes
{
    partial class uscSincronizador
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.GroupBox gpbSituacao;
        private System.Windows.Forms.Label lblSituacao;
        private System.Windows.Forms.Button btnRefazer;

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
            panMenu = new System.Windows.Forms.Panel();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            gpbSituacao = new System.Windows.Forms.GroupBox();
            lblSituacao = new System.Windows.Forms.Label();
            btnRefazer = new System.Windows.Forms.Button();
            panMenu.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            gpbSituacao.SuspendLayout();
            SuspendLayout();
            // 
            // panMenu
            // 
            panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnRefazer);
            panMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            panMenu.Location = new System.Drawing.Point(0, 386);
            panMenu.Name = "panMenu";
            panMenu.Size = new System.Drawing.Size(592, 30);
            panMenu.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(gpbSituacao);
            flowLayoutPanel1.AutoScroll = true;
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(5);
            flowLayoutPanel1.Size = new System.Drawing.Size(592, 386);
            flowLayoutPanel1.TabIndex = 0;
            flowLayoutPanel1.WrapContents = false;
            // 
            // gpbSituacao
            // 
            gpbSituacao.Controls.Add(lblSituacao);
            gpbSituacao.Location = new System.Drawing.Point(8, 8);
            gpbSituacao.Name = "gpbSituacao";
            gpbSituacao.Size = new System.Drawing.Size(560, 260);
            gpbSituacao.TabIndex = 0;
            gpbSituacao.TabStop = false;
            gpbSituacao.Text = "Situação da sincronização com o Zallarel BI";
            // 
            // lblSituacao
            // 
            lblSituacao.Dock = System.Windows.Forms.DockStyle.Fill;
            lblSituacao.Name = "lblSituacao";
            lblSituacao.TabIndex = 0;
            // 
            // btnRefazer
            // 
            btnRefazer.Dock = System.Windows.Forms.DockStyle.Right;
            btnRefazer.Name = "btnRefazer";
            btnRefazer.Size = new System.Drawing.Size(180, 28);
            btnRefazer.TabIndex = 0;
            btnRefazer.Text = "Refazer carga inicial";
            btnRefazer.UseVisualStyleBackColor = true;
            btnRefazer.Click += btnRefazer_Click;
            // 
            // uscSincronizador
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(flowLayoutPanel1);
            Controls.Add(panMenu);
            Name = "uscSincronizador";
            Size = new System.Drawing.Size(592, 416);
            Tag = "Sincronizador";
            Load += uscSincronizador_Load;
            panMenu.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            gpbSituacao.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
