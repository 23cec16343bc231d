/*
 * Handles the events of an editing screen for an outgoing fiscal note (Saida) and its child rows:
 * items, references, payments (Pagamento) and volumes. Most handlers call SalvarNota first, so
 * that a stored SaidaId exists before child forms or queries use it. Child editors open as
 * separate forms while this control and its top-level window are disabled. Their FormClosing
 * handlers re-enable both and reload the affected grids, and recompute totals when items may have
 * changed. Each database step opens its own short-lived context from Banco.Conexao, so handlers
 * share no tracked entities.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Help.NFe;
using Belvabex.Lite.Help.Tributacao;
using Belvabex.Lite.Help.WS;
using Belvabex.Util;
using Belvabex.Util.WS;
using Newtonsoft.Json;
using QRCoder;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Fiscal.NFe
{
    public partial class uscNFe : UserControl
    {
        #region Metodos

        /// <summary>
        /// Collects every problem into one list rather than stopping at the first, then shows all
        /// of them in a single warning and returns false. With no errors, including when nota is
        /// null, it returns true without a dialog. Example: item 3 with NCM "1234" and CEST "12345"
        /// adds two lines for item 3.
        /// </summary>
        private bool ValidarDestinatarioEItens(Saida nota)
        {
            var erros = new List<string>();
            try
            {
                using (var context = Banco.Conexao())
                {
                    if (nota != null)
                    {
                        // The limit is inclusive: a name of exactly 60 characters passes, and 61
                        // adds an error.
                        if (nota.Destinatario.Length > 60)
                        {
                            erros.Add($"Nome do destinatário maior do que o permitido");
                        }

                        // Only items not marked as cancelled are checked, so cancelled rows with
                        // bad codes never block validation.
                        var saidaItem = context.SaidaItem.Where(x => x.SaidaId == nota.Id && x.Cancelado == false).ToList();

                        foreach (var item in saidaItem)
                        {
                            // Missing and short NCM give different messages, and only one per
                            // item. A null or empty NCM gives "não informado", while "8471300" (7
                            // characters) gives "inválido".
                            if (string.IsNullOrEmpty(item.NCM))
                            {
                                erros.Add($" Item: {item.Sequencia} | NCM não informado.");
                            }
                            else if (item.NCM.Length < 8)
                            {
                                erros.Add($"Item: {item.Sequencia} | NCM inválido.");
                            }
                            // CEST is optional. An empty value passes, and only a present value
                            // shorter than 7 characters is flagged; longer values are not checked.
                            if (!string.IsNullOrEmpty(item.CEST))
                            {
                                if (item.CEST.Length < 7)
                                {
                                    erros.Add($"Item: {item.Sequencia} | CEST inválido.");
                                }
                            }

                        }

                        var pag = context.Pagamento.Where(x => x.SaidaId == nota.Id && x.Cancelado == false).ToList();
                        var referencias = context.SaidaReferencia.Where(x => x.SaidaId == nota.Id).ToList();
                    }

                }
            }
            catch
            {
                throw;
            }

            // The dialog is shown after the context has been disposed, so no connection is held
            // open while the user reads the messages.
            if (erros.Count > 0)
            {
                MessageBox.Show(string.Join(Environment.NewLine, erros), "Falha na validação", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Creates the XML row for the note or updates it. An existing SaidaXml found by the
        /// control's SaidaId is reused; otherwise a new one is created. Returns true when
        /// SaveChanges reports at least one affected row. Any exception is shown to the user and
        /// returned as false rather than thrown.
        /// </summary>
        private bool SalvarXmlNota(Saida nota)
        {
            try
            {
                using (var context = Banco.Conexao())
                {
                    bool novo = false;
                    var model = context.SaidaXml.Where(x => x.SaidaId == SaidaId).FirstOrDefault();
                    if (model == null)
                    {
                        novo = true;
                        model = new SaidaXml();
                        // Guid and Data are set only on creation, so an update keeps the row's
                        // original identity and creation time.
                        model.Guid = Guid.NewGuid();
                        model.Data = DateTime.Now;
                    }


                    // Reads the XML of document index 0 in the shared Dados.ACBrNFe component, so
                    // the note must already be loaded there before this is called.
                    var xml = Dados.ACBrNFe.ObterXml(0);
                    model.SaidaId = nota.Id;
                    model.DataEmissao = nota.Data;
                    model.CNPJ = Dados.Empresa.CNPJ;
                    model.Modelo = nota.Modelo;
                    model.Numero = nota.Numero;
                    model.Serie = nota.Serie;
                    // The XML text is stored as a byte blob via ArquivoBlob.StringEmByte, not as a
                    // string column.
                    model.Xml = ArquivoBlob.StringEmByte(xml);
                    model.ChaveDFe = nota.ChaveDFe;

                    // Only a new entity needs Add. An existing one came from this context's query
                    // and is tracked, so setting its properties is enough for SaveChanges to
                    // update it.
                    if (novo)
                        context.SaidaXml.Add(model);

                    return context.SaveChanges() > 0;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #endregion

        #region Eventos
        /// <summary>
        /// The success message depends on SalvarNota returning true; a false result shows nothing
        /// from this handler.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {

            if (SalvarNota())
                MessageBox.Show("Alterações salvas com sucesso", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);


        }

        /// <summary>
        /// Leaves the screen through uscC.PainelGerenciamento without calling SalvarNota.
        /// </summary>
        private void btnSair_Click(object sender, EventArgs e)
        {
            uscC.PainelGerenciamento();
        }

        /// <summary>
        /// SalvarNota runs first so that a new note has a SaidaId before frmProduto receives it.
        /// This passes 0 as the item id, where btnEditar passes the selected row's id.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            SalvarNota();
            var tela = new frmProduto(SaidaId, 0);
            tela.frmN = this;

            // Show is non-modal, so this control and its window are disabled by hand. The
            // FormClosing lambda is the only place they are re-enabled, which is why it is
            // attached before Show.
            var parent = this.TopLevelControl;
            parent.Enabled = false;
            this.Enabled = false;

            tela.FormClosing += (o, a) =>
            {
                this.Enabled = true;
                parent.Enabled = true;
                // Totals are recalculated before the product grid reloads, so the reloaded screen
                // reflects changes made in the item form.
                SalvarTotais();
                CarregarNotaProdutos();
            };
            tela.Show();
        }

        /// <summary>
        /// Does nothing when SaidaId is not positive or the cId cell cannot be parsed. Unlike
        /// btnAdicionar, it does not save the note first.
        /// </summary>
        private void btnEditar_Click(object sender, EventArgs e)
        {
            if (SaidaId > 0)
            {
                if (dgvLista.CurrentRow != null)
                {
                    int id = 0;
                    if (int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out id))
                    {
                        
                    
                        var tela = new frmProduto(SaidaId, id);
                        tela.frmN = this;

                        var parent = this.TopLevelControl;
                        parent.Enabled = false;
                        this.Enabled = false;

                        tela.FormClosing += (o, a) =>
                        {
                            this.Enabled = true;
                            parent.Enabled = true;
                            SalvarTotais();
                            CarregarNotaProdutos();
                        };
                        tela.Show();
                    }
                }
                else
                {
                    MessageBox.Show("Selecione um produto para editar", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            var countRows = 0;
            string msg = "Deseja mesmo remover o produto?";

            if (dgvLista.CurrentRow != null)
                countRows = dgvLista.SelectedRows.Count;

            if (countRows > 1)
                msg = $"Deseja mesmo remover todos os {countRows} produtos selecionados?";

            if (MessageBox.Show(msg, "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                if (CancelarProduto())
                {
                    SalvarTotais();
                    CarregarNotaProdutos();
                }
        }

        private void btnCadastro_Click(object sender, EventArgs e)
        {
        }

        private void btnPesquisarDestinatario_Click(object sender, EventArgs e)
        {
            PesquisarDestinatario();
        }

        /// <summary>
        /// CheckedChanged fires on both the checked and the unchecked radio. The Checked test makes
        /// TipoPessoa run once per switch, from the newly checked one.
        /// </summary>
        private void rdbFisica_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbFisica.Checked)
                TipoPessoa();
        }

        private void rdbJuridica_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbJuridica.Checked)
                TipoPessoa();
        }

        /// <summary>
        /// The note is saved before it is read back, so validation sees what is on screen.
        /// ValidarNota runs only when ValidarDestinatarioEItens passes. An empty string from ValidarNota means
        /// success, and any other text is shown as the failure reason.
        /// </summary>
        private void btnValidar_Click(object sender, EventArgs e)
        {
            using (var context = Banco.Conexao())
            {
                if (SaidaId > 0)
                {
                    SalvarNota();
                    // The context is opened before SalvarNota, but this query runs after it, so it
                    // reads the just-saved values.
                    var nota = context.Saida.Where(x => x.Id == SaidaId).FirstOrDefault();
                    if (nota != null)
                    {
                        try
                        {

                            // Exceptions from either validation step end up in the catch below as
                            // an error box, instead of escaping the click handler.
                            if (ValidarDestinatarioEItens(nota))
                            {
                                var r = ValidarNota(nota);
                                if (r == string.Empty)
                                {
                                    MessageBox.Show("Nota validada com sucesso", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    MessageBox.Show(r, "Falha na validação", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            System.Windows.Forms.MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                    }
                }


            }
        }

        /// <summary>
        /// Routes double-click through btnEditar, so both paths share the same SaidaId and row
        /// checks.
        /// </summary>
        private void dgvLista_DoubleClick(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                btnEditar.PerformClick();
            }
        }

        /// <summary>
        /// An async void event handler. Awaiting the lookup keeps the UI responsive, and the catch
        /// is required because exceptions from async void would otherwise go unobserved by the
        /// caller.
        /// </summary>
        private async void btnCep_Click(object sender, EventArgs e)
        {
            try
            {
                // The hyphen is stripped before the lookup, so "01001-000" is sent as "01001000".
                var cepms = await ViaCep.Consultar(mskCEP.Text.Replace("-", ""));
                // A null result leaves every address field unchanged and shows no message.
                if (cepms != null)
                {
                    this.txtLogradouro.Text = cepms.Logradouro;
                    this.txtCidade.Text = cepms.Localidade;
                    this.txtBairro.Text = cepms.Bairro;
                    this.cmbUF.Text = cepms.Uf;
                    this.txtComplemento.Text = cepms.Complemento;
                    this.txtIBGE.Text = cepms.Ibge;
                }
            }
            catch (Exception ex)
            {
                Log.Logger.Error(ex, ex.Message);
                MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same disable and re-enable pattern as the item forms, but Show(this) makes this control
        /// the owner. Only references reload on close, since totals are not touched.
        /// </summary>
        private void btnReferenciaAdicionar_Click(object sender, EventArgs e)
        {
            SalvarNota();
            var tela = new frmReferencia(SaidaId, 0);
            tela.uscN = this;

            var parent = this.TopLevelControl;
            parent.Enabled = false;
            this.Enabled = false;

            tela.FormClosing += (o, a) =>
            {
                this.Enabled = true;
                parent.Enabled = true;
                CarregarReferencias();
            };
            tela.Show(this);
        }

        private void btnReferenciaEditar_Click(object sender, EventArgs e)
        {
            // The note is saved only after a valid reference id has been parsed from the hidden
            // cReferenciaId cell.
            if (dgvReferencias.CurrentRow != null)
                if (int.TryParse(dgvReferencias.CurrentRow.Cells["cReferenciaId"].Value.ToString(), out int id))
                {
                    SalvarNota();
                    var tela = new frmReferencia(SaidaId, id);
                    tela.uscN = this;

                    var parent = this.TopLevelControl;
                    parent.Enabled = false;
                    this.Enabled = false;

                    tela.FormClosing += (o, a) =>
                    {
                        this.Enabled = true;
                        parent.Enabled = true;
                        CarregarReferencias();
                    };
                    tela.Show(this);
                }
        }

        /// <summary>
        /// Deletes the selected reference immediately, without confirmation. The grid reloads only
        /// when SaveChanges reports an affected row.
        /// </summary>
        private void btnReferenciaRemover_Click(object sender, EventArgs e)
        {
            if (dgvReferencias.CurrentRow != null)
            {
                if (int.TryParse(dgvReferencias.CurrentRow.Cells["cReferenciaId"].Value.ToString(), out int id))
                {
                    using (var context = Banco.Conexao())
                    {
                        var model = context.SaidaReferencia.Where(x => x.Id == id).FirstOrDefault();
                        context.SaidaReferencia.Remove(model);
                        if (context.SaveChanges() > 0)
                        {
                            CarregarReferencias();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Requires a valid CNPJ in mskCPF and a selected supplier or client (either code non-zero)
        /// before calling CnpjJa. An empty Retorno means success and fills the name, contact and
        /// address fields; any other text is shown as the failure.
        /// </summary>
        private void btnCnpj_Click(object sender, EventArgs e)
        {
            try
            {
                if (Validar.Cnpj(this.mskCPF.Text))
                {
                    if (CodigoFornecedor != 0 || CodigoCliente != 0)
                    {
                        var retCons = CnpjJa.Consultar(this.mskCPF.Text);
                        if (string.IsNullOrEmpty(retCons.Retorno))
                        {
                            txtDestinatario.Text = retCons.name;
                            mskPhone1.Text = retCons.phone;
                            txtEmail.Text = retCons.email;
                            
                            mskCEP.Text = retCons.address.zip;
                            txtLogradouro.Text = retCons.address.street;
                            txtNumeroEnd.Text = retCons.address.number;
                            cmbUF.Text = retCons.address.state;
                            txtCidade.Text = retCons.address.city;
                            txtIBGE.Text = retCons.address.city_ibge;
                            txtBairro.Text = retCons.address.neighborhood;
                        }
                        else
                        {
                            MessageBox.Show(retCons.Retorno, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                        MessageBox.Show("Selecione um destinatário", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                else
                    MessageBox.Show("Informe um CNPJ válido.", "CNPJ Inválido", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmbOperacao_SelectedValueChanged(object sender, EventArgs e)
        {
           
        }
     
        /// <summary>
        /// Acts only while the combo has focus, so selection changes made by code, such as loading
        /// a saved note, do not reload the nature list. Each option passes its own code to
        /// Combo.CarregarNatureza. "Devolução" also reloads cmbPagamento through Comb.CarregarTPag,
        /// and any other text leaves both combos unchanged.
        /// </summary>
        private void cmbFinalidade_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmbFinalidade.ContainsFocus)
            { 
                if (cmbFinalidade.Text == "Devolução")
                {
                    Combo.CarregarNatureza(cmbNatureza, "1");
                    Comb.CarregarTPag(cmbPagamento, "90");
                }
                else if (cmbFinalidade.Text == "Normal")
                {
                    Combo.CarregarNatureza(cmbNatureza, "0");
                }
                else if (cmbFinalidade.Text == "Complementar")
                {
                    Combo.CarregarNatureza(cmbNatureza, "6");
                }
                else if (cmbFinalidade.Text == "Ajuste")
                {
                    Combo.CarregarNatureza(cmbNatureza, "7");
                }
            }
           
        }
      
        /// <summary>
        /// After the import form closes, every section except volumes is reloaded: totals,
        /// recipient, products, references and invoices.
        /// </summary>
        private void btnImportar_Click(object sender, EventArgs e)
        {
            SalvarNota();
            var tela = new frmImportacao(SaidaId, false, false);
            
            
            var parent = this.TopLevelControl;
            parent.Enabled = false;
            this.Enabled = false;

            tela.FormClosing += (o, a) =>
            {
                this.Enabled = true;
                parent.Enabled = true;
                SalvarTotais();
                CarregarNotaCliente();
                CarregarNotaProdutos();
                CarregarReferencias();
                CarregarFaturas();

            };
            tela.Show();
           
        }

        /// <summary>
        /// Delete and Enter map to remove and edit. SuppressKeyPress stops the grid's own handling
        /// of the key, such as Enter moving to the next row.
        /// </summary>
        private void dgvLista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                btnRemover.PerformClick();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Enter)
            {
                btnEditar.PerformClick();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Queues every selected payment row whose id parses and removes them in one SaveChanges,
        /// with no confirmation. The grid reloads only when at least one row was affected.
        /// </summary>
        private void btnFaturaRemover_Click(object sender, EventArgs e)
        {
            if (dgvFaturas.CurrentRow != null)
            {
                using (var context = Banco.Conexao())
                {
                    foreach (DataGridViewRow row in dgvFaturas.SelectedRows)
                    {
                        if (int.TryParse(row.Cells["cFaturaId"].Value.ToString(), out int id))
                        {
                            var model = context.Pagamento.Where(x => x.Id == id).FirstOrDefault();
                            context.Pagamento.Remove(model);
                        }
                    }
                    if (context.SaveChanges() > 0)
                    {
                        CarregarFaturas();
                    }
                }
            }
        }

        /// <summary>
        /// The TryParse result is ignored: an unparsable cell leaves id at 0, and the id &gt; 0
        /// check then stops the edit.
        /// </summary>
        private void btnFaturaEditar_Click(object sender, EventArgs e)
        {
            if (dgvFaturas.CurrentRow != null)
            {
                SalvarNota();
                int.TryParse(dgvFaturas.CurrentRow.Cells["cFaturaId"].Value.ToString(), out int id);
                if (id > 0)
                {
                    var tela = new frmFaturas(SaidaId, id);
                    var parent = this.TopLevelControl;
                    parent.Enabled = false;
                    this.Enabled = false;

                    tela.FormClosing += (o, a) =>
                    {
                        this.Enabled = true;
                        parent.Enabled = true;
                        CarregarFaturas();
                    };
                    // ShowDialog blocks this handler until the form closes, and FormClosing has
                    // re-enabled the window and reloaded the payments by the time it returns.
                    tela.ShowDialog(this);
                }
            }

        }

        private void btnFaturaAdicionar_Click(object sender, EventArgs e)
        {
            SalvarNota();
            var tela = new frmFaturas(SaidaId, 0);
            var parent = this.TopLevelControl;
            parent.Enabled = false;
            this.Enabled = false;

            tela.FormClosing += (o, a) =>
            {
                this.Enabled = true;
                parent.Enabled = true;
                CarregarFaturas();
            };
            tela.ShowDialog();
        }

        private void groupBox13_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each text change is passed by ref to Help.Util.TresDecimais. The net weight box below
        /// uses the same call, so both weights are formatted alike.
        /// </summary>
        private void txtPesoBruto_TextChanged(object sender, EventArgs e)
        {
            var txt = (TextBox)sender;

            Help.Util.TresDecimais(ref txt);

        }

        private void txtPesoLiquido_TextChanged(object sender, EventArgs e)
        {
            var txt = (TextBox)sender;

            Help.Util.TresDecimais(ref txt);
        }

        /// <summary>
        /// Saves the note first so that the volume is stored under a valid SaidaId. Unparsable
        /// quantity or weights become 0 through TryParse, so "abc" is saved as 0. Decimals are
        /// parsed with the current culture.
        /// </summary>
        private void btnVolumeAdicionar_Click(object sender, EventArgs e)
        {
            SalvarNota();
            using (var context = Banco.Conexao())
            {
                var model = new SaidaVolume();
                model.esp = cmbEspecie.Text;
                model.Marca = txtMarca.Text;
                model.nVol = txtNumeracao.Text;
                int.TryParse(txtQuantidade.Text, out int qvol);
                decimal.TryParse(txtPesoLiquido.Text, out decimal pl);
                decimal.TryParse(txtPesoBruto.Text, out decimal pb);
                model.qVol = qvol;
                model.pesoB = pb;
                model.pesoL = pl;
                model.UsuarioId = Dados.Usuario.Id;
                model.SaidaId = SaidaId;

                context.SaidaVolume.Add(model);
                context.SaveChanges();
                // The grid reloads before the inputs are cleared, so the entered values stay
                // visible until the save has completed.
                CarregarVolumes();

                cmbEspecie.Text = string.Empty;
                txtMarca.Text = string.Empty;
                txtNumeracao.Text = string.Empty;
                txtQuantidade.Text = string.Empty;
                txtPesoLiquido.Text = string.Empty;
                txtPesoBruto.Text = string.Empty;

            }
        }

        /// <summary>
        /// ToList materializes the anonymous projection inside the using block, so the grid binds
        /// to in-memory rows after the context is disposed. ClearSelection leaves no row
        /// highlighted after each reload.
        /// </summary>
        private void CarregarVolumes()
        {
            using (var context = Banco.Conexao())
            {
                dgvVolume.DataSource = context.SaidaVolume.Where(x => x.SaidaId == SaidaId).Select(x => new
                {
                    x.Id,
                    x.esp,
                    x.Marca,
                    x.nVol,
                    x.qVol,
                    x.pesoL,
                    x.pesoB
                }).ToList();

                dgvVolume.ClearSelection();
            }
        }

        /// <summary>
        /// Removes the selected volume without confirmation and reloads the grid whether or not
        /// SaveChanges affected a row.
        /// </summary>
        private void btnVolumeRemover_Click(object sender, EventArgs e)
        {
            if (dgvVolume.CurrentRow != null)
            {
                if (int.TryParse(dgvVolume.CurrentRow.Cells["cVolumeId"].Value.ToString(), out int id))
                {
                    using (var context = Banco.Conexao())
                    {
                        var model = context.SaidaVolume.Where(x => x.Id == id).FirstOrDefault();
                        context.SaidaVolume.Remove(model);
                        context.SaveChanges();
                        CarregarVolumes();
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// The designer's components container is disposed only on an explicit Dispose call
        /// (disposing true), never from the finalizer path, before the base control cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
