/*
 * Shows the Pix settings by creating a uscPix in the Load handler and docking it to fill this
 * control.
 */
namespace Belvabex.Lite.Views.Configuracoes.Integracoes
{
    using System;
    using System.Windows.Forms;


    public partial class uscIntegracao : UserControl
    {
        public uscIntegracao()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }

        private void uscIntegracao_Load(object sender, EventArgs e)
        {
            var uscPix = new uscPix();
            uscPix.Dock = DockStyle.Fill;
            this.Controls.Add(uscPix);
        }
    }
}
