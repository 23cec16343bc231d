/*
 * Handles a sale's payments at checkout: it cancels a chosen payment (asking first for pix and TEF
 * ones), records customer credit and debit entries, sets the sale's document model and stock, and
 * checks the discount against the user's limit. It also spreads header and payment discounts and
 * surcharges over the sale's items, and posts cash-register and receivable entries. Each method
 * opens its own database context through Banco.Conexao and saves at its end, so one method's work
 * is visible to the next only after that save. The Saida record of the form's VendaId is the
 * shared state. Discount and surcharge inputs are read afresh from the form's text boxes and
 * percentage check boxes each time they are needed.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Mobile;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.PDV
{
    public partial class frmFinalizacao : Form
    {
        /// <summary>
        /// Remover pagamento da venda
        /// </summary>
        /// <returns></returns>
        private bool RemoverPagamento()
        {
            // Only the grid's current row is used; with no row selected the user is asked to pick
            // one and false is returned.
            if (dgvLista.CurrentRow != null)
            {
                // Text that does not parse leaves pagamentoId at 0, which skips the removal and
                // returns false without a message.
                int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out int pagamentoId);

                if (pagamentoId > 0)
                {
                    using (var db = Banco.Conexao())
                    {
                        // First throws if the id is not found in the Pagamento table.
                        var pag = db.Pagamento.Where(x => x.Id == pagamentoId).First();
                        // Ordinary payments are removed without asking; only dynamic (pix) and TEF
                        // payments need the operator's Yes, and a No leaves estornar false.
                        bool estornar = true;

                        if (pag.Dinamico)
                        {
                            estornar = false;
                            var pergunta = "Se você remover essa forma de pagamento o pix NÃO será estornado!\r\n\r\nDeseja remover assim mesmo?";
                            estornar = MessageBox.Show(this, pergunta, "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
                        }
                        else if (pag.TEF)
                        {
                            estornar = false;
                            var pergunta = "Este pagamento está vinculado ao TEF, se remover a transação será estornada no cartão.\r\n\r\nDeseja remover assim mesmo?";
                            estornar = MessageBox.Show(this, pergunta, "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
                        }
                        // On Yes, or for an ordinary payment, the TEF cancellation for the
                        // configured provider runs first, then the payment is flagged Cancelado
                        // with the time and user instead of being deleted, and later queries skip
                        // it by that flag.
                        if (estornar)
                        {
                            CancelarTransacaoTEF(pag.TefPagamentoId);
                            pag.Cancelado = true;
                            pag.CanceladoData = DateTime.Now;
                            pag.CanceladoUsuarioId = Dados.Usuario.Id;
                            // True only when the save wrote at least one row; every other path
                            // falls through to false.
                            if (db.ChangeTracker.HasChanges())
                            {
                                if (db.SaveChanges() > 0)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Selecione um pagamento para remover", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            return false;
        }

        /// <summary>
        /// Gerar credito no cliente
        /// </summary>
        /// <returns></returns>
        public bool GerarCredito(int saidaId, int clienteCodigo, decimal valor, string obs)
        {
            // The guard is on the form's VendaId, while the entry is linked to the saidaId
            // argument; with no sale open nothing is written and false is returned.
            if (VendaId > 0)
            {
                using (var db = Banco.Conexao())
                {
                    // A credit of the given amount for the customer, described as an exchange or
                    // return.
                    var debito = new Credito()
                    {
                        Guid = Guid.NewGuid(),
                        Data = DateTime.Now,
                        Valor = valor,
                        Descricao = "Troca/Devolução",
                        Tipo = TipoFinanceiro.Credito,
                        UsuarioId = Dados.Usuario.Id,
                        SaidaId = saidaId,
                        Obs = obs,
                        ClienteCodigo = clienteCodigo,
                    };

                    db.Credito.Add(debito);

                    // Add always marks the context as changed, so the result is whether
                    // SaveChanges wrote a row.
                    if (db.ChangeTracker.HasChanges())
                    {
                        if (db.SaveChanges() == 0)
                        {
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Gerar debito no cliente
        /// </summary>
        /// <returns></returns>
        public bool UsarCredito(int saidaId, int clienteCodigo, decimal valor, string obs)
        {
            if (VendaId > 0)
            {
                using (var db = Banco.Conexao())
                {
                    //Lançando no credito pagamento crediario
                    var pagRecebimento = db.Pagamento.Include(x => x.TipoPagamento)
                        .Where(x => x.SaidaId == VendaId && x.Cancelado == false && x.TipoPagamento.Tipo == MeioPagamento.Tipo.Crediario)
                        .FirstOrDefault();

                    // The debit amount is the Valor of the first non-cancelled payment of the
                    // current sale whose type is Crediario; e.g. such a payment of 80.00 yields a
                    // Debito entry of 80.00.
                    if (pagRecebimento != null)
                    {
                        var debito = new Credito()
                        {
                            Guid = Guid.NewGuid(),
                            Data = DateTime.Now,
                            Valor = pagRecebimento.Valor,
                            UsuarioId = Dados.Usuario.Id,
                            SaidaId = saidaId,
                            Descricao = "Compra",
                            Tipo = TipoFinanceiro.Debito,
                            Obs = obs,
                            ClienteCodigo = clienteCodigo,
                        };

                        db.Credito.Add(debito);
                        if (db.ChangeTracker.HasChanges())
                        {
                            if (db.SaveChanges() == 0)
                            {
                                return false;
                            }
                            else
                            {
                                return true;
                            }
                        }
                    }
                    else
                    {
                        // A sale with no crediário payment has nothing to debit, which counts as
                        // success.
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Atualizar nota para gerar o numero correto
        /// </summary>
        /// <returns></returns>
        public bool AtualizarNota()
        {
            // Nothing is written for CFeSAT or a tab (VendaId is then a Comanda id), and false is returned.
            if (VendaId > 0 && TipoNota != TipoNota.CFeSAT && TipoNota != TipoNota.Comanda)
            {
                using (var db = Banco.Conexao())
                {
                    var saida = db.Saida.Where(x => x.Id == VendaId).FirstOrDefault();
                    if (saida != null)
                    {
                        decimal.TryParse(txtDesconto.Text, out decimal descontoTmp);
                        decimal.TryParse(txtAcrescimo.Text, out decimal acrescimoTmp);

                        // MFe and NFCe sales take the DAV stock from the configuration, NFe and
                        // CTe the NF stock; any other model keeps its current EstoqueId.
                        if (TipoNota == TipoNota.MFe || TipoNota == TipoNota.NFCe)//DAV
                        {
                            saida.EstoqueId = Dados.Config.DavEstoqueId;
                        }
                        else if (TipoNota == TipoNota.NFe || TipoNota == TipoNota.CTe)//NF
                        {
                            saida.EstoqueId = Dados.Config.NfEstoqueId;
                        }

                        // A changed model resets Numero to 0 and stores the enum member's name in
                        // xModelo, e.g. NFCe for TipoNota.NFCe; an unchanged model keeps its
                        // number.
                        if (saida.Modelo != TipoNota)
                        {
                            saida.Modelo = TipoNota;
                            saida.Numero = 0;
                            saida.xModelo = Enum.GetName(typeof(TipoNota), TipoNota);
                        }

                        // If stock and model already match, nothing is changed and false is
                        // returned, the same result as a failed save.
                        if (db.ChangeTracker.HasChanges())
                        {
                            if (db.SaveChanges() == 0)
                            {
                                return false;
                            }
                            else
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Verificar se a venda não está acima do desconto máximo
        /// </summary>
        /// <returns></returns>
        private bool ValidarDesconto()
        {
            using (var db = Banco.Conexao())
            {
                // With no sale, or for CFeSAT, the discount is not checked and true is returned.
                if (VendaId > 0 && TipoNota != TipoNota.CFeSAT)
                {
                    // A tab's subtotal is on its Comanda (VendaId is the tab's id), a sale's on its Saida.
                    var subtotal = TipoNota == TipoNota.Comanda ? db.Comanda.First(x => x.Id == VendaId).Subtotal : db.Saida.First(x => x.Id == VendaId).ValorSubtotal;
                    // Unparsable text counts as a discount of 0.
                    decimal.TryParse(txtDesconto.Text, out decimal descontoTmp);

                    decimal descontoPercentual = 0;
                    // A value is turned into a percentage of the subtotal rounded to 2 places,
                    // e.g. 15.00 off 200.00 is 7.5%; with a zero subtotal it stays 0 and passes.
                    if (ckbPercentualDesconto.Checked)
                    {
                        descontoPercentual = descontoTmp;
                    }
                    else
                    {
                        if (subtotal > 0)
                        {
                            descontoPercentual = Math.Round(descontoTmp / subtotal * 100, 2);
                        }
                    }

                    // Within the user's CaPdvDescontoMaximo the discount passes; above it,
                    // Permissoes.Verificar is asked with the permission name and the percentage,
                    // and only its approval lets the discount through.
                    var aprovar = descontoPercentual <= Dados.Usuario.CaPdvDescontoMaximo;
                    if (!aprovar)
                    {
                        aprovar = Permissoes.Verificar("CaPdvDescontoMaximo", descontoPercentual);
                    }
                    if (!aprovar)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public bool VerificarCliente()
        {
            using (var db = Banco.Conexao())
            {
                var saida = db.Saida.Where(x => x.Id == VendaId).FirstOrDefault();
            }
            return false;
        }

        public bool AtualizarItens()
        {
            // Tabs and CFeSAT sales are skipped and return false.
            if (VendaId > 0 && TipoNota != TipoNota.CFeSAT && TipoNota != TipoNota.Comanda)
            {
                using (var db = Banco.Conexao())
                {
                    var saida = db.Saida.Where(x => x.Id == VendaId).FirstOrDefault();

                    //Calcular Desconto e Acrescimo
                    decimal.TryParse(txtDesconto.Text, out decimal descontoTmp);
                    decimal.TryParse(txtAcrescimo.Text, out decimal acrescimoTmp);

                    // Only non-cancelled payments feed the payment-level discount and surcharge.
                    var pagamentos = db.Pagamento.Where(x => x.SaidaId == saida.Id && x.Cancelado == false).ToList();

                    // The subtotal check keeps the percentage divisions in both rating methods
                    // from dividing by zero; with a zero subtotal the items keep their stored
                    // values.
                    if (saida.ValorSubtotal > 0)
                    {
                        // Order matters: each rating method loads the items in its own context and
                        // saves them, so RatearDesconto reloads the surcharges RatearAcrescimos
                        // just saved and its ValorTotal includes them. Both also zero a header
                        // total on this context's saida, which is saved here.
                        RatearAcrescimos(saida, pagamentos);
                        RatearDesconto(saida, pagamentos);
                    }

                    // Items are read after both rating methods have saved, so the sums below see
                    // the new values.
                    var itens = db.SaidaItem.Where(x => x.SaidaId == saida.Id && x.Cancelado == false).ToList();

                    saida.Desconto = itens.Sum(x => x.Desconto) + itens.Sum(x => x.DescontoPagamento);
                    saida.Acrescimo = itens.Sum(x => x.Acrescimo) + itens.Sum(x => x.AcrescimoPagamento);
                    // E.g. subtotal 100.00, item discounts totalling 10.00 and surcharges
                    // totalling 5.00 give ValorTotal 95.00.
                    saida.ValorTotal = saida.ValorSubtotal - saida.Desconto + saida.Acrescimo;


                    if (db.ChangeTracker.HasChanges())
                    {
                        if (db.SaveChanges() == 0)
                        {
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        public bool RatearAcrescimos(Saida saida, List<Pagamento> pagamentos)
        {
            using (var db = Banco.Conexao())
            {
                var itens = db.SaidaItem.Where(x => x.SaidaId == saida.Id && x.Cancelado == false).ToList();
                // Unparsable surcharge text counts as 0.
                decimal.TryParse(txtAcrescimo.Text, out decimal acrescimoTmp);

                //Rateio plano 
                decimal percentualPlano = 0;
                decimal valorAcrescimo = 0;
                // The surcharge is kept both as a value and as a percentage of the subtotal:
                // ticked, 5 means 5% and a value of 5.00 on 100.00; unticked, 5.00 on 200.00 is
                // 2.5%.
                if (ckbPercentualAcrescimo.Checked)
                {
                    percentualPlano = acrescimoTmp;
                    valorAcrescimo = Math.Round(saida.ValorSubtotal * (acrescimoTmp / 100), 2);
                }
                else
                {
                    valorAcrescimo = acrescimoTmp;
                    if (saida.ValorSubtotal > 0)
                    {
                        percentualPlano = acrescimoTmp / saida.ValorSubtotal * 100;
                    }
                }

                // Zeroes the header surcharge on the caller's saida; AtualizarItens refills it
                // from the item sums.
                saida.Acrescimo = 0;
                decimal valorAcrescimoRateado = 0;
                foreach (var item in itens)
                {
                    // Each share is truncated, not rounded, to cents, so it stays at or below its
                    // exact part; e.g. 10% of 33.33 is 3.333, kept as 3.33.
                    item.Acrescimo = Math.Truncate((item.ValorUnitario * item.Quantidade) * percentualPlano / 100 * 100) / 100;
                    valorAcrescimoRateado += item.Acrescimo;
                    item.ValorTotal = (item.ValorUnitario * item.Quantidade) + item.Acrescimo + item.AcrescimoPagamento - item.Desconto - item.DescontoPagamento;
                }

                // The cents lost to truncation are handed out 0.01 at a time in item order,
                // wrapping round the list, until the difference reaches 0; e.g. items 33.33, 33.33
                // and 33.34 with a 10.00 surcharge get 3.33 each, 9.99 in all, and the first item
                // gets the missing cent.
                decimal diferenca = valorAcrescimo - valorAcrescimoRateado;
                if (diferenca != 0)
                {
                    while (diferenca > 0)
                    {
                        foreach (var item in itens)
                        {
                            item.Acrescimo += 0.01M;
                            diferenca -= 0.01M;
                            valorAcrescimoRateado += item.Acrescimo;
                            if (diferenca == 0)
                            {
                                break;
                            }
                        }
                    }
                }

                //Rateio plano forma pagamento
                decimal totalJurosAdicional = pagamentos.Sum(x => x.Juros) + pagamentos.Sum(x => x.Adicional);
                // The payments' interest and additional charges become one percentage of the
                // subtotal; each item's share of it is rounded, not truncated, to cents.
                decimal totalJurosAdicionalPercentual = totalJurosAdicional / saida.ValorSubtotal * 100;
                valorAcrescimoRateado = 0;
                foreach (var item in itens)
                {
                    item.AcrescimoPagamento = Math.Round((item.ValorUnitario * item.Quantidade) * totalJurosAdicionalPercentual / 100, 2);
                    valorAcrescimoRateado += item.AcrescimoPagamento;
                    item.ValorTotal = (item.ValorUnitario * item.Quantidade) + item.Acrescimo + item.AcrescimoPagamento - item.Desconto - item.DescontoPagamento;
                }
                // Because rounding can go up, this remainder can be negative; only a positive one
                // is spread by cents, and a negative one stays on the items.
                diferenca = totalJurosAdicional - valorAcrescimoRateado;

                if (diferenca != 0)
                {
                    while (diferenca > 0)
                    {
                        foreach (var item in itens)
                        {
                            item.AcrescimoPagamento += 0.01M;
                            diferenca -= 0.01M;
                            if (diferenca == 0)
                            {
                                break;
                            }
                        }
                    }
                }

                // Saves the items in this method's own context; true only if rows were written.
                if (db.ChangeTracker.HasChanges())
                {
                    if (db.SaveChanges() == 0)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        private void ConfirmarTransacaoTEF()
        {
            // Only PayGo has a confirmation step here; with no TEF, or any other configured type,
            // nothing happens.
            if (Dados.ConfigTEF.TipoTEF == TipoTEF.NaoInformado)
            {
                return;
            }
            else if (Dados.ConfigTEF.TipoTEF == TipoTEF.PayGo)
            {
                Configuracoes.TEF.PayGo.Metodos.VerificarConfirmarTransacao(Configuracoes.TEF.PayGo.Metodos.parametrosTransacaoVenda);
            }
        }

        private void CancelarTransacaoTEF(string pagamentoId = "")
        {
            // PayGo cancels through the shared sale transaction parameters and does not use
            // pagamentoId; SmartTEF reverses the payment by its id; with no TEF nothing is done.
            if (Dados.ConfigTEF.TipoTEF == TipoTEF.NaoInformado)
            {
                return;
            }
            else if (Dados.ConfigTEF.TipoTEF == TipoTEF.PayGo)
            {
                Configuracoes.TEF.PayGo.Metodos.VerificarCancelarTransacao(Configuracoes.TEF.PayGo.Metodos.parametrosTransacaoVenda);
            }
            else if (Dados.ConfigTEF.TipoTEF == TipoTEF.SmartTEF)
            {
                CancelarSmartTEF(pagamentoId);
            }
        }

        /// <summary>
        /// This is async void: the caller does not wait for it, and any failure of the reversal is
        /// logged and shown. The payment is still marked cancelled and saved.
        /// </summary>
        private async void CancelarSmartTEF(string pagamentoId)
        {
            try
            {
                var smartTef = new TEF.SmartTEF.Client();
                // The reversal is authorised with the Bearer and APIM tokens from the TEF
                // configuration.
                await smartTef.EstornarAsync(pagamentoId, Dados.ConfigTEF.TokenBearer, Dados.ConfigTEF.TokenApim);

            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);

                MessageBox.Show("Falha ao estornar o pagamento TEF: " + ex.Message, "Falha", MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
            }
        }

        private void AcionarGaveta(int saidaId)
        {
            using (var db = Banco.Conexao())
            {
                // Cancelled payments are not filtered out here, so their types also count.
                var tiposPagamentos = db.Pagamento.Include(x => x.TipoPagamento)
                    .Where(x => x.SaidaId == saidaId)
                    .Select(x => x.TipoPagamento)
                    .ToList();

                var acionarGaveta = false;
                foreach (var item in tiposPagamentos)
                {
                    if (item.Gaveta == true)
                    {
                        acionarGaveta = true;
                    }
                }

                // The drawer opens at most once, and only if some payment type of the sale has
                // Gaveta set.
                if (acionarGaveta)
                {
                    Help.Gaveta.Metodos.Acionar();
                }
            }
        }

        /// <summary>
        /// Rateio de desconto pela quantidade de produtos na venda.
        /// </summary>
        /// <param name="saida"></param>
        /// <returns></returns>
        public bool RatearDesconto(Saida saida, List<Pagamento> pagamentos)
        {
            using (var db = Banco.Conexao())
            {
                var itens = db.SaidaItem.Where(x => x.SaidaId == saida.Id && x.Cancelado == false).ToList();
                decimal.TryParse(txtDesconto.Text, out decimal descontoTmp);

                //Rateio para o plano
                decimal descontoPercentual = 0;
                decimal valorDesconto = 0;
                if (ckbPercentualDesconto.Checked)
                {
                    descontoPercentual = descontoTmp;
                    valorDesconto = Math.Round(saida.ValorSubtotal * (descontoTmp / 100), 2);
                }
                else
                {
                    valorDesconto = descontoTmp;
                    descontoPercentual = descontoTmp / saida.ValorSubtotal * 100;
                }

                saida.Desconto = 0;
                decimal valorDescontoRateado = 0;
                foreach (var item in itens)
                {
                    item.Desconto = Math.Truncate((item.ValorUnitario * item.Quantidade) * descontoPercentual / 100 * 100) / 100;
                    valorDescontoRateado += item.Desconto;
                    item.ValorTotal = (item.ValorUnitario * item.Quantidade) + item.Acrescimo + item.AcrescimoPagamento - item.Desconto - item.DescontoPagamento;
                }

                decimal diferenca = valorDesconto - valorDescontoRateado;
                if (diferenca != 0)
                {
                    while (diferenca > 0)
                    {
                        foreach (var item in itens)
                        {
                            item.Desconto += 0.01M;
                            diferenca -= 0.01M;
                            if (diferenca == 0)
                            {
                                break;
                            }
                        }
                    }
                }

                //Rateio para forma de pagamento
                decimal totalDesconto = pagamentos.Sum(x => x.Desconto);
                decimal totalDescontoPercentual = totalDesconto / saida.ValorSubtotal * 100;
                valorDescontoRateado = 0;
                foreach (var item in itens)
                {
                    item.DescontoPagamento = Math.Round((item.ValorUnitario * item.Quantidade) * totalDescontoPercentual / 100, 2);
                    valorDescontoRateado += item.DescontoPagamento;
                    item.ValorTotal = (item.ValorUnitario * item.Quantidade) + item.Acrescimo + item.AcrescimoPagamento - item.Desconto - item.DescontoPagamento;
                }
                diferenca = totalDesconto - valorDescontoRateado;

                if (diferenca != 0)
                {
                    while (diferenca > 0)
                    {
                        foreach (var item in itens)
                        {
                            item.DescontoPagamento += 0.01M;
                            diferenca -= 0.01M;
                            if (diferenca == 0)
                            {
                                break;
                            }
                        }
                    }
                }

                if (db.ChangeTracker.HasChanges())
                {
                    if (db.SaveChanges() == 0)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Lançar pagamentgo no caixa
        /// </summary>
        /// <returns></returns>
        private bool LancarCaixa(Saida saida)
        {
            using var db = Banco.Conexao();
            // The user's open, non-deleted register with the highest Id is used; with none,
            // nothing is posted and false is returned.
            var caixa = db.Caixa.OrderBy(x => x.Id).LastOrDefault(x => x.UsuarioId == Dados.Usuario.Id && x.Excluido == false && x.Fechado == false);

            if (caixa != null)
            {
                // One credit movement per non-cancelled payment, each saved on its own, so a
                // failure midway leaves the earlier ones saved.
                var pagamentos = db.Pagamento.Where(x => x.SaidaId == VendaId && x.Cancelado == false).ToList();
                if (pagamentos.Count > 0)
                {
                    foreach (var item in pagamentos)
                    {
                        var tipoPag = db.TipoPagamento.First(x => x.Id == item.TipoPagamentoId);
                        // Numero joins the model name, sale number and payment sequence, e.g.
                        // NFCe, 123 and 2 give NFCe123/2; the amount is the payment's Total.
                        var movimento = new CaixaMovimentacao()
                        {
                            CaixaId = caixa.Id,
                            Numero = $"{TipoNota}{saida.Numero}/{item.Sequencia}",
                            SaidaId = saida.Id,
                            PagamentoId = item.Id,
                            Data = DateTime.Now,
                            TipoPagamentoId = tipoPag.Id,
                            Descricao = DescricaoMovimento.Venda,
                            UsuarioId = Dados.Usuario.Id,
                            Guid = Guid.NewGuid(),
                            Valor = item.Total,
                            Tipo = TipoFinanceiro.Credito,
                            UsuarioNome = Dados.Usuario.Login
                        };

                        db.CaixaMovimentacao.Add(movimento);
                        db.SaveChanges();
                    }
                }
                // True also when the sale has no payments to post.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Lançar recebimentos
        /// </summary>
        /// <returns></returns>
        private bool LancarRecebimentos(Saida saida)
        {
            using var db = Banco.Conexao();
            // Payments are read by the form's VendaId, while the receivables are linked to the
            // given saida.
            var pagamentos = db.Pagamento.Where(x => x.SaidaId == VendaId && x.Cancelado == false).ToList();

            if (pagamentos.Count > 0)
            {
                foreach (var item in pagamentos)
                {
                    var tipoPag = db.TipoPagamento.First(x => x.Id == item.TipoPagamentoId);
                    // Only payment types not paid at once (AVista false) create a receivable.
                    if (tipoPag.AVista == false)
                    {
                        var prefixo = string.Empty;
                        // Each listed model maps to a one-letter prefix; any other model, e.g.
                        // CFeSAT, leaves the prefix empty.
                        switch (TipoNota)
                        {
                            case TipoNota.NFe:
                                prefixo = "C";
                                break;
                            case TipoNota.CTe:
                                prefixo = "N";
                                break;
                            case TipoNota.SAT:
                                prefixo = "S";
                                break;
                            case TipoNota.NFCe:
                                prefixo = "O";
                                break;
                            case TipoNota.MFe:
                                prefixo = "D";
                                break;
                        }

                        // Numero chains prefix, sale number, payment number and sequence with no
                        // separator before the slash, e.g. O, 123, 1 and 2 give O1231/2; a sale
                        // without a customer is posted under code 0.
                        var newFinanceiro = new Data.Models.Financeiro()
                        {
                            Guid = Guid.NewGuid(),
                            SaidaId = saida.Id,
                            Numero = $"{prefixo}{saida.Numero}{item.Numero}/{item.Sequencia}",
                            ClienteCodigo = saida.ClienteCodigo ?? 0,
                            Data = DateTime.Now,
                            DataEmissao = item.Data,
                            DataVencimento = item.DataVencimento,
                            TipoPagamentoId = tipoPag.Id,
                            Descricao = $"Venda. {saida.Modelo}:{saida.Numero}",
                            UsuarioId = Dados.Usuario.Id,
                            Valor = item.Total,
                            Tipo = TipoFinanceiro.Credito,
                            Parcela = item.Parcela,
                            Parcelas = item.Parcelas,
                            PagamentoId = item.Id,
                        };

                        db.Financeiro.Add(newFinanceiro);
                        db.SaveChanges();

                        // Each saved receivable marks receivables as not yet synchronised.
                        Sincronizacao.NaoSincronizado(Sincronizacao.TipoSincronizacao.FinRecebimentos);
                    }
                }
            }
            // Returns true whether or not any receivable was written.
            return true;
        }
    }
}
