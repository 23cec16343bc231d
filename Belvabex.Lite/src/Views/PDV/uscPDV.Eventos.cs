/*
 * Handles the events of the point-of-sale control, covering the item grid, the on-screen buttons,
 * the status timers and the price, description and CPF/CNPJ boxes. Deleting a grid row cancels the
 * sale item in the database after a confirmation and a permission check. It then renumbers the
 * items still active. The cash and command buttons open modal forms with the main window disabled,
 * and when those forms close the control reloads the sale, note and item list. Price and
 * description entry share the current item in ItemAtual and end in InserirProduto. The TEF button
 * dispatches on the configured TEF type and prints the returned receipts.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Serilog;
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.TEF.Elgin;
using TextBox = System.Windows.Forms.TextBox;

namespace Belvabex.Lite.Views.PDV
{
    public partial class uscPDV : UserControl
    {
        #region Eventos
        /// <summary>
        /// Remove o item selecionado na grid dgvLista
        /// </summary>
        private void dgvLista_KeyDown(object sender, KeyEventArgs e)
        {
            //esc
            if (e.KeyCode == Keys.Escape)
            {
                // Suppressing the key keeps Escape from also acting on the grid or the parent
                // form, and focus returns to the code box for the next scan.
                e.SuppressKeyPress = true;
                txtCodigo.Focus();
                if (dgvLista.CurrentRow != null)
                {
                    //Deselecionar item da grid                
                    dgvLista.ClearSelection();
                }
            }
            else if (e.KeyCode == Keys.Delete) //delete
            {
                //Caso tenha alguma linha selecionada
                if (dgvLista.CurrentRow != null)
                {
                    using (var conexao = Banco.Conexao())
                    {
                        // The hidden cId cell holds the SaidaItem id. When its text is not an
                        // integer, the Delete key does nothing.
                        if (int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out int numero))
                        {
                            // The item is loaded through the same context that later calls
                            // SaveChanges, so the changes made to it below are tracked and
                            // written.
                            var item = conexao.SaidaItem.FirstOrDefault(x => x.Id == numero);

                            if (item != null)
                            {
                                //Caso realmente esteja certo de remover o item
                                if (MessageBox.Show("Deseja mesmo remover o item?", "Confirmação",
                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    // The user's own flag is checked first. Only when it is not
                                    // true does the code fall back to Permissoes.Verificar with
                                    // the same permission name.
                                    var temPermissao = Dados.Usuario.CaPdvRemoverProduto == true;
                                    if (!temPermissao)
                                    {
                                        temPermissao = Permissoes.Verificar("CaPdvRemoverProduto");
                                    }

                                    if (temPermissao)
                                    {
                                        //Cancela o item
                                        item.Cancelado = true;
                                        // The item is cancelled rather than removed. It stays in
                                        // the table, flagged with the time and the user who
                                        // cancelled it.
                                        item.CanceladoData = DateTime.Now;
                                        item.CanceladoUsuarioId = Belvabex.Lite.Help.Dados.Usuario.Id;

                                        // Renumbering runs only when the cancellation was actually
                                        // written, which means at least one row changed.
                                        if (conexao.SaveChanges() > 0)
                                        {
                                            //Pega os itens da venda
                                            var listaItens = conexao.SaidaItem.Where(x => x.SaidaId == item.SaidaId && x.Cancelado == false).ToList();
                                            
                                            //Recalcula as sequências dos itens
                                            int seq = 1;
                                            // Only items that are not cancelled are renumbered
                                            // from 1 with no gaps. For example, with three active
                                            // items, cancelling one leaves two, and these get the
                                            // sequences 1 and 2.
                                            foreach (var itemL in listaItens)
                                            {
                                                itemL.Sequencia = seq;
                                                seq++;
                                            }
                                            // This second save writes the new sequence numbers,
                                            // and its result is not checked.
                                            conexao.SaveChanges();
                                            
                                            //Atualiza a grid de itens
                                            CarregarListaItens();

                                            txtCodigo.Focus();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.F3)
            {
                // F3 is swallowed here so the grid itself does nothing with that key.
                e.SuppressKeyPress = true;
            }
        }
        /// <summary>
        /// Event Click do botão btnCaixa
        /// </summary>
        private void btnCaixa_Click(object sender, EventArgs e)
        {
            // VerificarVendaAberta is called only when no current sale id is set (0), before the
            // cash form is opened.
            if (VendaAtualId == 0)
            {
                VerificarVendaAberta();
            }

            var frmCaixa = new frmCaixa();
            // Both the top-level window and this control are disabled while the dialog is open.
            // The FormClosed handler below turns them back on.
            var frm = TopLevelControl;

            //Desabilita a janela principal
            frm.Enabled = false;
            Enabled = false;

            //Evento que recarrega as variaveis
            frmCaixa.FormClosed += (a, b) =>
            {
                //Habilita a tela
                Enabled = true;
                frm.Enabled = true;

                // The cash form may have changed the sale, so sale state, note and item list are
                // reloaded in this order once it closes.
                VendaEmAndamento();
                AtualizarNota();
                CarregarListaItens();
                txtCodigo.Focus();
            };

            // ShowDialog blocks until the form closes, and the FormClosed handler runs before this
            // call returns.
            frmCaixa.ShowDialog(this);
        }
        /// <summary>
        /// Event Click do botão btnCancelar
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // This uses the same two-step permission check as item removal, here for cancelling an
            // open sale.
            var temPermissao = Dados.Usuario.CaPdvCancelarVendaAberta == true;
            if (!temPermissao)
            {
                temPermissao = Permissoes.Verificar("CaPdvCancelarVendaAberta");
            }

            if (temPermissao)
            {
                // The note is refreshed before CancelarVenda runs. The sale is reset and the list
                // reloaded only when the cancellation reports success.
                AtualizarNota();
                if (CancelarVenda())
                {
                    RedefinirVenda();
                    CarregarListaItens();
                }
            }
        }
        /// <summary>
        /// Event Tick do timer responsavel pelo marquee do status
        /// </summary>
        private void tmrStatus_Tick(object sender, EventArgs e)
        {
            // On each tick the label slides left by labelSpeed pixels. Once its right edge passes
            // 0 it is fully off-screen, so it restarts at the panel's right edge; with a panel 300
            // pixels wide, for example, Left becomes 300.
            lblSituacao.Left -= labelSpeed;
            if ((lblSituacao.Right) < 0)
            {
                lblSituacao.Left = panSituacao.Width;
            }

            // The status text is recomputed on every tick. It reads "CAIXA FECHADO" when there is
            // no current cash register or it is closed, "VENDA EM ANDAMENTO" when a sale id is
            // set, and "CAIXA LIVRE" otherwise.
            if (Dados.CaixaAtual != null)
            {
                if (Dados.CaixaAtual.Fechado)
                {
                    lblSituacao.Text = "CAIXA FECHADO";
                }
                else
                {
                    if (VendaAtualId > 0)
                    {
                        lblSituacao.Text = "VENDA EM ANDAMENTO";
                    }
                    else
                    {
                        lblSituacao.Text = "CAIXA LIVRE";
                    }
                }
            }
            else
            {
                lblSituacao.Text = "CAIXA FECHADO";
            }
        }
        /// <summary>
        /// Event Click do botão  btnComandas
        /// </summary>
        private void btnComandas_Click(object sender, EventArgs e)
        {
            if (VendaAtualId == 0)
            {
                VerificarVendaAberta();
            }

            // The form gets the current sale id, which may still be 0 if none was found, plus a
            // back-reference to this control in uscP.
            var frmComandas = new frmComandas(VendaAtualId)
            {
                uscP = this
            };

            var frm = TopLevelControl;

            //Desabilita a janela principal
            frm.Enabled = false;
            Enabled = false;

            //Evento que recarrega as variaveis
            frmComandas.FormClosed += (a, b) =>
            {
                //Habilita a tela
                Enabled = true;
                frm.Enabled = true;

                // These are the same reloads as after the cash form, since the command form can
                // also change the current sale.
                VendaEmAndamento();
                AtualizarNota();
                CarregarListaItens();
                txtCodigo.Focus();
            };

            frmComandas.ShowDialog(this);
        }
        /// <summary>
        /// Event Paint do panel panSituacao
        /// </summary>
        private void panSituacao_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Event Tick do timer tmrUsuario
        /// </summary>
        private void tmrUsuario_Tick(object sender, EventArgs e)
        {
            // The logged-in user display is refreshed on every timer tick.
            AtualizarUsuario();
        }
        /// <summary>
        /// Define o tipo de pessoa (CPF ou CNPJ) e aplica a máscara na textbox
        /// </summary>
        /// <param name="cpfCnpj">String com o valor do cpf ou cnpj</param>
        private void TipoPessoa(string cpfCnpj)
        {
            //Validações utilizando as funções do Belvabex.Lite.Help;

            //Tipo de pessoa a ser exibido no label
            var tipo = string.Empty;
            var resposta = Help.Util.LimparMascara(cpfCnpj);
            // An unmasked value longer than 11 characters is treated as a CNPJ. Anything else is
            // treated as a CPF, including empty input.
            if (resposta.Length > 11)
            {
                tipo = "CNPJ";
            }
            else
            {
                tipo = "CPF";
            }

            lblCpf.Text = Traducao.Idioma(tipo);
            // The box is rewritten from the unmasked value, so text that is already masked gets
            // reformatted the same way.
            txtClienteCpf.Text = Mascaras.CpfCnpj(resposta);
        }

        private void txtClienteCpf_Leave(object sender, EventArgs e)
        {
            // The mask is applied only when the box loses focus, so it does not interfere while
            // the user is typing.
            TipoPessoa(txtClienteCpf.Text);
        }

        private void btnTutorial_Click(object sender, EventArgs e)
        {
            Tutoriais.Executar("PDV");
        }

        private void txtDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                //Evita pegar quando não existe nada no ItemAtual.Produto
                if (ItemAtual.Produto == null)
                {
                    // Returning here skips SuppressKeyPress, so with no product loaded the Enter
                    // key is not swallowed.
                    return;
                }

                //Caso seja descrição livre preencha o valor no ItemAtual e chame a function InserirProduto
                if (ItemAtual.Produto.DescricaoLivre == true && !string.IsNullOrEmpty(txtDescricao.Text))
                {
                    //Insere o valor digitado no textbox txtDescricao no ItemAtual.Descricao 
                    ItemAtual.Descricao = txtDescricao.Text.Trim();
                    // The item is inserted only for free-description products with non-empty text.
                    // Otherwise Enter is swallowed and focus stays in the box.
                    InserirProduto();
                }
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // The null-conditional check makes Escape send focus to the code box when no
                // product is loaded.
                if (ItemAtual.Produto?.PrecoLivre == true)
                {
                    txtValorUnitario.Focus();
                }
                else
                {
                    txtCodigo.Focus();
                }
                e.SuppressKeyPress = true;
            }
        }
        /// <summary>
        /// Evento KeyDown do textbox txtValorUnitario
        /// </summary>
        private void txtValorUnitario_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                //Evita pegar quando não existe nada no ItemAtual.Produto
                if (ItemAtual.Produto == null)
                {
                    // As in the description box, Enter is not suppressed when there is no product.
                    return;
                }

                //Caso seja preço livre
                if (ItemAtual.Produto.PrecoLivre == true)
                {
                    //Converte o valor digitado no txtValorUnitario para decimal se caso der certo entra no if
                    if (decimal.TryParse(txtValorUnitario.Text, out decimal valor))
                    {
                        //Caso seja maior que zero
                        if (valor > 0)
                        {
                            // This is reached only for free-price products whose text parses to a
                            // value above zero. Text that is not a number, zero or negative leaves
                            // focus where it is.
                            ItemAtual.Valor = valor;
                            CalcularItem();

                            // For a product with both free price and free description, Enter here
                            // moves to the description box, and Enter there inserts the item. A
                            // product with free price only is inserted straight away.
                            if (ItemAtual.Produto.DescricaoLivre == true)
                            {
                                //Alterando readonly para false porque ele só estava como true na primeira adição;
                                txtDescricao.ReadOnly = false;
                                txtDescricao.TabStop = true;
                                txtDescricao.Focus();
                            }
                            else
                            {
                                InserirProduto();
                            }
                        }
                    }
                }
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape abandons the price entry and returns to the code box.
                txtCodigo.Focus();
                e.SuppressKeyPress = true;
            }
        }
        /// <summary>
        /// Evento TextChanged do textbox txtValorUnitario
        /// </summary>
        private void txtValorUnitario_TextChanged(object sender, EventArgs e)
        {
            // The focus check limits this to typing by the user, so text set from code while the
            // box is unfocused does not rerun the calculation.
            if (txtValorUnitario.ContainsFocus)
            {
                var temp = (TextBox)sender;
                // DuasDecimais receives the box by reference and adjusts its text before that text
                // is parsed below.
                Help.Util.DuasDecimais(ref temp);

                // The parse result is ignored. Text that does not parse sets ItemAtual.Valor to 0.
                decimal.TryParse(txtValorUnitario.Text, out var valor);
                ItemAtual.Valor = valor;

                CalcularItem();
                // The item is recalculated first so the screen shows the new totals.
                CarregarTelaItem();
            }
        }
        /// <summary>
        /// Invoca o TEF conforme tipo
        /// </summary>
        private void btnTEF_Click(object sender, EventArgs e)
        {
            try
            {
                // PayGo and Elgin are handled here, while Multiplos and SemIntegracao do nothing.
                // Any error on this path is only logged.
                switch (Dados.ConfigTEF.TipoTEF)
                {
                    case TipoTEF.PayGo:
                        Configuracoes.TEF.PayGo.Metodos.IniciarMenu(this);
                        break;
                    case TipoTEF.Elgin:
                        
                        // Configurar dados da aplicação para evidências
                        Belvabex.Lite.TEF.Elgin.Models.Config.Sistema = Dados.NomeSistema;
                        // The system name, version and company are written to the Elgin
                        // configuration before the hub form opens.
                        Belvabex.Lite.TEF.Elgin.Models.Config.Versao = Help.Util.Versao();
                        Belvabex.Lite.TEF.Elgin.Models.Config.Empresa = Dados.Empresa.Razao;
                        
                        // The Elgin library is looked for at this fixed path. When it is missing,
                        // a warning is shown instead of the hub.
                        if (File.Exists(@"C:\Elgin\TEF\E1_Tef01.dll"))
                        {
                            var frm = new frmElginTEFHub();
                            // The receipts are printed from the FormClosed handler, using the
                            // result the hub holds once the transaction has ended.
                            frm.FormClosed += (a, b) =>
                            {
                                try
                                {
                                    // Obtém os dados do TEF da transação finalizada
                                    var tefData = frm.RetornoFinal?.Tef;
                                    // When no result or TEF data came back, nothing is printed.
                                    if (tefData == null) return;

                                    var comprovantePortador = tefData.ComprovanteDiferenciadoPortador;
                                    var comprovanteLoja = tefData.ComprovanteDiferenciadoLoja;

                                    // Imprime o comprovante do portador
                                    if (!string.IsNullOrWhiteSpace(comprovantePortador))
                                    {
                                        new Belvabex.Lite.Impressao.Termica.TEF().Imprimir(comprovantePortador);
                                    }

                                    // Imprime o comprovante da loja, exceto quando o do portador já é um relatório
                                    if (!string.IsNullOrWhiteSpace(comprovanteLoja))
                                    {
                                        // The store copy is skipped when the cardholder text
                                        // contains "RELATÓRIO", so such a report prints once. When
                                        // the cardholder text is null, the store copy is printed.
                                        if (comprovantePortador == null || !comprovantePortador.Contains("RELATÓRIO"))
                                        {
                                            new Belvabex.Lite.Impressao.Termica.TEF().Imprimir(comprovanteLoja);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A printing error is logged with its own message and is not
                                    // shown to the user.
                                    Serilog.Log.Error("Erro ao imprimir comprovante TEF: " + ex.Message);
                                }
                            };
                            frm.ShowDialog(this);
                        }
                        else
                        {
                            MessageBox.Show("O TEF não está instalado.", "TEF Inativo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case TipoTEF.Multiplos:
                        break;
                    case TipoTEF.SemIntegracao:
                        break;
                }
            }
            catch (Exception ex)
            {
                Serilog.Log.Error("Erro TEF: " + ex.Message);
            }
        }

        private void uscPDV_Paint(object sender, PaintEventArgs e)
        {

        }

        private void uscPDV_SizeChanged(object sender, EventArgs e)
        {

        }

        #endregion Eventos

        /// <summary>
        /// Evento do botão btnF3
        /// </summary>
        private void btnF3_Click(object sender, EventArgs e)
        {
            // The button toggles focus. From the grid it clears the selection and returns to the
            // code box; from anywhere else it focuses the grid and selects its current row.
            if (dgvLista.ContainsFocus)
            {
                if (dgvLista.CurrentRow != null)
                {
                    dgvLista.ClearSelection();
                }
                txtCodigo.Focus();
            }
            else
            {
                dgvLista.Focus();

                if (dgvLista.CurrentRow != null)
                {
                    dgvLista.CurrentRow.Selected = true;
                }
            }
        }

        private void lblCodigo_Click(object sender, EventArgs e)
        {
            // Full screen is requested only when a hosting frmPDV is set.
            if (frmPDV != null)
                frmPDV.TelaCheia();
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, while the base class is
            // always called.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
