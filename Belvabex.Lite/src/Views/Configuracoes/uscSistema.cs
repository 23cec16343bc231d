/*
 * Loads the time clock and camera settings into the form and saves them. On load it reads two
 * flags from the app settings and auto confirmation from the last ConfigPonto row, then lists the
 * DirectShow video input devices. Choosing a camera fills the resolution list from that device's
 * capabilities. Saving writes auto confirmation to the database first, creating a ConfigPonto row
 * if none exists, and then stores the other values in the settings.
 */
using AForge.Video.DirectShow;
using Belvabex.Data;
using Belvabex.Lite.Properties;
using Serilog;

namespace Belvabex.Lite.Views.Configuracoes
{
    /// <summary>
    /// The time clock's settings: open the punch screen at start and the tray icon (pontoIniciarWindows,
    /// pontoBandeja), automatic confirmation of a punch (ConfigPonto), and the camera and resolution the punch
    /// screen takes the photo with (cameraPadrao, cameraResolucao: indexes into the devices and their sizes).
    /// </summary>
    public partial class uscSistema : UserControl
    {
        /// <summary>
        /// Kept so that a cmbCamera index can be mapped back to a device moniker. It stays null if
        /// enumeration failed.
        /// </summary>
        private FilterInfoCollection Cameras;

        public uscSistema()
        {
            InitializeComponent();
        }

        private void uscSistema_Load(object sender, EventArgs e)
        {
            ckbIniciarPonto.Checked = Settings.Default.pontoIniciarWindows;
            ckbBandeja.Checked = Settings.Default.pontoBandeja;
            using (var db = Banco.Conexao())
                ckbAutoConfirmacao.Checked = db.ConfigPonto.OrderBy(x => x.Id).LastOrDefault()?.PontoAutoConfirmacao ?? false;
            try
            {
                // Cameras is assigned before DataSource because the selection handler returns
                // early while it is null.
                Cameras = new FilterInfoCollection(FilterCategory.VideoInputDevice);
                cmbCamera.DataSource = Cameras.Select(x => x.Name).ToList();
                // A stored index past the device count, for example after a camera was unplugged,
                // is ignored.
                if (Settings.Default.cameraPadrao < Cameras.Count)
                    cmbCamera.SelectedIndex = Settings.Default.cameraPadrao;
                // This check must follow the camera selection, since cmbResolucao is only filled
                // when a camera is selected.
                if (Settings.Default.cameraResolucao < cmbResolucao.Items.Count)
                    cmbResolucao.SelectedIndex = Settings.Default.cameraResolucao;
            }
            catch (Exception ex)
            {
                // Only logged, so the form still opens with the flags already loaded.
                Log.Error(ex, ex.Message);
            }
        }

        private void cmbCamera_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cameras == null || cmbCamera.SelectedIndex < 0)
                return;
            // Each capability becomes text such as "640 x 480". The saved value is the index in
            // this list, so it follows the device's capability order.
            cmbResolucao.DataSource = new VideoCaptureDevice(Cameras[cmbCamera.SelectedIndex].MonikerString).VideoCapabilities
                .Select(x => $"{x.FrameSize.Width} x {x.FrameSize.Height}").ToList();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = Banco.Conexao())
                {
                    var config = db.ConfigPonto.OrderBy(x => x.Id).LastOrDefault();
                    if (config == null)
                    {
                        config = new Data.Models.ConfigPonto { Guid = Guid.NewGuid(), UsuarioId = Help.Dados.Usuario.Id };
                        db.ConfigPonto.Add(config);
                    }
                    config.PontoAutoConfirmacao = ckbAutoConfirmacao.Checked;
                    db.SaveChanges();
                }
                Settings.Default.pontoIniciarWindows = ckbIniciarPonto.Checked;
                Settings.Default.pontoBandeja = ckbBandeja.Checked;
                // Math.Max stores 0 when nothing is selected (-1), for example when no camera
                // exists.
                Settings.Default.cameraPadrao = Math.Max(cmbCamera.SelectedIndex, 0);
                Settings.Default.cameraResolucao = Math.Max(cmbResolucao.SelectedIndex, 0);
                Settings.Default.Save();
                MessageBox.Show("Configuração salva com sucesso", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Because the settings are written after SaveChanges, a database failure leaves
                // all the settings unsaved.
                Log.Error(ex, ex.Message);
                MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
