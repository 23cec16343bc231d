using Belvabex.Lite.TEF.PayGo.Enums;

namespace Belvabex.Lite.Views.Configuracoes.TEF.PayGo
{
    /// <summary>
    /// Asks the operator how a PayGo transaction ends (confirmed or undone, E_PWCNF). The answer goes back through
    /// the constructor's ref, which can only be written while the constructor runs: so the choice is made there,
    /// modally, and the ShowDialog the callers make afterwards closes at once.
    /// </summary>
    public partial class frmConfirmacao : Form
    {
        private readonly bool Respondido;

        public frmConfirmacao(ref E_PWCNF status)
        {
            InitializeComponent();
            cmbStatus.DataSource = Enum.GetValues(typeof(E_PWCNF));
            cmbStatus.SelectedItem = status;
            ShowDialog();
            status = (E_PWCNF)cmbStatus.SelectedItem;
            Respondido = true;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Respondido && Visible)
                BeginInvoke(new Action(Close));
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
