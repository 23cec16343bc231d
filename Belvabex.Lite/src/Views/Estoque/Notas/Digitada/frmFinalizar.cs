/*
 * Turns a draft invoice (EntradaTemp) into posted stock entries for the stock locations the user
 * ticks. On load the form adds one ticked box per active location. The Finalizar button then calls
 * LancarNota for each ticked box, and when the location already has an active posting it first
 * reverses it through Estornar if the user agrees. Posting chains steps that copy items, apportion
 * surcharge and discount, write history, update stock balances and post costs. Every step opens
 * its own context from Banco.Conexao and calls SaveChanges itself, so each later step reads the
 * rows an earlier one saved, and the call order inside LancarNota and Estornar matters.
 */
using Belvabex.Lite.Help;
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dados = Belvabex.Lite.Help.Dados;

namespace Belvabex.Lite.Views.Estoque.Notas.Digitada
{
    public partial class frmFinalizar : Form
    {
        /// <summary>
        /// Id of the EntradaTemp draft being finalized; every query on the draft, its items and its
        /// earlier postings filters by it.
        /// </summary>
        private int TempEntradaId { get; set; }
        /// <summary>
        /// Set by the caller; when it is non-null, a successful posting calls its Redefinir before
        /// the form closes.
        /// </summary>
        public uscNotaSimplificada uscN { get; set; }
        public frmFinalizar(int tempEntradaId)
        {
            TempEntradaId = tempEntradaId;
            InitializeComponent();
        }

        private void frmFinalizar_Load(object sender, EventArgs e)
        {
            using (var db = Banco.Conexao())
            {
                // Only active locations get a box. Each box is added to panPrincipal and docked to
                // the top, so the order of this list decides how the boxes stack.
                var estoques = db.Estoque.Where(x => x.Ativo).OrderByDescending(x => x.Ordem).ToList();
                foreach (var item in estoques)
                {
                    var ch = new CheckBox();
                    // Name is "Estoque" plus the id, and it is also the text shown in the
                    // confirmation message when this location already has a posting.
                    ch.Name = $"Estoque{item.Id}";
                    ch.Dock = DockStyle.Top;
                    ch.Text = item.Nome;
                    // The location id goes into Tag, and btnFinalizar_Click reads it back with
                    // ToString and int.TryParse to load the Estoque row.
                    ch.Tag = item.Id;
                    // Every location starts ticked, so by default the draft is posted to all
                    // active locations.
                    ch.Checked = true;
                    panPrincipal.Controls.Add(ch);
                }
            }
        }

        /// <summary>
        /// Posts the draft invoice (EntradaTemp) as a new Entrada for one stock location, then runs
        /// the item, apportioning, history, stock and cost steps in that order. Each step runs only
        /// if the one before returned true, and the method returns true only if every step
        /// returns true.
        /// </summary>
        private bool LancarNota(Belvabex.Data.Models.Estoque estoque)
        {
            /////////////////////ENTRADA////////////////
            using (var db = Banco.Conexao())
            {
                // First throws when the draft row does not exist, and nothing here catches that
                // exception.
                var entradaTemp = db.EntradaTemp.First(x => x.Id == TempEntradaId);

                // Header values such as supplier, number, dates, discount, surcharge and totals
                // are copied from the draft. The new row is created already Finalizado and is
                // bound to this location, the current user and the current company.
                var entrada = new Belvabex.Data.Models.Entrada
                {
                    Guid = Guid.NewGuid(),
                    Data = DateTime.Now,
                    Finalizado = true,
                    EntradaTempId = entradaTemp.Id,
                    EstoqueId = estoque.Id,
                    UsuarioId = Dados.Usuario.Id,
                    FornecedorCodigo = entradaTemp.FornecedorCodigo,
                    Numero = entradaTemp.Numero,
                    Serie = entradaTemp.Serie,
                    Modelo = entradaTemp.Modelo,
                    DataEmissao = entradaTemp.DataEmissao,
                    DataChegada = entradaTemp.DataChegada,
                    vDesconto = entradaTemp.vDesconto,
                    vAcrescimo = entradaTemp.vAcrescimo,
                    vSubtotal = entradaTemp.vSubtotal,
                    vTotal = entradaTemp.vTotal,
                    EmpresaId = Dados.Empresa.Id
                };
                db.Entrada.Add(entrada);
                // Saved at once so that entrada.Id is filled in; the following steps use that key
                // to link items, history and stock rows.
                db.SaveChanges();

                // A false from any step stops the chain, but rows already saved by earlier steps
                // stay in the database; the caller only sees false.
                if (LancarItens(estoque, entrada.Id))
                    if (AtualizarItens(entrada))
                        if (LancarHistorico(estoque, entrada.Id))
                            if (LancarEstoque(estoque, entrada.Id))
                            if (Help.Custos.LancarCustosEntradas(entrada))
                                return true;
            }
            return false;
        }


