namespace Belvabex.Lite.Views.Cadastros.Pontos
{
    partial class frmPontoFoto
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
            pcbFoto = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)pcbFoto).BeginInit();
            SuspendLayout();
            // 
            // pcbFoto
            // 
            pcbFoto.Dock = DockStyle.Fill;
            pcbFoto.Location = new Point(0, 0);
            pcbFoto.Name = "pcbFoto";
            pcbFoto.Size = new Size(634, 411);
            pcbFoto.SizeMode = PictureBoxSizeMode.Zoom;
            pcbFoto.TabIndex = 0;
            pcbFoto.TabStop = false;
            // 
            // frmPontoFoto
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(634, 411);
            Controls.Add(pcbFoto);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            Name = "frmPontoFoto";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Foto tirada no momento do ponto";
            KeyDown += frmPontoFoto_KeyDown;
            ((System.ComponentModel.ISupportInitialize)pcbFoto).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private PictureBox pcbFoto;
    }
}
