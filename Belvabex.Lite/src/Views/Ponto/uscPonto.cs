using Belvabex.Lite.Views.Cadastros.Pontos;

namespace Belvabex.Lite.Views.Ponto
{
    /// <summary>
    /// Punch registration in frmPrincipalID: shown, it opens the punch screen (frmPonto, one instance), and its
    /// button brings it back when closed or hidden.
    /// </summary>
    public partial class uscPonto : UserControl
    {
        private readonly frmPrincipalID FrmPiD;

        public uscPonto(frmPrincipalID frmPiD)
        {
            InitializeComponent();
            FrmPiD = frmPiD;
        }

        private void uscPonto_Load(object sender, EventArgs e)
        {
            Registrar();
        }

        private void btnRegistrar_Click(object sender, EventArgs e)
        {
            Registrar();
        }

        public void Registrar()
        {
            var aberto = Application.OpenForms.OfType<frmPonto>().FirstOrDefault();
            if (aberto != null)
            {
                aberto.WindowState = FormWindowState.Maximized;
                aberto.Focus();
            }
            else
                new frmPonto(FrmPiD).Show();
        }
    }
}
