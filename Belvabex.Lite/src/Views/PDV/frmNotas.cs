/*
 * Lists finished or waiting sale records (Saida) filtered by the form's controls, shows DAV, NFCe
 * and combined totals, and acts on the selected grid row by cancelling, importing into the user's
 * open sale, printing, showing details or starting a return. Every row action reads the hidden cId
 * cell of the current row and opens its own database context through Data.Banco.Conexao, and the
 * cancel paths call ListarNotas again after saving so the grid shows the new state. Import and
 * return both go through VerificarVendaAberta, which finds or creates the current user's open
 * sale. A cancellation is saved on the sale first, and only then do separate helpers reverse
 * stock, costs, cash movements, receivables, credit and card payments, each in its own context. F1
 * to F5 press the bottom buttons and Esc closes the form.
 */
using Microsoft.EntityFrameworkCore;

namespace Belvabex.Lite.Views.PDV
{
    public partial class frmNotas : Form
    {
        /// <summary>
        /// Row shape bound to dgvLista; each property name matches a column's DataPropertyName, so
        /// renaming one leaves that column empty.
        /// </summary>
        private class ModeloLista
        {
            public int Id { get; set; }
            public int Numero { get; set; }
            public Data.Enuns.TipoNota Modelo { get; set; }
            public string Destinatario { get; set; }
            public string Usuario { get; set; }
            public DateTime Data { get; set; }
            public decimal Desconto { get; set; }
            public decimal Acrescimo { get; set; }
            public decimal Subtotal { get; set; }
            public decimal Total { get; set; }
            /// <summary>
            /// Display text built in ListarNotas; the row colouring loop compares it with
            /// "Aguardando", so both spellings must stay in step.
            /// </summary>
            public string Situacao { get; set; }
        }

        public frmNotas()
        {
            InitializeComponent();
            Help.Layout.AdaptarTela(this, 90, 90);
        }

        private void frmNotas_Load(object sender, EventArgs e)
        {
            // Both pickers start checked and set to now, so the first listing covers only records
            // closed today.
            dtpInicial.Checked = true;
            dtpFinal.Checked = true;

            dtpInicial.Value = DateTime.Now;
            dtpFinal.Value = DateTime.Now;

            CarregarUsuario();
            CarregarPagamentos();
            cmbSituacao.SelectedIndex = 0;
            cmbModelo.SelectedIndex = 0;

            // A null permission counts as false, which disables the date group and keeps such a
            // user on today's range.
            gpbData.Enabled = Help.Dados.Usuario.CaPdvDataEmissao ?? false;

            // Only an explicit false matches here; a null permission leaves the user combo free.
            // When it matches, the list is locked to the logged-in user's own records.
            if (Help.Dados.Usuario.CaPdvUsuario == false)
            {
                cmbUsuario.SelectedValue = Help.Dados.Usuario.Id;
                gpbUsuario.Enabled = false;
            }

            // After the first listing the grid takes focus and its current row is marked selected,
            // so it shows highlighted.
            ListarNotas();
            dgvLista.Focus();
            dgvLista.Select();
            if (dgvLista.CurrentRow != null)
                dgvLista.CurrentRow.Selected = true;
        }

