using System.Windows.Forms;
using Ralberex.Data;

namespace Ralberex.Desktop.Views
{
    public partial class uscBoleto : UserControl
    {
        /// <summary>
        /// All layout comes from the designer file, so this control has no behaviour of its own.
        /// </summary>
        public uscBoleto()
        {
            InitializeComponent();
        }
    }
}
