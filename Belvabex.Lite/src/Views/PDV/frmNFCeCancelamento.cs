/*
 * Collects a cancellation justification of at least 15 characters. Confirming stores the trimmed
 * text in justificativa and closes with OK, Escape closes with Cancel, and F3 or Enter confirm
 * through the same button handler.
 */
using System;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.PDV
{
    public partial class frmNFCeCancelamento : Form
    {
        /// <summary>
        /// Stays unset unless the dialog closes with OK.
        /// </summary>
        public string justificativa { get; set; }

        public frmNFCeCancelamento()
        {
            InitializeComponent();
        }

        private void frmNFCeCancelamento_Load(object sender, EventArgs e)
        {
            
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            if (txtCancelamento.Text.Length >= 15)
            {
                justificativa = txtCancelamento.Text.Trim();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show("Informe a quantidade ao menos 15 caracteres.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }            
        }

        /// <summary>
        /// KeyPreview lets Escape, F3 and Enter reach the form while the multiline text box has
        /// focus.
        /// </summary>
        private void frmNFCeCancelamento_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Escape)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
            else if(e.KeyCode == Keys.F3 || e.KeyCode == Keys.Enter)
            {
                this.btnCancelar.PerformClick();
            }
        }

        /// <summary>
        /// Shows the running length in the group box caption, such as "(20)" after twenty
        /// characters; empty text restores the plain caption.
        /// </summary>
        private void txtCancelamento_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtCancelamento.Text))
            {
                gpbJustificativa.Text = $"Mínimo de 15 caracteres. ({txtCancelamento.Text.Length})";
            }
            else
            {
                gpbJustificativa.Text = $"Mínimo de 15 caracteres.";
            }
        }
    }
}
