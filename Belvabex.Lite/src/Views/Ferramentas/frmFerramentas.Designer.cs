namespace Belvabex.Lite.Views.Ferramentas
{
    partial class frmFerramentas
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.flpFerramentas = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCargaBalanca = new System.Windows.Forms.Button();
            this.btnImportacao = new System.Windows.Forms.Button();
            this.btnBackup = new System.Windows.Forms.Button();
            this.btnControlePonto = new System.Windows.Forms.Button();
            this.btnSincronizar = new System.Windows.Forms.Button();
            this.flpFerramentas.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpFerramentas
            // 
            this.flpFerramentas.Controls.Add(this.btnCargaBalanca);
            this.flpFerramentas.Controls.Add(this.btnImportacao);
            this.flpFerramentas.Controls.Add(this.btnBackup);
            this.flpFerramentas.Controls.Add(this.btnControlePonto);
            this.flpFerramentas.Controls.Add(this.btnSincronizar);
            this.flpFerramentas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpFerramentas.Location = new System.Drawing.Point(0, 0);
            this.flpFerramentas.Name = "flpFerramentas";
            this.flpFerramentas.Padding = new System.Windows.Forms.Padding(2);
            this.flpFerramentas.Size = new System.Drawing.Size(675, 111);
            this.flpFerramentas.TabIndex = 0;
            // 
            // btnCargaBalanca
            // 
            this.btnCargaBalanca.BackgroundImage = global::Belvabex.Lite.Properties.Resources.Estoque_45;
            this.btnCargaBalanca.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCargaBalanca.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
            this.btnCargaBalanca.Image = global::Belvabex.Lite.Properties.Resources.Pro15;
            this.btnCargaBalanca.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.btnCargaBalanca.Location = new System.Drawing.Point(5, 5);
            this.btnCargaBalanca.Name = "btnCargaBalanca";
            this.btnCargaBalanca.Size = new System.Drawing.Size(130, 100);
            this.btnCargaBalanca.TabIndex = 0;
            this.btnCargaBalanca.Text = "Carga Balança";
            this.btnCargaBalanca.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCargaBalanca.UseVisualStyleBackColor = true;
            this.btnCargaBalanca.Click += new System.EventHandler(this.btnCargaBalanca_Click);
            // 
            // btnImportacao
            // 
            this.btnImportacao.BackgroundImage = global::Belvabex.Lite.Properties.Resources.Save64_1;
            this.btnImportacao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnImportacao.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnImportacao.Location = new System.Drawing.Point(141, 5);
            this.btnImportacao.Name = "btnImportacao";
            this.btnImportacao.Size = new System.Drawing.Size(120, 100);
            this.btnImportacao.TabIndex = 1;
            this.btnImportacao.Text = "Importação";
            this.btnImportacao.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnImportacao.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImportacao.UseVisualStyleBackColor = true;
            this.btnImportacao.Click += new System.EventHandler(this.btnImportacao_Click);
            // 
            // btnBackup
            // 
            this.btnBackup.BackgroundImage = global::Belvabex.Lite.Properties.Resources.Backup64_1;
            this.btnBackup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBackup.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnBackup.Location = new System.Drawing.Point(267, 5);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(130, 100);
            this.btnBackup.TabIndex = 2;
            this.btnBackup.Text = "Backup";
            this.btnBackup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnBackup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBackup.UseVisualStyleBackColor = true;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // btnControlePonto
            // 
            this.btnControlePonto.BackgroundImage = global::Belvabex.Lite.Properties.Resources.User64_1;
            this.btnControlePonto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnControlePonto.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnControlePonto.Location = new System.Drawing.Point(403, 5);
            this.btnControlePonto.Name = "btnControlePonto";
            this.btnControlePonto.Size = new System.Drawing.Size(130, 100);
            this.btnControlePonto.TabIndex = 3;
            this.btnControlePonto.Text = "Controle de Ponto";
            this.btnControlePonto.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnControlePonto.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnControlePonto.UseVisualStyleBackColor = true;
            this.btnControlePonto.Click += new System.EventHandler(this.btnControlePonto_Click);
            // 
            // btnSincronizar
            // 
            this.btnSincronizar.BackgroundImage = global::Belvabex.Lite.Properties.Resources.Genealogy45;
            this.btnSincronizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSincronizar.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnSincronizar.Location = new System.Drawing.Point(539, 5);
            this.btnSincronizar.Name = "btnSincronizar";
            this.btnSincronizar.Size = new System.Drawing.Size(130, 100);
            this.btnSincronizar.TabIndex = 4;
            this.btnSincronizar.Text = "Sincronizar";
            this.btnSincronizar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSincronizar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSincronizar.UseVisualStyleBackColor = true;
            this.btnSincronizar.Click += new System.EventHandler(this.btnSincronizar_Click);
            // 
            // frmFerramentas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(675, 111);
            this.Controls.Add(this.flpFerramentas);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmFerramentas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ferramentas";
            this.Load += new System.EventHandler(this.frmFerramentas_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmFerramentas_KeyDown);
            this.flpFerramentas.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flpFerramentas;
        private System.Windows.Forms.Button btnCargaBalanca;
        private System.Windows.Forms.Button btnImportacao;
        private System.Windows.Forms.Button btnBackup;
        private System.Windows.Forms.Button btnControlePonto;
        private System.Windows.Forms.Button btnSincronizar;
    }
}
