/*
 * Shown by uscPDV.CarregarProduto when a typed code matches no product; it only tells the operator
 * which code was not found.
 */
namespace Belvabex.Lite.Views.PDV
{
    /// <summary>Tells the operator that a typed code (6 or 7 digits, see uscPDV.CarregarProduto) names no product.</summary>
    public class FrmInformacao : Form
    {
        private Label lblMensagem;
        private Button btnOk;

        public long Codigo { get; set; }

        public FrmInformacao()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblMensagem = new Label();
            btnOk = new Button();
            SuspendLayout();
            lblMensagem.Dock = DockStyle.Fill;
            lblMensagem.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            lblMensagem.Name = "lblMensagem";
            lblMensagem.TextAlign = ContentAlignment.MiddleCenter;
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Dock = DockStyle.Bottom;
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(380, 36);
            btnOk.Text = "OK";
            AcceptButton = btnOk;
            CancelButton = btnOk;
            ClientSize = new Size(380, 150);
            Controls.Add(lblMensagem);
            Controls.Add(btnOk);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmInformacao";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Informação";
            Load += FrmInformacao_Load;
            ResumeLayout(false);
        }

        /// <summary>
        /// The message is built on Load and not in the constructor, because the caller sets Codigo
        /// after constructing the form.
        /// </summary>
        private void FrmInformacao_Load(object sender, EventArgs e)
        {
            lblMensagem.Text = $"O código {Codigo} não pertence a nenhum produto cadastrado.";
        }
    }
}
