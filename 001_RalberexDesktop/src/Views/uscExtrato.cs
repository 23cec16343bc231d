using System;
using System.Windows.Forms;
using Ralberex.Data;

namespace Ralberex.Desktop.Views
{
    public partial class uscExtrato : UserControl
    {
        public uscExtrato()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid binds by property name, so a data source needs Guid, Id, Data, MeioPagamento,
        /// Movimento and Valor.
        /// </summary>
        private void uscExtrato_Load(object sender, EventArgs e)
        {
        }
    }
}
