namespace Belvabex.Lite.Views.Ponto
{
    partial class uscPonto
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Button btnRegistrar;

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
            lblInfo = new System.Windows.Forms.Label();
            btnRegistrar = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // lblInfo
            // 
            lblInfo.Dock = System.Windows.Forms.DockStyle.Top;
            lblInfo.Font = new System.Drawing.Font("Segoe UI", 12F);
            lblInfo.Name = "lblInfo";
            lblInfo.Size = new System.Drawing.Size(592, 60);
            lblInfo.TabIndex = 0;
            lblInfo.Text = "O registro de ponto é feito na tela de ponto (chave, crachá ou biometria).";
            lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnRegistrar
            // 
            btnRegistrar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            btnRegistrar.Font = new System.Drawing.Font("Segoe UI", 12F);
            btnRegistrar.Location = new System.Drawing.Point(196, 80);
            btnRegistrar.Name = "btnRegistrar";
            btnRegistrar.Size = new System.Drawing.Size(200, 60);
            btnRegistrar.TabIndex = 1;
            btnRegistrar.Text = "Registrar Ponto";
            btnRegistrar.UseVisualStyleBackColor = true;
            btnRegistrar.Click += new System.EventHandler(btnRegistrar_Click);
            // 
            // uscPonto
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Controls.Add(btnRegistrar);
            Controls.Add(lblInfo);
            Name = "uscPonto";
            Size = new System.Drawing.Size(592, 416);
            Tag = "Registro de Ponto";
            Load += new System.EventHandler(uscPonto_Load);
            ResumeLayout(false);
        }
    }
}
