/*
 * Each button click is passed straight to the matching method of the host form held in frmPiD. All
 * navigation happens in that form, and this control keeps no state of its own beyond that
 * reference. Adding a screen therefore means adding a button, a handler here and the method it
 * calls on frmPiD.
 */
namespace Belvabex.Lite.Views.Ponto
{
    /// <summary>
    /// The start panel of frmPrincipalID: one button per screen of the time clock, each calling the form's method
    /// that shows it.
    /// </summary>
    public partial class uscMenu : UserControl
    {
        /// <summary>
        /// The host must assign this before any button is clicked. Every handler dereferences it,
        /// so a click while it is null throws NullReferenceException.
        /// </summary>
        public frmPrincipalID frmPiD { get; set; }

        public uscMenu()
        {
            InitializeComponent();
        }

        private void btnRegistroPonto_Click(object sender, EventArgs e) => frmPiD.RegistroPonto();
        private void btnPontos_Click(object sender, EventArgs e) => frmPiD.Ponto();
        private void btnColaboradores_Click(object sender, EventArgs e) => frmPiD.Colaboradores();
        private void btnCracha_Click(object sender, EventArgs e) => frmPiD.Cracha();
        private void btnFeriados_Click(object sender, EventArgs e) => frmPiD.Feriado();
        private void btnRelatorioHoras_Click(object sender, EventArgs e) => frmPiD.RelatorioHoras();
        private void btnUsuarios_Click(object sender, EventArgs e) => frmPiD.Usuarios();
        private void btnEmpresa_Click(object sender, EventArgs e) => frmPiD.Empresa();
        private void btnConfigSistema_Click(object sender, EventArgs e) => frmPiD.ConfigSistema();
        private void btnConfigBanco_Click(object sender, EventArgs e) => frmPiD.ConfigBanco();
        private void btnConfigBackup_Click(object sender, EventArgs e) => frmPiD.ConfigBackup();
        private void btnBackup_Click(object sender, EventArgs e) => frmPiD.Backup();
    }
}
