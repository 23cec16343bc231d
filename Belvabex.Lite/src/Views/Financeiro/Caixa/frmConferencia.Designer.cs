namespace Belvabex.Lite.Views.Financeiro.Caixa
{
    partial class frmConferencia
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
            SuspendLayout();
            // 
            // frmConferencia
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(1100, 620);
            Font = new Font("Segoe UI", 9F);
            Name = "frmConferencia";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Conferência de caixa";
            ResumeLayout(false);
        }

        #endregion
    }
}
