/*
 * Builds a static Pix payload for a sale and shows it in a modal dialog. The constructor takes the
 * key and holder from either the user or the store config, builds the string with GerarPayload,
 * then shows it as a QR image and as read-only text. GerarPayload nests length-prefixed fields and
 * ends with a CRC over all the text before it. The dialog returns Yes or No from its two buttons
 * or from F1/F2.
 */
using System.Text;
using Belvabex.Data.Enuns;
using Belvabex.Lite.Help;
using QRCoder;

namespace Belvabex.Lite.Views.PDV
{
    /// <summary>
    /// Static Pix: the BR Code (EMV payload of the Banco Central) of the store's key (Config.PixChave, or the user's
    /// own with Config.PixUsuario) for the amount, shown as a QR code and as copy-and-paste text. Nothing is queried:
    /// the operator answers Yes once the payment is seen in the account.
    /// </summary>
    public class frmPixEstatico : Form
    {
        private PictureBox pcbQrCode;
        private TextBox txtCopiaECola;
        private Label lblValor;
        private Button btnConfirmar;
        private Button btnCancelar;

        public string Payload { get; private set; }

        public frmPixEstatico(int saidaId, decimal valor, TipoNota tipoNota)
        {
            // Must run first, because the label, text box and picture box set below are created
            // here.
            InitializeComponent();
            var chave = Dados.Config.PixUsuario ? Dados.Usuario.PixChave : Dados.Config.PixChave;
            var titular = Dados.Config.PixUsuario ? Dados.Usuario.PixTitular : Dados.Config.PixTitular;
            // A missing company or address passes a null city, which GerarPayload replaces with
            // BRASIL.
            Payload = GerarPayload(chave, titular, Dados.Empresa?.Endereco?.Cidade, valor, $"{tipoNota}{saidaId}");
            lblValor.Text = $"{valor:C}";
            txtCopiaECola.Text = Payload;
            using var gerador = new QRCodeGenerator();
            using var dados = gerador.CreateQrCode(Payload, QRCodeGenerator.ECCLevel.M);
            // Each QR module is drawn 6 pixels wide.
            pcbQrCode.Image = new QRCode(dados).GetGraphic(6);
        }

        private void InitializeComponent()
        {
            pcbQrCode = new PictureBox();
            txtCopiaECola = new TextBox();
            lblValor = new Label();
            btnConfirmar = new Button();
            btnCancelar = new Button();
            ((System.ComponentModel.ISupportInitialize)pcbQrCode).BeginInit();
            SuspendLayout();
            lblValor.Dock = DockStyle.Top;
            lblValor.Font = new Font("Segoe UI", 18F, FontStyle.Bold, GraphicsUnit.Point);
            lblValor.Name = "lblValor";
            lblValor.Size = new Size(380, 40);
            lblValor.TextAlign = ContentAlignment.MiddleCenter;
            pcbQrCode.Dock = DockStyle.Fill;
            pcbQrCode.Name = "pcbQrCode";
            pcbQrCode.SizeMode = PictureBoxSizeMode.Zoom;
            txtCopiaECola.Dock = DockStyle.Bottom;
            txtCopiaECola.Name = "txtCopiaECola";
            txtCopiaECola.ReadOnly = true;
            btnConfirmar.DialogResult = DialogResult.Yes;
            btnConfirmar.Dock = DockStyle.Bottom;
            btnConfirmar.Image = Properties.Resources.F1_24;
            btnConfirmar.ImageAlign = ContentAlignment.MiddleLeft;
            btnConfirmar.Name = "btnConfirmar";
            btnConfirmar.Size = new Size(380, 36);
            btnConfirmar.Text = "Pagamento recebido";
            btnCancelar.DialogResult = DialogResult.No;
            btnCancelar.Dock = DockStyle.Bottom;
            btnCancelar.Image = Properties.Resources.F2_24;
            btnCancelar.ImageAlign = ContentAlignment.MiddleLeft;
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(380, 36);
            btnCancelar.Text = "Cancelar";
            CancelButton = btnCancelar;
            ClientSize = new Size(380, 470);
            Controls.Add(pcbQrCode);
            Controls.Add(lblValor);
            Controls.Add(txtCopiaECola);
            Controls.Add(btnConfirmar);
            Controls.Add(btnCancelar);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmPixEstatico";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Pix";
            KeyDown += (a, e) => { if (e.KeyCode == Keys.F1) btnConfirmar.PerformClick(); else if (e.KeyCode == Keys.F2) btnCancelar.PerformClick(); };
            ((System.ComponentModel.ISupportInitialize)pcbQrCode).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// The EMV BR Code of a static Pix: the fields ID + two-digit length + value, the key in the merchant account
        /// (26), the amount (54), name (59, 25 characters), city (60, 15 characters), the reference (62/05, letters and
        /// digits, 25 characters) and the CRC16-CCITT of everything before it (63).
        /// </summary>
        public static string GerarPayload(string chave, string titular, string cidade, decimal valor, string referencia)
        {
            // Example: Campo("58", "BR") gives "5802BR". Inner fields are built first, so the
            // outer length counts their whole text.
            static string Campo(string id, string valor) => id + valor.Length.ToString("00") + valor;
            static string Limpar(string texto, int tamanho)
            {
                // FormD splits accented letters into a base letter and a combining mark, and the
                // marks are dropped, so "São Paulo" becomes "Sao Paulo".
                var semAcento = new string((texto ?? "").Normalize(NormalizationForm.FormD).Where(c => System.Globalization.CharUnicodeInfo.GetUnicodeCategory(c) != System.Globalization.UnicodeCategory.NonSpacingMark).ToArray());
                return semAcento.Length > tamanho ? semAcento.Substring(0, tamanho) : semAcento;
            }

            // Characters that are not letters or digits are removed from the reference, and an
            // empty result becomes "***".
            var txid = new string((referencia ?? "").Where(char.IsLetterOrDigit).ToArray());
            // Invariant culture keeps the decimal point as "." whatever the machine's locale, so
            // 10.5 becomes "540510.50".
            var payload = Campo("00", "01")
                + Campo("26", Campo("00", "br.gov.bcb.pix") + Campo("01", chave ?? ""))
                + Campo("52", "0000")
                + Campo("53", "986")
                + Campo("54", valor.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture))
                + Campo("58", "BR")
                + Campo("59", Limpar(titular, 25))
                + Campo("60", Limpar(string.IsNullOrEmpty(cidade) ? "BRASIL" : cidade, 15))
                + Campo("62", Campo("05", string.IsNullOrEmpty(txid) ? "***" : Limpar(txid, 25)))
                + "6304";
            // The CRC input includes the trailing "6304". X4 gives four zero-padded uppercase hex
            // digits, matching the declared length 04.
            return payload + Crc16(payload).ToString("X4");
        }

        private static ushort Crc16(string texto)
        {
            // CRC-16 starting at 0xFFFF with polynomial 0x1021, most significant bit first and no
            // final XOR; "123456789" gives 0x29B1.
            ushort crc = 0xFFFF;
            foreach (var b in Encoding.UTF8.GetBytes(texto))
            {
                crc ^= (ushort)(b << 8);
                for (int i = 0; i < 8; i++)
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
            }
            return crc;
        }
    }
}
