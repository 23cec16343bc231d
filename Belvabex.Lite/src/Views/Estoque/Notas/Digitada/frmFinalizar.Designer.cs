namespace Belvabex.Lite.Views.Estoque.Notas.Digitada
{
    partial class frmFinalizar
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
            this.panMenu = new System.Windows.Forms.Panel();
            this.btnFinalizar = new System.Windows.Forms.Button();
            this.panPrincipal = new System.Windows.Forms.Panel();
            this.panMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panMenu
            // 
            this.panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMenu.Controls.Add(this.btnFinalizar);
            this.panMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panMenu.Location = new System.Drawing.Point(0, 131);
            this.panMenu.Name = "panMenu";
            this.panMenu.Size = new System.Drawing.Size(484, 30);
            this.panMenu.TabIndex = 3;
            // 
            // btnFinalizar
            // 
            this.btnFinalizar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFinalizar.Location = new System.Drawing.Point(382, 0);
            this.btnFinalizar.Name = "btnFinalizar";
            this.btnFinalizar.Size = new System.Drawing.Size(100, 28);
            this.btnFinalizar.TabIndex = 0;
            this.btnFinalizar.Tag = "4";
            this.btnFinalizar.Text = "Finalizar";
            this.btnFinalizar.UseVisualStyleBackColor = true;
            this.btnFinalizar.Click += new System.EventHandler(this.btnFinalizar_Click);
            // 
            // panPrincipal
            // 
            this.panPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panPrincipal.Location = new System.Drawing.Point(0, 0);
            this.panPrincipal.Name = "panPrincipal";
            this.panPrincipal.Padding = new System.Windows.Forms.Padding(5);
            this.panPrincipal.Size = new System.Drawing.Size(484, 131);
            this.panPrincipal.TabIndex = 4;
            // 
            // frmFinalizar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 161);
            this.Controls.Add(this.panPrincipal);
            this.Controls.Add(this.panMenu);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFinalizar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Finalização de Nota";
            this.Load += new System.EventHandler(this.frmFinalizar_Load);
            this.panMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Button btnFinalizar;
        private System.Windows.Forms.Panel panPrincipal;
    }
}
