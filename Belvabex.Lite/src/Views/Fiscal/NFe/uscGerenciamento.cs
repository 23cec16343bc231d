/*
 * Lists the NF-e records of the current environment in a filterable grid and runs the SEFAZ
 * operations on the selected row: transmit, query, print, cancel, void a number (inutilizar),
 * correction letter and PDF/XML export. Every operation works through the shared Dados.ACBrNFe
 * component, and each clears its list with LimparLista before loading the note as a generated INI
 * or as the XML stored in SaidaXml. Transmit and query follow the same path once SEFAZ authorizes:
 * mark the Saida as finalized, save it, post production stock and then item history and stock, and
 * finally store the XML. Handlers that change a note flag vendas for mobile sync and call
 * Carregar, which puts back the selection saved in DadosTemp.
 */
using Belvabex.Adm.Data.Banco.Enuns;
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Mobile;
using Belvabex.Lite.Views.Fiscal.NFe.Comuns;
using Belvabex.Util;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace Belvabex.Lite.Views.Fiscal.NFe
{
    public partial class uscGerenciamento : UserControl
    {
        /// <summary>
        /// Host control that switches to the detail panel; it must be assigned before the add,
        /// detail, double-click or Enter actions run, because those call it without a null check.
        /// </summary>
        public uscControl uscC { get; set; }
        public uscGerenciamento()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The tutorial button shows only when the partner type is ClienteLiteMobile. The list then
        /// loads with whatever filters are on screen, which are empty on first load.
        /// </summary>
        private void uscNFes_Load(object sender, EventArgs e)
        {
            btnTutorial.Visible = Dados.Parceiro.Tipo == TipoParceiro.ClienteLiteMobile;
            Carregar();
        }

        /// <summary>
        /// Rebuilds the grid from the database using the filter fields. The row index and scroll
        /// position are read from DadosTemp rather than from the grid, so callers that want the
        /// position kept must save them there first, as btnPesquisar_Click and btnDetalhar_Click
        /// do.
        /// </summary>
        private void Carregar()
        {
            Cursor = Cursors.WaitCursor;

            using (var db = Belvabex.Data.Banco.Conexao())
            {
                // Only rows whose tpAmb equals the environment configured in ACBr, that are not
                // deleted, and whose model is NFe are listed. Situacao checks the flags in a fixed
                // order: a note that is both cancelled and finalized shows "Cancelada", and one
                // that is inutilizada and finalized shows "Inutilizada".
                var consulta = db.Saida.Include(x => x.Usuario).Where(x => x.tpAmb == (int)Dados.ACBrNFe.Config.Ambiente && x.Excluido == false && (int)x.Modelo == (int)TipoNota.NFe).Select(x => new
                {
                    x.Id,
                    x.Numero,
                    x.Destinatario,
                    Data = x.DataEncerramento,
                    Subtotal = x.ValorSubtotal,
                    Total = x.ValorTotal,
                    Situacao = x.Cancelado ? "Cancelada" : x.Inutilizada == true ? "Inutilizada" : x.Finalizado ? "Autorizada" : "Em digitação",
                    Chave = x.ChaveDFe
                });

                if (!String.IsNullOrEmpty(txtNumero.Text))
                {
                    // If the number box holds non-numeric text such as "12a", TryParse fails and
                    // no number filter is applied, so every note is listed instead of none.
                    if (int.TryParse(txtNumero.Text, out var numeroNf))
                    {
                        consulta = consulta.Where(x => x.Numero == numeroNf);
                    }
                }

                if (!String.IsNullOrEmpty(txtDestinatario.Text))
                {
                    // The recipient filter is a substring match on the projected Destinatario and
                    // is added to the same query, so it runs together with the other filters.
                    consulta = consulta.Where(x => x.Destinatario.Contains(txtDestinatario.Text));
                }

                if (dtpInicial.Checked)
                {
                    // Only the date part of the picker is used, so a start of 10/03 14:30 still
                    // includes notes closed at 10/03 08:00. The filter applies only while the
                    // picker's checkbox is ticked.
                    consulta = consulta.Where(x => x.Data >= dtpInicial.Value.Date);
                }
                if (dtpFinal.Checked)
                {
                    // The end date is made inclusive by comparing against midnight of the next
                    // day. An end of 10/03 keeps every Data before 11/03 00:00, so a note at 10/03
                    // 23:59 is included.
                    consulta = consulta.Where(x => x.Data < dtpFinal.Value.Date.AddDays(1));
                }

                // Newest records, by highest Id, come first. The row indexes saved in DadosTemp
                // refer to this order.
                var lista = consulta.OrderByDescending(x => x.Id).ToList();
                dgvLista.DataSource = lista;

                // The saved row and scroll indexes may fall outside the new result, for example
                // after a narrower search or on an empty list. Each assignment is wrapped
                // separately so a failure in one does not stop the others, and the grid keeps its
                // default position.
                try { dgvLista.CurrentCell = dgvLista.Rows[DadosTemp.NotaSelecionada].Cells[1]; } catch { }
                try { dgvLista.Rows[DadosTemp.NotaSelecionada].Selected = true; } catch { }
                try { dgvLista.FirstDisplayedScrollingRowIndex = DadosTemp.PrimeiraNota; } catch { }
            }

            Cursor = Cursors.Default;
        }

        /// <summary>Transmitir NFe</summary>
        private bool EnviarNota(int id)
        {
            // Transmits one Saida. It returns true only when the note ends up finalized, either
            // recovered from an earlier attempt or authorized now. Validation and rejection
            // messages are shown here and give false; unexpected exceptions are rethrown to
            // btnTransmitir_Click.
            try
            {
                using var db = Banco.Conexao();

                Saida nota = db.Saida.Where(x => x.Id == id).FirstOrDefault();
                if (nota != null)
                {
                    // Inutilizada is checked before Finalizado, so a voided note always gets the
                    // warning rather than the "already sent" message.
                    if (nota.Inutilizada)
                    {
                        MessageBox.Show("Não é possível enviar uma nota inutilizada.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }

                    if (nota.Finalizado)
                    {
                        MessageBox.Show("Essa nota já foi transmitida.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }

                    // A recipient must be linked as a supplier or a customer. When both codes are
                    // 0, control skips to the message below and the method returns false.
                    if (nota.FornecedorCodigo != 0 || nota.ClienteCodigo != 0)
                    {
                        // A stored key means an earlier attempt got at least as far as signing,
                        // because the key is saved before sending further down. SEFAZ is asked
                        // about that key before a new send, so the same note is not sent twice.
                        if (!String.IsNullOrEmpty(nota.ChaveDFe))
                        {
                            //Verificar se a nota NÃO foi autorizada mas foi gravada corretamente na SEFAZ
                            bool? notaPendente = VerificarNotaPendente(nota);
                            // VerificarNotaPendente has already copied the status, protocol and
                            // receipt time onto this same tracked nota, so this context's
                            // SaveChanges persists them together with Finalizado.
                            if (notaPendente == true)
                            {
                                //Nota já autorizada
                                //Salvar SaidaXml
                                //Lançar estoque e histórico
                                nota.Finalizado = true;
                                db.SaveChanges();

                                //Lançar estoque de produção
                                if (Belvabex.Lite.Help.Estoque.LancarHistoricoProducao(nota))
                                {
                                    Belvabex.Lite.Help.Estoque.LancarEstoqueProducao(nota);
                                }

                                // Item stock moves only when the history rows were written.
                                // Production stock is handled first by the helper in Help.Estoque.
                                if (LancarHistorico(nota))
                                {
                                    LancarEstoque(nota);
                                }
                                // SalvarXmlNota reads the XML currently loaded in ACBr, which on
                                // this path is the stored XML that VerificarNotaPendente loaded,
                                // with its key checked against the note.
                                SalvarXmlNota(nota);

                                MessageBox.Show($"A nota {nota.Numero} já estava autorizada na SEFAZ e foi recuperada.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return true;
                            }
                            else if (notaPendente == null)
                            {
                                //Retorno ambíguo
                                return false;
                            }
                        }

                        // Only non-cancelled items and payments go into the generated document.
                        // References and volumes are taken without a cancelled filter.
                        var tempSaidas = db.SaidaItem.Where(x => x.SaidaId == nota.Id && x.Cancelado == false).ToList();
                        var tempPagto = db.Pagamento.Where(x => x.SaidaId == nota.Id && x.Cancelado == false).ToList();
                        var tempReferencias = db.SaidaReferencia.Where(x => x.SaidaId == nota.Id).ToList();
                        var tempVolumes = db.SaidaVolume.Where(x => x.SaidaId == nota.Id).ToList();

                        //Criar e enviar a nota
                        string ini = CriarNFe.CriarNFCe(nota, tempSaidas, tempPagto, tempReferencias, tempVolumes);

                        //Carregar o ini na ACBr
                        Dados.ACBrNFe.LimparLista();
                        // The INI is loaded into a cleared list and signed before anything is read
                        // back, because the key comes from the signed document.
                        Dados.ACBrNFe.CarregarINI(ini);
                        Dados.ACBrNFe.Assinar();

                        //Gravar na nota o ID do DFe
                        nota.ChaveDFe = Dados.ACBrNFe.ObterNFe().InfNFe.ID.Replace("NFe", "");
                        // The key is saved before sending, with the "NFe" prefix taken off the
                        // infNFe Id. If the send fails or the program stops, the next transmit
                        // finds this key and takes the pending-check path above.
                        db.SaveChanges();
                        // The signed XML is stored before sending, so a later recovery has the
                        // matching XML that VerificarNotaPendente requires.
                        SalvarXmlNota(nota);

                        // The send result carries an Envio section. With zipar set, the component
                        // is asked to compress what it sends, and with imprimir false no DANFE is
                        // printed here.
                        var r = Dados.ACBrNFe.Enviar(indSinc: 1, imprimir: false, zipar: true);
                        if (r.Envio != null)
                        {
                            if (r.Envio.NRec != null)
                            {
                                // nRec is overwritten only when a receipt number came back, so an
                                // earlier value is not erased by a null. The message is always
                                // copied.
                                nota.nRec = r.Envio.NRec;
                            }
                            nota.xMsg = r.Envio.Msg;

                            // Only status 100 counts as authorization on this path. Any other code
                            // is shown to the user and returns false, and the key and signed XML
                            // stay saved for a later retry.
                            if (r.Envio.CStat == 100)
                            {
                                //NFe autorizada
                                var ir = r.Envio.ItemResposta;

                                //Gravar na nota o retorno da autorização
                                nota.ChaveDFe = ir.chDFe;
                                // The key from the response replaces the key worked out locally,
                                // and the protocol and receipt time are recorded for printing and
                                // later events.
                                nota.CStat = ir.cStat;
                                nota.XMotivo = ir.xMotivo;
                                nota.DhRecbto = ir.dhRecbto;
                                nota.Protocolo = ir.nProt;
                                nota.Finalizado = true;
                                // Finalizado is saved before stock is posted, so the note is
                                // marked authorized even if the stock steps fail afterwards.
                                db.SaveChanges();

                                //Lançar estoque de produção
                                if (Belvabex.Lite.Help.Estoque.LancarHistoricoProducao(nota))
                                {
                                    Belvabex.Lite.Help.Estoque.LancarEstoqueProducao(nota);
                                }

                                if (LancarHistorico(nota))
                                {
                                    LancarEstoque(nota);
                                }
                                // Saved a second time after authorization, so the stored XML is
                                // whatever ACBr holds after the send, overwriting the copy saved
                                // before sending.
                                SalvarXmlNota(nota);
                                return true;
                            }
                            else
                            {
                                MessageBox.Show(r.Envio.Msg, $"Retorno: {r.Envio.CStat}", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return false;
                            }
                        }
                        else
                        {
                            if (r.Envio != null)
                            {
                                MessageBox.Show(r.Envio.Msg, $"Retorno: {r.Envio.CStat}", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            // With no Envio section there is no status to record. The method
                            // returns false without changing the note beyond what was saved before
                            // sending.
                            return false;
                        }
                    }

                    // Informar destinatário cadastrado
                    MessageBox.Show("Informe um destinatário cadastrado.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch
            {
                // Rethrows so the caller shows the error. Changes already saved to the key and XML
                // remain in place.
                throw;
            }

            // Reached when no Saida has the given id, or after the missing-recipient message.
            return false;

        }

        /// <summary>
        /// Asks SEFAZ about the key from an earlier attempt and answers in three ways. True means
        /// the note is authorized and its stored XML matches, and the protocol fields are copied
        /// onto nota without saving. False means SEFAZ has no record of it and a new send may go
        /// ahead. Null means the status is unclear, so the caller stops; a message has already been
        /// shown.
        /// </summary>
        private bool? VerificarNotaPendente(Saida nota)
        {
            try
            {
                using var db = Banco.Conexao();
                var xml = db.SaidaXml.Where(x => x.SaidaId == nota.Id).FirstOrDefault();

                Dados.ACBrNFe.LimparLista();
                // The stored XML is loaded into ACBr only if its key matches the note. An XML left
                // from a different key is never treated as this note.
                if (xml != null)
                {
                    if (xml.Xml != null && xml.ChaveDFe == nota.ChaveDFe)
                    {
                        Dados.ACBrNFe.CarregarXML(ArquivoBlob.ByteEmString(xml.Xml));
                    }
                }
                // The query is made by key alone, so it works even when no XML was loaded.
                var r = Dados.ACBrNFe.Consultar(nota.ChaveDFe);

                //NFe já autorizada
                if (r.CStat == 100 || r.CStat == 150)
                {
                    //Verificar se existe o XML que o ACBr gravou (no casos de erros é possível que o XML não seja gravado)
                    if (xml == null || xml.Xml == null || xml.ChaveDFe != nota.ChaveDFe)
                    {
                        // An authorized note without its matching XML cannot be finished locally.
                        // Null stops the resend, which would otherwise duplicate an authorized
                        // number.
                        MessageBox.Show($"A nota {nota.Numero} já está autorizada na SEFAZ, mas o XML da tentativa anterior não foi encontrado.\r\n\r\nChave: {nota.ChaveDFe}", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return null;
                    }

                    //Nota já foi autorizada
                    nota.CStat = r.CStat;
                    // The fields are written to the caller's instance, and the caller's context
                    // saves them.
                    nota.XMotivo = r.XMotivo;
                    nota.Msg = r.Msg;
                    nota.DhRecbto = r.DhRecbto;
                    nota.Protocolo = r.NProt;
                    return true;
                }

                //NFe não consta na SEFAZ
                if (r.CStat == 217)
                {
                    // Only this status lets EnviarNota build and send the note again under a new
                    // signature.
                    return false;
                }

                // Any other status, such as a service or connection problem code, is reported with
                // its reason, and the caller stops without changing anything.
                MessageBox.Show($"Não foi possível confirmar a situação da nota {nota.Numero} enviada anteriormente.\r\n\r\n{r.XMotivo}", $"Retorno: {r.CStat}", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            catch (Exception ex)
            {
                // Exceptions, for example from network failures, are logged and shown, and null is
                // returned so the caller does not resend.
                Log.Error(ex, ex.Message);
                MessageBox.Show($"Não foi possível consultar na SEFAZ a nota {nota.Numero} enviada anteriormente. Verifique a conexão e tente novamente.\r\n\r\n{ex.Message}", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>Consultar NFe</summary>
        private (bool sucesso, string retorno) ConsultarNota(int id)
        {
            // Queries the note's status at SEFAZ and, on authorization, finalizes it as EnviarNota
            // does. It returns the message text for display, together with a flag that is true
            // only when the note is authorized, including notes that were already finalized.
            string msg = string.Empty;
            try
            {
                using var db = Banco.Conexao();

                Saida nota = db.Saida.Where(x => x.Id == id).FirstOrDefault();
                if (nota != null)
                {
                    Dados.ACBrNFe.LimparLista();

                    //Criar e carregar o ini na ACBr
                    string ini = string.Empty;

                    // The stored XML is preferred. ObterXml then reads the text back from the
                    // component, so the query receives the document as ACBr holds it.
                    if (db.SaidaXml.Where(x => x.SaidaId == nota.Id).Any())
                    {
                        var xml = db.SaidaXml.Where(x => x.SaidaId == nota.Id).FirstOrDefault()?.Xml;
                        if (xml != null)
                        {
                            ini = ArquivoBlob.ByteEmString(xml);
                        }

                        Dados.ACBrNFe.CarregarXML(ini);
                        ini = Dados.ACBrNFe.ObterXml();
                    }
                    else
                    {
                        // With no stored XML, the document is rebuilt from the current database
                        // rows the same way EnviarNota does, but without signing.
                        var tempSaidas = db.SaidaItem.Where(x => x.SaidaId == nota.Id && x.Cancelado == false).ToList();
                        var tempPagto = db.Pagamento.Where(x => x.SaidaId == nota.Id && x.Cancelado == false).ToList();
                        var tempReferencias = db.SaidaReferencia.Where(x => x.SaidaId == nota.Id).ToList();
                        var tempVolumes = db.SaidaVolume.Where(x => x.SaidaId == nota.Id).ToList();

                        var iniNota = CriarNFe.CriarNFCe(nota, tempSaidas, tempPagto, tempReferencias, tempVolumes);

                        Dados.ACBrNFe.CarregarINI(iniNota);
                        ini = Dados.ACBrNFe.ObterXml();
                    }

                    // Consultar receives the XML text, not a key as in VerificarNotaPendente.
                    var r = Dados.ACBrNFe.Consultar(ini);

                    msg = r.Msg;

                    // Success is decided by an exact match on the message text. A different
                    // wording or another status means false, even when SEFAZ returned a result.
                    if (r.Msg == "Autorizado o uso da NF-e")
                    {
                        // Notes already finalized are not written again, so stock is never posted
                        // twice by repeated queries.
                        if (!nota.Finalizado)
                        {
                            //Gravar o número do protocolo
                            nota.ChaveDFe = r.ChNFe;
                            // The status is stored as the fixed authorized value, while the key,
                            // reason, time and protocol come from the response.
                            nota.CStat = 100;
                            nota.XMotivo = r.XMotivo;
                            nota.DhRecbto = r.DhRecbto;
                            nota.Protocolo = r.NProt;
                            nota.Finalizado = true;
                            db.SaveChanges();

                            //Lançar estoque de produção
                            if (Belvabex.Lite.Help.Estoque.LancarHistoricoProducao(nota))
                            {
                                Belvabex.Lite.Help.Estoque.LancarEstoqueProducao(nota);
                            }

                            if (LancarHistorico(nota))
                            {
                                LancarEstoque(nota);
                            }
                            SalvarXmlNota(nota);
                        }
                        return (true, msg);
                    }
                }
            }
            catch
            {
                throw;
            }

            // Also reached when the note is not found, in which case msg is empty and the caller
            // shows nothing.
            return (false, msg);
        }

        /// <summary>Salvar XML NFe Envio</summary>
        private bool SalvarXmlNota(Saida nota)
        {
            // Keeps one SaidaXml per SaidaId. Guid and creation Data are set only when the row is
            // first created, while every other field, including the XML bytes, is overwritten from
            // nota and from whatever is currently loaded in ACBr on each call.
            try
            {
                using var db = Banco.Conexao();

                bool add = false;
                // An existing row is updated in place. Calling this again after authorization
                // replaces the pre-send XML rather than adding a second row.
                var saidaXml = db.SaidaXml.Where(x => x.SaidaId == nota.Id).FirstOrDefault();
                if (saidaXml == null)
                {
                    add = true;
                    saidaXml = new SaidaXml()
                    {
                        Guid = Guid.NewGuid(),
                        Data = DateTime.Now,
                    };
                }

                // The XML comes from the shared component, so the right note must already be
                // loaded there. The callers load it by signing, sending or loading the stored XML
                // first.
                string xml = Dados.ACBrNFe.ObterXml();

                saidaXml.SaidaId = nota.Id;
                saidaXml.DataEmissao = nota.Data;
                saidaXml.CNPJ = Belvabex.Lite.Help.Dados.Empresa.CNPJ;
                saidaXml.Modelo = nota.Modelo;
                saidaXml.Numero = nota.Numero;
                saidaXml.Serie = nota.Serie;
                saidaXml.Xml = ArquivoBlob.StringEmByte(xml);
                saidaXml.ChaveDFe = nota.ChaveDFe;

                if (add)
                    db.SaidaXml.Add(saidaXml);

                // True only when the database reports changed rows. Any exception is shown to the
                // user and gives false, so callers do not stop on it.
                return db.SaveChanges() > 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>Estornar histórico</summary>
        private bool CancelarHistoricoNFe(Saida saida)
        {
            // Writes a reversing Entrada history row for each history row of each non-cancelled
            // item of the Saida. Each reversal uses the original row's quantity and stock id and
            // the description CancelamentoVenda.
            using var db = Banco.Conexao();

            //Estornar itens
            try
            {
                foreach (var item in db.SaidaItem.Where(x => x.SaidaId == saida.Id && x.Cancelado == false).ToList())
                {
                    //Buscar na SaidaItem a informação dos estoques utilizados na venda/movimentação (pode ser mais de um item se teve mais de um estoque)
                    //Buscar na ProdutoHistorico a informação do estoque movimentado
                    var tempHist = db.ProdutoHistorico.Where(x => x.SaidaItemId == item.Id).ToList();
                    // History rows are matched by SaidaItemId only, so an item posted from two
                    // stocks gets two reversals, one for each EstoqueId.
                    foreach (var vi in tempHist.ToList())
                    {
                        // The unit value is the item total divided by this row's quantity. For a
                        // total of 30 and a quantity of 3 it is 10; a quantity of 0 throws, and
                        // the exception is logged below.
                        decimal quantidade = vi.Quantidade;
                        DescricaoMovimento descricao = DescricaoMovimento.CancelamentoVenda;
                        TipoMovimento tipo = TipoMovimento.Entrada;

                        //Entrada
                        ProdutoHistorico hist = new ProdutoHistorico()
                        {
                            Guid = Guid.NewGuid(),
                            SaidaItemId = item.Id,
                            Codigo = item.Codigo,
                            Quantidade = quantidade,
                            Valor = item.ValorTotal / quantidade,
                            Data = DateTime.Now,
                            DataMovimento = DateTime.Now,
                            TipoMovimento = tipo,
                            DescricaoMovimento = descricao,
                            ProdutoId = item.ProdutoId,
                            EmpresaId = saida.EmpresaId,
                            EstoqueId = vi.EstoqueId,
                            UsuarioId = Dados.Usuario.Id,
                        };
                        db.ProdutoHistorico.Add(hist);
                    }
                }

                // Saving is skipped when no rows were added. False is returned only when a save
                // with pending changes reports zero rows.
                if (db.ChangeTracker.HasChanges())
                {
                    if (db.SaveChanges() == 0)
                        return false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and the method still returns true.
                Log.Error(ex, ex.Message);
            }

            return true;
        }

        /// <summary>Estornar estoque</summary>
        private bool CancelarEstoqueNFe(Saida saida)
        {
            // Restores stock balances for the Saida-type history rows of each non-cancelled item.
            // A ProdutoEstoque row is created for a product and stock pair that has none.
            using var db = Banco.Conexao();

            foreach (var item in db.SaidaItem.Where(x => x.SaidaId == saida.Id && x.Cancelado == false).ToList())
            {
                foreach (var hist in db.ProdutoHistorico.Where(x => x.SaidaItemId == item.Id && x.TipoMovimento == TipoMovimento.Saida).ToList())
                {
                    bool add = false;

                    ProdutoEstoque temp = db.ProdutoEstoque.FirstOrDefault(x => x.ProdutoId == item.ProdutoId && x.EstoqueId == hist.EstoqueId);
                    if (temp == null)
                    {
                        add = true;
                        temp = new ProdutoEstoque()
                        {
                            Guid = Guid.NewGuid(),
                            Data = DateTime.Now,
                            Codigo = item.Codigo,
                            ProdutoId = item.ProdutoId,
                            EmpresaId = saida.EmpresaId,
                            EstoqueId = hist.EstoqueId,
                        };
                    }
                    // Subtracting the negated quantity adds it back. A balance of 5 with an item
                    // quantity of 2 becomes 7, once for each matching history row.
                    temp.Saldo -= item.Quantidade * -1;

                    if (add)
                        db.ProdutoEstoque.Add(temp);
                }
            }

            if (db.ChangeTracker.HasChanges())
            {
                if (db.SaveChanges() == 0)
                    return false;
            }

            return true;
        }

        /// <summary>Lançar itens movimentados em um NFe</summary>
        private bool LancarHistorico(Saida saida, int estoqueId = 0)
        {
            // When no stock is passed, the Saida's own EstoqueId is used. If that is also null,
            // the history rows are written with stock 0.
            if (estoqueId == 0)
            {
                if (saida.EstoqueId.HasValue)
                    estoqueId = saida.EstoqueId.Value;
            }

            using var db = Banco.Conexao();

            //Lançar itens
            try
            {
                foreach (var item in db.SaidaItem.Where(x => x.SaidaId == saida.Id && x.Cancelado == false).ToList())
                {
                    // Each non-cancelled item becomes one history row. The default is Saida and
                    // Venda; tpNF 0 changes it to Entrada and Recebimento, and finNFe 3 then
                    // replaces the description with Ajuste while keeping the direction.
                    decimal quantidade = item.Quantidade;
                    DescricaoMovimento descricao = DescricaoMovimento.Venda;
                    TipoMovimento tipo = TipoMovimento.Saida;

                    //Recebimento (saída com entrada)
                    if (saida.tpNF == 0)
                    {
                        tipo = TipoMovimento.Entrada;
                        descricao = DescricaoMovimento.Recebimento;
                    }

                    //Ajuste
                    if (saida.finNFe == 3)
                    {
                        descricao = DescricaoMovimento.Ajuste;
                    }

                    // The unit value is the total divided by quantity. A total of 50 over 4 units
                    // gives 12.5; a quantity of 0 throws, which is caught below and gives false.
                    ProdutoHistorico hist = new ProdutoHistorico()
                    {
                        Guid = Guid.NewGuid(),
                        SaidaItemId = item.Id,
                        Codigo = item.Codigo,
                        Quantidade = quantidade,
                        Valor = item.ValorTotal / quantidade,
                        Data = DateTime.Now,
                        DataMovimento = DateTime.Now,
                        TipoMovimento = tipo,
                        DescricaoMovimento = descricao,
                        ProdutoId = item.ProdutoId,
                        EmpresaId = saida.EmpresaId,
                        EstoqueId = estoqueId,
                        UsuarioId = Dados.Usuario.Id,
                    };
                    db.ProdutoHistorico.Add(hist);
                }

                //Efetivar as alterações no banco
                if (db.ChangeTracker.HasChanges())
                {
                    // All rows are saved in one call, so either all items get history or, when the
                    // save throws, none do.
                    if (db.SaveChanges() == 0)
                        return false;
                }
            }
            catch (Exception ex)
            {
                // Callers treat false as a reason to skip LancarEstoque, so a failed history write
                // leaves the balances unchanged.
                Log.Error(ex, ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>Lançar o saldo de estoque</summary>
        private bool LancarEstoque(Saida saida, int estoqueId = 0)
        {
            // Uses the same stock choice as LancarHistorico, so the history rows and the balance
            // change point at the same stock.
            if (estoqueId == 0)
            {
                if (saida.EstoqueId.HasValue)
                    estoqueId = saida.EstoqueId.Value;
            }

            using var db = Banco.Conexao();

            foreach (var item in db.SaidaItem.Where(x => x.SaidaId == saida.Id && x.Cancelado == false).ToList())
            {

                bool add = false;
                // A missing product and stock balance row is created with a zero starting balance
                // and added only after the quantity is applied.
                ProdutoEstoque temp = db.ProdutoEstoque.Where(x => x.ProdutoId == item.ProdutoId && x.EstoqueId == estoqueId).FirstOrDefault();
                if (temp == null)
                {
                    add = true;
                    temp = new ProdutoEstoque()
                    {
                        Guid = Guid.NewGuid(),
                        Data = DateTime.Now,
                        Codigo = item.Codigo,
                        ProdutoId = item.ProdutoId,
                        EmpresaId = saida.EmpresaId,
                        EstoqueId = estoqueId,
                    };
                }

                // The double negation turns into a plain add for entries and a subtract for
                // outgoing notes. With a balance of 10 and a quantity of 3, an entry gives 13 and
                // an outgoing note gives 7.
                if (saida.tpNF == 0) // NFe de entrada
                {
                    temp.Saldo -= item.Quantidade * -1;
                }
                else // NFe de saída
                {
                    temp.Saldo += item.Quantidade * -1;
                }

                if (add)
                    db.ProdutoEstoque.Add(temp);

                // Saved once per item, so when a later item fails, the earlier items' balances are
                // already stored.
                db.SaveChanges();
            }

            return false;
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            // Opens the detail panel with 0 in place of a row id.
            uscC.PainelDetalhamento(0);
        }

        private void btnDetalhar_Click(object sender, EventArgs e)
        {
            //Ajustar a scrollbar e o item selecionado da DataGridView principal antes de trocar de tela
            DadosTemp.PrimeiraNota = 0;
            // Resets and then records the current scroll and row, so Carregar can return to the
            // same spot when this screen loads again.
            DadosTemp.NotaSelecionada = 0;
            if (dgvLista.CurrentRow != null)
            {
                if (dgvLista.Rows.Count > 0)
                    DadosTemp.PrimeiraNota = dgvLista.FirstDisplayedScrollingRowIndex;
                DadosTemp.NotaSelecionada = dgvLista.CurrentRow.Index;
            }

            // Only a positive id opens the detail. With no current row nothing happens, and no
            // message is shown.
            if (dgvLista.CurrentRow != null && Int32.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out var id))
            {
                if (id > 0)
                {
                    using var db = Banco.Conexao();
                    uscC.PainelDetalhamento(id);
                }
                else
                {
                    MessageBox.Show("Selecione uma nota para detalhar", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Cancels an authorized NFe at SEFAZ after confirmation and a justification. On success it
        /// marks the note cancelled, reverses its history and stock through the Help.Estoque
        /// helpers, and stores the cancellation XML.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                if (Int32.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out var id))
                {
                    using var db = Banco.Conexao();

                    Saida nota = db.Saida.FirstOrDefault(x => x.Id == id);
                    if (nota != null)
                    {
                        if (nota.Inutilizada)
                        {
                            MessageBox.Show("Não é possível cancelar uma nota inutilizada.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        if (nota.Cancelado)
                        {
                            MessageBox.Show("Essa nota ja está cancelada.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        if (MessageBox.Show("Deseja mesmo fazer o cancelamento?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Only notes of model NFe go on to the cancellation dialog; for other
                            // models the confirmation has no further effect.
                            if (nota.Modelo == TipoNota.NFe)
                            {
                                //Solicitar a justificativa de cancelamento pela tela frmCancelamento
                                string xCancelamento = string.Empty;
                                frmCancelamento frm = new frmCancelamento(false);
                                // The justification is captured in the close handler and only when
                                // the dialog ends with OK. Any other way of closing leaves it
                                // empty, and nothing is sent.
                                frm.FormClosed += (a, b) =>
                                {
                                    if (frm.DialogResult == DialogResult.OK)
                                    {
                                        xCancelamento = frm.justificativa;
                                    }
                                };
                                frm.ShowDialog(this);

                                if (!String.IsNullOrEmpty(xCancelamento))
                                {
                                    try
                                    {
                                        // The stored key, the justification and the company CNPJ
                                        // identify the cancellation event.
                                        var r = Dados.ACBrNFe.Cancelar(nota.ChaveDFe, xCancelamento, Belvabex.Lite.Help.Dados.Empresa.CNPJ, 1);

                                        // Only this status is treated as a registered
                                        // cancellation. Any other code shows the reason and leaves
                                        // the note unchanged.
                                        if (r.CStat == 135)
                                        {
                                            nota.Cancelado = true;
                                            nota.CanceladoData = DateTime.Now;
                                            nota.CanceladoUsuarioId = Dados.Usuario.Id;
                                            // Stock reversal runs only after the cancelled flag is
                                            // saved, so a failed save never moves stock.
                                            if (db.ChangeTracker.HasChanges() && db.SaveChanges() > 0)
                                            {
                                                Belvabex.Lite.Help.Estoque.CancelarHistoricoNFCe(nota);
                                                Belvabex.Lite.Help.Estoque.CancelarEstoqueNFCe(nota);

                                                // The cancellation is also recorded on the stored
                                                // XML row when one exists. With no row, the note is
                                                // still cancelled but no cancellation XML is kept.
                                                var saidaXml = db.SaidaXml.Where(x => x.SaidaId == nota.Id).FirstOrDefault();
                                                if (saidaXml != null)
                                                {
                                                    saidaXml.xCancelamento = xCancelamento;
                                                    saidaXml.DataCancelamento = r.DhRecbto;
                                                    saidaXml.Cancelada = true;
                                                    saidaXml.XmlCancelamento = ArquivoBlob.StringEmByte(r.XML);
                                                    if (db.ChangeTracker.HasChanges())
                                                        db.SaveChanges();
                                                }

                                                // The list is reloaded before the mobile sync is
                                                // flagged, so the new status shows at once.
                                                Carregar();

                                                //Gravar na tabela Sincronizacao que precisa ser sincronizado e atualizar as informações
                                                Mobile.Sincronizacao.NaoSincronizado(Mobile.Sincronizacao.TipoSincronizacao.Vendas);

                                            }
                                        }
                                        else
                                        {
                                            MessageBox.Show(r.XMotivo, $"Retorno: {r.CStat}", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Log.Error(ex, ex.Message);
                                        MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves the current position as btnDetalhar_Click does, then reloads with the current
        /// filters.
        /// </summary>
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            //Ajustar a scrollbar e o item selecionado da DataGridView principal antes de trocar de tela
            DadosTemp.PrimeiraNota = 0;
            DadosTemp.NotaSelecionada = 0;
            if (dgvLista.CurrentRow != null)
            {
                if (dgvLista.Rows.Count > 0)
                    DadosTemp.PrimeiraNota = dgvLista.FirstDisplayedScrollingRowIndex;
                DadosTemp.NotaSelecionada = dgvLista.CurrentRow.Index;
            }

            Carregar();
        }

        /// <summary>
        /// Double-click opens the same detail as the Detalhar button, including the saved grid
        /// position.
        /// </summary>
        private void dgvLista_DoubleClick(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                btnDetalhar.PerformClick();
            }
        }

        private void btnTransmitir_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null && Int32.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out var id))
            {
                if (id > 0)
                {
                    try
                    {
                        // Exceptions rethrown by EnviarNota are shown here. A false result has
                        // already shown its own message, and the list is reloaded only on success.
                        bool res = EnviarNota(id);
                        if (res)
                        {
                            //Gravar na tabela Sincronizacao que precisa ser sincronizado e atualizar as informações
                            Mobile.Sincronizacao.NaoSincronizado(Mobile.Sincronizacao.TipoSincronizacao.Vendas);
                            Carregar();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Selecione uma nota para transmitir", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Prints the selected note. A voided note prints its stored inutilização XML; otherwise
        /// the stored SaidaXml is printed, or, when there is none, a DANFE is built and signed from
        /// current data.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                if (Int32.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out var id))
                {
                    if (id > 0)
                    {
                        try
                        {
                            using var db = Banco.Conexao();

                            Saida nota = db.Saida.Where(x => x.Id == id).FirstOrDefault();
                            if (nota != null)
                            {
                                if (nota.Inutilizada)
                                {
                                    // A voided note without an Inutilizacao row prints nothing and
                                    // shows no message.
                                    Data.Models.Inutilizacao temp = db.Inutilizacao.Where(x => x.SaidaId == id).FirstOrDefault();
                                    if (temp != null)
                                    {
                                        //Gravar o arquivo temporário do xml da nota a partir do xml gravado na tabela
                                        var arquivo = Belvabex.Lite.Help.ArquivoBlob.ByteXmlEmArquivo(temp.Xml, $"Inutilizacao_{temp.Modelo}_{temp.nNFIni}_{temp.nNFFin}");
                                        // The stored bytes are first written to a file named from
                                        // the model and the number range, because the print call
                                        // takes a file.
                                        Belvabex.Lite.Help.Dados.ACBrNFe.ImprimirInutilizacao(arquivo);
                                    }
                                }
                                else
                                {
                                    SaidaXml temp = db.SaidaXml.Where(x => x.SaidaId == id).FirstOrDefault();
                                    if (temp != null)
                                    {
                                        //Gravar o arquivo temporário do xml da nota a partir do xml gravado na tabela
                                        var arquivo = Belvabex.Lite.Help.ArquivoBlob.ByteXmlEmArquivo(temp.Xml, temp.ChaveDFe);
                                        // The list is cleared before loading so that only this
                                        // note is printed.
                                        Dados.ACBrNFe.LimparLista();
                                        Dados.ACBrNFe.CarregarXML(arquivo);
                                        Dados.ACBrNFe.Imprimir("", 1, "", true);
                                    }
                                    else
                                    {
                                        //Criar e carregar o ini na ACBr
                                        var tempSaidas = db.SaidaItem.Where(x => x.SaidaId == nota.Id && x.Cancelado == false).ToList();
                                        var tempPagto = db.Pagamento.Where(x => x.SaidaId == nota.Id && x.Cancelado == false).ToList();
                                        var tempReferencias = db.SaidaReferencia.Where(x => x.SaidaId == nota.Id).ToList();
                                        var tempVolumes = db.SaidaVolume.Where(x => x.SaidaId == nota.Id).ToList();

                                        string ini = CriarNFe.CriarNFCe(nota, tempSaidas, tempPagto, tempReferencias, tempVolumes);

                                        //Imprimir DANFE
                                        Dados.ACBrNFe.LimparLista();
                                        Dados.ACBrNFe.CarregarINI(ini);
                                        // A note never stored is signed just for printing; the
                                        // signature and key are not saved to the Saida.
                                        Dados.ACBrNFe.Assinar();
                                        Dados.ACBrNFe.Imprimir("", 1, "", true);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Selecione uma nota para imprimir", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        private void btnTutorial_Click(object sender, EventArgs e)
        {
            // Passes the fixed "NFe" string to the shared tutorial runner.
            Tutoriais.Executar("NFe");
        }

        private void dgvLista_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                // Ctrl+C copies the access key of the current row, and nothing is copied when the
                // key is empty.
                if (e.Control && e.KeyCode == Keys.C)
                {
                    var chave = dgvLista.CurrentRow?.Cells["cChave"]?.Value?.ToString();
                    if (!String.IsNullOrEmpty(chave))
                        Clipboard.SetText(chave);
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    btnDetalhar.PerformClick();
                    // Suppressing the key press stops the grid from also moving to the next row on
                    // Enter.
                    e.SuppressKeyPress = true;
                }
            }
        }

        /// <summary>
        /// Voids the selected note's number at SEFAZ after confirmation and a justification. It
        /// records the result in an Inutilizacao row linked to the Saida. Cancelled notes are
        /// skipped silently.
        /// </summary>
        private void btnInutilizar_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                if (Int32.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out var id))
                {
                    using var db = Banco.Conexao();
                    Saida nota = db.Saida.FirstOrDefault(x => x.Id == id);
                    if (nota != null)
                    {
                        if (nota.Cancelado == false)
                        {
                            if (MessageBox.Show("Deseja mesmo inutilizar essa nota?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                if (nota.Modelo == TipoNota.NFe)
                                {
                                    //Solicitar a justificativa de inutilização pela tela frmCancelamento
                                    string xJustificativa = string.Empty;
                                    // The same dialog as cancellation, opened in its inutilização
                                    // mode. An empty justification means the user did not confirm
                                    // with OK.
                                    frmCancelamento frm = new frmCancelamento(true);
                                    frm.FormClosed += (a, b) =>
                                    {
                                        if (frm.DialogResult == DialogResult.OK)
                                        {
                                            xJustificativa = frm.justificativa;
                                        }
                                    };
                                    frm.ShowDialog(this);

                                    if (!String.IsNullOrEmpty(xJustificativa))
                                    {
                                        try
                                        {
                                            // Model 55 is used unless the note is NFCe, in which
                                            // case 65 is used.
                                            int modelo = 55;
                                            if (nota.Modelo == TipoNota.NFCe)
                                                modelo = 65;

                                            // The range start and end are both the note's own
                                            // number, so exactly one number is voided, for the
                                            // year of the note's date and its series.
                                            var r = Dados.ACBrNFe.Inutilizar(Belvabex.Lite.Help.Dados.Empresa.CNPJ, xJustificativa, nota.Data.Year, modelo, nota.Serie, nota.Numero, nota.Numero);

                                            // Only this status counts as an accepted inutilização.
                                            // Any other code shows the reason and leaves the note
                                            // as it was.
                                            if (r.CStat == 102)
                                            {
                                                nota.Inutilizada = true;
                                                // The Inutilizacao record is written only after the
                                                // note's flag is saved.
                                                if (db.ChangeTracker.HasChanges() && db.SaveChanges() > 0)
                                                {
                                                    Data.Models.Inutilizacao temp = db.Inutilizacao.Where(x => x.SaidaId == nota.Id).FirstOrDefault();
                                                    if (temp == null)
                                                    {
                                                        // An existing record for this Saida is reused and
                                                        // overwritten, so repeating the request does not
                                                        // create a duplicate.
                                                        temp = new Data.Models.Inutilizacao();
                                                        temp.Guid = Guid.NewGuid();
                                                    }

                                                    temp.Modelo = nota.Modelo;
                                                    temp.CNPJ = Belvabex.Lite.Help.Dados.Empresa.CNPJ;
                                                    temp.Ano = nota.Data.Year;
                                                    temp.nNFIni = nota.Numero;
                                                    temp.nNFFin = nota.Numero;
                                                    temp.Serie = nota.Serie;
                                                    temp.tpAmb = nota.tpAmb;
                                                    temp.SaidaId = nota.Id;
                                                    temp.UsuarioId = Belvabex.Lite.Help.Dados.Usuario.Id;
                                                    temp.xJust = xJustificativa;
                                                    temp.Data = r.DhRecbto;
                                                    temp.Xml = Belvabex.Lite.Help.ArquivoBlob.StringEmByte(r.Xml);
                                                    // Id 0 marks a row not yet in the database, so only
                                                    // new rows are added.
                                                    if (temp.Id == 0)
                                                        db.Inutilizacao.Add(temp);

                                                    if (db.ChangeTracker.HasChanges())
                                                        db.SaveChanges();

                                                    Carregar();
                                                }
                                            }
                                            else
                                            {
                                                MessageBox.Show(r.XMotivo, $"Retorno: {r.CStat}", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            Log.Error(ex, ex.Message);
                                            MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
        /// Opens the correction letter screen only for NFe notes that are not cancelled, are
        /// finalized and are not voided. The checks run in that order, so a cancelled note gets the
        /// cancellation message even if it is also voided.
        /// </summary>
        private void btnCarta_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                if (Int32.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out var id))
                {
                    using var db = Banco.Conexao();
                    Saida nota = db.Saida.Where(x => x.Id == id).FirstOrDefault();
                    if (nota != null)
                    {
                        if (nota.Cancelado == false)
                        {
                            if (nota.Finalizado == true)
                            {
                                if (nota.Inutilizada == false)
                                {
                                    if (nota.Modelo == TipoNota.NFe)
                                    {
                                        //Registrar a carta de correção pela tela frmEvento
                                        frmEvento frm = new frmEvento(nota.Id);
                                        // The event screen receives only the Saida id and loads
                                        // what it needs itself.
                                        frm.ShowDialog(this);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Não é possível fazer Carta de Correção para Notas Inutilizadas", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            else
                            {
                                MessageBox.Show("Nota ainda não autorizada.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Não é possível fazer carta de Correção para Notas Canceladas", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
        }

        private void dgvLista_SelectionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks that the row exists, then lets ConsultarNota load the note again and finalize it
        /// if it is authorized.
        /// </summary>
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null && Int32.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out var id))
            {
                if (id > 0)
                {
                    try
                    {
                        using var db = Banco.Conexao();

                        Saida nota = db.Saida.Where(x => x.Id == id).FirstOrDefault();
                        if (nota != null)
                        {
                            var res = ConsultarNota(id);
                            if (!String.IsNullOrEmpty(res.retorno))
                            {
                                // The SEFAZ message is shown whether or not the note was
                                // authorized, so the user sees rejection texts too.
                                MessageBox.Show(res.retorno, "Retorno", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            if (res.sucesso)
                            {
                                //Gravar na tabela Sincronizacao que precisa ser sincronizado e atualizar as informações
                                Mobile.Sincronizacao.NaoSincronizado(Mobile.Sincronizacao.TipoSincronizacao.Vendas);
                                // A successful query also covers notes that were already
                                // finalized, so the sync flag is set even when nothing changed.
                                Carregar();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Selecione uma nota para consultar", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Exports the stored XML as a DANFE PDF. ACBr renders into the temp folder, and the file
        /// is then copied to where the user chooses.
        /// </summary>
        private void cmsExportarPDF_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                if (Int32.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out var id))
                {
                    if (id > 0)
                    {
                        try
                        {
                            using var db = Banco.Conexao();

                            Saida nota = db.Saida.Where(x => x.Id == id).FirstOrDefault();
                            if (nota != null)
                            {
                                SaidaXml temp = db.SaidaXml.Where(x => x.SaidaId == id).FirstOrDefault();
                                if (temp != null)
                                {
                                    //Gravar o arquivo temporário do xml da nota a partir do xml gravado na tabela
                                    var arquivo = Belvabex.Lite.Help.ArquivoBlob.ByteXmlEmArquivo(temp.Xml, temp.ChaveDFe);
                                    Dados.ACBrNFe.LimparLista();
                                    Dados.ACBrNFe.CarregarXML(arquivo);
                                    Dados.ACBrNFe.ImprimirPDF();

                                    // The expected output path is the temp folder plus the access
                                    // key plus "-nfe.pdf". If ACBr writes under any other name,
                                    // the Exists check fails and no dialog opens.
                                    string pdf = System.IO.Path.Combine(Application.StartupPath, Pastas.Temp + temp.ChaveDFe + "-nfe.pdf");
                                    if (System.IO.File.Exists(pdf))
                                    {
                                        using (SaveFileDialog f = new SaveFileDialog())
                                        {
                                            f.Title = "Salvar PDF";
                                            f.Filter = "Arquivo PDF (*.pdf)|*.pdf";
                                            f.DefaultExt = "pdf";
                                            f.FileName = $"{temp.ChaveDFe}.pdf";

                                            DialogResult dr = f.ShowDialog(this);
                                            if (dr == DialogResult.OK)
                                            {
                                                // Copying with overwrite lets the user replace an
                                                // existing file at the chosen path.
                                                System.IO.File.Copy(pdf, f.FileName, true);
                                                MessageBox.Show("PDF salvo com sucesso.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            }

                                        }


                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Selecione uma nota para imprimir", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Saves the stored XML bytes of the selected note exactly as kept in SaidaXml. A note
        /// without a stored row exports nothing and shows no message.
        /// </summary>
        private void cmsExportarXML_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                if (Int32.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out var id))
                {
                    if (id > 0)
                    {
                        try
                        {
                            using var db = Banco.Conexao();

                            Saida nota = db.Saida.Where(x => x.Id == id).FirstOrDefault();
                            if (nota != null)
                            {
                                SaidaXml temp = db.SaidaXml.Where(x => x.SaidaId == id).FirstOrDefault();
                                if (temp != null)
                                {
                                    using (SaveFileDialog f = new SaveFileDialog())
                                    {
                                        f.Title = "Salvar XML";
                                        f.Filter = "Arquivo XML (*.xml)|*.xml";
                                        f.DefaultExt = "xml";
                                        f.FileName = $"{temp.ChaveDFe}.xml";

                                        DialogResult dr = f.ShowDialog(this);
                                        if (dr == DialogResult.OK)
                                        {
                                            // The bytes are written as stored, without passing
                                            // through ACBr, so the file matches the last
                                            // SalvarXmlNota call for this note.
                                            File.WriteAllBytes(f.FileName, temp.Xml);
                                            MessageBox.Show("XML salvo com sucesso.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Selecione uma nota para imprimir", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }
    }
}
