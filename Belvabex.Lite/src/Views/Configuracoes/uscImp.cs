/*
 * Fills a two-tab settings panel when it loads: the designer-built tab control goes to a layout
 * helper, then each tab page gets one new child control docked to fill it.
 */
using System;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Configuracoes
{
    public partial class uscImp : UserControl
    {
        public uscImp()
        {
            InitializeComponent();
        }

        private void uscImp_Load(object sender, EventArgs e)
        {
            Help.Layout.OrganizarTabControl(tbcConfigImp);
            Dav();
            Etiqueta();
        }

        private void Dav()
        {
            uscDav usc = new uscDav();

            // Fill docking makes the child resize with its tab page.
            usc.Dock = DockStyle.Fill;
            tabDav.Controls.Add(usc);
        }

        private void Etiqueta()
        {
            uscImpEtiqueta usc = new uscImpEtiqueta();

            usc.Dock = DockStyle.Fill;
            tabEtiqueta.Controls.Add(usc);
        }
    }
}
