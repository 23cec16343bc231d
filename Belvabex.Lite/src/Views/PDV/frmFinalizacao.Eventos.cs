/*
 * Keyboard, checkbox and button handlers for the finalization form: Escape moves focus back along
 * a chain of controls and Enter in the payment combo triggers the add button. The two percentage
 * checkboxes save their state to application settings and call Calcular, a button flips the
 * Dados.NFCeContigencia flag, and another opens a modal observations dialog for VendaId.
 */
using Belvabex.Lite.Help;
using System;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.PDV
{
    public partial class frmFinalizacao : Form
    {
        private void cmbFormaPagamento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                txtValorPendente.Focus();
                // Setting SuppressKeyPress stops the control from also processing this Escape or
                // Enter as a normal key press.
                e.SuppressKeyPress = true;
                return;
            }

            if (e.KeyCode == Keys.Enter)
            {
                // PerformClick runs btnAdicionar's Click handlers as if the user had clicked it.
                btnAdicionar.PerformClick();
                e.SuppressKeyPress = true;
                return;
            }
        }

        private void btnFinalizar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                dgvLista.Focus();
                // CurrentRow is null when the grid has no current row, so the highlight is applied
                // only when one exists.
                if (dgvLista.CurrentRow != null)
                    dgvLista.CurrentRow.Selected = true;
                e.SuppressKeyPress = true;
                return;
            }
        }

        private void btnAdicionar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                cmbFormaPagamento.Focus();
                e.SuppressKeyPress = true;
                return;
            }
        }

        private void ckbPercentualDesconto_CheckedChanged(object sender, EventArgs e)
        {
            // Only changes made while the checkbox has focus are saved and recalculated, so
            // setting Checked from code elsewhere does not overwrite the stored setting.
            if (ckbPercentualDesconto.ContainsFocus)
            {
                Properties.Settings.Default.pdvPercentualDesconto = ckbPercentualDesconto.Checked;
                Properties.Settings.Default.Save();
                Calcular();
            }
        }

        private void ckbPercentualAcrescimo_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbPercentualAcrescimo.ContainsFocus)
            {
                Properties.Settings.Default.pdvPercentualAcrescimo = ckbPercentualAcrescimo.Checked;
                Properties.Settings.Default.Save();
                Calcular();
            }
        }

        private void btnContingencia_Click(object sender, EventArgs e)
        {
            // Flips the shared flag, then StatusContigencia acts on the new value.
            Dados.NFCeContigencia = !Dados.NFCeContigencia;
            StatusContigencia();
        }

        private void btnObs_Click(object sender, EventArgs e)
        {
            // The observations dialog opens only when LicencaOld.LicencaPro returns true.
            if (LicencaOld.LicencaPro(true, false, false))
            {
                var f = new frmObs(VendaId);
                // After the dialog closes, focus returns to the pending-value field if it is still
                // enabled, otherwise to btnFinalizar.
                f.FormClosed += (a, b) =>
                {
                    if (txtValorPendente.Enabled)
                        txtValorPendente.Focus();
                    else
                        btnFinalizar.Focus();
                };
                f.ShowDialog(this);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components can be null when the form has no designer components to release.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
