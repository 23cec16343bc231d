namespace Belvabex.Lite.Views.Home.PMS.Quarto
{
    partial class frmMenu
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

        #region Component Designer generated code

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSujo = new System.Windows.Forms.Button();
            this.btnManutencao = new System.Windows.Forms.Button();
            this.btnLiberar = new System.Windows.Forms.Button();
            this.panMenu = new System.Windows.Forms.Panel();
            this.panMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSujo
            // 
            this.btnSujo.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSujo.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnSujo.Image = global::Belvabex.Lite.Properties.Resources.Limpeza20;
            this.btnSujo.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSujo.Location = new System.Drawing.Point(2, 62);
            this.btnSujo.Name = "btnSujo";
            this.btnSujo.Size = new System.Drawing.Size(114, 30);
            this.btnSujo.TabIndex = 0;
            this.btnSujo.Text = "Sujo";
            this.btnSujo.UseVisualStyleBackColor = true;
            this.btnSujo.Click += new System.EventHandler(this.btnSujo_Click);
            // 
            // btnManutencao
            // 
            this.btnManutencao.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnManutencao.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnManutencao.Image = global::Belvabex.Lite.Properties.Resources.Manutencao20;
            this.btnManutencao.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnManutencao.Location = new System.Drawing.Point(2, 32);
            this.btnManutencao.Name = "btnManutencao";
            this.btnManutencao.Size = new System.Drawing.Size(114, 30);
            this.btnManutencao.TabIndex = 1;
            this.btnManutencao.Text = "Manutenção";
            this.btnManutencao.UseVisualStyleBackColor = true;
            this.btnManutencao.Click += new System.EventHandler(this.btnManutencao_Click);
            // 
            // btnLiberar
            // 
            this.btnLiberar.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnLiberar.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnLiberar.Image = global::Belvabex.Lite.Properties.Resources.Marcador20;
            this.btnLiberar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLiberar.Location = new System.Drawing.Point(2, 2);
            this.btnLiberar.Name = "btnLiberar";
            this.btnLiberar.Size = new System.Drawing.Size(114, 30);
            this.btnLiberar.TabIndex = 2;
            this.btnLiberar.Text = "Liberar";
            this.btnLiberar.UseVisualStyleBackColor = true;
            this.btnLiberar.Click += new System.EventHandler(this.btnLiberar_Click);
            // 
            // panMenu
            // 
            this.panMenu.BackColor = System.Drawing.SystemColors.Control;
            this.panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMenu.Controls.Add(this.btnSujo);
            this.panMenu.Controls.Add(this.btnManutencao);
            this.panMenu.Controls.Add(this.btnLiberar);
            this.panMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMenu.Location = new System.Drawing.Point(5, 5);
            this.panMenu.Name = "panMenu";
            this.panMenu.Padding = new System.Windows.Forms.Padding(2);
            this.panMenu.Size = new System.Drawing.Size(120, 140);
            this.panMenu.TabIndex = 0;
            this.panMenu.MouseLeave += new System.EventHandler(this.panMenu_MouseLeave);
            // 
            // frmMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.ClientSize = new System.Drawing.Size(130, 150);
            this.Controls.Add(this.panMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMenu";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Manutenção";
            this.Load += new System.EventHandler(this.frmMenu_Load);
            this.MouseLeave += new System.EventHandler(this.frmMenu_MouseLeave);
            this.panMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnSujo;
        private System.Windows.Forms.Button btnManutencao;
        private System.Windows.Forms.Button btnLiberar;
        private System.Windows.Forms.Panel panMenu;
    }
}