        /// <summary>
        /// Fills the user filter with non-deleted users sorted by Login, showing Login and holding
        /// Id as the value.
        /// </summary>
        private void CarregarUsuario()
        {
            using (var con = Data.Banco.Conexao())
            {
                var Item = con.Usuario.Where(x => x.Excluido == false);

                cmbUsuario.ValueMember = "Id";
                cmbUsuario.DisplayMember = "Login";
                cmbUsuario.DataSource = Item.OrderBy(x => x.Login).ToList();
                // Binding a DataSource selects the first item; resetting to -1 keeps SelectedValue
                // null so no user filter is applied until one is picked.
                cmbUsuario.SelectedIndex = -1;
            }
        }
        public void CarregarPagamentos()
        {
            using (var con = Data.Banco.Conexao())
            {
                // Non-deleted payment types in their Ordem order, projected to Id and Descricao
                // for the payment filter combo.
                var pagamentos = con.TipoPagamento.Where(x => x.Excluido == false).OrderBy(x => x.Ordem).Select(x => new { x.Id, x.Descricao });

                cmbPagamento.ValueMember = "Id";
                cmbPagamento.DisplayMember = "Descricao";
                cmbPagamento.DataSource = pagamentos.ToList();
                cmbPagamento.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Builds the query from the filters, loads the records, maps them to ModeloLista, applies
        /// the payment filter in memory, computes totals, rebinds the grid, restores the row
        /// position and colours waiting rows.
        /// </summary>
        private void ListarNotas()
        {
            var notas = new List<ModeloLista>();
            decimal vlrTotal = 0;
            decimal vlrNFCe = 0;
            decimal vlrDAV = 0;
            // Holds the row index, not a record Id, of the current row so the same position can be
            // reselected after rebinding.
            int? idUltimo = 0;

            if (dgvLista.CurrentRow != null)
                idUltimo = dgvLista.CurrentRow.Index;

            Data.Enuns.TipoNota modelo = cmbModelo.Text == "DAV" ? Data.Enuns.TipoNota.DAV :
                                          cmbModelo.Text == "NFCe" ? Data.Enuns.TipoNota.NFCe : Data.Enuns.TipoNota.Orcamento;
            using (var con = Data.Banco.Conexao())
            {
                // Base set: not deleted, finished or waiting, Numero above 0 and not PAF, so
                // records still numbered 0 never appear in this list.
                var consulta = con.Saida.Where(x => x.Excluido == false && (x.Finalizado == true || x.Aguardando == true) && x.Numero > 0 && x.Modelo != Data.Enuns.TipoNota.PAF);

                if (cmbModelo.Text != "Todos")
                    consulta = consulta.Where(x => x.Modelo == modelo);

                if (!string.IsNullOrWhiteSpace(txtNumero.Text))
                {
                    // Text that is not a whole number is ignored, and no number filter is applied.
                    if (int.TryParse(txtNumero.Text, out int numero))
                        consulta = consulta.Where(x => x.Numero == numero);
                }

                // Both date bounds compare only the date part and are inclusive; picking the 10th
                // to the 10th keeps every record closed at any time on the 10th.
                if (dtpInicial.Checked)
                    consulta = consulta.Where(x => x.DataEncerramento.Value.Date >= dtpInicial.Value.Date);

                if (dtpFinal.Checked)
                    consulta = consulta.Where(x => x.DataEncerramento.Value.Date <= dtpFinal.Value.Date);

                // SelectedValue is null while the combo sits at index -1, which leaves out the
                // user filter.
                if (cmbUsuario.SelectedValue != null)
                {
                    if (int.TryParse(cmbUsuario.SelectedValue.ToString(), out int usuarioId))
                        consulta = consulta.Where(x => x.UsuarioId == usuarioId);
                }

                // Depends on the item order in cmbSituacao: 0 no filter, 1 not cancelled (waiting
                // ones included), 2 cancelled, 3 waiting and not cancelled.
                if (cmbSituacao.SelectedIndex == 1)
                    consulta = consulta.Where(x => x.Cancelado == false);
                else if (cmbSituacao.SelectedIndex == 2)
                    consulta = consulta.Where(x => x.Cancelado == true);
                else if (cmbSituacao.SelectedIndex == 3)
                    consulta = consulta.Where(x => x.Aguardando == true && x.Cancelado == false);

                // Case-insensitive substring match, done by lowering both sides; text made only of
                // spaces still filters, because IsNullOrEmpty does not trim.
                if (!String.IsNullOrEmpty(txtCliente.Text))
                    consulta = consulta.Where(x => x.Destinatario.ToLower().Contains(txtCliente.Text.ToLower()));

                // Records are loaded before mapping because the mapping runs a separate First
                // query on Usuario for each record, which throws if a record's UsuarioId has no
                // user.
                var saidas = consulta.ToList();

                // Situacao is chosen in priority order: cancelled, then waiting, then contingency,
                // then authorised. A waiting record that was later cancelled shows "Cancelada".
                // Data falls back to the creation date when there is no closing date.
                notas = saidas.Select(x => new ModeloLista()
                {
                    Id = x.Id,
                    Numero = x.Numero,
                    Modelo = x.Modelo,
                    Destinatario = x.Destinatario,
                    Usuario = con.Usuario.First(y => y.Id == x.UsuarioId).Login,
                    Data = x.DataEncerramento ?? x.Data,
                    Desconto = x.Desconto,
                    Acrescimo = x.Acrescimo,
                    Subtotal = x.ValorSubtotal,
                    Total = x.ValorTotal,
                    Situacao = x.Cancelado == true ? "Cancelada" : x.Aguardando == true ? "Aguardando" :
                                x.Contingencia == true ? "Contingência" : "Autorizada"
                }).ToList();

                // Runs in memory after mapping. For each note it loads the non-cancelled payments
                // and keeps the note only if one of them has the chosen payment type, which costs
                // one query per listed note.
                if (cmbPagamento.SelectedValue != null)
                {
                    if (int.TryParse(cmbPagamento.SelectedValue.ToString(), out int pagamentoId))
                    {
                        notas = notas.Select(x => new
                        {
                            Notas = x,
                            Pagamentos = con.Pagamento.Where(y => y.SaidaId == x.Id && y.Cancelado == false).ToList()
                        }).ToList().Where(y => y.Pagamentos.Any(x => x.TipoPagamentoId == pagamentoId)).Select(y => y.Notas).ToList();
                    }
                }


                // The totals sum whatever rows the filters left, cancelled ones included unless
                // Situação excludes them. Orçamento rows count in neither sum; with DAV 10, NFCe
                // 20 and Orçamento 5 the total shows 30.
                vlrDAV = notas.Where(x => x.Modelo == Data.Enuns.TipoNota.DAV).Sum(x => x.Total);
                vlrNFCe = notas.Where(x => x.Modelo == Data.Enuns.TipoNota.NFCe).Sum(x => x.Total);
                vlrTotal = vlrNFCe + vlrDAV;

                // Newest first, by the displayed Data (closing date, or creation date when there
                // is none).
                dgvLista.DataSource = notas.OrderByDescending(x => x.Data).ToList();
                // Restores the old position only if the index still exists. With a previous index
                // of 4 and 3 rows now, it is skipped. Cells[1] is used because cell 0 is the
                // hidden cId column, and a hidden cell cannot become current.
                if (dgvLista.Rows.Count > 0 && dgvLista.Rows.Count >= idUltimo && idUltimo < dgvLista.Rows.Count)
                {
                    dgvLista.CurrentCell = dgvLista.Rows[(int)idUltimo].Cells[1];
                    dgvLista.Rows[(int)idUltimo].Selected = true;
                }
            }

            // {0:C} formats with the current culture's currency symbol and decimals.
            txtDav.Text = "DAV: " + String.Format("{0:C}", vlrDAV);
            txtNFCe.Text = "NFCe: " + String.Format("{0:C}", vlrNFCe);
            txtTotal.Text = "Total: " + String.Format("{0:C}", vlrTotal);

            // Rebinding recreates the rows, so the salmon highlight for waiting records is applied
            // again after every listing.
            foreach (DataGridViewRow row in dgvLista.Rows)
            {
                if (row.Cells["cSituacao"].Value.ToString() == "Aguardando")
                {
                    dgvLista.Rows[row.Index].DefaultCellStyle.BackColor = Color.LightSalmon;
                }
            }
        }

        /// <summary>
        /// Returns the Id of the current user's first sale that is unfinished, not cancelled, not
        /// deleted, not waiting and not PAF. If there is none, it inserts a new DAV for the current
        /// user and company and returns its Id, or 0 when nothing was saved. A sale parked as
        /// waiting is never reused here.
        /// </summary>
        private int VerificarVendaAberta()
        {
            #region Verificar se tem alguma venda em aberto e retorna o Id
            using (var con = Data.Banco.Conexao())
            {
                var venda = con.Saida.Where(x => x.Finalizado == false && x.Cancelado == false && x.Excluido == false &&
                           x.Aguardando == false && x.Modelo != Data.Enuns.TipoNota.PAF && x.UsuarioId == Help.Dados.Usuario.Id).FirstOrDefault();

                if (venda != null)
                    return venda.Id;
            }
            #endregion

            #region caso nao tenha venda em aberto ele cria uma e retorna o id
            using (var con = Data.Banco.Conexao())
            {
                var nota = new Data.Models.Saida
                {
                    Data = DateTime.Now,
                    Guid = Guid.NewGuid(),
                    UsuarioId = Help.Dados.Usuario.Id,
                    EmpresaId = Help.Dados.Empresa.Id,
                    Modelo = Data.Enuns.TipoNota.DAV
                };

                con.Saida.Add(nota);
                // After a successful SaveChanges the context fills in the new key on nota, so its
                // Id can be returned.
                if (con.ChangeTracker.HasChanges() && con.SaveChanges() > 0)
                {
                    if (nota != null)
                        return nota.Id;
                }
            }

            return 0;
            #endregion
        }

        /// <summary>
        /// Marks the first credit linked to the sale as cancelled, stamping the time and the
        /// current user. The cancel flow in this form ignores the returned value.
        /// </summary>
        public bool CancelarCredito(int saidaId)
        {
            using (var con = Data.Banco.Conexao())
            {
                var credito = con.Credito.Where(x => x.SaidaId == saidaId).FirstOrDefault();
                if (credito != null)
                {
                    credito.Cancelado = true;
                    credito.CanceladoData = DateTime.Now;
                    credito.CanceladoUsuarioId = Help.Dados.Usuario.Id;
                    if (con.ChangeTracker.HasChanges())
                        if (con.SaveChanges() == 0) return false;
                }
                else return true;
            }
            return false;
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            ListarNotas();
        }

        /// <summary>
        /// With KeyPreview on, the form sees keys before the focused control. PerformClick runs the
        /// same handler and checks as a mouse click, and SuppressKeyPress keeps the key from also
        /// reaching the grid.
        /// </summary>
        private void frmNotas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                return;
            }
            if (e.KeyCode == Keys.F1)
            {
                btnImprimir.PerformClick();
                e.SuppressKeyPress = true;
                return;
            }
            if (e.KeyCode == Keys.F2)
            {
                btnImportar.PerformClick();
                e.SuppressKeyPress = true;
                return;
            }
            if (e.KeyCode == Keys.F3)
            {
                btnCancelar.PerformClick();
                e.SuppressKeyPress = true;
                return;
            }
            if (e.KeyCode == Keys.F4)
            {
                btnDetalhar.PerformClick();
                e.SuppressKeyPress = true;
                return;
            }
            if (e.KeyCode == Keys.F5)
            {
                btnDevolucao.PerformClick();
                e.SuppressKeyPress = true;
                return;
            }

        }