        /// <summary>
        /// Runs surcharge apportioning before discount apportioning. RatearDesconto reloads the
        /// items, so it sees the vAcrescimo values saved here and its vTotal includes them. Both
        /// results are ignored and this method never returns false, so it never stops LancarNota.
        /// </summary>
        public bool AtualizarItens(Entrada entrada)
        {
            RatearAcrescimos(entrada);
            RatearDesconto(entrada);
            return true;
        }

        ///// <summary>
        ///// Chama o Método para atualizar o rateio de acréscimos
        ///// </summary>
        public bool RatearAcrescimos(Entrada entrada)
        {
            // Spreads the header vAcrescimo over the saved items in proportion to each item's
            // vUnitario times Quantidade, cut down to cents, then hands out the leftover cents one
            // at a time.
            using (var dbContext = Banco.Conexao())
            {
                var entradaItens = dbContext.EntradaItem.Where(x => x.EntradaId == entrada.Id).ToList();
                var percentualAcrescimo = 0.0m;
                var valorAcrescimo = 0.0m;
                var rateadoAcrescimoAcumulador = 0.0m;
                var rateadoAcrescimoAcumuladorConferencia = 0.0m;
                valorAcrescimo = entrada.vAcrescimo;
                // Share of the header subtotal as a percentage. A zero vSubtotal makes this
                // decimal division throw DivideByZeroException. Example: vAcrescimo 10 on
                // vSubtotal 100 gives 10.
                percentualAcrescimo = (valorAcrescimo / entrada.vSubtotal) * 100;
                foreach (var itemEntrada in entradaItens)
                {
                    // Item value times percentage gives hundredths of the share; truncating and
                    // dividing by 100 cuts it to whole cents, never rounding up. Example:
                    // vUnitario 3.33, Quantidade 3, percentage 10 gives 99.9, truncated to 99, so
                    // the share is 0.99.
                    itemEntrada.vAcrescimo = Math.Truncate(itemEntrada.vUnitario * itemEntrada.Quantidade * percentualAcrescimo) / 100;
                    rateadoAcrescimoAcumulador += itemEntrada.vAcrescimo;
                    // At this point vDesconto is still the value copied from the draft item;
                    // RatearDesconto recomputes both it and vTotal afterwards.
                    itemEntrada.vTotal = (itemEntrada.vUnitario * itemEntrada.Quantidade) + itemEntrada.vAcrescimo - itemEntrada.vDesconto;
                }
                // With non-negative values, truncation keeps the sum of shares at or below the
                // header value, so this is the amount still unassigned. Example: three items
                // taking 3.33 each of a 10.00 surcharge leave 0.01.
                rateadoAcrescimoAcumuladorConferencia = valorAcrescimo - rateadoAcrescimoAcumulador;
                if (rateadoAcrescimoAcumuladorConferencia != 0)
                {
                    // Walks the items in list order, adding 0.01 to each and taking 0.01 off the
                    // remainder, and starts again from the first item while anything remains. A
                    // 0.01 remainder therefore goes only to the first item. The loop is skipped
                    // when there are no items or the remainder is not positive.
                    while (rateadoAcrescimoAcumuladorConferencia > 0 && entradaItens.Count > 0)
                    {

                        foreach (var itemEntrada in entradaItens)
                        {
                            itemEntrada.vAcrescimo = itemEntrada.vAcrescimo + 0.01m;
                            rateadoAcrescimoAcumuladorConferencia -= 0.01m;
                            rateadoAcrescimoAcumulador += itemEntrada.vAcrescimo;
                            if (rateadoAcrescimoAcumuladorConferencia == 0)
                                break;
                        }
                    }
                }
                // Returns true only when changes were saved. An empty item list, or one whose
                // values did not change, returns false, which AtualizarItens ignores.
                if (dbContext.ChangeTracker.HasChanges())
                {
                    if (dbContext.SaveChanges() == 0)
                        return false;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Applies the same scheme as RatearAcrescimos to the header vDesconto: proportional shares
        /// truncated to cents, then leftover cents added in list order.
        /// </summary>
        public bool RatearDesconto(Entrada entrada)
        {
            using (var dbContext = Banco.Conexao())
            {
                var entradaItens = dbContext.EntradaItem.Where(x => x.EntradaId == entrada.Id).ToList();

                var percentualDesconto = 0.0m;
                var valorDesconto = 0.0m;
                var rateadoDescontoAcumulador = 0.0m;
                var rateadoDescontoAcumuladorConferencia = 0.0m;

                valorDesconto = entrada.vDesconto;
                percentualDesconto = (valorDesconto / entrada.vSubtotal) * 100;



                foreach (var itemEntrada in entradaItens)
                {
                    itemEntrada.vDesconto = Math.Truncate(itemEntrada.vUnitario * itemEntrada.Quantidade * percentualDesconto) / 100;
                    rateadoDescontoAcumulador = rateadoDescontoAcumulador + itemEntrada.vDesconto;
                    // The items were reloaded from the database, so the vAcrescimo added back here
                    // is the share RatearAcrescimos saved.
                    itemEntrada.vTotal = (itemEntrada.vUnitario * itemEntrada.Quantidade) + itemEntrada.vAcrescimo - itemEntrada.vDesconto;
                }

                rateadoDescontoAcumuladorConferencia = valorDesconto - rateadoDescontoAcumulador;
                if (rateadoDescontoAcumuladorConferencia != 0)
                {
                    // Example: a 1.00 discount over three equal items gives 0.33 each and leaves
                    // 0.01, which goes to the first item in the list.
                    while (rateadoDescontoAcumuladorConferencia > 0 && entradaItens.Count > 0)
                    {
                        foreach (var itemEntrada in entradaItens)
                        {
                            itemEntrada.vDesconto = itemEntrada.vDesconto + 0.01m;
                            rateadoDescontoAcumuladorConferencia -= 0.01m;
                            if (rateadoDescontoAcumuladorConferencia == 0)
                                break;
                        }
                    }
                }
                if (dbContext.ChangeTracker.HasChanges())
                {
                    if (dbContext.SaveChanges() == 0)
                        return false;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Copies the draft items that are neither cancelled nor deleted into EntradaItem rows
        /// linked to the new entry.
        /// </summary>
        private bool LancarItens(Belvabex.Data.Models.Estoque estoque, int entradaId)
        {
            try
            {
                using (var dbContext = Banco.Conexao())
                {
                    var itensEntradaTemp = dbContext.EntradaTempItem.Where(x=> x.EntradaTempId == TempEntradaId && x.Cancelado == false && x.Excluido == false).ToList();
                    foreach (var itemTemp in itensEntradaTemp)
                    {
                        // vTotal starts as the draft item's subtotal plus its own and apportioned
                        // surcharge, minus its own and apportioned discount; the apportioning step
                        // overwrites it afterwards. For a draft item without a product,
                        // ProdutoId.Value throws InvalidOperationException, which the catch below
                        // handles.
                        var entradaItem = new EntradaItem
                        {
                            Guid = Guid.NewGuid(),
                            Data = itemTemp.Data,
                            EntradaId = entradaId,
                            UsuarioId = Dados.Usuario.Id,
                            ProdutoId = itemTemp.ProdutoId.Value,
                            Codigo = itemTemp.Codigo,
                            Descricao = itemTemp.Descricao,
                            vUnitario = itemTemp.vUnitario,
                            Quantidade = itemTemp.Quantidade,
                            vDesconto = itemTemp.vDesconto,
                            vDescontoRateado = itemTemp.vDescontoRateado,
                            vAcrescimo = itemTemp.vAcrescimo,
                            vAcrescimoRateado = itemTemp.vAcrescimoRateado,
                            vSubtotal = itemTemp.vSubtotal,
                            vTotal = itemTemp.vSubtotal + itemTemp.vAcrescimo + itemTemp.vAcrescimoRateado - itemTemp.vDesconto - itemTemp.vDescontoRateado,
                            Obs = itemTemp.Obs,
                            Unidade = itemTemp.Unidade
                        };
                        dbContext.EntradaItem.Add(entradaItem);
                    }
                    // A single save after the loop means an exception raised while building the
                    // items leaves none of them saved.
                    dbContext.SaveChanges();
                }

                return true;
            }
            catch (Exception error)
            {
                // Any exception, whether from the query, the Value access or the save, is logged
                // with Serilog and turned into false, which stops LancarNota.
                Serilog.Log.Error(error, error.Message);
                return false;
            }
        }

        /// <summary>
        /// Writes one entry-type ProdutoHistorico row for each active item of the entry, tied to
        /// this location and its company.
        /// </summary>
        private bool LancarHistorico(Belvabex.Data.Models.Estoque estoque, int entradaId)
        {
            using (var dbContext = Banco.Conexao())
            {
                var entradaItens = dbContext.EntradaItem.Where(x => x.EntradaId == entradaId && x.Cancelado == false && x.Excluido == false).ToList();
                foreach (var entradaItem in entradaItens)
                {
                    var quantidade = entradaItem.Quantidade;
                    var descricaoMovimento = DescricaoMovimento.Entrada;
                    var tipoMovimento = TipoMovimento.Entrada;

                    // Valor is the unit value after apportioning, vTotal divided by quantity; for
                    // example a vTotal of 30 for 3 units gives 10.
                    var historicoEntrada = new ProdutoHistorico
                    {
                        Guid = Guid.NewGuid(),
                        Codigo = entradaItem.Codigo,
                        Quantidade = quantidade,
                        Valor = entradaItem.vTotal / quantidade,
                        Data = DateTime.Now,
                        DataMovimento = DateTime.Now,
                        TipoMovimento = tipoMovimento,
                        DescricaoMovimento = descricaoMovimento,
                        ProdutoId = entradaItem.ProdutoId,
                        EmpresaId = estoque.EmpresaId,
                        EstoqueId = estoque.Id,
                        UsuarioId = Dados.Usuario.Id,
                        EntradaItemId = entradaItem.Id
                    };
                    dbContext.ProdutoHistorico.Add(historicoEntrada);
                }
                // With no items nothing is saved, and the method still returns true.
                if (dbContext.ChangeTracker.HasChanges())
                    if (dbContext.SaveChanges() == 0)
                        return false;
            }
            return true;
        }

        /// <summary>
        /// Adds each active item's quantity to the ProdutoEstoque balance of its product at this
        /// location, creating the balance row when none exists there.
        /// </summary>
        private bool LancarEstoque(Belvabex.Data.Models.Estoque est, int entradaId)
        {
            var ret = true;
            using (var dbContext = Banco.Conexao())
            {
                var entradaItens = dbContext.EntradaItem.Where(x => x.EntradaId == entradaId && x.Cancelado == false && x.Excluido == false).ToList();
                foreach (var item in entradaItens)
                {
                    var add = false;
                    // The previous item's changes are already saved, so when a product appears in
                    // two items the second query finds the row created for the first and adds to
                    // it instead of creating another.
                    var produtoEstoque = dbContext.ProdutoEstoque.Where(x => x.ProdutoId == item.ProdutoId && x.EstoqueId == est.Id).FirstOrDefault();
                    if (produtoEstoque == null)
                    {
                        add = true;
                        produtoEstoque = new ProdutoEstoque
                        {
                            Guid = Guid.NewGuid(),
                            Data = DateTime.Now,
                            Codigo = item.Codigo,
                            ProdutoId = item.ProdutoId,
                            EmpresaId = est.EmpresaId,
                            EstoqueId = est.Id
                        };

                    }
                    produtoEstoque.Saldo += item.Quantidade;
                    if (add) dbContext.ProdutoEstoque.Add(produtoEstoque);
                    // Saves once per item. A save that writes nothing sets the result to false,
                    // but the loop carries on with the remaining items.
                    if (dbContext.ChangeTracker.HasChanges())
                        if (dbContext.SaveChanges() == 0)
                            ret = false;
                }
            }
            return ret;
        }

        /// <summary>
        /// Reverses a posted entry: it flags the entry deleted, writes reversal history and takes
        /// the quantities back out of stock, each step running only if the one before returned
        /// true.
        /// </summary>
        private bool Estornar(int entradaId)
        {
            if (EstornarNota(entradaId))
            if (EstornarHistorico(entradaId))
            if (EstornarEstoque(entradaId))
                return true;    
            return false;
        }

        private bool EstornarNota(int entradaId)
        {
            using (var dbContext = Banco.Conexao())
            {
                var entrada = dbContext.Entrada.FirstOrDefault(x => x.Id == entradaId);
                // Returns false when no entry has this id, which stops the whole reversal.
                if (entrada == null) return false;
                // Only the entry is flagged. Its items keep Cancelado and Excluido false, which is
                // why EstornarHistorico and EstornarEstoque still find them after this step.
                entrada.Excluido = true;
                entrada.ExcluidoData = DateTime.Now;
                entrada.ExcluidoUsuarioId = Dados.Usuario.Id;
                if (dbContext.ChangeTracker.HasChanges())
                    if (dbContext.SaveChanges() > 0) 
                        return true;
            }
            return false;
        }

        private bool EstornarHistorico(int entradaId)
        {
            using (var dbContext = Banco.Conexao())
            {
                // Read with First and no Excluido filter, so the entry flagged by EstornarNota is
                // still found; it supplies the company and location for the history rows.
                var entrada = dbContext.Entrada.First(x => x.Id == entradaId);
                var entradaItens = dbContext.EntradaItem.Where(x => x.EntradaId == entradaId && x.Cancelado == false && x.Excluido == false).ToList();
                foreach (var entradaItem in entradaItens)
                {
                    var quantidade = entradaItem.Quantidade;
                    var descricaoMovimento = DescricaoMovimento.CancelamentoNfe;
                    // Reversal rows are exits described as an invoice cancellation, using the same
                    // quantity and unit-value rule as LancarHistorico.
                    var tipoMovimento = TipoMovimento.Saida;

                    var historicoEntrada = new ProdutoHistorico
                    {
                        Guid = Guid.NewGuid(),
                        Codigo = entradaItem.Codigo,
                        Quantidade = quantidade,
                        Valor = entradaItem.vTotal / quantidade,
                        Data = DateTime.Now,
                        DataMovimento = DateTime.Now,
                        TipoMovimento = tipoMovimento,
                        DescricaoMovimento = descricaoMovimento,
                        ProdutoId = entradaItem.ProdutoId,
                        EmpresaId = entrada.EmpresaId,
                        EstoqueId = entrada.EstoqueId.HasValue ? entrada.EstoqueId.Value : 0,
                        UsuarioId = Dados.Usuario.Id,
                        EntradaItemId = entradaItem.Id
                    };
                    dbContext.ProdutoHistorico.Add(historicoEntrada);
                }
                
                if (dbContext.ChangeTracker.HasChanges())
                    if (dbContext.SaveChanges() == 0)
                        return false;
            }
            return true;
        }

        /// <summary>
        /// Mirrors LancarEstoque, but subtracts each item's quantity from the balance at the
        /// entry's own location and saves once per item.
        /// </summary>
        private bool EstornarEstoque(int entradaId)
        {
            var ret = true;
            using (var dbContext = Banco.Conexao())
            {
                var entrada = dbContext.Entrada.First(x => x.Id == entradaId);
                var entradaItens = dbContext.EntradaItem.Where(x => x.EntradaId == entradaId && x.Cancelado == false && x.Excluido == false).ToList();
                foreach (var item in entradaItens)
                {
                    var add = false;
                    var produtoEstoque = dbContext.ProdutoEstoque.Where(x => x.ProdutoId == item.ProdutoId && x.EstoqueId == entrada.EstoqueId).FirstOrDefault();
                    if (produtoEstoque == null)
                    {
                        add = true;
                        // When the product has no balance row at that location, one is created and
                        // the subtraction is applied to it. A null EstoqueId on the entry is
                        // stored as 0.
                        produtoEstoque = new ProdutoEstoque
                        {
                            Guid = Guid.NewGuid(),
                            Data = DateTime.Now,
                            Codigo = item.Codigo,
                            ProdutoId = item.ProdutoId,
                            EmpresaId = entrada.EmpresaId,
                            EstoqueId = entrada.EstoqueId.HasValue ? entrada.EstoqueId.Value : 0
                        };
                    }
                    produtoEstoque.Saldo -= item.Quantidade;
                    if (add) dbContext.ProdutoEstoque.Add(produtoEstoque);
                    if (dbContext.ChangeTracker.HasChanges())
                        if (dbContext.SaveChanges() == 0)
                            ret = false;
                }
            }
            return ret;
        }







        #region Eventos
        /// <summary>
        /// For each checked location: if an active posting of this draft already exists, the user
        /// is asked whether to redo it. If the answer is yes, the old posting is reversed and the
        /// draft is posted again. The draft is then marked Finalizado unless that posting fails.
        /// </summary>
        private void btnFinalizar_Click(object sender, EventArgs e)
        {
            // Becomes true after at least one successful posting, and only then is the form reset
            // and closed.
            var lancado = false;
            // This context handles the location lookup, the check for an existing posting and the
            // draft's Finalizado flag; the posting steps use their own contexts.
            using (var db = Banco.Conexao())
            {
                foreach (var item in panPrincipal.Controls)
                {
                    // Both flags are reset for each control. deletarLancamento turns false only
                    // when the user declines to redo an existing posting, and manterLancamento
                    // turns false when LancarNota fails.
                    bool manterLancamento = true;
                    bool deletarLancamento = true;
                    if (item is CheckBox)
                    {
                        var ch = (CheckBox)item;
                        if (ch.Checked)
                        {
                            var estoqueId = 0;
                            // A Tag that does not parse leaves estoqueId at 0, and the First call
                            // below then throws unless a location with id 0 exists.
                            int.TryParse(ch.Tag.ToString(), out estoqueId);
                            var estoque = db.Estoque.First(x => x.Id == estoqueId);
                            // An earlier posting counts only if it belongs to this draft and
                            // location and is neither deleted nor cancelled.
                            var jaTemLancamento = db.Entrada.Where(x => (x.EstoqueId == estoqueId && x.EntradaTempId == TempEntradaId && x.Excluido == false && x.Cancelado == false)).FirstOrDefault();
                            if (jaTemLancamento != null)
                            {
                                // Answering No skips this location entirely, so nothing is
                                // reversed or posted for it.
                                if (MessageBox.Show($"Essa nota ja foi lançada para o {ch.Name}." +
                                   $" \r\n \r\n" +
                                   $"Deseja fazer uma atualização?",
                                   $"Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                    deletarLancamento = false;

                                // The result of Estornar is ignored, so the new posting goes ahead
                                // even if the reversal stopped partway.
                                if(deletarLancamento)
                                    Estornar(jaTemLancamento.Id);
                            }
                            if (deletarLancamento)
                            {
                                if (LancarNota(estoque))
                                {
                                    // Called with the ProdutoEstoque type after each successful
                                    // posting.
                                    Belvabex.Lite.Mobile.Sincronizacao.NaoSincronizado(Belvabex.Lite.Mobile.Sincronizacao.TipoSincronizacao.ProdutoEstoque);
                                    lancado = true;
                                    MessageBox.Show("Lançamento realizado com sucesso", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                    manterLancamento = false;
                                if (manterLancamento)
                                {
                                    // Marked through the outer context and saved once for each
                                    // location that posts successfully.
                                    var et = db.EntradaTemp.First(x => x.Id == TempEntradaId);
                                    et.Finalizado = true;
                                    db.SaveChanges();

                                }

                            }
                        }
                    }

                }
            }

            // When nothing was posted, because every box was unticked, every redo was declined or
            // every posting failed, the form stays open.
            if(lancado)
            {
                // Redefinir is called only when the caller assigned uscN.
                if(uscN != null)
                uscN.Redefinir();
                this.Close();
            }
        }
        #endregion


    }
}
