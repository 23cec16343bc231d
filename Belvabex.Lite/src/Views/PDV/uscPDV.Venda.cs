/*
 * Looks up products for the point-of-sale screen, prices the item being entered, keeps track of
 * the user's open sale, and refreshes the item fields, item list, subtotal and change display.
 * CarregarProduto fills the shared ItemAtual, CalcularItem works out its quantity and total, and
 * CarregarTelaItem shows the result. VerificarVendaAberta and VerificarVendaFinalizada keep
 * VendaAtualId pointing at the user's open sale, and GuardarVenda puts that sale on hold.
 * CarregarListaItens and ExibirTroco read the stored sale back into the grid and the change panel.
 */
using Serilog;
using System;
using System.Windows.Forms;
using Belvabex.Data;
using Microsoft.EntityFrameworkCore;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using System.Linq;
using Belvabex.Data.Enuns;
using System.Text.Json;

namespace Belvabex.Lite.Views.PDV
{
    public partial class uscPDV : UserControl
    {
        /// <summary>
        /// Tries the typed code against several product fields in turn: Codigo, then a scale code,
        /// then the barcode, then Referencia. The first match fills ItemAtual. Returns false when
        /// nothing matches, when the code is zero or negative, or when any step throws; exceptions
        /// are logged, not rethrown.
        /// </summary>
        public bool CarregarProduto(long Codigo)
        {
            // Cleared on every call so a wholesale price from the previous item cannot carry over.
            ItemAtual.Atacado = false;

            if (Codigo > 0)
            {
                try
                {

                    using (var context = Banco.Conexao())
                    {
                        // The first lookup is by internal code and is the only one that loads
                        // Tributacao; products found by the later lookups come back without it.
                        var produto = context.Produto.Include(x => x.Tributacao)
                            .Where(x => x.Excluido == false)
                            .Where(x => x.Codigo == Codigo)
                    .FirstOrDefault();

                        if (produto == null)
                        {
                            // A 6 or 7 digit code that matches no product opens FrmInformacao with
                            // that code. The search then goes on, and because the code is shorter
                            // than 8 digits only the Referencia lookup below can still match.
                            if (Codigo.ToString().Length >= 6 && Codigo.ToString().Length <= 7)
                            {
                                FrmInformacao frm = new FrmInformacao();
                                frm.Codigo = Codigo;
                                frm.ShowDialog();
                            }

                            //verifica se é codigo balança com 8 caracteres
                            else if (Codigo.ToString().Length == 8 && Codigo.ToString().StartsWith(Dados.ConfigBalanca.DigitoInicial.ToString()) || (!string.IsNullOrEmpty(Dados.ConfigBalanca.TipoCodigoBalanca.ToString()) && Dados.ConfigBalanca.TipoCodigoBalanca.ToString() == "Codigo8Digitos" && Codigo.ToString().Length == 8))
                            {
                                // The condition above accepts an 8 digit code that starts with the
                                // configured scale prefix, or any 8 digit code when the scale type
                                // is Codigo8Digitos.
                                var codigoBalanca = Codigo.ToString();

                                ItemAtual.Pesar = false;

                                // The configured scale type decides which product field is
                                // compared with the value that RetornarCodigoBalanca pulls out of
                                // the scanned code.
                                switch (Dados.ConfigBalanca.TipoCodigoBalanca)
                                {
                                    case TipoCodigoBalanca.Codigo8Digitos:
                                        produto = context.Produto
                                            .Where(x => x.Excluido == false)
                                            .Where(x => x.CodigoBalanca == Help.Util.RetornarCodigoBalanca(codigoBalanca).ToString()).FirstOrDefault();
                                        break;
                                    case TipoCodigoBalanca.CodigoProduto:
                                        produto = context.Produto
                                       .Where(x => x.Excluido == false)
                                        .Where(x => x.Codigo == Help.Util.RetornarCodigoBalanca(codigoBalanca)).FirstOrDefault();
                                        break;
                                    case TipoCodigoBalanca.CodigoBarras:
                                        produto = context.Produto
                                        .Where(x => x.Excluido == false)
                                        .Where(x => x.Barras == Help.Util.RetornarCodigoBalanca(codigoBalanca).ToString()).FirstOrDefault();
                                        break;
                                    case TipoCodigoBalanca.Referencia:
                                        produto = context.Produto
                                        .Where(x => x.Excluido == false)
                                        .Where(x => x.Referencia == Help.Util.RetornarCodigoBalanca(codigoBalanca).ToString()).FirstOrDefault();
                                        break;
                                    default:
                                        break;
                                }

                                if (produto != null)
                                {
                                    // Only products flagged as scale items take their quantity
                                    // from the scanned code. BalancaBarras then turns off the
                                    // wholesale check and makes CalcularItem round the quantity up
                                    // for non-fractional items.
                                    if (Convert.ToBoolean(produto.Balanca) == true)
                                    {
                                        ItemAtual.BalancaBarras = true;

                                        ItemAtual.Quantidade = Help.Util.RetornarQuantidadeBalanca(codigoBalanca, produto);
                                    }
                                }
                            }
                        }


                        if (produto == null)
                        {
                            if (Codigo.ToString().Length >= 8)
                            {
                                if (produto == null)
                                {
                                    produto = context.Produto
                                        .Where(x => x.Excluido == false)
                                        .Where(x => x.Barras == Codigo.ToString()).FirstOrDefault();

                                }

                                if (produto == null)
                                {
                                    // A barcode stored with leading zeros, for example
                                    // "00012345678", can never equal the text of a long, because
                                    // the number 00012345678 is written as "12345678". Trimming
                                    // the stored value lets such a scan still match.
                                    produto = context.Produto
                                        .Where(x => x.Excluido == false)
                                        .Where(x => x.Barras.TrimStart('0') == Codigo.ToString()).FirstOrDefault();
                                }

                            }
                        }

                        if (produto == null)
                        {
                            produto = context.Produto
                                        .Where(x => x.Excluido == false)
                                        .Where(x => x.Referencia == Codigo.ToString()).FirstOrDefault();
                        }

                        if (produto == null)
                        {
                            return false;
                        }

                        ItemAtual.Produto = produto;
                        ItemAtual.ProdutoId = produto.Id;
                        ItemAtual.Codigo = produto.Codigo;

                        ItemAtual.Descricao = produto.Descricao;
                        // First() throws when the unit row is missing; the catch below then logs
                        // it and returns false.
                        ItemAtual.Unidade = context.Unidade.Where(x => x.Id == produto.UnidadeId).First().Descricao;
                        ItemAtual.Fracionado = produto.Fracionado;
                        ItemAtual.Balanca = produto.Balanca;
                        ItemAtual.Valor = produto.Preco1;
                        // Stores the text the operator typed, not the product's stored barcode.
                        ItemAtual.Barras = txtCodigo.Text;

                        //validação atacado

                        if (ItemAtual.BalancaBarras == false && ItemAtual.Quantidade > 1)
                        {
                            // Tiers are checked from 6 down to 2, so the highest tier whose
                            // minimum quantity is reached wins. Each PrecoN is the price for a
                            // pack of PrecoNQuantidade units. Example: quantity 12,
                            // Preco6Quantidade 0, Preco5Quantidade 10 and Preco5 45 give a unit
                            // price of 4.50. The check is skipped when the quantity already in
                            // ItemAtual is 1 or less, or when it came from a scale barcode.
                            if (ItemAtual.Quantidade >= produto.Preco6Quantidade && produto.Preco6Quantidade > 0)
                            {
                                ItemAtual.Valor = produto.Preco6 / produto.Preco6Quantidade;
                                ItemAtual.Atacado = true;
                            }
                            else if (ItemAtual.Quantidade >= produto.Preco5Quantidade && produto.Preco5Quantidade > 0)
                            {
                                ItemAtual.Valor = produto.Preco5 / produto.Preco5Quantidade;
                                ItemAtual.Atacado = true;
                            }
                            else if (ItemAtual.Quantidade >= produto.Preco4Quantidade && produto.Preco4Quantidade > 0)
                            {
                                ItemAtual.Valor = produto.Preco4 / produto.Preco4Quantidade;
                                ItemAtual.Atacado = true;
                            }
                            else if (ItemAtual.Quantidade >= produto.Preco3Quantidade && produto.Preco3Quantidade > 0)
                            {
                                ItemAtual.Valor = produto.Preco3 / produto.Preco3Quantidade;
                                ItemAtual.Atacado = true;
                            }
                            else if (ItemAtual.Quantidade >= produto.Preco2Quantidade && produto.Preco2Quantidade > 0)
                            {
                                ItemAtual.Valor = produto.Preco2 / produto.Preco2Quantidade;
                                ItemAtual.Atacado = true;
                            }
                        }

                        //Fim

                        //verificar se existe promoção para o produto

                        var promocao = Help.Util.ValorPromocional(produto.Id);

                        if (promocao != null && promocao.PrecoPromocao > 0)
                        {
                            // When a wholesale price is in place, the promotion replaces it only
                            // if it is cheaper, and Atacado is cleared so the item counts as a
                            // promotion instead. Without a wholesale price, the promotion always
                            // replaces Preco1.
                            if (ItemAtual.Atacado == true)
                            {
                                if (promocao.PrecoPromocao < ItemAtual.Valor)
                                {
                                    ItemAtual.Valor = promocao.PrecoPromocao;
                                    ItemAtual.PromocaoId = promocao.Id;
                                    ItemAtual.Atacado = false;
                                }
                            }
                            else
                            {
                                ItemAtual.Valor = promocao.PrecoPromocao;
                                ItemAtual.PromocaoId = promocao.Id;
                            }
                        }

                        //Fim

                        if (Config.PdvImagemPrduto)
                        {
                            var codigoImagem = produto.Barras;

                            // Scale products look up their image by description, since their
                            // barcode is built from weight or price; other products use the stored
                            // barcode.
                            if (produto.Balanca == true)
                            {
                                codigoImagem = produto.Descricao;
                            }

                            CarregarImagem(codigoImagem, produto.Id);
                        }

                        return true;
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex, "Carregar Produto " + " - " + ex.Message);

                    return false;
                };
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Makes the quantity and total of ItemAtual consistent with each other. When
        /// ValorTotalManual is set, the quantity is derived from the typed total; otherwise the
        /// total is derived from the quantity. Errors are only logged, so ItemAtual may be left
        /// partly updated.
        /// </summary>
        private void CalcularItem()
        {
            try
            {
                //se produto balança minimo kg 1
                if (ItemAtual.Fracionado != true && ItemAtual.Balanca == true && ItemAtual.BalancaBarras == true)
                {
                    // Non-fractional scale items sold by barcode are rounded up to a whole unit: a
                    // decoded 0.35 becomes 1.
                    ItemAtual.Quantidade = Math.Ceiling(ItemAtual.Quantidade);
                }

                if (ItemAtual.Quantidade == 0)
                {
                    ItemAtual.Quantidade = 1;
                }

                if (ItemAtual.ValorTotalManual == true)
                {
                    // Example: total 10.00 at 4.00 each gives (10000 / 4) / 1000 = 2.5. A
                    // non-fractional item then goes through the step below, where Math.Round's
                    // default round-half-to-even turns 2.5 into 2, and the total is recomputed as
                    // 8.00.
                    ItemAtual.Quantidade = Math.Round((ItemAtual.ValorTotal * 1000 / ItemAtual.Valor) / 1000, 3);
                }
                else
                {
                    ItemAtual.ValorTotal = Math.Round(ItemAtual.Quantidade * ItemAtual.Valor, 2);
                }

                // Whole-unit items always end with an integer quantity and a total of exactly
                // price times quantity, which overrides any manual total.
                if (ItemAtual.Fracionado != true)
                {
                    ItemAtual.Quantidade = Math.Round(ItemAtual.Quantidade);
                    ItemAtual.ValorTotal = ItemAtual.Valor * ItemAtual.Quantidade;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Calculando os totais do item " + ItemAtual.Descricao + ". " + ex.Message);
            }
        }

        /// <summary>
        /// Writes ItemAtual to the entry fields. Fractional items show three decimals of quantity
        /// and others none; the formats follow the current culture's decimal separator.
        /// </summary>
        public void CarregarTelaItem()
        {

            txtDescricao.Text = ItemAtual.Descricao;
            txtValorUnitario.Text = string.Format("{0:0.00}", ItemAtual.Valor);

            if (ItemAtual != null)
            {
                if (ItemAtual.Fracionado == true)
                {
                    txtQuantidade.Text = string.Format("{0:0.000}", ItemAtual.Quantidade);
                }
                else
                {
                    txtQuantidade.Text = string.Format("{0:0}", ItemAtual.Quantidade);
                }
            }

            txtValorTotal.Text = string.Format("{0:0.00}", ItemAtual.ValorTotal);
        }

        public void CarregarTelaItemTotal()
        {
            txtValorTotal.Text = string.Format("{0:0.00}", ItemAtual.ValorTotal);
        }

        /// <summary>
        /// Returns the user's open sale, or creates one. When VendaAtualId is set, it looks for any
        /// unfinished, uncancelled, not-on-hold, non-NFC-e sale of the user, not the one with that
        /// id, and switches to it. When VendaAtualId is zero, or no such sale exists, it resets the
        /// client, hides the change panel and saves a new sale. Returns null if saving affects no
        /// rows or anything throws.
        /// </summary>
        private Saida VerificarVendaAberta()
        {
            try
            {
                if (VendaAtualId > 0)
                {
                    using (var context = Banco.Conexao())
                    {
                        var saida = context.Saida.Where(x => x.Finalizado == false && x.Cancelado == false && x.Excluido == false && x.Aguardando == false && x.Modelo != TipoNota.NFCe && x.UsuarioId == Dados.Usuario.Id).FirstOrDefault();

                        if (saida != null)
                        {
                            VendaAtualId = saida.Id;
                            return saida;
                        }
                    }
                }

                using (var context = Banco.Conexao())
                {
                    RedefinirCliente();

                    OcultarTroco();

                    var saida = new Saida();

                    saida.Data = DateTime.Now;
                    saida.Guid = Guid.NewGuid();
                    saida.UsuarioId = Dados.Usuario.Id;
                    saida.EmpresaId = Dados.Empresa.Id;
                    // An open sale is a DAV until it is finished as something else; the default 0 would be NFC-e,
                    // which the open-sale queries leave out.
                    saida.Modelo = TipoNota.DAV;

                    context.Saida.Add(saida);

                    if (context.ChangeTracker.HasChanges() == true)
                    {
                        if (context.SaveChanges() > 0)
                        {
                            if (saida != null)
                            {
                                // The Id is read after SaveChanges, which is when the database has
                                // assigned it.
                                VendaAtualId = saida.Id;

                                return saida;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
            }
            return null;
        }

        /// <summary>
        /// When VendaAtualId is set but the user no longer has an open sale, that sale was closed
        /// in the meantime, so the screen is reset and the change for the closed sale is shown.
        /// Otherwise VendaAtualId follows whichever open sale the query finds.
        /// </summary>
        private void VerificarVendaFinalizada()
        {
            if (VendaAtualId > 0)
            {
                using (var context = Banco.Conexao())
                {
                    var saida = context.Saida.Where(x => x.UsuarioId == Dados.Usuario.Id && x.Finalizado == false && x.Cancelado == false && x.Excluido == false && x.Aguardando == false && x.Modelo != TipoNota.NFCe).FirstOrDefault();

                    if (saida != null)
                    {
                        VendaAtualId = saida.Id;
                    }
                    else
                    {
                        // Taken before RedefinirVenda runs so that ExibirTroco gets the id of the
                        // sale that was just closed.
                        var idVenda = VendaAtualId;

                        RedefinirVenda();

                        ExibirTroco(idVenda);
                    }
                }
            }
        }

        /// <summary>
        /// Change is summed only over non-cancelled payments, and only for a sale stored as
        /// finished and not cancelled. The panel shows when that sum is positive; a zero sum, a
        /// missing sale or an exception all hide it.
        /// </summary>
        private void ExibirTroco(int saidaId)
        {
            try
            {
                decimal troco = 0;

                using (var context = Banco.Conexao())
                {
                    if (context.Saida.Any(x => x.Id == saidaId && x.Finalizado == true && x.Cancelado == false))
                    {
                        troco = context.Pagamento.Where(x => x.SaidaId == saidaId && x.Cancelado == false).Sum(x => x.Troco);
                    }
                }

                if (troco > 0)
                {
                    lblTroco.Text = string.Format("{0:C}", troco);

                    // Column 1 of the layout holds the change box; 200 opens it and OcultarTroco
                    // sets it back to 0.
                    tlpUltimoProduto.ColumnStyles[1].Width = 200;

                    gpbTroco.Visible = true;
                }
                else
                {
                    OcultarTroco();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);

                OcultarTroco();
            }
        }

        private void OcultarTroco()
        {
            gpbTroco.Visible = false;

            tlpUltimoProduto.ColumnStyles[1].Width = 0;

            lblTroco.Text = string.Empty;
        }

        /// <summary>
        /// Puts the current sale on hold as a DAV. Setting Aguardando removes it from the open-sale
        /// queries above, so the next VerificarVendaAberta starts a new sale. The total is
        /// recalculated from non-cancelled items only. Does nothing when VendaAtualId is 0 or the
        /// row is missing.
        /// </summary>
        private void GuardarVenda()
        {
            if (VendaAtualId > 0)
            {
                using (var context = Banco.Conexao())
                {
                    var saida = context.Saida.Where(x => x.Id == VendaAtualId).FirstOrDefault();

                    if (saida != null)
                    {
                        var itens = context.SaidaItem.Where(x => x.SaidaId == saida.Id && x.Cancelado == false).ToList();

                        saida.xModelo = Enum.GetName(typeof(TipoNota), TipoNota.DAV);
                        saida.EstoqueId = Dados.Config.DavEstoqueId;
                        saida.Modelo = TipoNota.DAV;
                        saida.ValorTotal = itens.Sum(x => x.ValorTotal);
                        saida.Aguardando = true;
                        saida.DataEncerramento = DateTime.Now;

                        // A sale that already has a number keeps it. A new one gets the highest
                        // existing DAV number plus one, for example 41 becomes 42, or 1 when there
                        // is no DAV yet.
                        if (saida.Numero == 0)
                        {
                            var ultimaSaida = context.Saida.OrderBy(x => x.Numero).Where(x => (int)x.Modelo == (int)TipoNota.DAV).LastOrDefault();

                            if (ultimaSaida != null)
                            {
                                saida.Numero = ultimaSaida.Numero + 1;
                            }
                            else
                            {
                                saida.Numero = 1;
                            }
                        }

                        context.SaveChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the grid from the database for VendaAtualId, leaving out cancelled items. The
        /// subtotal adds each line as quantity times unit price rounded to 2 decimals, not the
        /// stored ValorTotal: 0.333 × 3.00 = 0.999 counts as 1.00.
        /// </summary>
        public void CarregarListaItens()
        {
            using (var context = Banco.Conexao())
            {
                var itens = context.SaidaItem.Where(x => x.SaidaId == VendaAtualId && x.Cancelado == false)
                    .Select(x => new
                    {
                        x.Id,
                        x.Sequencia,
                        x.Codigo,
                        x.Descricao,
                        x.Unidade,
                        x.Quantidade,
                        x.ValorUnitario,
                        x.ValorTotal
                    }).ToList();

                dgvLista.DataSource = itens;

                lblSubtotal.Text = string.Format("{0:C}", itens.Sum(x => Math.Round((x.Quantidade * x.ValorUnitario), 2)));

                if (itens.Count > 0)
                {
                    // Shows the last item of the list, for example "1.500x " followed by its
                    // description.
                    lblUltimoProduto.Text = string.Format("{0:0.000}", itens.Last().Quantidade) + "x " + itens.Last().Descricao;
                }
                else
                {
                    lblUltimoProduto.Text = string.Empty;
                }

                dgvLista.ClearSelection();
            }

            // Scrolls to the bottom after rebinding so the newest item stays visible.
            if (dgvLista.Rows.Count > 0)
            {
                dgvLista.FirstDisplayedScrollingRowIndex = dgvLista.Rows.Count - 1;
            }
        }
    }
}