        /// <summary>
        /// Does nothing when there is no current row, the record is gone or it is already
        /// cancelled. Otherwise, after confirmation, the branch depends on the model and the
        /// waiting flag.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                if (int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out int id))
                {
                    using (var con = Data.Banco.Conexao())
                    {
                        var nota = con.Saida.FirstOrDefault(x => x.Id == id);
                        if (nota != null)
                        {
                            if (!nota.Cancelado)
                            {
                                if (MessageBox.Show("Deseja mesmo fazer o cancelamento?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // Finished DAV: needs the stored permission, or a successful
                                    // Verificar prompt when the flag is false or null. The side
                                    // effects are reversed only after the cancelled flag has been
                                    // saved.
                                    if (nota.Modelo == Data.Enuns.TipoNota.DAV && !nota.Aguardando)
                                    {
                                        var permite = Help.Dados.Usuario.CaPdvCancelarVendaFinalizada ?? false;
                                        if (!permite)
                                            permite = Help.Permissoes.Verificar("CaPdvCancelarVendaFinalizada", 0, "", "");

                                        if (permite)
                                        {
                                            nota.Cancelado = true;
                                            nota.CanceladoData = DateTime.Now;
                                            nota.CanceladoUsuarioId = Help.Dados.Usuario.Id;
                                            if (con.ChangeTracker.HasChanges() && con.SaveChanges() > 0)
                                            {
                                                // Reversal order: production history and stock, then
                                                // history and stock, production costs, cash
                                                // movements, open receivables, credit and TEF
                                                // refunds, before refreshing and flagging sales for
                                                // mobile sync.
                                                Help.Estoque.CancelarHistoricoProducao(nota, 0);
                                                Help.Estoque.CancelarEstoqueProducao(nota, 0);
                                                Help.Estoque.CancelarHistorico(nota, 0);
                                                Help.Estoque.CancelarEstoque(nota, 0);
                                                Help.Custos.CancelarCustosProducao(nota, 0);
                                                CancelarCaixa(nota);
                                                CancelarRecebimentos(nota);
                                                CancelarCredito(nota.Id);
                                                VerificarCancelamentoTEF(nota.Id);

                                                ListarNotas();
                                                Mobile.Sincronizacao.NaoSincronizado(Mobile.Sincronizacao.TipoSincronizacao.Vendas);
                                            }
                                        }
                                    }
                                    else if (nota.Modelo == Data.Enuns.TipoNota.Orcamento || nota.Aguardando)
                                    {
                                        // Orçamento, or any waiting record (a waiting DAV or NFCe
                                        // lands here because the first branch needs it not
                                        // waiting): flagged as cancelled without a permission
                                        // check and without any reversal.
                                        nota.Cancelado = true;
                                        nota.CanceladoData = DateTime.Now;
                                        nota.CanceladoUsuarioId = Help.Dados.Usuario.Id;
                                        if (con.ChangeTracker.HasChanges() && con.SaveChanges() > 0)
                                        {
                                            ListarNotas();
                                        }
                                    }
                                    else if (nota.Modelo == Data.Enuns.TipoNota.NFCe)
                                    {
                                        // Non-waiting NFCe: same permission check as for DAV, then
                                        // a justification dialog; closing it without OK leaves
                                        // xCancelamento empty, and nothing more happens.
                                        var permite = Help.Dados.Usuario.CaPdvCancelarVendaFinalizada ?? false;
                                        if (!permite)
                                            permite = Help.Permissoes.Verificar("CaPdvCancelarVendaFinalizada", 0, "", "");

                                        if (permite)
                                        {
                                            string xCancelamento = String.Empty;
                                            var frm = new frmNFCeCancelamento();
                                            // ShowDialog blocks, so this handler has already set
                                            // the justification before the emptiness check below.
                                            frm.FormClosed += (a, b) =>
                                            {
                                                if (frm.DialogResult == DialogResult.OK)
                                                    xCancelamento = frm.justificativa;
                                            };
                                            frm.ShowDialog(this);

                                            if (!String.IsNullOrEmpty(xCancelamento))
                                            {
                                                try
                                                {
                                                    // Sends the cancellation through ACBrNFe with the
                                                    // access key, the justification and the company
                                                    // CNPJ. Only status 135 is taken as success; any
                                                    // other status only shows the returned message, and
                                                    // the local record stays unchanged.
                                                    var resposta = Help.Dados.ACBrNFe.Cancelar(nota.ChaveDFe, xCancelamento, Help.Dados.Empresa.CNPJ, 1);

                                                    if (resposta.CStat == 135)
                                                    {
                                                        nota.Cancelado = true;
                                                        nota.CanceladoData = DateTime.Now;
                                                        nota.CanceladoUsuarioId = Help.Dados.Usuario.Id;
                                                        if (con.ChangeTracker.HasChanges() && con.SaveChanges() > 0)
                                                        {
                                                            Help.Estoque.CancelarHistoricoNFCe(nota);
                                                            Help.Estoque.CancelarEstoqueNFCe(nota);
                                                            CancelarCaixa(nota);
                                                            CancelarRecebimentos(nota);
                                                            CancelarCredito(nota.Id);
                                                            VerificarCancelamentoTEF(nota.Id);

                                                            // Stores the justification, the receipt time and the
                                                            // returned XML as bytes on the note's XML row in a
                                                            // second save. If there is no XML row, this step is
                                                            // skipped and the rest still runs.
                                                            var xml = con.SaidaXml.Where(x => x.SaidaId == nota.Id).FirstOrDefault();
                                                            if (xml != null)
                                                            {
                                                                xml.xCancelamento = xCancelamento;
                                                                xml.DataCancelamento = resposta.DhRecbto;
                                                                xml.Cancelada = true;
                                                                xml.XmlCancelamento = Help.ArquivoBlob.StringEmByte(resposta.XML);

                                                                if (con.ChangeTracker.HasChanges())
                                                                    con.SaveChanges();
                                                            }

                                                            ListarNotas();
                                                            Mobile.Sincronizacao.NaoSincronizado(Mobile.Sincronizacao.TipoSincronizacao.Vendas);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        MessageBox.Show(resposta.Msg, $"Retorno: {resposta.CStat}", MessageBoxButtons.OK,
                                                                                                            MessageBoxIcon.Warning);
                                                    }
                                                    // Returns after either outcome; an exception from
                                                    // the call or the saves is logged and shown, and the
                                                    // flow stops where it failed.
                                                    return;
                                                }
                                                catch (Exception ex)
                                                {
                                                    Serilog.Log.Error(ex, ex.Message);

                                                    MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK,
                                                                                    MessageBoxIcon.Error);
                                                    return;
                                                }
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Deletes all of the sale's cash movements, but only when the register of the first
        /// movement is not deleted and still open; with a closed register every movement is kept.
        /// Callers ignore the returned value.
        /// </summary>
        private bool CancelarCaixa(Data.Models.Saida saida)
        {
            using (var con = Data.Banco.Conexao())
            {
                var movCaixa = con.CaixaMovimentacao.Where(x => x.SaidaId == saida.Id);

                if (movCaixa.Count() > 0)
                {
                    // Only the first movement's CaixaId is checked, and RemoveRange still removes
                    // every movement of the sale.
                    var caixa = con.Caixa.OrderBy(x => x.Id).Where(x => x.Id == movCaixa.First().CaixaId && x.Excluido == false && x.Fechado == false).FirstOrDefault();

                    if (caixa != null)
                    {
                        con.CaixaMovimentacao.RemoveRange(movCaixa);
                        con.SaveChanges();
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// async void: the caller does not wait for the refunds, and any failure is logged and shown.
        /// </summary>
        private async void VerificarCancelamentoTEF(int saidaId)
        {
            // Refunds run only for the SmartTEF configuration; any other TEF type makes this a
            // no-op.
            if (Help.Dados.ConfigTEF.TipoTEF != Data.Enuns.TipoTEF.SmartTEF)
                return;

            try
            {
                using (var con = Data.Banco.Conexao())
                {
                    // Payments are refunded one after another. The catch sits outside the loop, so
                    // one failed refund stops the refunds still to come for that sale.
                    var pagamentos = con.Pagamento.Where(x => x.SaidaId == saidaId && x.TEF).ToList();
                    foreach (var item in pagamentos)
                    {
                        var Sentinela = new TEF.SmartTEF.Client();
                        await Sentinela.EstornarAsync(item.TefPagamentoId, Help.Dados.ConfigTEF.TokenBearer, Help.Dados.ConfigTEF.TokenApim);
                    }
                }
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, ex.Message);

                MessageBox.Show("Falha ao estornar o pagamento TEF: " + ex.Message, "Falha", MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Flags only entries not yet settled (Baixado false) as cancelled, saving after each one;
        /// settled entries stay as they are. Receivables are marked for mobile sync only when at
        /// least one entry changed, and the method returns true either way.
        /// </summary>
        private bool CancelarRecebimentos(Data.Models.Saida saida)
        {
            using (var con = Data.Banco.Conexao())
            {
                var financeiros = con.Financeiro.Where(x => x.SaidaId == saida.Id && x.Baixado == false).ToList();
                if (financeiros.Count > 0)
                {
                    foreach (var item in financeiros)
                    {
                        item.Cancelado = true;
                        item.CanceladoData = DateTime.Now;
                        item.CanceladoUsuarioId = Help.Dados.Usuario.Id;
                        con.SaveChanges();
                    }

                    Mobile.Sincronizacao.NaoSincronizado(Mobile.Sincronizacao.TipoSincronizacao.FinRecebimentos);
                }
                return true;
            }
        }

        /// <summary>
        /// Two modes: a waiting record becomes the user's working sale again; any other record has
        /// its customer data, payments and items copied into the user's open sale.
        /// </summary>
        private void btnImportar_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                if (int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out int id))
                {
                    using (var con = Data.Banco.Conexao())
                    {
                        var notaSelecionada = con.Saida.Where(x => x.Id == id).FirstOrDefault();
                        if (notaSelecionada != null)
                        {
                            // An Orçamento expires once the days since closing exceed
                            // OrcDiasVencimento. With a limit of 7, a closing 8.5 days ago is
                            // blocked and exactly 7.0 days passes. A limit of 0 or no closing date
                            // skips the check.
                            if (notaSelecionada.Modelo == Data.Enuns.TipoNota.Orcamento && Help.Dados.Config.OrcDiasVencimento > 0)
                            {
                                if (notaSelecionada.DataEncerramento != null)
                                {
                                    var data = DateTime.Now;
                                    if (data.Subtract((DateTime)notaSelecionada.DataEncerramento).TotalDays > Help.Dados.Config.OrcDiasVencimento)
                                    {
                                        MessageBox.Show("Este orçamento não está mais válido.", "Orçamento vencido", MessageBoxButtons.OK,
                                                        MessageBoxIcon.Warning);
                                        return;
                                    }
                                }
                            }

                            // Called before the branch, in its own context, so it may insert a new
                            // empty DAV even on the waiting path.
                            int idVendaAberta = VerificarVendaAberta();

                            // Before resuming, the current open sale is parked as a waiting DAV if
                            // it has live items, or cancelled if it has none, which discards an
                            // empty sale just created above.
                            if (notaSelecionada.Aguardando)
                            {
                                if (idVendaAberta > 0)
                                {
                                    var notaNova = con.Saida.Where(x => x.Id == idVendaAberta).FirstOrDefault();
                                    var itens = con.SaidaItem.Where(x => x.SaidaId == idVendaAberta && x.Cancelado == false).ToList();

                                    if (itens.Count > 0)
                                    {
                                        // xModelo stores the enum name text of DAV, next to the
                                        // numeric Modelo.
                                        notaNova.xModelo = Enum.GetName(typeof(Data.Enuns.TipoNota), Data.Enuns.TipoNota.DAV);
                                        notaNova.EstoqueId = Help.Dados.Config.DavEstoqueId;
                                        notaNova.Modelo = Data.Enuns.TipoNota.DAV;
                                        notaNova.ValorTotal = itens.Sum(x => x.ValorTotal);
                                        notaNova.Aguardando = true;
                                        notaNova.DataEncerramento = DateTime.Now;
                                        if (notaNova.Numero == 0)
                                        {
                                            // Next DAV number is the highest DAV Numero plus 1, or
                                            // 1 when no DAV exists; with DAVs up to 41 the parked
                                            // sale gets 42. A sale that already has a number keeps
                                            // it.
                                            var ultimoNumero = con.Saida.OrderBy(x => x.Numero).LastOrDefault(x => x.Modelo == Data.Enuns.TipoNota.DAV);
                                            if (ultimoNumero != null)
                                            {
                                                notaNova.Numero = ultimoNumero.Numero + 1;
                                            }
                                            else
                                            {
                                                notaNova.Numero = 1;
                                            }
                                        }
                                        con.SaveChanges();
                                    }
                                    else
                                    {
                                        notaNova.Cancelado = true;
                                        notaNova.CanceladoData = DateTime.Now;
                                        notaNova.CanceladoUsuarioId = Help.Dados.Usuario.Id;
                                        con.SaveChanges();
                                    }
                                }

                                // The resumed record leaves the waiting state and is reassigned to
                                // the current user, whoever created it.
                                notaSelecionada.Aguardando = false;
                                notaSelecionada.UsuarioId = Help.Dados.Usuario.Id;
                                con.SaveChanges();

                                Close();
                                return;
                            }

                            // Copy mode: the customer and address fields move over, ISUF is
                            // cleared and the country fields are fixed.
                            if (idVendaAberta > 0)
                            {
                                var notaNova = con.Saida.Where(x => x.Id == idVendaAberta).FirstOrDefault();

                                if (notaNova != null)
                                {
                                    notaNova.ClienteCodigo = notaSelecionada.ClienteCodigo;
                                    notaNova.Destinatario = notaSelecionada.Destinatario;
                                    notaNova.CpfCnpj = notaSelecionada.CpfCnpj;
                                    notaNova.IE = notaSelecionada.IE;
                                    notaNova.ISUF = String.Empty;
                                    notaNova.Email = notaSelecionada.Email;
                                    notaNova.xLgr = notaSelecionada.xLgr;
                                    notaNova.nro = notaSelecionada.nro;
                                    notaNova.xCpl = notaSelecionada.xCpl;
                                    notaNova.xBairro = notaSelecionada.xBairro;
                                    notaNova.cMun = notaSelecionada.cMun;
                                    notaNova.xMun = notaSelecionada.xMun;
                                    notaNova.UF = notaSelecionada.UF;
                                    notaNova.CEP = notaSelecionada.CEP;
                                    notaNova.Fone = notaSelecionada.Fone;
                                    notaNova.cPais = 1058;
                                    notaNova.xPais = "BRASIL";

                                    // Copies the source's non-cancelled payments except those
                                    // whose type is Crediário.
                                    var pagamentos = con.Pagamento.Include(x => x.TipoPagamento).Where(x => x.SaidaId == notaSelecionada.Id && x.Cancelado == false && x.TipoPagamento.Tipo != Data.Enuns.MeioPagamento.Tipo.Crediario).ToList();

                                    // Numbering continues after the open sale's live payments;
                                    // with 2 there and 3 copied, the new ones get 3, 4 and 5 as
                                    // both Numero and Sequencia.
                                    int sequencia = con.Pagamento.Where(x => x.SaidaId == notaNova.Id && x.Cancelado == false).ToList().Count();
                                    foreach (var item in pagamentos)
                                    {
                                        sequencia++;

                                        var novoPag = new Data.Models.Pagamento
                                        {
                                            Guid = Guid.NewGuid(),
                                            Data = DateTime.Now,
                                            DataVencimento = item.DataVencimento,
                                            TxId = item.TxId,
                                            AVista = item.AVista,
                                            Numero = sequencia,
                                            TPag = item.TPag,
                                            Parcela = item.Parcela,
                                            Parcelas = item.Parcelas,
                                            Sequencia = sequencia,
                                            Troco = item.Troco,
                                            Valor = item.Valor,
                                            Juros = item.Juros,
                                            Adicional = item.Adicional,
                                            Total = item.Total,
                                            Descricao = item.Descricao,
                                            TipoPagamentoId = item.TipoPagamentoId,
                                            Cancelado = false,
                                            SaidaId = notaNova.Id,
                                            UsuarioId = Help.Dados.Usuario.Id,
                                        };

                                        con.Pagamento.Add(novoPag);
                                        con.SaveChanges();
                                    }

                                    // Items are copied through Help.Copiar.SaidaItem, then moved
                                    // to the open sale, with Sequencia continuing after its live
                                    // items the same way as payments.
                                    var saidaItens = con.SaidaItem.Where(x => x.SaidaId == notaSelecionada.Id && x.Cancelado == false).ToList();

                                    int seq2 = con.SaidaItem.Where(x => x.SaidaId == idVendaAberta && x.Cancelado == false).ToList().Count();
                                    foreach (var item in saidaItens)
                                    {
                                        seq2++;

                                        var saidaItem = Help.Copiar.SaidaItem(item, false, true);
                                        saidaItem.SaidaId = idVendaAberta;
                                        saidaItem.Sequencia = seq2;
                                        con.SaidaItem.Add(saidaItem);
                                        con.SaveChanges();
                                    }

                                    // The form closes only after a successful copy; when no open
                                    // sale could be found or created, nothing is copied and the
                                    // form stays open.
                                    Close();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// DAV and Orçamento print through the local printing classes; NFCe reprints the stored
        /// authorised XML through ACBrNFe.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                if (int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out int id))
                {
                    using (var con = Data.Banco.Conexao())
                    {
                        var saida = con.Saida.Where(x => x.Id == id).FirstOrDefault();
                        if (saida != null)
                        {
                            if (saida.Modelo == Data.Enuns.TipoNota.DAV || saida.Modelo == Data.Enuns.TipoNota.Orcamento)
                            {
                                // davImpTipo 2 selects the A4 DavPromissoria printout; any other
                                // value prints the thermal DAV followed by the short promissory
                                // via.
                                if (Properties.Settings.Default.davImpTipo == 2)
                                {

                                    var cn = new Impressao.A4.DavPromissoria();
                                    cn.Imprimir(saida.Id);
                                }
                                else
                                {
                                    var cn = new Impressao.Termica.ImpressaoDav();
                                    cn.ImprimirDav(saida.Id);

                                    var prom = new Impressao.Termica.Promissoria();
                                    prom.ViaResumida(saida.Id);
                                }
                            }
                            else if (saida.Modelo == Data.Enuns.TipoNota.NFCe)
                            {
                                try
                                {
                                    var xmlEntity = con.SaidaXml.Where(x => x.SaidaId == id).FirstOrDefault();

                                    if (xmlEntity != null)
                                    {

                                        // The stored XML bytes are turned into the form
                                        // CarregarXML takes, and the list is cleared first so
                                        // earlier loaded notes are not printed with this one.
                                        string xml = Help.ArquivoBlob.ByteXmlEmArquivo(xmlEntity.Xml, xmlEntity.ChaveDFe);

                                        Help.Dados.ACBrNFe.LimparLista();
                                        Help.Dados.ACBrNFe.CarregarXML(xml);

                                        var impressora = Properties.Settings.Default.nfceImpPadrao;
                                        // With no default NFCe printer set, the user is asked; if
                                        // that dialog is cancelled, Imprimir is still called with
                                        // an empty printer name.
                                        if (String.IsNullOrEmpty(impressora))
                                        {
                                            var impressoras = new PrintDialog();
                                            if (impressoras.ShowDialog(this) == DialogResult.OK)
                                            {
                                                impressora = impressoras.PrinterSettings.PrinterName;
                                            }
                                        }

                                        Help.Dados.ACBrNFe.Imprimir(impressora, 1, "", false);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Print errors are only shown, not logged.
                                    MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Opens the record's detail form modally while both this form and its top-level parent are
        /// disabled; FormClosed enables them again. The list is not refreshed afterwards.
        /// </summary>
        private void btnDetalhar_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                if (int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out int id))
                {
                    var frm = new frmNota(id);

                    Control parent = TopLevelControl;
                    parent.Enabled = false;
                    Enabled = false;

                    frm.FormClosed += (a, b) =>
                    {
                        Enabled = true;
                        parent.Enabled = true;
                    };

                    frm.ShowDialog(this);
                }
            }
        }


        /// <summary>
        /// Empty, but subscribed in InitializeComponent; removing it means removing that
        /// subscription as well.
        /// </summary>
        private void dgvLista_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }


        /// <summary>
        /// Returns are allowed only for non-waiting DAV or NFCe records. VerificarVendaAberta runs
        /// before that check, so it may insert an empty DAV even when the return is refused. If no
        /// open sale Id is returned, nothing happens and no message is shown.
        /// </summary>
        private void btnDevolucao_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                if (int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out int id))
                {
                    using (var con = Data.Banco.Conexao())
                    {
                        var nota = con.Saida.FirstOrDefault(x => x.Id == id);
                        if (nota != null)
                        {
                            var vendaAbertaId = VerificarVendaAberta();
                            if (!nota.Aguardando && (nota.Modelo == Data.Enuns.TipoNota.DAV || nota.Modelo == Data.Enuns.TipoNota.NFCe))
                            {
                                if (vendaAbertaId > 0)
                                {
                                    // frmDevolucao receives the loaded note and the open sale Id;
                                    // a Yes result from it also closes this form.
                                    var frm = new frmDevolucao(nota, vendaAbertaId);
                                    frm.FormClosed += (a, b) =>
                                    {
                                        if (frm.DialogResult == DialogResult.Yes)
                                            Close();
                                    };
                                    frm.ShowDialog(this);
                                }
                            }
                            else
                            {
                                MessageBox.Show("Não é possível fazer a devolução dessa nota.", "Mensagem", MessageBoxButtons.OK,
                                                                                                          MessageBoxIcon.Warning);
                            }

                        }
                    }
                }
            }
        }
    }
}
