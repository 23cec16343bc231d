/*
 * User control whose constructor only builds the designer layout of labels, grids and buttons.
 */
namespace Belvabex.Lite.Views.Estoque.Producao
{
    public partial class uscPanModelo : UserControl
    {
        public uscPanModelo()
        {
            // Designer-created controls stay null until this call runs.
            InitializeComponent();
        }
    }
}
