/*
 * Closes out the open sale or comanda identified by VendaId, with TipoNota choosing one of four
 * paths. The comanda path spreads the typed surcharge and discount over the comanda's items in
 * whole cents, rebuilds the totals, and then marks the comanda closed. The NFCe, DAV and Orcamento
 * paths number the document, save it, and post stock, cash, receivables and customer credit where
 * that path calls for it, then offer printing. After any path other than the comanda one, stored
 * TEF receipts are printed. Each step opens its own context through Banco.Conexao and saves on its
 * own, so later steps reload the rows that earlier steps wrote.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Mobile;
using Belvabex.Lite.Help;
using Belvabex.Lite.Impressao.Termica;
using Belvabex.Lite.TEF;

namespace Belvabex.Lite.Views.PDV
{
    public partial class frmFinalizacao : Form
    {
        /// <summary>
        /// Spreads the surcharge and discount over the comanda's items, then recomputes the
        /// comanda's Desconto, Acrescimo and Total. Returns true only when the final save writes at
        /// least one row.
        /// </summary>
        public bool AtualizarItensComanda()
        {
            // A VendaId of zero or less returns false without touching the database.
            if (VendaId > 0)
            {
                using (var context = Banco.Conexao())
                {
                    // First throws when no comanda has this Id.
                    var saida = context.Comanda.Where(x => x.Id == VendaId).First();
                    decimal.TryParse(txtDesconto.Text, out decimal desconto);
                    decimal.TryParse(txtAcrescimo.Text, out decimal acrescimo);

                    // Only payments that are not cancelled are loaded, and both spreading methods
                    // receive this same list.
                    var pagamentos = context.Pagamento.Where(x => x.SaidaId == saida.Id && x.Cancelado == false).ToList();

                    // The test uses the Total already stored, before it is recomputed below. At
                    // zero or less the items keep their current surcharge and discount.
                    if(saida.Total > decimal.Zero)
                    {
                        // The surcharge is spread before the discount. Each method saves items in
                        // its own context, and each also zeroes a field on this tracked saida,
                        // which is overwritten a few lines down.
                        RatearAcrescimosComanda(saida, pagamentos);
                        RatearDescontoComanda(saida, pagamentos);
                    }

                    // The totals are rebuilt from SaidaItem rows that have the same SaidaId and
                    // are not cancelled, adding the line-level and payment-level parts together.
                    var itens = context.SaidaItem.Where(x => x.SaidaId == saida.Id && x.Cancelado == false).ToList();
                    saida.Desconto = itens.Sum(x => x.Desconto) + itens.Sum(x => x.DescontoPagamento);
                    saida.Acrescimo = itens.Sum(x => x.Acrescimo) + itens.Sum(x => x.AcrescimoPagamento);
                    // Example: Subtotal 100.00, Desconto 5.00 and Acrescimo 2.00 give a Total of
                    // 97.00.
                    saida.Total = saida.Subtotal - saida.Desconto + saida.Acrescimo;

                    // Returns false when nothing changed or nothing was written, even though no
                    // error occurred.
                    if (context.ChangeTracker.HasChanges())
                    {
                        if (context.SaveChanges() == 0)
                            return false;
                        else
                            return true;
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Splits the surcharge from txtAcrescimo across the comanda's items in proportion to each
        /// item's value times quantity. Truncated shares are then topped up one cent at a time
        /// until they sum to the target. Saves the items in its own context.
        /// </summary>
        public bool RatearAcrescimosComanda(Comanda saida, List<Pagamento> pagamentos)
        {
            using (var context = Banco.Conexao())
            {
                // Loads every item of the comanda, with no Cancelado filter.
                var itens = context.ComandaItem.Where(x => x.ComandaId == saida.Id).ToList();
                // Text that does not parse leaves the surcharge at 0.
                decimal.TryParse(txtAcrescimo.Text, out decimal acrescimo);
                decimal acrescimoTotalPerc = 0;
                decimal acrescimoTotal = 0;
                decimal totalAcrescimo = 0;
                decimal difTotalAcrescimo = 0;

                // In percent mode the typed value is the rate. The amount is rounded to cents and
                // also pushed into the form's Acrescimo, for example 3% of 250.00 gives 7.50.
                if (ckbPercentualAcrescimo.Checked)
                {
                    acrescimoTotalPerc = acrescimo;
                    acrescimoTotal = Math.Round(saida.Subtotal * (acrescimo / 100), 2);
                    this.Acrescimo = acrescimoTotal;
                }
                else
                {
                    // In amount mode the rate is derived back from the Subtotal. When the Subtotal
                    // is not positive the rate stays 0, so every item share truncates to 0.
                    acrescimoTotal = acrescimo;
                    if (saida.Subtotal > decimal.Zero)
                        acrescimoTotalPerc = acrescimo / saida.Subtotal * 100;
                }
                // This zeroes the caller's Comanda object, which is not tracked by this context.
                saida.Acrescimo = 0;
                foreach (var item in itens)
                {
                    // Each share is truncated to cents, so their sum can fall short of the target
                    // but not exceed it for a positive rate. Example: three items of 10.00 and an
                    // amount of 1.00 give a rate of 3.333…%, so each share is 0.33 and the sum is
                    // 0.99.
                    item.Acrescimo = Math.Truncate((item.Valor * item.Quantidade) * acrescimoTotalPerc / 100 * 100) / 100;
                    totalAcrescimo += item.Acrescimo;
                    // The item total is built from the truncated share, before any leftover cents
                    // are added.
                    item.Total = item.Valor * item.Quantidade + item.Acrescimo - item.Desconto;
                }
                // The leftover is what truncation lost, such as 1.00 − 0.99 = 0.01 in the example
                // above.
                difTotalAcrescimo = acrescimoTotal;
                difTotalAcrescimo -= totalAcrescimo;
                var totAcres = (pagamentos.Sum(x => x.Juros) + pagamentos.Sum(x => x.Adicional));
                var perc2 = totAcres / saida.Subtotal * 100;
                decimal totalAcres = 0;

                if (difTotalAcrescimo != 0)
                {
                    // Adds one cent per item, starting from the top of the list and wrapping
                    // around until the leftover reaches 0. In the example the first item ends at
                    // 0.34. A leftover of zero or less skips the loop.
                    while (difTotalAcrescimo > 0)
                    {
                        foreach (var item in itens)
                        {
                            item.Acrescimo += 0.01M;
                            difTotalAcrescimo -= 0.01M;
                            totalAcres += item.Acrescimo;
                            if (difTotalAcrescimo == 0)
                                break;
                        }
                    }
                }

                // Saves the item changes, returning true only if rows were written.
                if (context.ChangeTracker.HasChanges())
                {
                    if (context.SaveChanges() == 0)
                        return false;
                    else
                        return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Spreads the discount from txtDesconto over the comanda's items in the same proportional,
        /// truncate-then-top-up way as RatearAcrescimosComanda. Item totals are recomputed with
        /// each share.
        /// </summary>
        public bool RatearDescontoComanda(Comanda saida, List<Pagamento> pagamentos)
        {
            using (var context = Banco.Conexao())
            {
                var itens = context.ComandaItem.Where(x => x.ComandaId == saida.Id).ToList();
                decimal.TryParse(txtDesconto.Text, out decimal desconto);
                decimal descontoTotalPerc = 0;
                decimal descontoTotal = 0;
                decimal totalDesconto = 0;
                decimal difTotalDesconto = 0;

                // Percent mode rounds the amount to cents and copies it into the form's Desconto.
                if (ckbPercentualDesconto.Checked)
                {
                    descontoTotalPerc = desconto;
                    descontoTotal = Math.Round(saida.Subtotal * (desconto / 100), 2);
                    this.Desconto = descontoTotal;
                }
                else
                {
                    descontoTotal = desconto;
                    // Amount mode derives the rate by dividing by the Subtotal.
                    descontoTotalPerc = desconto / saida.Subtotal * 100;
                }
                saida.Desconto = 0;
                foreach (var item in itens)
                {
                    // Example: Subtotal 10.00 with items 3.33, 3.33 and 3.34 at 5% gives a target
                    // of 0.50. The shares truncate to 0.16, 0.16 and 0.16, which sum to 0.48 and
                    // leave 0.02 for the cent loop.
                    item.Desconto = Math.Truncate((item.Valor * item.Quantidade) * descontoTotalPerc / 100 * 100) / 100;
                    totalDesconto += item.Desconto;
                    item.Total = item.Valor * item.Quantidade + item.Acrescimo - item.Desconto;
                }
                difTotalDesconto = descontoTotal;
                difTotalDesconto -= totalDesconto;
                var totDesconto = pagamentos.Sum(x => x.Desconto);
                var perc2 = totDesconto / saida.Subtotal * 100;

                // With a leftover of 0.02, the first two items rise to 0.17 each.
                if (difTotalDesconto != 0)
                {
                    while (difTotalDesconto > 0)
                    {
                        foreach (var item in itens)
                        {
                            // Same cent-by-cent spread as the surcharge: the first items in the
                            // list absorb the truncation leftover. Item.Total is lowered by the
                            // same cent, so Desconto and Total stay consistent.
                            item.Desconto += 0.01M;
                            item.Total -= 0.01M;
                            difTotalDesconto -= 0.01M;
                            if (difTotalDesconto == 0)
                                break;
                        }
                    }
                }

                // Only the item rows are saved here.
                if (context.ChangeTracker.HasChanges())
                {
                    if (context.SaveChanges() == 0)
                        return false;
                    else
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Finalizes the current document according to TipoNota. Each path checks the discount and
        /// the payment total, refreshes the stored sale, numbers and saves it, posts its side
        /// effects, closes the form and offers printing.
        /// </summary>
        private void btnFinalizar_Click(object sender, EventArgs e)
        {
            //Comanda
            if (TipoNota == TipoNota.Comanda)
            {
                if (ValidarDesconto() == false) return;

                // A comanda is closed only when the amount paid equals the total, or when the
                // total is zero or negative.
                if (!(TotalPago == Total || Total <= decimal.Zero))
                    return;

                // The result is not checked, so finalization goes on even when nothing was saved.
                AtualizarItensComanda();

                using (var context = Banco.Conexao())
                {
                    // A new context reloads the comanda after AtualizarItensComanda has saved its
                    // changes.
                    var saida = context.Comanda.Where(x => x.Id == VendaId).First();
                    saida.Finalizada = true;
                    saida.DataEncerramento = DateTime.Now;
                    // These form values overwrite the Subtotal, Total, Acrescimo and Desconto that
                    // AtualizarItensComanda computed.
                    saida.Subtotal = Subtotal;
                    saida.Total = Total;
                    saida.Acrescimo = Acrescimo;
                    saida.Desconto = Desconto;
                    if (context.ChangeTracker.HasChanges())
                    {
                        // The form stays open when the save writes nothing.
                        if (context.SaveChanges() > 0)
                            this.Close();
                    }

                }

            }
            //Venda
            else
            {
                if (ValidarDesconto() == false) return;

                if (TipoNota == TipoNota.NFCe)
                {
                    // An NFCe needs TotalPagoOriginal to equal Total exactly. Unlike the other
                    // paths, it makes no allowance for a zero or negative total.
                    if (TotalPagoOriginal == Total)
                    {
                        // These run before the sale is reloaded, so the context below reads what
                        // they stored.
                        AtualizarNota();
                        AtualizarItens();

                        using (var context = Banco.Conexao())
                        {
                            var saida = context.Saida.First(x => x.Id == VendaId);

                            #region Numeracao de NFCe
                            // Only a sale with no number gets one, so a retry after a failed send
                            // keeps its earlier number.
                            if (saida.Numero == 0)
                            {
                                // The number range comes from the ConfigFaixa row with the highest
                                // Id.
                                var config = context.ConfigFaixa.OrderBy(x => x.Id).LastOrDefault();
                                if (config is not null)
                                {
                                    // The production and homologation environments keep separate
                                    // counters and series.
                                    if(Dados.ACBrNFe.Config.Ambiente == ACBrLib.Core.DFe.TipoAmbiente.taProducao)
                                    {
                                        config.NFCeNumero = config.NFCeNumero + 1;
                                        saida.Numero = config.NFCeNumero;
                                        saida.Serie = config.NFCeSerie;
                                    }
                                    else
                                    {
                                        config.NFCeNumeroH = config.NFCeNumeroH + 1;
                                        saida.Numero = config.NFCeNumeroH;
                                        saida.Serie = config.NFCeSerieH;
                                    }
                                    // The counter is saved at once, so the number stays used even
                                    // if the later send fails.
                                    context.SaveChanges();
                                }
                                else
                                {
                                    // When no range is configured the number is 1 and the series
                                    // is left as it is.
                                    saida.Numero = 1;
                                }
                            }
                            #endregion

                            saida.Data = DateTime.Now;
                            saida.DataEncerramento = DateTime.Now;
                            saida.DataSaida = DateTime.Now;
                            saida.EstoqueId = Dados.Config.NfEstoqueId;

                            #region Contingencia
                            // In contingency mode the sale records the time and a fixed
                            // justification text. Otherwise those fields are cleared.
                            if (Dados.NFCeContigencia)
                            {
                                //aqui é quando fica em modo de contingencia
                                saida.Contingencia = true;
                                saida.dhCont = DateTime.Now;
                                saida.xJust = "Problema tecnico na rede ou Sefaz";
                            }
                            else
                            {
                                saida.Contingencia = false;
                                saida.dhCont = null;
                                saida.xJust = String.Empty;
                            }
                            #endregion

                            // All post-processing below needs the save to write rows and
                            // EnviarNota to return true. Otherwise nothing more happens in this
                            // path and the form stays open.
                            if (context.ChangeTracker.HasChanges())
                                if (context.SaveChanges() > 0)
                                    if (EnviarNota(saida))
                                    {
                                        #region Salva Dados Nota
                                        saida.Finalizado = true;
                                        saida.Aguardando = false;
                                        // A second save records the sale as finished only after
                                        // the note was sent.
                                        context.SaveChanges();
                                        SalvarXmlNota(saida);
                                        // Production stock and its costs are posted only if the
                                        // production history posts. Regular stock is posted only
                                        // if the regular history posts.
                                        if (Help.Estoque.LancarHistoricoProducao(saida))
                                        {
                                            Help.Estoque.LancarEstoqueProducao(saida);
                                            Custos.LancarCustosProducaoSaida(saida);
                                        }
                                        if (Help.Estoque.LancarHistorico(saida))
                                        {
                                            Help.Estoque.LancarEstoque(saida);
                                        }
                                        ConfirmarTransacaoTEF();
                                        // With NfMovCaixa set, the sale also posts cash and
                                        // receivables, posts stock again against DavEstoqueId, and
                                        // uses customer credit. A null client code is passed as 0.
                                        if (Dados.Config.NfMovCaixa == true)
                                        {
                                            LancarCaixa(saida);
                                            LancarRecebimentos(saida);
                                            if (Help.Estoque.LancarHistoricoProducao(saida, Dados.Config.DavEstoqueId))
                                            {
                                                Help.Estoque.LancarEstoqueProducao(saida, Dados.Config.DavEstoqueId);
                                                Custos.LancarCustosProducaoSaida(saida, Dados.Config.DavEstoqueId);
                                            }
                                            if (Help.Estoque.LancarHistorico(saida, Dados.Config.DavEstoqueId))
                                            {
                                                Help.Estoque.LancarEstoque(saida, Dados.Config.DavEstoqueId);
                                            }

                                            UsarCredito(saida.Id, saida.ClienteCodigo ?? 0, Total, saida.Obs);
                                        }
                                        Sincronizacao.NaoSincronizado(Sincronizacao.TipoSincronizacao.Vendas);
                                        #endregion

                                        AcionarGaveta(saida.Id);
                                        // The form closes before the print question is asked.
                                        this.Close();

                                        bool imprimir = true;
                                        if (Dados.Config.NFCeImpPerguntar == true)
                                        {
                                            // The default button is No, unless
                                            // NFCeImpPerguntarPadrao makes Yes the default.
                                            MessageBoxDefaultButton button = MessageBoxDefaultButton.Button2;
                                            if (Dados.Config.NFCeImpPerguntarPadrao)
                                                button = MessageBoxDefaultButton.Button1;

                                            if (MessageBox.Show(this, "Deseja imprimir o NFCe?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, button) == DialogResult.No)
                                                imprimir = false;
                                        }

                                        if (imprimir)
                                        {
                                            // With no saved printer a print dialog is shown.
                                            // Cancelling it leaves the printer name empty for the
                                            // call below.
                                            string impressora = Properties.Settings.Default.nfceImpPadrao;

                                            if (String.IsNullOrEmpty(impressora))
                                            {
                                                PrintDialog printDialog = new PrintDialog();

                                                if (printDialog.ShowDialog(this) == DialogResult.OK)
                                                    impressora = printDialog.PrinterSettings.PrinterName;
                                            }

                                            try
                                            {
                                                // Printing errors are caught, and the sale stays
                                                // finalized.
                                                Dados.ACBrNFe.Imprimir(impressora, 1, "", false);
                                            }
                                            catch (Exception ex)
                                            {
                                                var msg = ex.Message;
                                            }
                                        }

                                        // The short promissory slip is printed whatever the answer
                                        // to the NFCe question.
                                        Impressao.Termica.Promissoria promissoria = new Impressao.Termica.Promissoria();
                                        promissoria.ViaResumida(saida.Id);
                                    }
                        }
                    }
                }
                else if (TipoNota == TipoNota.DAV)
                {
                    // A DAV also accepts a total of zero or less.
                    if (TotalPagoOriginal == Total || Total <= decimal.Zero)
                    {
                        AtualizarNota();
                        AtualizarItens();

                        using (var context = Banco.Conexao())
                        {
                            var saida = context.Saida.First(x => x.Id == VendaId);

                            // A negative total becomes credit for the customer, equal to its
                            // absolute value. Without a selected client the method warns and
                            // returns before numbering, after AtualizarNota and AtualizarItens
                            // have already run.
                            if (Total < decimal.Zero)
                            {
                                //Gerar credito
                                if (ClienteSelecionado != null)
                                    GerarCredito(saida.Id, saida.ClienteCodigo ?? 0, Total * -1, saida.Obs);
                                else
                                {
                                    MessageBox.Show(this, "Informe o cliente para gerar o crédito", "Crédito", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                            }

                            if (saida.Numero == 0)
                            {
                                // The next number follows the highest Numero among sales of the
                                // same model. For example, a last number of 41 gives 42, and 1 is
                                // used when there is none.
                                var ultimaSaida = context.Saida.OrderBy(x => x.Numero).Where(x => x.Modelo == TipoNota).LastOrDefault();
                                if (ultimaSaida is not null)
                                {
                                    saida.Numero = ultimaSaida.Numero + 1;
                                }
                                else
                                {
                                    saida.Numero = 1;
                                }
                            }

                            saida.Finalizado = true;
                            saida.Aguardando = false;
                            saida.DataEncerramento = DateTime.Now;
                            saida.EstoqueId = Dados.Config.DavEstoqueId;

                            // Stock, cash, receivables and credit use happen only when the save
                            // writes rows.
                            if (context.ChangeTracker.HasChanges())
                                if (context.SaveChanges() > 0)
                                    if (TipoNota != TipoNota.Orcamento)
                                    {
                                        if (Help.Estoque.LancarHistoricoProducao(saida))
                                        {
                                            Help.Estoque.LancarEstoqueProducao(saida);
                                            Custos.LancarCustosProducaoSaida(saida);
                                        }

                                        if (Help.Estoque.LancarHistorico(saida))
                                        {
                                            Help.Estoque.LancarEstoque(saida);
                                        }

                                        LancarCaixa(saida);
                                        LancarRecebimentos(saida);
                                        UsarCredito(saida.Id, saida.ClienteCodigo ?? 0, Total, saida.Obs);

                                        Sincronizacao.NaoSincronizado(Sincronizacao.TipoSincronizacao.Vendas);
                                    }
                            // TEF confirmation, the cash drawer and closing the form run even when
                            // nothing was saved.
                            ConfirmarTransacaoTEF();
                            AcionarGaveta(saida.Id);
                            this.Close();

                            bool imprimir = true;
                            if (Dados.Config.DavImpPerguntar == true)
                            {
                                MessageBoxDefaultButton button = MessageBoxDefaultButton.Button2;
                                if (Dados.Config.DavImpPerguntarPadrao)
                                    button = MessageBoxDefaultButton.Button1;

                                string mensagem = "Deseja imprimir o DAV?";
                                // The menu panel is disabled while the print question is open.
                                panMenu.Enabled = false;
                                if (MessageBox.Show(this, mensagem, "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, button) == DialogResult.No)
                                    imprimir = false;
                            }

                            // This is called with the answer either way, and the flag is passed on
                            // to the printing routine.
                            Impressao.Imprimir.DAV(saida.Id, imprimir);
                        }
                    }
                }
                else if (TipoNota == TipoNota.Orcamento)
                {
                    // A quote follows the DAV rules for the total and for numbering, but posts no
                    // stock, cash or credit.
                    if (TotalPagoOriginal == Total || Total <= decimal.Zero)
                    {
                        AtualizarNota();
                        AtualizarItens();

                        using (var context = Banco.Conexao())
                        {
                            var saida = context.Saida.First(x => x.Id == VendaId);

                            if (saida.Numero == 0)
                            {
                                var ultimaSaida = context.Saida.OrderBy(x => x.Numero).Where(x => x.Modelo == TipoNota).LastOrDefault();
                                if (ultimaSaida is not null)
                                {
                                    saida.Numero = ultimaSaida.Numero + 1;
                                }
                                else
                                {
                                    saida.Numero = 1;
                                }
                            }

                            saida.Finalizado = true;
                            saida.Aguardando = false;
                            saida.DataEncerramento = DateTime.Now;
                            saida.EstoqueId = Dados.Config.DavEstoqueId;


                            // The form closes only if rows were saved, yet the print question
                            // follows in any case.
                            if (context.ChangeTracker.HasChanges())
                                if (context.SaveChanges() > 0)
                                    this.Close();

                            bool imprimir = true;
                            if (Dados.Config.DavImpPerguntar == true)
                            {
                                MessageBoxDefaultButton button = MessageBoxDefaultButton.Button2;
                                if (Dados.Config.DavImpPerguntarPadrao)
                                    button = MessageBoxDefaultButton.Button1;

                                if (MessageBox.Show("Deseja imprimir o Orçamento?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, button) == DialogResult.No)
                                    imprimir = false;
                            }

                            if (imprimir)
                            {
                                // A davImpTipo of 2 prints an A4 page with the promissory note.
                                // Any other value prints on the thermal printer.
                                if (Properties.Settings.Default.davImpTipo == 2)
                                {
                                    var impressao = new Impressao.A4.DavPromissoria();
                                    impressao.Imprimir(saida.Id);
                                }
                                else
                                {
                                    var impressao = new Impressao.Termica.ImpressaoDav();
                                    impressao.ImprimirDav(saida.Id);
                                }
                            }
                        }
                    }

                }

                #region Cupom TEF
                // This section runs after every path except the comanda one, including when the
                // total check above stopped the path.
                if (Dados.ConfigTEF is not null)
                {
                    if (Dados.ConfigTEF.TipoTEF != TipoTEF.Desativado)
                    {
                        switch (Dados.ConfigTEF.TipoTEF)
                        {
                            case TipoTEF.Desativado:
                                break;
                            // ATM and Moderninha print no receipts here.
                            case TipoTEF.ATM:
                                break;
                            case TipoTEF.Moderninha:
                                break;
                            case TipoTEF.PayGo:
                                // For PayGo, the stored customer copy and merchant copy of each
                                // TEF payment that is not cancelled are reprinted, as enabled in
                                // the settings.
                                using (var context = Banco.Conexao())
                                {
                                    foreach (var adm in context.Pagamento.Where(x => x.SaidaId == VendaId && x.TEF == true && x.Cancelado == false).ToList())
                                    {
                                        if (Dados.ConfigTEF.ViaCliente == true)
                                        {
                                            Texto texto = new Texto();
                                            texto.Imprimir(adm.ViaCliente);
                                        }

                                        if (Dados.ConfigTEF.ViaEstabelecimento == true)
                                        {
                                            Texto texto = new Texto();
                                            texto.Imprimir(adm.ViaEstabelecimento);
                                        }

                                    }
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
                else
                {
                    // This warning appears on every finalization whenever no TEF configuration is
                    // loaded.
                    MessageBox.Show("TEF ainda não configurado", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                #endregion

                // The payments layout is re-enabled at the end of every non-comanda path that
                // reaches this point.
                tlpPagamentos.Enabled = true;

            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtDesconto_TextChanged(object sender, EventArgs e)
        {
            // DuasDecimais may reformat the box. Text that does not parse keeps the previous
            // Desconto, and Calcular then recomputes the totals.
            var campo = (TextBox)sender;
            Help.Util.DuasDecimais(ref campo);

            if (decimal.TryParse(txtDesconto.Text, out decimal total))
                this.Desconto = total;

            Calcular();
        }

        private void txtAcrescimo_TextChanged(object sender, EventArgs e)
        {
            var campo = (TextBox)sender;
            // Same handling as the discount box: Acrescimo changes only when the text parses.
            Help.Util.DuasDecimais(ref campo);

            if (decimal.TryParse(txtAcrescimo.Text, out decimal total))
                this.Acrescimo = total;

            Calcular();
        }
        /// <summary>
        /// Returns true when the sale may go on for this customer. When the customer has overdue
        /// receivables, it asks for authorization through Permissoes.Verificar and returns its
        /// answer.
        /// </summary>
        private bool VerificarClienteInadimplente(int codigoCliente)
        {
            // A user holding the CaPdvClienteInadimplente permission skips the check entirely.
            if (Help.Dados.Usuario.CaPdvClienteInadimplente == true) return true;

            decimal valor = 0;
            int totalFinanceiros = 0;

            using (var context = Banco.Conexao())
            {
                // An account counts as overdue when it is receivable, not cancelled, not deleted,
                // not settled, and due before today.
                var buscaFinanceiros = context.Financeiro.Where(x => x.ClienteCodigo == codigoCliente && x.Cancelado == false && x.Excluido == false && x.Tipo == TipoFinanceiro.Receber && x.Baixado == false && x.DataVencimento < DateTime.Today).ToList();
                totalFinanceiros = buscaFinanceiros.Count;
                valor = buscaFinanceiros.Sum(x => x.Valor);
            }

            // Having no overdue accounts lets the sale continue without a prompt.
            if (totalFinanceiros == 0) return true;

            // The total is formatted as currency using the current culture.
            var mensagem = "Este cliente possui contas vencidas" +
                $"\r\n\r\nContas vencidas: {totalFinanceiros}" +
                "\r\nValor vencido: " + String.Format("{0:C}", valor);

            if (Permissoes.Verificar("CaPdvClienteInadimplente", 0m, mensagem, "Deseja solicitar autorização?") == false)
                return false;

            return true;
        }

    }
}
