using Belvabex.Data.Enuns;
using Belvabex.Lite.Help;

namespace Belvabex.Lite.Views.PDV
{
    public partial class uscPDV : UserControl
    {
        /// <summary>
        /// F1 goes to the product code, F2 to the client code, F3 toggles the item list, F8 searches a client.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F1:
                    btnF1.PerformClick();
                    return true;
                case Keys.F2:
                    btnF2.PerformClick();
                    return true;
                case Keys.F3:
                    btnF3.PerformClick();
                    return true;
                case Keys.F8:
                    btnF8.PerformClick();
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btnNFCe_Click(object sender, EventArgs e)
        {
            // NFC-e is a fiscal Pro job: the refusal message is shown by the licence check.
            if (LicencaOld.LicencaPro(true, true))
            {
                FinalizarVenda(TipoNota.NFCe);
            }
        }

        private void btnDav_Click(object sender, EventArgs e)
        {
            FinalizarVenda(TipoNota.DAV);
        }

        /// <summary>
        /// Opens the payment screen for the open sale, as btnOrcamento does for a quote, once the till is open, the
        /// sale has items and the plan's sales limit allows it.
        /// </summary>
        private void FinalizarVenda(TipoNota tipoNota)
        {
            if (VendaAtualId > 0 && VerificarProdutoFechado() && VerificarNota() && VerificarLimitePlano())
            {
                AtualizarNota();
                frmFinalizacao frm = new(VendaAtualId, tipoNota);
                var frmPanel = TopLevelControl;
                frmPanel.Enabled = false;
                Enabled = false;
                frm.FormClosing += (a, b) =>
                {
                    Enabled = true;
                    frmPanel.Enabled = true;
                    VerificarVendaFinalizada();
                    CarregarListaItens();
                    RedefinirProduto();
                    if (VerificarCaixa())
                    {
                        VerificarCaixaSangria();
                    }
                };

                frm.ShowDialog(this);
            }
        }

        private void btnF1_Click(object sender, EventArgs e)
        {
            txtCodigo.Focus();
            txtCodigo.SelectAll();
        }

        private void btnF2_Click(object sender, EventArgs e)
        {
            txtClienteCodigo.Focus();
            txtClienteCodigo.SelectAll();
        }

        private void btnF8_Click(object sender, EventArgs e)
        {
            var codigo = Help.Util.PesquisadorCliente(this);
            // A search result of 0 or less means nothing was chosen, and the client is left unchanged.
            if (codigo > 0)
            {
                CarregarCliente(codigo);
                AtualizarNota();
            }
            txtCodigo.Focus();
        }

        private void btnRemoverCliente_Click(object sender, EventArgs e)
        {
            RedefinirCliente();
            AtualizarNota();
            txtCodigo.Focus();
        }

        private void btnNotas_Click(object sender, EventArgs e)
        {
            var frmNotas = new frmNotas();
            var frm = TopLevelControl;

            frm.Enabled = false;
            Enabled = false;

            // An imported or reopened sale becomes the open sale, so the screen reloads it when the list closes.
            frmNotas.FormClosed += (a, b) =>
            {
                Enabled = true;
                frm.Enabled = true;

                VendaEmAndamento();
                CarregarListaItens();
                RedefinirProduto();
            };

            frmNotas.ShowDialog(this);
        }

        /// <summary>
        /// Enter looks the typed code up and adds the product (see VerificarProduto); Escape clears the product.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                if (string.IsNullOrWhiteSpace(txtCodigo.Text))
                {
                    return;
                }

                if (long.TryParse(txtCodigo.Text.Trim(), out long codigo))
                {
                    // A product sold by weight is weighed unless its code came from a scale label (CarregarProduto).
                    ItemAtual.Pesar = true;
                    VerificarProduto(codigo);
                }
                else
                {
                    RedefinirProduto();
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true;
                RedefinirProduto();
            }
        }

        /// <summary>
        /// Enter keeps the typed quantity for the next product read in the code field.
        /// </summary>
        private void txtQuantidade_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                if (decimal.TryParse(txtQuantidade.Text, out decimal quantidade))
                {
                    ItemAtual.Quantidade = quantidade;
                }
                txtCodigo.Focus();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true;
                txtCodigo.Focus();
            }
        }

        private void txtClienteCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                if (int.TryParse(txtClienteCodigo.Text, out int codigo) && codigo > 0)
                {
                    CarregarCliente(codigo);
                    AtualizarNota();
                }
                txtCodigo.Focus();
            }
        }
    }
}
