namespace Belvabex.Lite.TEF.Elgin
{
    partial class frmElginTEFHub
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
            this.panPrincipal = new System.Windows.Forms.Panel();
            this.btnModelo = new System.Windows.Forms.Button();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.txtColetaDados = new System.Windows.Forms.TextBox();
            this.pgbColeta = new System.Windows.Forms.GroupBox();
            this.panPrincipal.SuspendLayout();
            this.pgbColeta.SuspendLayout();
            this.SuspendLayout();
            // 
            // panPrincipal
            // 
            this.panPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panPrincipal.Controls.Add(this.btnModelo);
            this.panPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panPrincipal.Location = new System.Drawing.Point(6, 26);
            this.panPrincipal.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panPrincipal.Name = "panPrincipal";
            this.panPrincipal.Padding = new System.Windows.Forms.Padding(6);
            this.panPrincipal.Size = new System.Drawing.Size(444, 261);
            this.panPrincipal.TabIndex = 0;
            // 
            // btnModelo
            // 
            this.btnModelo.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnModelo.Location = new System.Drawing.Point(6, 6);
            this.btnModelo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnModelo.Name = "btnModelo";
            this.btnModelo.Size = new System.Drawing.Size(432, 29);
            this.btnModelo.TabIndex = 0;
            this.btnModelo.Text = "0 - Opção 1";
            this.btnModelo.UseVisualStyleBackColor = true;
            this.btnModelo.Visible = false;
            this.btnModelo.Click += new System.EventHandler(this.btnModelo_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTitulo.Location = new System.Drawing.Point(6, 6);
            this.lblTitulo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(29, 20);
            this.lblTitulo.TabIndex = 3;
            this.lblTitulo.Text = ". . .";
            // 
            // txtStatus
            // 
            this.txtStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtStatus.Location = new System.Drawing.Point(6, 287);
            this.txtStatus.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtStatus.Multiline = true;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.Size = new System.Drawing.Size(444, 52);
            this.txtStatus.TabIndex = 4;
            this.txtStatus.TabStop = false;
            this.txtStatus.Text = "Carregando...";
            this.txtStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // txtColetaDados
            // 
            this.txtColetaDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtColetaDados.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtColetaDados.Location = new System.Drawing.Point(4, 19);
            this.txtColetaDados.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtColetaDados.Name = "txtColetaDados";
            this.txtColetaDados.Size = new System.Drawing.Size(436, 35);
            this.txtColetaDados.TabIndex = 6;
            this.txtColetaDados.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtColetaDados.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtColetaDados_KeyDown);
            this.txtColetaDados.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtValorColeta_KeyPress);
            // 
            // pgbColeta
            // 
            this.pgbColeta.Controls.Add(this.txtColetaDados);
            this.pgbColeta.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pgbColeta.Location = new System.Drawing.Point(6, 339);
            this.pgbColeta.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pgbColeta.Name = "pgbColeta";
            this.pgbColeta.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pgbColeta.Size = new System.Drawing.Size(444, 63);
            this.pgbColeta.TabIndex = 1;
            this.pgbColeta.TabStop = false;
            this.pgbColeta.Text = "Coleta de dados";
            // 
            // frmElginTEFHub
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(456, 408);
            this.ControlBox = false;
            this.Controls.Add(this.panPrincipal);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.pgbColeta);
            this.Controls.Add(this.lblTitulo);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmElginTEFHub";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TEF";
            this.Load += new System.EventHandler(this.frmElginTEFHub_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmElginTEFHub_FormClosing);
            this.panPrincipal.ResumeLayout(false);
            this.pgbColeta.ResumeLayout(false);
            this.pgbColeta.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtValorColeta;
        private System.Windows.Forms.Button btnConfirmarColeta;
        private System.Windows.Forms.Button btnCancelarColeta;
        private System.Windows.Forms.Panel panPrincipal;
        private System.Windows.Forms.Button btnModelo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.TextBox txtStatus;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.TextBox txtColetaDados;
        private System.Windows.Forms.GroupBox pgbColeta;
    }
}
