/*
 * Hosts uscCaixa filling its own window, and Escape closes it.
 */
using Belvabex.Lite.Views.Financeiro.Caixa;

namespace Belvabex.Lite.Views.PDV
{
    /// <summary>The till of the dedicated PDV (frmPrincipalPDV has no menu panel): uscCaixa in a window of its own.</summary>
    public class frmCaixa : Form
    {
        private uscCaixa uscC;

        public frmCaixa()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            uscC = new uscCaixa();
            SuspendLayout();
            uscC.Dock = DockStyle.Fill;
            uscC.Name = "uscC";
            ClientSize = new Size(1000, 620);
            Controls.Add(uscC);
            KeyPreview = true;
            MinimizeBox = false;
            Name = "frmCaixa";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Caixa";
            KeyDown += frmCaixa_KeyDown;
            ResumeLayout(false);
        }

        private void frmCaixa_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Escape first, so it closes even while a control inside
            // uscCaixa has focus.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
