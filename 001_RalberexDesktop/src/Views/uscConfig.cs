using System;
using System.Windows.Forms;
using Ralberex.Data;

namespace Ralberex.Desktop.Views
{
    public partial class uscConfig : UserControl
    {
        public uscConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The designer file subscribes this to Load, so removing it breaks the build.
        /// </summary>
        private void uscConfig_Load(object sender, EventArgs e)
        {

        }
    }
}
