/*
 * Opens the main window and, at load, fills its client area with one docked uscConta.
 */
using Ralberex.Data;
using Ralberex.Desktop.Views.RalberexApi;
using System;
using System.Windows.Forms;

namespace Ralberex.Desktop
{
    public partial class frmPrincipal : Form
    { 
        public frmPrincipal()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            uscConta  x = new uscConta();
            x.Dock = DockStyle.Fill;
            this.Controls.Add(x);
        }
    }
}
