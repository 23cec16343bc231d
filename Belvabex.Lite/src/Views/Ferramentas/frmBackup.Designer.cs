namespace Belvabex.Lite.Views.Ferramentas
{
    partial class frmBackup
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
            this.pcbIcone = new System.Windows.Forms.PictureBox();
            this.lblMensagem = new System.Windows.Forms.Label();
            this.lblPasta = new System.Windows.Forms.Label();
            this.txtPasta = new System.Windows.Forms.TextBox();
            this.btnPasta = new System.Windows.Forms.Button();
            this.pgbProgresso = new System.Windows.Forms.ProgressBar();
            this.lblSituacao = new System.Windows.Forms.Label();
            this.btnGerar = new System.Windows.Forms.Button();
            this.btnFechar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pcbIcone)).BeginInit();
            this.SuspendLayout();
            // 
            // pcbIcone
            // 
            this.pcbIcone.Image = global::Belvabex.Lite.Properties.Resources.Backup_48;
            this.pcbIcone.Location = new System.Drawing.Point(20, 15);
            this.pcbIcone.Name = "pcbIcone";
            this.pcbIcone.Size = new System.Drawing.Size(48, 48);
            this.pcbIcone.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // lblMensagem
            // 
            this.lblMensagem.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblMensagem.Location = new System.Drawing.Point(80, 15);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(380, 48);
            this.lblMensagem.Text = "Cópia de segurança do banco de dados";
            this.lblMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPasta
            // 
            this.lblPasta.AutoSize = true;
            this.lblPasta.Location = new System.Drawing.Point(20, 75);
            this.lblPasta.Name = "lblPasta";
            this.lblPasta.Text = "Pasta";
            // 
            // txtPasta
            // 
            this.txtPasta.Location = new System.Drawing.Point(20, 95);
            this.txtPasta.Name = "txtPasta";
            this.txtPasta.Size = new System.Drawing.Size(400, 25);
            this.txtPasta.TabIndex = 0;
            // 
            // btnPasta
            // 
            this.btnPasta.Image = global::Belvabex.Lite.Properties.Resources.Pasta_25;
            this.btnPasta.Location = new System.Drawing.Point(425, 93);
            this.btnPasta.Name = "btnPasta";
            this.btnPasta.Size = new System.Drawing.Size(35, 29);
            this.btnPasta.TabIndex = 1;
            this.btnPasta.UseVisualStyleBackColor = true;
            this.btnPasta.Click += new System.EventHandler(this.btnPasta_Click);
            // 
            // pgbProgresso
            // 
            this.pgbProgresso.Location = new System.Drawing.Point(20, 135);
            this.pgbProgresso.Name = "pgbProgresso";
            this.pgbProgresso.Size = new System.Drawing.Size(440, 20);
            // 
            // lblSituacao
            // 
            this.lblSituacao.Location = new System.Drawing.Point(20, 160);
            this.lblSituacao.Name = "lblSituacao";
            this.lblSituacao.Size = new System.Drawing.Size(440, 40);
            // 
            // btnGerar
            // 
            this.btnGerar.Image = global::Belvabex.Lite.Properties.Resources.backup16_1;
            this.btnGerar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGerar.Location = new System.Drawing.Point(160, 210);
            this.btnGerar.Name = "btnGerar";
            this.btnGerar.Size = new System.Drawing.Size(145, 35);
            this.btnGerar.TabIndex = 2;
            this.btnGerar.Text = "Gerar backup";
            this.btnGerar.UseVisualStyleBackColor = true;
            this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Location = new System.Drawing.Point(315, 210);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(145, 35);
            this.btnFechar.TabIndex = 3;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.UseVisualStyleBackColor = true;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // frmBackup
            // 
            this.AcceptButton = this.btnGerar;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(480, 260);
            this.Controls.Add(this.pcbIcone);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.lblPasta);
            this.Controls.Add(this.txtPasta);
            this.Controls.Add(this.btnPasta);
            this.Controls.Add(this.pgbProgresso);
            this.Controls.Add(this.lblSituacao);
            this.Controls.Add(this.btnGerar);
            this.Controls.Add(this.btnFechar);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBackup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Backup";
            ((System.ComponentModel.ISupportInitialize)(this.pcbIcone)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox pcbIcone;
        private System.Windows.Forms.Label lblMensagem;
        private System.Windows.Forms.Label lblPasta;
        private System.Windows.Forms.TextBox txtPasta;
        private System.Windows.Forms.Button btnPasta;
        private System.Windows.Forms.ProgressBar pgbProgresso;
        private System.Windows.Forms.Label lblSituacao;
        private System.Windows.Forms.Button btnGerar;
        private System.Windows.Forms.Button btnFechar;
    }
}
