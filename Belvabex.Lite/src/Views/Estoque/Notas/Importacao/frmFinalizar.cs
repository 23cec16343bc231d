/*
 * Posts a staged supplier note (an EntradaTemp row) as a stock entry for each stock location the
 * user ticks, then records the supplier payables. The form shows one checkbox per active location.
 * On Finalizar, each ticked location is checked for an existing entry of the same note, and that
 * entry is reversed through Estornar if the user agrees. LancarNota then copies the header,
 * LancarItens splits each supplier line over its linked products, and LancarHistorico and
 * LancarEstoque record movements and balances from the items just saved. LancarFatura writes
 * payables from the note's installments or invoice at most once per click, and not at all when
 * payables for that supplier and note number already exist. Each step opens its own context
 * through Banco.Conexao and saves on its own, so the order matters and nothing here undoes earlier
 * saves when a later step fails.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Mobile;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Estoque.Notas.Importacao
{
    /// <summary>
    /// Opened with a staged note id and its parsed XML. It closes itself only after at least one
    /// location was posted, and otherwise stays open so the user can retry.
    /// </summary>
    public class frmFinalizar : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel panMenu;
        private Button btnFinalizar;
        private Panel flpPrincipal;

        /// <summary>
        /// Id of the staged EntradaTemp row. LancarNota reads its header from it, LancarItens reads
        /// its lines, and btnFinalizar_Click uses it for the duplicate check and to flag the note
        /// as imported.
        /// </summary>
        int TempEntradaId { get; set; }
        /// <summary>
        /// Optional note screen that btnFinalizar_Click resets after posting. If it is left null,
        /// no reset happens and only the form closes.
        /// </summary>
        public uscNota uscN { get; set; }
        /// <summary>
        /// Parsed note XML. Only Duplicatas, Fatura and Identificacao are read from it, to build
        /// payables and to look for payables that already exist.
        /// </summary>
        public ACBrLib.NFe.NotaFiscal NotaFiscal { get; set; }

        /// <summary>
        /// The form does nothing with these values until Finalizar is clicked, so they only need to
        /// be valid by then.
        /// </summary>
        public frmFinalizar(int tempEntradaId, ACBrLib.NFe.NotaFiscal notaFiscal)
        {
            this.TempEntradaId = tempEntradaId;
            NotaFiscal = notaFiscal;
            InitializeComponent();
        }

        /// <summary>
        /// The location list is rebuilt from the database on every load. The checkboxes are the
        /// only record of which locations were offered and which were chosen.
        /// </summary>
        private void frmFinalizar_Load(object sender, EventArgs e)
        {
            using (var db = Banco.Conexao())
            {
                // One checkbox per active stock location, all checked by default. Higher Ordem
                // comes first, and with Dock Top the last one added sits at the top.
                var listaEstoques = db.Estoque.Where(x => x.Ativo == true).OrderByDescending(x => x.Ordem).ToList();

                foreach (var estoque in listaEstoques)
                {
                    CheckBox checkBox = new CheckBox();
                    checkBox.Dock = DockStyle.Top;
                    // Name holds the location id and is shown in the duplicate-note message. Tag
                    // holds the id read back on Finalizar.
                    checkBox.Name = $"Estoque{estoque.Id}";
                    checkBox.Text = estoque.Nome;
                    checkBox.Tag = estoque.Id;
                    checkBox.Checked = true;

                    // btnFinalizar_Click walks this panel's controls and treats every CheckBox in
                    // it as a location choice.
                    flpPrincipal.Controls.Add(checkBox);
                }
            }
        }

        /// <summary>
        /// Writes Contas_a_Pagar rows for the entry's supplier: one per duplicata, or a single one
        /// for the invoice. It returns false when any save writes no rows. Example: entry 123,
        /// series 1, second installment gives Numero "123-1/2" and NumeroNota "123-1";
        /// btnFinalizar_Click searches for that NumeroNota to avoid posting payables twice.
        /// </summary>
        bool LancarFatura(Entrada entrada)
        {
            var codFor = entrada.FornecedorCodigo;
            var ok = true;
            using (var db = Banco.Conexao())
            {
                // The supplier is matched by code only, and its Guid is copied onto every payable
                // written below.
                var fornecedor = db.Fornecedor.Where(x => x.Codigo == codFor).FirstOrDefault();
                // Boleto payment type is preferred; otherwise the first type found is used. If
                // none exist, tipoPagamento is null.
                var tipoPagamento = db.TipoPagamento.Where(x => x.Tipo == MeioPagamento.Tipo.Boleto).FirstOrDefault();

                if (tipoPagamento == null)
                    tipoPagamento = db.TipoPagamento.FirstOrDefault();

                // No payable is recorded for an unknown supplier, and the result stays true.
                if (fornecedor != null)
                {
                    // Installment counter. It starts at 1 and is used both in Numero and as
                    // Parcela.
                    int parcela = 1;

                    // Duplicatas take precedence. The invoice branch runs only when the note lists
                    // no installments.
                    if (NotaFiscal.Duplicatas.Count > 0)
                    {
                        // One payable per installment, numbered from 1. Each is saved on its own,
                        // so a failure partway leaves earlier installments recorded and returns
                        // false.
                        foreach (var d in NotaFiscal.Duplicatas)
                        {
                            // Value and due date come from each installment in the XML. Emission
                            // date, supplier and the number text come from the posted entry.
                            var financeiro = new Data.Models.Financeiro
                            {
                                Guid = Guid.NewGuid(),
                                Data = DateTime.Now,
                                Tipo = TipoFinanceiro.Contas_a_Pagar,
                                FornecedorCodigo = entrada.FornecedorCodigo,
                                FornecedorGuid = fornecedor.Guid,
                                TipoPagamentoId = tipoPagamento.Id,
                                Numero = $"{entrada.Numero}-{entrada.Serie}/{parcela}",
                                NumeroNota = $"{entrada.Numero}-{entrada.Serie}",
                                Parcela = parcela,
                                Valor = d.vDup,
                                DataEmissao = entrada.DataEmissao,
                                DataVencimento = d.dVenc,
                                Descricao = $"Compra de mercadoria",
                                Obs = "Lançamento realizado pela importação de notas.",
                                UsuarioId = Dados.Usuario.Id
                            };

                            db.Financeiro.Add(financeiro);

                            //Salvando
                            if (db.ChangeTracker.HasChanges())
                                if (db.SaveChanges() == 0)
                                    ok = false;

                            // Advanced after each installment so that every payable gets a
                            // distinct Numero suffix: /1, /2, /3.
                            parcela++;
                        }
                    }
                    else if (NotaFiscal.Fatura.nFat != null)
                    {
                        // A missing vLiq gives a value of 0. The due date is the emission date,
                        // since there is no installment date to use.
                        var financeiro = new Data.Models.Financeiro
                        {
                            Guid = Guid.NewGuid(),
                            Data = DateTime.Now,
                            Tipo = TipoFinanceiro.Contas_a_Pagar,
                            FornecedorCodigo = entrada.FornecedorCodigo,
                            FornecedorGuid = fornecedor.Guid,
                            TipoPagamentoId = tipoPagamento.Id,
                            Numero = $"{entrada.Numero}-{entrada.Serie}/{parcela}",
                            NumeroNota = $"{entrada.Numero}-{entrada.Serie}",
                            Parcela = parcela,
                            Valor = NotaFiscal.Fatura.vLiq.GetValueOrDefault(),
                            DataEmissao = entrada.DataEmissao,
                            DataVencimento = entrada.DataEmissao,
                            Descricao = $"Compra de mercadoria",
                            Obs = "Lançamento realizado pela importação de notas.",
                            UsuarioId = Dados.Usuario.Id
                        };

                        db.Financeiro.Add(financeiro);

                        //Salvando
                        if (db.ChangeTracker.HasChanges())
                            if (db.SaveChanges() == 0)
                                ok = false;
                    }
                }
            }
            // Also true when the supplier is not found, or when the note has neither installments
            // nor an invoice number.
            return ok;
        }

        /// <summary>
        /// Copies the staged header into a new Entrada for one location, saves it, then runs items,
        /// history, stock and, for tpNF 0, costs and tax updates. It returns the entry only when
        /// that whole chain succeeded.
        /// </summary>
        Entrada LancarNota(Data.Models.Estoque estoque)
        {
            using (var db = Banco.Conexao())
            {
                // First throws if the staged row no longer exists; btnFinalizar_Click has just
                // loaded the same row.
                var entradaNota = db.EntradaTemp.Where(x => x.Id == TempEntradaId).First();

                Entrada entrada = new Entrada();
                // The second assignment replaces the object built on the previous line; only this
                // instance is used.
                entrada = new Entrada();
                // A fresh Guid per posting, so posting the same note to several locations, or
                // again after a reversal, gives distinct rows.
                entrada.Guid = Guid.NewGuid();
                entrada.Data = DateTime.Now;
                entrada.Finalizado = true;
                entrada.EntradaTempId = entradaNota.Id;
                // EstoqueId ties the entry to one location. The duplicate check and
                // EstornarEstoque both look entries up by it.
                entrada.EstoqueId = estoque.Id;
                entrada.UsuarioId = Dados.Usuario.Id;
                entrada.FornecedorCodigo = entradaNota.FornecedorCodigo;
                entrada.Numero = entradaNota.Numero;
                entrada.Serie = entradaNota.Serie;
                entrada.Modelo = entradaNota.Modelo;
                // tpNF is inverted from the supplier's note: an outgoing supplier note (0) is an
                // entry here (1 is stored as 0... see below). This entry's tpNF == 1 is passed as
                // "saida" to the item, history and stock steps.
                entrada.tpNF = entradaNota.tpNF == 0 ? 1 : 0;
                entrada.finNFe = entradaNota.finNFe;
                entrada.DataEmissao = entradaNota.DataEmissao;
                entrada.DataChegada = entradaNota.DataChegada;
                entrada.vDesconto = entradaNota.vDesconto;
                entrada.vAcrescimo = entradaNota.vAcrescimo;
                entrada.vSubtotal = entradaNota.vSubtotal;
                entrada.vTotal = entradaNota.vTotal;
                // The company comes from the session. History and balance rows take EmpresaId from
                // the chosen location instead.
                entrada.EmpresaId = Dados.Empresa.Id;

                entrada.IcmsStBase = entradaNota.BaseIcmsSt;
                entrada.IcmsStValor = entradaNota.vIcmsSt;
                entrada.IcmsBase = entradaNota.BaseIcms;
                entrada.IcmsValor = entradaNota.vIcms;
                entrada.IpiValor = entradaNota.vIpi;
                entrada.PisValor = entradaNota.vPis;
                entrada.CofinsValor = entradaNota.vCofins;
                entrada.vFrete = entradaNota.vFrete;
                entrada.vDesconto = entradaNota.vDesconto;
                entrada.vAcrescimo = entradaNota.vAcrescimo;
                entrada.vSubtotal = entradaNota.vSubtotal;
                entrada.vTotal = entradaNota.vTotal;
                entrada.vFcp = entradaNota.vFcp;
                entrada.vFcpSt = entradaNota.vFcpSt;
                entrada.vFcpStRet = entradaNota.vFcpStRet;
                entrada.Chave = entradaNota.Chave;
                entrada.MonitorXmlId = entradaNota.MonitorXmlId;

                // Saved first so that entrada.Id is assigned, because every later step keys its
                // rows on that id.
                db.Entrada.Add(entrada);

                //Salvando
                if (db.ChangeTracker.HasChanges())
                    if (db.SaveChanges() > 0)
                    {
                        // Order matters: history and stock read the EntradaItem rows this call
                        // saves under entrada.Id. The result of LancarItens is not checked.
                        LancarItens(estoque, entrada.Id, entrada.tpNF == 1);
                        if (LancarHistorico(estoque, entrada.Id, entrada.tpNF == 1))
                        {
                            if (LancarEstoque(estoque, entrada.Id, entrada.tpNF == 1))
                                if (entrada.tpNF.GetValueOrDefault() == 0)
                                {
                                    // Cost posting and the tax update run only for tpNF 0. If cost
                                    // posting returns false, null is returned even though items,
                                    // history and stock are already saved.
                                    if (Custos.LancarCustosEntradas(entrada))
                                    {
                                        // The result of AtualizarTributacao does not affect
                                        // success.
                                        AtualizarTributacao(entrada.Id);
                                        return entrada;
                                    }
                                }
                                else
                                    return entrada;
                        }
                    }
            }

            // Reached when the header save writes nothing, or when history, stock or cost posting
            // fails. Rows saved earlier in this method remain.
            return null;
        }

        /// <summary>
        /// Builds the entry's items from the staged lines. Each supplier line becomes one
        /// EntradaItem per linked own product, with quantity and amounts pro-rated by the link's
        /// Proporcao. Everything is saved at once at the end.
        /// </summary>
        bool LancarItens(Data.Models.Estoque estoque, int entradaId, bool saida)
        {
            using (var db = Banco.Conexao())
            {
                // Read only for its supplier code, which scopes the relationship lookup below.
                var entradaNota = db.EntradaTemp.Where(x => x.Id == TempEntradaId).FirstOrDefault();

                // Cancelled or deleted staged lines are left out of the entry entirely.
                var lista = db.EntradaTempItem.Where(x => x.EntradaTempId == TempEntradaId && x.Cancelado == false && x.Excluido == false).ToList();
                foreach (var item in lista)
                {
                    // Relacionamento maps a supplier's product code to one or more own products. A
                    // line with no link produces no item, so its amounts are not posted.
                    var listaRelacionamento = db.Relacionamento
                        .Where(x => x.CodProdFornecedor == item.CodigoFornecedor && x.CodFornecedor == entradaNota.FornecedorCodigo)
                        .ToList();
                    foreach (var relacionamento in listaRelacionamento)
                    {
                        // proporcao is the sum of every linked product's share times the supplier
                        // quantity, so dividing a supplier-line amount by it and multiplying by
                        // this product's quantity splits that amount across all linked products.
                        // Example: quantity 10 with links of 2 and 3 gives proporcao 50; the
                        // product with share 2 gets 20 units and 20/50 of each amount.
                        var proporcao = listaRelacionamento.Sum(x => x.Proporcao * item.Quantidade);
                        // Quantity in this product's own unit: supplier quantity times this link's
                        // share.
                        var quantidade = item.Quantidade * relacionamento.Proporcao;

                        // When a linked code has no product, that link is skipped, but its share
                        // still counts in proporcao. Example: with shares 2 and 3 and the share-3
                        // product missing, only 20/50 of the line's amounts is posted.
                        var produtoX = db.Produto.Where(x => x.Codigo == relacionamento.CodProd).FirstOrDefault();

                        if (produtoX != null)
                        {
                            // Code and description come from the own product, not from the
                            // supplier's line.
                            var produtoEst = new EntradaItem
                            {
                                Guid = Guid.NewGuid(),
                                Data = item.Data,
                                EntradaId = entradaId,
                                UsuarioId = Dados.Usuario.Id,
                                Produto = produtoX,
                                ProdutoId = produtoX.Id,
                                Codigo = produtoX.Codigo,
                                Descricao = produtoX.Descricao,
                                Quantidade = quantidade,
                            };
                            // Math.Round here rounds halves to even by default: 2.5 becomes 2 and
                            // 3.5 becomes 4.
                            if (!produtoX.Fracionado)
                            {
                                // Non-fractional products are rounded to whole units. The
                                // pro-rated amounts below still use the unrounded quantidade.
                                produtoEst.Quantidade = Math.Round(produtoEst.Quantidade);
                            }
                            // A quantity that rounds to zero or below becomes 1.
                            produtoEst.Quantidade = produtoEst.Quantidade > 0 ? produtoEst.Quantidade : 1;
                            // Unit price is the supplier subtotal divided by the combined quantity
                            // of all linked products. vSubtotal then uses the adjusted quantity,
                            // so after rounding it may differ from the pro-rated share.
                            produtoEst.vUnitario = item.vSubtotal / proporcao;
                            produtoEst.vSubtotal = produtoEst.vUnitario * produtoEst.Quantidade;
                            // Discount and surcharge use the unrounded quantidade. Example: a line
                            // discount of 10 with proporcao 50 and quantidade 20 gives 10 / 50 *
                            // 20 = 4.
                            produtoEst.vDesconto = item.vDesconto / proporcao * quantidade;
                            produtoEst.vAcrescimo = item.vAcrescimo / proporcao * quantidade;

                            produtoEst.NCM = item.NCM;
                            produtoEst.CEST = item.CEST;
                            produtoEst.CFOP = item.CFOP;
                            produtoEst.IcmsCst = item.CstIcms;

                            // Each tax base and value is pro-rated the same way as the discount,
                            // while the rates are copied unchanged from the supplier line.
                            produtoEst.IpiBase = item.BaseIpi / proporcao * quantidade;
                            produtoEst.IpiAliquota = item.pIpi;
                            produtoEst.IpiValor = item.vIpi / proporcao * quantidade;

                            produtoEst.BaseIcms = item.BaseIcms / proporcao * quantidade;
                            produtoEst.IcmsAliquota = item.pIcms;
                            produtoEst.IcmsValor = item.vIcms / proporcao * quantidade;

                            produtoEst.IcmsStBase = item.BaseIcmsSt / proporcao * quantidade;
                            produtoEst.IcmsStAliquota = item.pIcmsSt;
                            produtoEst.IcmsStValor = item.vIcmsSt / proporcao * quantidade;

                            produtoEst.CofinsCst = item.CstCofins;
                            produtoEst.CofinsBase = item.BaseCofins / proporcao * quantidade;
                            produtoEst.CofinsAliquota = item.pCofins;
                            produtoEst.CofinsValor = item.vCofins / proporcao * quantidade;

                            produtoEst.PisCst = item.CstPis;
                            produtoEst.PisBase = item.BasePis / proporcao * quantidade;
                            produtoEst.PisAliquota = item.pPis;
                            produtoEst.PisValor = item.vPis / proporcao * quantidade;

                            produtoEst.vFrete = item.vFrete / proporcao * quantidade;

                            produtoEst.BaseFcp = item.BaseFcp / proporcao * quantidade;
                            produtoEst.pFcp = item.pFcp;
                            produtoEst.vFcp = item.vFcp / proporcao * quantidade;

                            produtoEst.BaseFcpSt = item.BaseFcpSt / proporcao * quantidade;
                            produtoEst.pFcpSt = item.pFcpSt;
                            produtoEst.vFcpSt = item.vFcpSt / proporcao * quantidade;

                            // The line total adds surcharge, IPI, ICMS ST and freight and
                            // subtracts discount. Other taxes are recorded on the item but not
                            // added.
                            produtoEst.vTotal = produtoEst.vSubtotal + produtoEst.vAcrescimo - produtoEst.vDesconto + produtoEst.IpiValor + produtoEst.IcmsStValor + produtoEst.vFrete;
                            produtoEst.Obs = item.Obs;

                            // Only the unit's description text is stored on the item. It is empty
                            // when the product has no matching unit.
                            var unidade = db.Unidade.Where(x => x.Id == produtoX.UnidadeId).FirstOrDefault();
                            produtoEst.Unidade = unidade?.Descricao ?? string.Empty;

                            db.EntradaItem.Add(produtoEst);
                        }
                    }
                }

                //Salvando
                if (db.ChangeTracker.HasChanges())
                    if (db.SaveChanges() == 0)
                        return false;
            }
            return true;
        }

        /// <summary>
        /// Writes one ProdutoHistorico per active item of the entry, as an entry-side purchase or,
        /// when saida is set, a purchase return.
        /// </summary>
        bool LancarHistorico(Data.Models.Estoque estoque, int entradaId, bool saida)
        {
            using (var db = Banco.Conexao())
            {
                // Reads back the items LancarItens saved, which is why it must run after
                // LancarItens.
                var itens = db.EntradaItem.Where(x => x.EntradaId == entradaId && x.Cancelado == false && x.Excluido == false).ToList();
                foreach (var item in itens)
                {
                    var quantidade = item.Quantidade;

                    DescricaoMovimento descricaoMovimento = DescricaoMovimento.Compra;
                    TipoMovimento tipoMGravar = TipoMovimento.Entrada;
                    if (saida)
                    {
                        tipoMGravar = TipoMovimento.Saida;
                        descricaoMovimento = DescricaoMovimento.Devolucao_de_compra;
                    }

                    // Valor is the unit cost, found by dividing the item total by its quantity.
                    // Example: vTotal 45 over 20 units gives 2.25. LancarItens keeps the
                    // quantities of the items it creates at 1 or more.
                    ProdutoHistorico produtoHistorico = new ProdutoHistorico
                    {
                        Guid = Guid.NewGuid(),
                        Codigo = item.Codigo,
                        Quantidade = quantidade,
                        Valor = item.vTotal / quantidade,
                        Data = DateTime.Now,
                        DataMovimento = DateTime.Now,
                        TipoMovimento = tipoMGravar,
                        DescricaoMovimento = descricaoMovimento,
                        ProdutoId = item.ProdutoId,
                        EmpresaId = estoque.EmpresaId,
                        EstoqueId = estoque.Id,
                        UsuarioId = Dados.Usuario.Id,
                        EntradaItemId = item.Id
                    };

                    db.ProdutoHistorico.Add(produtoHistorico);
                }

                //Salvando
                if (db.ChangeTracker.HasChanges())
                    if (db.SaveChanges() == 0)
                        return false;
            }
            return true;
        }

        /// <summary>
        /// Optionally copies NCM/CEST and the tax record from the posted items onto the products
        /// themselves, depending on two import settings.
        /// </summary>
        bool AtualizarTributacao(int entradaId)
        {
            // Nothing to do when both import options are off. This counts as success.
            if (Dados.Config.ImpAtulizarNcmCest == false && Dados.Config.ImpAtulizarTrib == false)
                return true;

            using (var db = Banco.Conexao())
            {
                var itens = db.EntradaItem.Where(x => x.EntradaId == entradaId && x.Cancelado == false && x.Excluido == false).ToList();
                foreach (var item in itens)
                {
                    // Matched by the code that LancarItens copied from the product, so it normally
                    // finds that same product again.
                    var produto = db.Produto.Where(x => x.Codigo == item.Codigo).FirstOrDefault();
                    if (produto != null)
                    {
                        if (Dados.Config.ImpAtulizarNcmCest == true)
                        {
                            // Empty NCM or CEST values on the item never blank out the product's
                            // current values.
                            if (!String.IsNullOrEmpty(item.NCM))
                                produto.NCM = item.NCM;
                            if (!String.IsNullOrEmpty(item.CEST))
                                produto.CEST = item.CEST;
                        }
                        if (Dados.Config.ImpAtulizarTrib == true)
                        {
                            // The item's ICMS CST is mapped to a Tributacao record; 0 means no
                            // match and leaves the product's tax unchanged.
                            var tribId = CarregarTributacaoNota(item.IcmsCst);

                            if (tribId > 0)
                                produto.TributacaoId = tribId;
                        }
                    }
                }

                //Salvando
                if (db.ChangeTracker.HasChanges())
                    if (db.SaveChanges() == 0)
                        return false;
            }
            return true;
        }

        /// <summary>
        /// Finds an active, non-deleted Tributacao whose IcmsCst matches the item's CST, after
        /// translation. Example: 41 becomes "041", then "400", which is the code searched. 10
        /// becomes "010" and is searched unchanged. Returns 0 when nothing matches.
        /// </summary>
        public int CarregarTributacaoNota(int cst)
        {
            string ret;

            // The CST is zero-padded to three digits, e.g. 20 becomes "020". Listed regime-normal
            // CSTs are translated to the codes searched in Tributacao; any other value is searched
            // as is.
            ret = string.Format("{0:000}", cst);
            if (ret == "000" || ret == "020")
                ret = "102";
            else if (ret == "040" || ret == "041" || ret == "050" || ret == "051")
                ret = "400";
            else if (ret == "060" || ret == "070")
                ret = "500";

            using (var db = Banco.Conexao())
            {
                // The first match wins when several records share the same code.
                var tributacao = db.Tributacao.Where(x =>
                    x.Excluido == false
                    && x.Ativo == true
                    && x.IcmsCst == ret
                ).FirstOrDefault();

                if (tributacao != null)
                    return tributacao.Id;
            }
            return 0;
        }

        /// <summary>
        /// Looks up a Tributacao by code, ignoring case and surrounding spaces. Unlike
        /// CarregarTributacaoNota, it does not filter on Ativo or Excluido.
        /// </summary>
        public static int Tributacao(string cstCSO)
        {
            // Throws on a null argument. Any failure inside the query returns 0, the same as not
            // found.
            cstCSO = cstCSO.ToUpper().Trim();

            using (var db = Banco.Conexao())
            {

                try
                {
                    var Tributacao = db.Tributacao.Where(x =>
                        x.IcmsCst.ToUpper() == cstCSO
                    ).FirstOrDefault();

                    if (Tributacao != null)
                        return Tributacao.Id;
                }
                catch
                {
                    return 0;
                }
            }

            return 0;
        }

        /// <summary>
        /// Adjusts each product's balance in the given location by the entry's item quantities, in
        /// the direction given by saida.
        /// </summary>
        bool LancarEstoque(Data.Models.Estoque est, int entradaId, bool saida)
        {
            var ok = true;
            using (var db = Banco.Conexao())
            {
                var itens = db.EntradaItem.Where(x => x.EntradaId == entradaId && x.Cancelado == false && x.Excluido == false).ToList();
                foreach (var item in itens)
                {
                    var gravar = false;
                    // The balance row is per product and stock location. A missing row is created
                    // starting from the default Saldo.
                    var produtoEstoque = db.ProdutoEstoque.Where(x => x.ProdutoId == item.ProdutoId && x.EstoqueId == est.Id).FirstOrDefault();
                    if (produtoEstoque == null)
                    {
                        gravar = true;
                        produtoEstoque = new ProdutoEstoque();
                        produtoEstoque.Guid = Guid.NewGuid();
                        produtoEstoque.Data = DateTime.Now;
                        produtoEstoque.Codigo = item.Codigo;
                        produtoEstoque.ProdutoId = item.ProdutoId;
                        produtoEstoque.EmpresaId = est.EmpresaId;
                        produtoEstoque.EstoqueId = est.Id;
                    }

                    // Example: with Saldo 5 and an item of 20, an entry gives 25 and a return
                    // gives -15. Nothing here stops the balance from going below zero.
                    if (saida)
                        produtoEstoque.Saldo -= item.Quantidade;
                    else
                        produtoEstoque.Saldo += item.Quantidade;

                    // Because each item is saved before the next, a second item of the same
                    // product finds the row the first one created instead of adding another.
                    if (gravar)
                        db.ProdutoEstoque.Add(produtoEstoque);

                    // Saved after each item, so a failure partway leaves earlier items applied and
                    // only makes ok false.
                    if (db.ChangeTracker.HasChanges())
                        if (db.SaveChanges() == 0)
                            ok = false;
                }
            }
            return ok;
        }

        /// <summary>
        /// Reversal steps run in order and stop at the first failure. The note must be marked
        /// deleted first, and history and stock read the same entry afterwards.
        /// </summary>
        bool Estornar(int entradaId)
        {
            if (EstornarNota(entradaId))
            {
                if (EstornarHistorico(entradaId))
                {
                    if (EstornarEstoque(entradaId))
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Soft-deletes the entry by marking it Excluido with the time and user. Returns false when
        /// the entry is missing or the save writes nothing.
        /// </summary>
        bool EstornarNota(int entradaId)
        {
            using (var db = Banco.Conexao())
            {
                var entrada = db.Entrada.Where(x => x.Id == entradaId).FirstOrDefault();
                if (entrada == null)
                    return false;

                entrada.Excluido = true;
                entrada.ExcluidoData = DateTime.Now;
                entrada.ExcluidoUsuarioId = Dados.Usuario.Id;

                //Salvando
                if (db.ChangeTracker.HasChanges())
                    if (db.SaveChanges() > 0)
                        return true;
            }

            return false;
        }

        /// <summary>
        /// Writes the opposite movement for every active item of a posted entry. It reads tpNF and
        /// the location from the entry itself rather than from parameters.
        /// </summary>
        bool EstornarHistorico(int entradaId)
        {
            using (var db = Banco.Conexao())
            {
                // First throws if the entry is missing; EstornarNota has already checked it
                // exists.
                var entrada = db.Entrada.Where(x => x.Id == entradaId).First();

                // Marking the entry deleted does not touch its items, so they are still found here
                // after EstornarNota.
                var itens = db.EntradaItem.Where(x => x.EntradaId == entradaId && x.Cancelado == false && x.Excluido == false).ToList();
                foreach (var item in itens)
                {
                    var quantidade = item.Quantidade;

                    // A reversal moves stock the opposite way from the posting: an entry (tpNF 0)
                    // is taken back out, a return (tpNF 1) is put back in.
                    DescricaoMovimento descricaoMovimento = DescricaoMovimento.CancelarCompra;
                    TipoMovimento tipoMGravar = TipoMovimento.Saida;
                    if (entrada.tpNF == 1)
                    {
                        descricaoMovimento = DescricaoMovimento.CancelarCompra;
                        tipoMGravar = TipoMovimento.Entrada;
                    }

                    ProdutoHistorico produtoHistorico = new ProdutoHistorico
                    {
                        Guid = Guid.NewGuid(),
                        Codigo = item.Codigo,
                        Quantidade = quantidade,
                        Valor = item.vTotal / quantidade,
                        Data = DateTime.Now,
                        DataMovimento = DateTime.Now,
                        TipoMovimento = tipoMGravar,
                        DescricaoMovimento = descricaoMovimento,
                        ProdutoId = item.ProdutoId,
                        EmpresaId = entrada.EmpresaId,
                        EstoqueId = (entrada.EstoqueId ?? 0),
                        UsuarioId = Dados.Usuario.Id,
                        EntradaItemId = item.Id
                    };

                    db.ProdutoHistorico.Add(produtoHistorico);
                }

                //Salvando
                if (db.ChangeTracker.HasChanges())
                    if (db.SaveChanges() == 0)
                        return false;
            }

            return true;
        }

        /// <summary>
        /// Undoes the balance change made by LancarEstoque for every active item, in the entry's
        /// own location.
        /// </summary>
        bool EstornarEstoque(int entradaId)
        {
            var ok = true;
            using (var db = Banco.Conexao())
            {
                var entradaNota = db.Entrada.Where(x => x.Id == entradaId).First();

                var itens = db.EntradaItem.Where(x => x.EntradaId == entradaId && x.Cancelado == false && x.Excluido == false).ToList();
                foreach (var item in itens)
                {
                    var gravar = false;
                    // Reverses the balance in the stock location the entry was posted to, found by
                    // the entry's EstoqueId.
                    var produtoEstoque = db.ProdutoEstoque.Where(x => x.ProdutoId == item.ProdutoId && x.EstoqueId == entradaNota.EstoqueId).FirstOrDefault();
                    if (produtoEstoque == null)
                    {
                        gravar = true;
                        produtoEstoque = new ProdutoEstoque();
                        produtoEstoque.Guid = Guid.NewGuid();
                        produtoEstoque.Data = DateTime.Now;
                        produtoEstoque.Codigo = item.Codigo;
                        produtoEstoque.ProdutoId = item.ProdutoId;
                        produtoEstoque.EmpresaId = entradaNota.EmpresaId;
                        produtoEstoque.EstoqueId = (entradaNota.EstoqueId ?? 0);
                    }

                    // Example: an entry that added 20 units to a balance of 25 brings it back to
                    // 5. A return entry (tpNF 1) adds its units back instead.
                    if (entradaNota.tpNF == 1)
                        produtoEstoque.Saldo += item.Quantidade;
                    else
                        produtoEstoque.Saldo -= item.Quantidade;

                    if (gravar)
                        db.ProdutoEstoque.Add(produtoEstoque);

                    if (db.ChangeTracker.HasChanges())
                        if (db.SaveChanges() == 0)
                            ok = false;
                }
            }
            return ok;
        }

        /// <summary>
        /// Processes every ticked location in turn: duplicate check, optional reversal, posting,
        /// payables once, then flags the staged note. ok tracks whether all of them went through
        /// cleanly, and atualizar tracks whether any were posted.
        /// </summary>
        private void btnFinalizar_Click(object sender, EventArgs e)
        {
            // Set once any location is posted; it decides whether the form closes.
            var atualizar = false;
            using (var db = Banco.Conexao())
            {
                var ok = true;
                // Shared across locations, so payables are written for the first posted location
                // and skipped for the rest.
                var lancarFinanceiro = true;
                foreach (var control in flpPrincipal.Controls)
                {
                    // Reset for each control: gravar says whether to post to this location, and
                    // ok1 whether posting succeeded.
                    var gravar = true;
                    var ok1 = true;
                    // Other controls that may sit in the panel are ignored.
                    if (control is CheckBox)
                    {
                        var ctrl = ((CheckBox)control);

                        if (ctrl.Checked)
                        {
                            int id;
                            // Tag holds the stock location id set in frmFinalizar_Load.
                            int.TryParse(ctrl.Tag.ToString(), out id);

                            // First throws when no location has this id.
                            var estoque = db.Estoque.First(x => x.Id == id);
                            // Loaded through this method's context, which is also used later to
                            // flag the note as imported.
                            var notaTemp = db.EntradaTemp.Where(x => x.Id == TempEntradaId).FirstOrDefault();

                            #region Verificar Duplicidade da nota.
                            // A note counts as already posted to this location when number, model,
                            // series and supplier match an entry that is neither deleted nor
                            // cancelled.
                            var find = db.Entrada.Where(x =>
                                x.EstoqueId == id &&
                                x.Numero == notaTemp.Numero &&
                                x.Modelo == notaTemp.Modelo &&
                                x.Serie == notaTemp.Serie &&
                                x.FornecedorCodigo == notaTemp.FornecedorCodigo &&
                                x.Excluido == false &&
                                x.Cancelado == false
                                ).FirstOrDefault();

                            if (find != null)
                            {
                                // The message shows the checkbox Name, for example "Estoque3", not
                                // the location's display name.
                                if (MessageBox.Show($"Essa nota já foi lançada para o {ctrl.Name}." +
                                    $" \r\n \r\n" +
                                    $"Deseja fazer uma atualização?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                {
                                    gravar = false;
                                    // Declining skips only this location. Others still post, but
                                    // the success message and sync flag are suppressed.
                                    ok = false;
                                }

                                // The existing entry is reversed before posting again, so its
                                // stock is not counted twice. If the reversal fails, this location
                                // is not posted again.
                                if (gravar && !Estornar(find.Id))
                                {
                                    gravar = false;
                                    ok = false;
                                }
                            }
                            #endregion
                            if (gravar)
                            {
                                // Posting runs in LancarNota's own contexts, separate from db
                                // here, so its saves do not wait for this method.
                                var retEntrada = LancarNota(estoque);

                                if (retEntrada != null)
                                {
                                    // Payables are recorded at most once for all locations:
                                    // lancarFinanceiro goes false once one exists for this
                                    // supplier and note number, when the note has no installments
                                    // or invoice, or after LancarFatura succeeds.
                                    if (lancarFinanceiro)
                                    {
                                        // Checked only for the first posted location while
                                        // lancarFinanceiro is still true.
                                        if (NotaFiscal.Duplicatas.Count > 0 || NotaFiscal.Fatura.nFat != null)
                                        {
                                            // Built from the XML's nNF and series to match the
                                            // NumeroNota LancarFatura writes from the entry's
                                            // Numero and Serie.
                                            var numeroNota = $"{NotaFiscal.Identificacao.nNF}-{NotaFiscal.Identificacao.Serie}";
                                            var codFor = notaTemp.FornecedorCodigo;
                                            if (db.Financeiro.Any(x =>
                                                x.Tipo == TipoFinanceiro.Contas_a_Pagar &&
                                                x.FornecedorCodigo == codFor &&
                                                x.NumeroNota == numeroNota &&
                                                x.Cancelado == false &&
                                                x.Excluido == false))
                                            {
                                                lancarFinanceiro = false;
                                            }
                                        }
                                        else
                                            lancarFinanceiro = false;
                                    }

                                    // Set even if the payables below fail, since the stock entry
                                    // itself was posted.
                                    atualizar = true;
                                    if (lancarFinanceiro)
                                    {
                                        // When LancarFatura fails, lancarFinanceiro stays true, so
                                        // the next posted location tries again.
                                        if (LancarFatura(retEntrada))
                                            lancarFinanceiro = false;
                                    }

                                }
                                else
                                {
                                    ok1 = false;
                                    ok = false;
                                }

                                // The temporary note is marked imported only when this location
                                // was posted.
                                if (ok1)
                                {
                                    // Repeated for each posted location with the same values. The
                                    // save result is not checked.
                                    notaTemp.Importada = true;
                                    notaTemp.Finalizado = true;
                                    db.SaveChanges();
                                }
                            }
                        }
                    }
                }
                // Skipped if any location was declined, failed to reverse or failed to post, even
                // when others succeeded.
                if (ok)
                {
                    Sincronizacao.NaoSincronizado(Sincronizacao.TipoSincronizacao.ProdutoEstoque);
                    MessageBox.Show("Lançamento realizado com sucesso.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            // The form closes and the note screen is reset only when at least one entry was
            // posted.
            if (atualizar)
            {
                if (uscN != null)
                    uscN.Redefinir();

                // When nothing was posted, the form stays open so the user can change the
                // selection and retry.
                this.Close();
            }
        }

        /// <summary>
        /// Standard designer disposal: it releases the components container when the form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a bordered bottom bar with Finalizar docked right, and a padded panel
        /// filling the rest for the location checkboxes. It also wires the Load and Click handlers
        /// used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.panMenu = new Panel();
            this.btnFinalizar = new Button();
            this.flpPrincipal = new Panel();
            this.panMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panMenu
            // 
            this.panMenu.BorderStyle = BorderStyle.FixedSingle;
            this.panMenu.Controls.Add(this.btnFinalizar);
            this.panMenu.Dock = DockStyle.Bottom;
            this.panMenu.Location = new System.Drawing.Point(0, 131);
            this.panMenu.Name = "panMenu";
            this.panMenu.Size = new System.Drawing.Size(484, 30);
            this.panMenu.TabIndex = 3;
            // 
            // btnFinalizar
            // 
            this.btnFinalizar.Dock = DockStyle.Right;
            this.btnFinalizar.Location = new System.Drawing.Point(382, 0);
            this.btnFinalizar.Name = "btnFinalizar";
            this.btnFinalizar.Size = new System.Drawing.Size(100, 28);
            this.btnFinalizar.TabIndex = 0;
            this.btnFinalizar.Tag = "4";
            this.btnFinalizar.Text = "Finalizar";
            this.btnFinalizar.UseVisualStyleBackColor = true;
            this.btnFinalizar.Click += new EventHandler(this.btnFinalizar_Click);
            // 
            // flpPrincipal
            // 
            this.flpPrincipal.Dock = DockStyle.Fill;
            this.flpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.flpPrincipal.Name = "flpPrincipal";
            this.flpPrincipal.Padding = new Padding(5);
            this.flpPrincipal.Size = new System.Drawing.Size(484, 131);
            this.flpPrincipal.TabIndex = 4;
            // 
            // frmFinalizar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 161);
            this.Controls.Add(this.flpPrincipal);
            this.Controls.Add(this.panMenu);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFinalizar";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Finalização de Nota";
            this.Load += new EventHandler(this.frmFinalizar_Load);
            this.panMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
