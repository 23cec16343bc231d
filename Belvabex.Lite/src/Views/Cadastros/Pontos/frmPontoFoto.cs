/*
 * Shows a record's photo, converted from bytes when the form is built, and closes when Escape is
 * pressed.
 */
using Belvabex.Lite.Help;

namespace Belvabex.Lite.Views.Cadastros.Pontos
{
    public partial class frmPontoFoto : Form
    {
        public frmPontoFoto(byte[] foto)
        {
            InitializeComponent();
            pcbFoto.Image = TratarImagem.ByteParaImagem(foto);
        }

        private void frmPontoFoto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.SuppressKeyPress = true;
            }
        }
    }
}
