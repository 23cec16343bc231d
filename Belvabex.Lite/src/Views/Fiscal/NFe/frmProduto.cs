/*
 * Shows a product line editor for an outgoing invoice (Saida), either adding a new SaidaItem or
 * editing an existing one, with tabs for ICMS, ICMS ST, PIS, COFINS and IPI. On load the form
 * resets its fields, loads the parent Saida, then fills the boxes from a stored item or leaves the
 * tax combos empty. The user picks a product by code or through a type-ahead grid, and
 * CarregarProduto copies the price, NCM, CEST, CFOP and tax rates into the boxes. Text-change
 * handlers recalculate totals and tax values only while the edited box has focus, so code that
 * fills boxes must call the calculation itself. Saving reads every box back, derives the total and
 * IBPT tax estimates, validates, and writes the item through a fresh database context.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Properties;
using Belvabex.Util;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Fiscal.NFe
{
   public class frmProduto : Form
   {
      /// <summary>
      /// Parent invoice loaded in frmProduto_Load; CarregarProduto passes it to the CFOP lookup and
      /// ValidarItem reads its finNFe, so it must be loaded before either runs.
      /// </summary>
      private Saida Saida { get; set; }
      /// <summary>
      /// Holds the product last loaded by CarregarProduto or CarregarItemNota, replaced with a new
      /// wrapper on each load.
      /// </summary>
      private Item ItemAtual { get; set; }
      public uscNFe frmN { get; set; }
      /// <summary>
      /// Chooses the quantity format: three decimals when true, none when false; it is copied from
      /// each loaded product and is not cleared by Redefinir.
      /// </summary>
      public bool Fracionado { get; set; }
      /// <summary>
      /// Zero means a new item is being added; a positive value is the id of the SaidaItem being
      /// edited, which changes how saving and the post-save step behave.
      /// </summary>
      public int ItemId { get; set; }
      public int SaidaId { get; set; }

      /// <summary>
      /// itemId defaults to 0, which opens the form in add mode; both ids are only stored here and
      /// are read later in the Load handler.
      /// </summary>
      public frmProduto(int saidaId, int itemId = 0)
      {
         InitializeComponent();

         ItemId = itemId;
         SaidaId = saidaId;
      }

      /// <summary>
      /// Resetting comes first so that loaded values are not wiped afterwards; the invoice is
      /// loaded before the item because later CFOP lookups and validation read Saida.
      /// </summary>
      private void frmProduto_Load(object sender, EventArgs e)
      {
         Redefinir();

         if (SaidaId > 0)
         {
            CarregarNota();
         }

         // In edit mode focus goes to the quantity box, since the product is already chosen; in
         // add mode the tax combos are filled with an empty selection so the user picks the CSTs.
         if (ItemId > 0)
         {
            CarregarItemNota(ItemId);
            txtQuantidade.Focus();
            txtQuantidade.Select();
         }
         else
         {
            Help.Tributacao.Comb.CarregarIcms(cmbIcmsCst, "");
            Help.Tributacao.Comb.CarregarModBcIcms(cmbIcmsModalidade, "");
            Help.Tributacao.Comb.CarregarModBcIcmsSt(cmbIcmsStModaldade, "");
            Help.Tributacao.Comb.CarregarPis(cmbPis, "");
            Help.Tributacao.Comb.CarregarCofins(cmbCofins, "");
            Help.Tributacao.Comb.CarregarIpi(cmbIpi, "");
         }
      }

      /// <summary>
      /// Brings the form back to its blank state and sets the default quantity of one, written as 1
      /// or 1 with three decimals according to the current Fracionado value; it also runs after
      /// every successful new-item save so the next item can be typed.
      /// </summary>
      private void Redefinir()
      {
         LimparObjetos.LimparTodos(this);
         txtCodigo.Focus();

         if (Fracionado)
            txtQuantidade.Text = $"{1:0.000}";
         else
            txtQuantidade.Text = $"{1:0}";
      }

      /// <summary>
      /// Uses a short-lived context and leaves Saida null when no invoice has the id.
      /// </summary>
      private void CarregarNota()
      {
         using (var dbContext = Banco.Conexao())
            Saida = dbContext.Saida.Where(x => x.Id == SaidaId).FirstOrDefault();

      }

      /// <summary>
      /// Fills every box from a stored invoice item; the product is looked up again by code only to
      /// get its unit, Fracionado flag and current price. If the item or the product is missing,
      /// the form stays in its reset state and no message is shown.
      /// </summary>
      private void CarregarItemNota(int itemId)
      {
         using (var dbContext = Banco.Conexao())
         {


            var itemNota = dbContext.SaidaItem.Where(x => x.Id == itemId).FirstOrDefault();
            if (itemNota != null)
            {
               var produto = dbContext.Produto.Include(x => x.Unidade).Include(x => x.Tributacao).Where(x => x.Codigo == itemNota.Codigo).FirstOrDefault();

               if (produto != null)
               {
                  ItemAtual = new Item();
                  ItemAtual.Produto = produto;
                  Fracionado = produto.Fracionado;

                  // These assignments run while no box has focus, so the TextChanged handlers
                  // reformat them but do not recompute the totals.
                  txtCodigo.Text = itemNota.Codigo.ToString();
                  txtDescricao.Text = itemNota.Descricao;
                  txtUnidade.Text = produto.Unidade.Descricao;

                  txtValor.Text = $"{itemNota.ValorUnitario:0.00}";
                  txtDesconto.Text = $"{itemNota.Desconto:0.00}";
                  txtAcrescimo.Text = $"{itemNota.Acrescimo:0.00}";
                  txtFrete.Text = $"{itemNota.Frete:0.00}";
                  // Subtotal is rebuilt from the stored unit price and quantity, while Total shows
                  // the stored ValorTotal as saved, which can include IPI, freight and payment
                  // adjustments.
                  txtSubtotal.Text = $"{itemNota.ValorUnitario * itemNota.Quantidade:C}";
                  txtTotal.Text = $"{itemNota.ValorTotal:C}";
                  txtNCM.Text = itemNota.NCM;
                  txtCEST.Text = itemNota.CEST;
                  txtCFOP.Text = itemNota.CFOP;

                  if (Fracionado)
                     txtQuantidade.Text = $"{itemNota.Quantidade:0.000}";
                  else
                     txtQuantidade.Text = $"{itemNota.Quantidade:0}";

                  // Shows the product's current list price, which can differ from the unit price
                  // stored on the item.
                  txtPreco.Text = $"{produto.Preco1:C}";

                  // Each combo is loaded with the stored code as its selection; modalidades are
                  // stored as integers and passed as text.
                  Help.Tributacao.Comb.CarregarIcms(cmbIcmsCst, itemNota.IcmsCST);
                  Help.Tributacao.Comb.CarregarModBcIcms(cmbIcmsModalidade, itemNota.IcmsModalidade.ToString());
                  txtIcmsAliq.Text = $"{itemNota.IcmsAliquota:0.00}";
                  txtIcmsBase.Text = $"{itemNota.IcmsBase:0.00}";
                  txtIcmsValor.Text = $"{itemNota.IcmsValor:0.00}";

                  Help.Tributacao.Comb.CarregarModBcIcmsSt(cmbIcmsStModaldade, itemNota.IcmsStModalidade.ToString());
                  txtIcmsStAliq.Text = $"{itemNota.IcmsStAliquota:0.00}";
                  txtIcmsStBase.Text = $"{itemNota.IcmsStBase:0.00}";
                  txtIcmsStValor.Text = $"{itemNota.IcmsStValor:0.00}";

                  Help.Tributacao.Comb.CarregarPis(cmbPis, itemNota.PisCST);
                  txtPisAliq.Text = $"{itemNota.PisAliquota:0.00}";
                  txtPisBase.Text = $"{itemNota.PisBase:0.00}";
                  txtPisValor.Text = $"{itemNota.PisValor:0.00}";

                  Help.Tributacao.Comb.CarregarCofins(cmbCofins, itemNota.CofinsCST);
                  txtCofinsAliq.Text = $"{itemNota.CofinsAliquota:0.00}";
                  txtCofinsBase.Text = $"{itemNota.CofinsBase:0.00}";
                  txtCofinsValor.Text = $"{itemNota.CofinsValor:0.00}";

                  Help.Tributacao.Comb.CarregarIpi(cmbIpi, itemNota.IpiCST);
                  txtIpiCodigoEnq.Text = itemNota.IpiCodigoEnquadramento;
                  txtIpiAliq.Text = $"{itemNota.IpiAliquota:0.00}";
                  txtIpiBase.Text = $"{itemNota.IpiBase:0.00}";
                  txtIpiValor.Text = $"{itemNota.IpiValor:0.00}";
                  txtIpiPercentual.Text = $"{itemNota.IpiPercentualDevolucao:0.00}";
               }
            }
         }
      }

      /// <summary>
      /// Runs the type-ahead search: all active, non-deleted products are loaded into memory, then
      /// filtered by the description box ignoring accents and case, sorted by description and cut
      /// to 30 rows for the grid.
      /// </summary>
      public void ListarProdutos()
      {
         using (var con = Banco.Conexao())
         {
            var query = con
               .Produto
               .Where(x => x.Excluido == false && x.Ativo)
               .Select(x => new
               {
                  x.Codigo,
                  x.Descricao,
                  Unidade = con.Unidade.Where(y => y.Id == x.UnidadeId).First().Descricao,
                  Valor = x.Preco1
               })
               .ToList();

            // The accent and case filtering runs after ToList, on the in-memory rows, so it uses
            // the Util helper instead of a database expression; an empty or all-space box skips
            // filtering and lists every product.
            if (!string.IsNullOrEmpty(txtDescricao.Text.Trim()))
            {
               var desc = txtDescricao.Text.ToLowerInvariant();
               query = query.Where(x => Belvabex.Util.Util.RemoverAcentos(x.Descricao).ToLowerInvariant().Contains(Belvabex.Util.Util.RemoverAcentos(desc))).ToList();
            }
            var ret = query.OrderBy(x => x.Descricao).Take(30).ToList();

            dgvItens.DataSource = ret.ToList();

            // The grid height follows the match count, capped at 7 rows of 23 pixels plus 2 for
            // the border: 3 matches give 71 pixels, 12 matches give 7 * 23 + 2 = 163. The count is
            // taken before the 30-row cut.
            if (query.Count() > 0)
            {
               int Qtd = query.Count();

               if (Qtd > 7)
                  Qtd = 7;

               // Places the grid just below the description panel, whose height is 23, so it drops
               // down like a combo list.
               dgvItens.Location = new Point(panDescricao.Location.X, panDescricao.Location.Y + 23);
               dgvItens.Height = Qtd * 23 + 2;
               dgvItens.Visible = true;
            }
            else
               dgvItens.Visible = false;

            // Clears the automatic first-row selection so nothing looks chosen until the user
            // presses Down in the description box.
            if (dgvItens.CurrentRow != null)
               dgvItens.CurrentRow.Selected = false;
         }
      }

      /// <summary>
      /// Loads a product by code and fills the main and tax boxes from it and its Tributacao
      /// record; returns true when found and false, with no change to the form, when no product has
      /// that code.
      /// </summary>
      private bool CarregarProduto(int Codigo)
      {
         using (var dbContext = Banco.Conexao())
         {
            var Produto = dbContext.Produto
                                   .Include(x => x.Tributacao)
                                   .Include(x => x.Unidade)
                                   .Where(x => x.Codigo == Codigo)
                                   .FirstOrDefault();

            if (Produto != null)
            {
               ItemAtual = new Item();
               ItemAtual.Produto = Produto;
               Fracionado = Produto.Fracionado;

               txtCodigo.Text = Produto.Codigo.ToString();
               // The description is written before the box is focused, so when this is called from
               // the code box or the grid, txtDescricao_TextChanged sees no focus and neither
               // reopens the list nor clears the code.
               txtDescricao.Text = Produto.Descricao;
               txtValor.Text = $"{Produto.Preco1:0.00}";
               txtDesconto.Text = $"{0:0.00}";
               txtAcrescimo.Text = $"{0:0.00}";
               txtFrete.Text = $"{0:0.00}";
               txtUnidade.Text = Produto.Unidade.Descricao;
               txtPreco.Text = $"{Produto.Preco1:C}";
               txtDescricao.Focus();

               // Keeps whatever quantity was already typed and only reformats it for the new
               // product: 2 becomes 2 with three decimals for a fractional product, and 2.5 is
               // written with no decimals for a whole-unit product. An unparseable quantity
               // becomes 0.
               decimal.TryParse(txtQuantidade.Text, out decimal Qtd);
               if (Produto.Fracionado)
                  txtQuantidade.Text = $"{Qtd:0.000}";
               else
                  txtQuantidade.Text = $"{Qtd:0}";

               txtNCM.Text = Produto.NCM;
               txtCEST.Text = Produto.CEST;
               // CFOP is derived from the loaded invoice and the product by a shared helper, so it
               // depends on CarregarNota having run.
               txtCFOP.Text = Belvabex.Lite.Views.Fiscal.NFe.Comuns.Retornar.CFOP(Saida, Produto);

               // Only CSTs, modalidades, rates, reductions and the IPI enquadramento come from the
               // product; tax base and value boxes are not set here.
               Help.Tributacao.Comb.CarregarIcms(cmbIcmsCst, Produto.Tributacao.IcmsCst);
               Help.Tributacao.Comb.CarregarModBcIcms(cmbIcmsModalidade, Produto.Tributacao.IcmsModalidade.ToString());
               txtIcmsAliq.Text = $"{Produto.Tributacao.IcmsAliquota:0.00}";
               txtIcmsReducao.Text = $"{Produto.Tributacao.IcmsAliquotaReducao:0.00}";

               Help.Tributacao.Comb.CarregarModBcIcmsSt(cmbIcmsStModaldade, Produto.Tributacao.IcmsStModalidade.ToString());
               txtIcmsStAliq.Text = $"{Produto.Tributacao.IcmsStAliquota:0.00}";
               txtIcmsStReducao.Text = $"{Produto.Tributacao.IcmsStAliquotaReducao:0.00}";

               Help.Tributacao.Comb.CarregarPis(cmbPis, Produto.Tributacao.PisCst);
               txtPisAliq.Text = $"{Produto.Tributacao.PisAliquota:0.00}";

               Help.Tributacao.Comb.CarregarCofins(cmbCofins, Produto.Tributacao.CofinsCst);
               txtCofinsAliq.Text = $"{Produto.Tributacao.CofinsAliquota:0.00}";

               Help.Tributacao.Comb.CarregarIpi(cmbIpi, Produto.Tributacao.IpiCst);
               txtIpiAliq.Text = $"{Produto.Tributacao.IpiAliquota:0.00}";
               txtIpiCodigoEnq.Text = Produto.Tributacao.IpiClasseEnquadramento;

               // Needed because the boxes above were filled without focus, so their change
               // handlers did not recompute subtotal and total.
               Calcular();

               dgvItens.Visible = false;
               return true;
            }
            else
               return false;
         }
      }

      /// <summary>
      /// Recomputes subtotal and total from the boxes; any box that does not parse counts as 0. For
      /// quantity 2.5, unit 4.00, acréscimo 1.00, desconto 0.50 and frete 0 the subtotal is 10.00
      /// and the total is 10.50.
      /// </summary>
      private void Calcular()
      {
         decimal.TryParse(txtQuantidade.Text, out decimal quantidade);
         decimal.TryParse(txtDesconto.Text, out decimal desconto);
         decimal.TryParse(txtAcrescimo.Text, out decimal acrescimo);
         decimal.TryParse(txtValor.Text, out decimal valor);
         decimal.TryParse(txtFrete.Text, out decimal frete);

         txtSubtotal.Text = $"{quantidade * valor:C}";

         // The on-screen total covers price, acréscimo, desconto and frete only, and leaves out
         // the IPI and payment-level adjustments that SalvarItemNota adds into ValorTotal.
         var Total = Math.Round((quantidade * valor) + acrescimo - desconto + frete, 2);
         txtTotal.Text = $"{Total:C}";
      }

      /// <summary>
      /// Writes the form back to the database: the code must name an existing product, and both the
      /// product and its unit are re-read from the database instead of taken from ItemAtual. A
      /// missing product or unit ends the method with no message.
      /// </summary>
      private void SalvarItemNota()
      {
         int.TryParse(txtCodigo.Text, out int Codigo);

         // Typing in the description box clears the code, so a product must be picked from the
         // grid or by code before this passes.
         if (Codigo > 0)
         {
            using (var dbContext = Banco.Conexao())
            {
               var produto = dbContext.Produto.Where(x => x.Codigo == Codigo).FirstOrDefault();
               if (produto != null)
               {
                  var unidade = dbContext.Unidade.Where(x => x.Id == produto.UnidadeId).FirstOrDefault();
                  if (unidade != null)
                  {
                     decimal.TryParse(txtQuantidade.Text, out decimal quantidade);
                     decimal.TryParse(txtValor.Text, out decimal valor);
                     decimal.TryParse(txtDesconto.Text, out decimal desconto);
                     decimal.TryParse(txtAcrescimo.Text, out decimal acrescimo);
                     decimal.TryParse(txtFrete.Text, out decimal frete);

                     SaidaItem saidaItem;
                     // Editing fetches the tracked row with First, which throws if the id no
                     // longer exists; a new item gets a fresh Guid, timestamp, invoice id and
                     // current user.
                     if (ItemId > 0)
                     {
                        saidaItem = dbContext.SaidaItem.First(x => x.Id == ItemId);
                     }
                     else
                     {
                        saidaItem = new SaidaItem();
                        saidaItem.Guid = Guid.NewGuid();
                        saidaItem.Data = DateTime.Now;
                        saidaItem.SaidaId = SaidaId;
                        saidaItem.UsuarioId = Dados.Usuario.Id;

                        // The next sequence is one above the highest among non-cancelled items of
                        // the same invoice: existing sequences 1, 2 and 5 give 6, and an invoice
                        // with none starts at 1.
                        int Sequencia = 1;
                        var itensNota = dbContext.SaidaItem.Where(x => x.SaidaId == SaidaId && x.Cancelado == false).ToList();
                        if (itensNota.Count > 0)
                        {
                           Sequencia = itensNota.Max(x => x.Sequencia) + 1;
                        }

                        saidaItem.Sequencia = Sequencia;
                     }

                     saidaItem.ProdutoId = produto.Id;
                     saidaItem.Codigo = produto.Codigo;
                     saidaItem.Descricao = produto.Descricao;

                     saidaItem.ValorUnitario = valor;
                     saidaItem.Desconto = desconto;
                     saidaItem.Acrescimo = acrescimo;
                     saidaItem.Frete = frete;
                     saidaItem.Quantidade = quantidade;
                     saidaItem.Unidade = unidade.Descricao;

                     saidaItem.NCM = txtNCM.Text.Trim();
                     saidaItem.CEST = txtCEST.Text.Trim();
                     saidaItem.CFOP = txtCFOP.Text.Trim();

                     decimal.TryParse(txtIcmsReducao.Text, out decimal icmsReducao);
                     decimal.TryParse(txtIcmsAliq.Text, out decimal icmsAliq);
                     decimal.TryParse(txtIcmsBase.Text, out decimal icmsBase);
                     decimal.TryParse(txtIcmsValor.Text, out decimal icmsValor);

                     // An empty CST combo is stored as an empty string.
                     saidaItem.IcmsCST = cmbIcmsCst.SelectedValue?.ToString() ?? "";
                     // With no selection the modalidade defaults to 0 for ICMS and 4 for ICMS ST;
                     // any selected value must be numeric text, since int.Parse throws otherwise.
                     saidaItem.IcmsModalidade = int.Parse(cmbIcmsModalidade.SelectedValue?.ToString() ?? "0");
                     saidaItem.IcmsAliquota = icmsAliq;
                     saidaItem.IcmsBase = icmsBase;
                     saidaItem.IcmsValor = icmsValor;

                     decimal.TryParse(txtIcmsStReducao.Text, out decimal icmsSTReducao);
                     decimal.TryParse(txtIcmsStAliq.Text, out decimal icmsSTAliq);
                     decimal.TryParse(txtIcmsStBase.Text, out decimal icmsSTBase);
                     decimal.TryParse(txtIcmsStValor.Text, out decimal icmsSTValor);

                     saidaItem.IcmsStModalidade = int.Parse(cmbIcmsStModaldade.SelectedValue?.ToString() ?? "4");
                     saidaItem.IcmsStAliquota = icmsSTAliq;
                     saidaItem.IcmsStBase = icmsSTBase;
                     saidaItem.IcmsStValor = icmsSTValor;

                     decimal.TryParse(txtPisAliq.Text, out decimal pisAliq);
                     decimal.TryParse(txtPisBase.Text, out decimal pisBase);
                     decimal.TryParse(txtPisValor.Text, out decimal pisValor);

                     saidaItem.PisCST = cmbPis.SelectedValue?.ToString() ?? "";
                     saidaItem.PisAliquota = pisAliq;
                     saidaItem.PisBase = pisBase;
                     saidaItem.PisValor = pisValor;

                     decimal.TryParse(txtCofinsAliq.Text, out decimal cofinsAliq);
                     decimal.TryParse(txtCofinsBase.Text, out decimal cofinsBase);
                     decimal.TryParse(txtCofinsValor.Text, out decimal cofinsValor);

                     saidaItem.CofinsCST = cmbCofins.SelectedValue?.ToString() ?? "";
                     saidaItem.CofinsAliquota = cofinsAliq;
                     saidaItem.CofinsBase = cofinsBase;
                     saidaItem.CofinsValor = cofinsValor;

                     decimal.TryParse(txtIpiAliq.Text, out decimal ipiAliq);
                     decimal.TryParse(txtIpiBase.Text, out decimal ipiBase);
                     decimal.TryParse(txtIpiValor.Text, out decimal ipiValor);
                     decimal.TryParse(txtIpiPercentual.Text, out decimal ipiPercentual);

                     saidaItem.IpiCST = cmbIpi.SelectedValue?.ToString() ?? "";
                     saidaItem.IpiAliquota = ipiAliq;
                     saidaItem.IpiBase = ipiBase;
                     saidaItem.IpiValor = ipiValor;
                     saidaItem.IpiPercentualDevolucao = ipiPercentual;
                     saidaItem.IpiCodigoEnquadramento = txtIpiCodigoEnq.Text.Trim();

                     // Only price times quantity is rounded: unit 10.00 and quantity 3 give 30.00,
                     // plus acréscimo 2.00, minus desconto 1.00, plus IPI 1.50 and frete 5.00
                     // gives 37.50. The payment-level fields keep whatever the entity already
                     // holds.
                     saidaItem.ValorTotal = Math.Round((saidaItem.ValorUnitario * saidaItem.Quantidade), 2) + saidaItem.Acrescimo + saidaItem.AcrescimoPagamento - saidaItem.Desconto - saidaItem.DescontoPagamento + saidaItem.IpiValor + saidaItem.Frete;

                     // IBPT percentages are applied to the total: at 4.20% federal, 37.50 gives
                     // 1.575; the three parts stay unrounded and only their sum is rounded to two
                     // places.
                     var Tributos = CalcularTributos(saidaItem.NCM);
                     saidaItem.TributacaoMunicipal = saidaItem.ValorTotal * Tributos.Municipal / 100;
                     saidaItem.TributacaoEstadual = saidaItem.ValorTotal * Tributos.Estadual / 100;
                     saidaItem.TributacaoFederal = saidaItem.ValorTotal * Tributos.Federal / 100;
                     saidaItem.TributacaoTotal = Math.Round(saidaItem.TributacaoMunicipal + saidaItem.TributacaoEstadual + saidaItem.TributacaoFederal, 2);

                     if (ValidarItem(saidaItem))
                     {
                        // Only new items are added to the context; an edited item is already
                        // tracked, so SaveChanges alone updates it.
                        if (ItemId == 0)
                        {
                           dbContext.SaidaItem.Add(saidaItem);
                        }

                        try
                        {
                           dbContext.SaveChanges();

                           // After editing, the form closes through the exit button; after adding,
                           // it resets for the next item. On a save error the form keeps the typed
                           // values so the user can retry.
                           if (ItemId > 0)
                              btnSair.PerformClick();
                           else
                              Redefinir();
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
         else
         {
            MessageBox.Show("Selecione um produto já cadastrado", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
         }
      }

      /// <summary>
      /// Looks up the municipal, state and federal percentages for an NCM in the AuxIBPT table with
      /// its own context; a blank NCM or an unknown code yields zeros, which makes every tax
      /// estimate zero.
      /// </summary>
      private (decimal Municipal, decimal Estadual, decimal Federal) CalcularTributos(string ncm)
      {
         if (string.IsNullOrWhiteSpace(ncm))
            return (0, 0, 0);

         using (var con = Banco.Conexao())
         {
            var ibpt = con.AuxIBPT.Where(x => x.Codigo == ncm).FirstOrDefault();
            if (ibpt != null)
            {
               return (ibpt.Municipal, ibpt.Estadual, ibpt.NacionalFederal);
            }
         }

         return (0, 0, 0);
      }

      /// <summary>
      /// A zero or negative total is rejected only when the invoice's finNFe is 1 or 4; for other
      /// finNFe values such a total passes without the quantity and description checks, which run
      /// only for positive totals.
      /// </summary>
      private bool ValidarItem(SaidaItem saidaItem)
      {
         if (saidaItem.ValorTotal <= 0)
         {
            if (Saida.finNFe == 1 || Saida.finNFe == 4)
            {
               MessageBox.Show("Informe o valor do produto.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
               return false;
            }
         }
         else
         {
            if (saidaItem.Quantidade <= 0)
            {
               MessageBox.Show("Informe a quantidade do produto", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
               return false;
            }

            if (string.IsNullOrEmpty(saidaItem.Descricao))
            {
               MessageBox.Show("Preencha a descrição do produto", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
               return false;
            }
         }

         return true;
      }

      /// <summary>
      /// Value is base times rate over 100, written with two decimals, and is zero unless both are
      /// positive: base 100.00 at 1.65 gives 1.65.
      /// </summary>
      private void CalcularPis()
      {
         decimal.TryParse(txtPisAliq.Text, out decimal pisAliq);
         decimal.TryParse(txtPisBase.Text, out decimal pisBase);

         decimal pisValor = 0;
         if (pisAliq > 0 && pisBase > 0)
         {
            pisValor = (pisBase * pisAliq) / 100;
         }

         txtPisValor.Text = $"{pisValor:0.00}";
      }

      /// <summary>
      /// Same rule as PIS: base 200.00 at 7.60 gives 15.20; a zero or unparseable rate or base
      /// gives 0.00.
      /// </summary>
      private void CalcularCofins()
      {
         decimal.TryParse(txtCofinsAliq.Text, out decimal cofinsAliq);
         decimal.TryParse(txtCofinsBase.Text, out decimal cofinsBase);

         decimal cofinsValor = 0;
         if (cofinsAliq > 0 && cofinsBase > 0)
         {
            cofinsValor = (cofinsBase * cofinsAliq) / 100;
         }

         txtCofinsValor.Text = $"{cofinsValor:0.00}";
      }

      /// <summary>
      /// Same base times rate over 100 rule; the result is written to the IPI value box, which
      /// SalvarItemNota later adds into ValorTotal.
      /// </summary>
      private void CalcularIpi()
      {
         decimal.TryParse(txtIpiAliq.Text, out decimal ipiAliq);
         decimal.TryParse(txtIpiBase.Text, out decimal ipiBase);

         decimal ipiValor = 0;
         if (ipiAliq > 0 && ipiBase > 0)
         {
            ipiValor = (ipiBase * ipiAliq) / 100;
         }

         txtIpiValor.Text = $"{ipiValor:0.00}";
      }

      /// <summary>
      /// Uses only rate and base; the reduction box feeds the trigger for this method but is not
      /// part of the formula.
      /// </summary>
      private void CalcularIcms()
      {
         decimal.TryParse(txtIcmsAliq.Text, out decimal icmsAliq);
         decimal.TryParse(txtIcmsBase.Text, out decimal icmsBase);

         decimal icmsValor = 0;
         if (icmsAliq > 0 && icmsBase > 0)
         {
            icmsValor = (icmsBase * icmsAliq) / 100;
         }

         txtIcmsValor.Text = $"{icmsValor:0.00}";
      }

      /// <summary>
      /// Uses only the ST rate and base; MVA and reduction changes trigger it but are not read.
      /// </summary>
      private void CalcularIcmsSt()
      {
         decimal.TryParse(txtIcmsStAliq.Text, out decimal icmsAliq);
         decimal.TryParse(txtIcmsStBase.Text, out decimal icmsBase);

         decimal icmsValor = 0;
         if (icmsAliq > 0 && icmsBase > 0)
         {
            icmsValor = (icmsBase * icmsAliq) / 100;
         }

         txtIcmsStValor.Text = $"{icmsValor:0.00}";
      }

      private void btnSalvar_Click(object sender, EventArgs e)
      {
         SalvarItemNota();
      }

      /// <summary>
      /// Reacts only to the user's typing, not to text set by code: a non-empty box refreshes the
      /// list and clears the code, while an empty box hides the list.
      /// </summary>
      private void txtDescricao_TextChanged(object sender, EventArgs e)
      {
         if (txtDescricao.ContainsFocus)
         {
            if (!string.IsNullOrEmpty(txtDescricao.Text))
            {
               ListarProdutos();
               txtCodigo.Text = string.Empty;
            }
            else
               dgvItens.Visible = false;
         }
      }

      /// <summary>
      /// Escape and Up on the first row return to the description box and hide the list; Enter
      /// loads the product whose code is in the cCodigo cell. SuppressKeyPress keeps Enter from
      /// also moving the grid row.
      /// </summary>
      private void dgvItens_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Escape)
         {
            txtDescricao.Focus();
            dgvItens.Visible = false;

            e.SuppressKeyPress = true;
         }
         else if (e.KeyCode == Keys.Enter)
         {
            if (dgvItens.CurrentRow != null)
            {
               if (int.TryParse(dgvItens.CurrentRow.Cells["cCodigo"].Value.ToString(), out int Linha))
                  CarregarProduto(Linha);
            }

            e.SuppressKeyPress = true;
         }
         else if (e.KeyCode == Keys.Up)
         {
            if (dgvItens.CurrentRow != null)
            {
               int Row = dgvItens.CurrentRow.Index;

               // Up on any row below the first is left to the grid's own row navigation.
               if (Row == 0)
               {
                  txtDescricao.Focus();
                  dgvItens.Visible = false;

                  e.SuppressKeyPress = true;
               }
            }
         }
      }

      /// <summary>
      /// A double-click loads the current row the same way as Enter.
      /// </summary>
      private void dgvItens_DoubleClick(object sender, EventArgs e)
      {
         if (dgvItens.CurrentRow != null)
         {
            if (int.TryParse(dgvItens.CurrentRow.Cells["cCodigo"].Value.ToString(), out int Linha))
               CarregarProduto(Linha);
         }
      }

      /// <summary>
      /// Recalculates only when the user edits quantity; the three-decimal helper is applied only
      /// to fractional products.
      /// </summary>
      private void txtQuantidade_TextChanged(object sender, EventArgs e)
      {
         if (txtQuantidade.ContainsFocus)
            Calcular();

         if (Fracionado)
         {
            TextBox txt = (TextBox)sender;
            Help.Util.TresDecimais(ref txt);
         }
      }

      /// <summary>
      /// Valor, Desconto, Acréscimo and Frete recalculate before the DuasDecimais helper runs, and
      /// only while the box has focus.
      /// </summary>
      private void txtValor_TextChanged(object sender, EventArgs e)
      {
         if (txtValor.ContainsFocus)
            Calcular();

         var txt = (TextBox)sender;
         Help.Util.DuasDecimais(ref txt);
      }

      private void txtDesconto_TextChanged(object sender, EventArgs e)
      {
         if (txtDesconto.ContainsFocus)
            Calcular();

         var txt = (TextBox)sender;
         Help.Util.DuasDecimais(ref txt);
      }

      private void txtAcrescimo_TextChanged(object sender, EventArgs e)
      {
         if (txtAcrescimo.ContainsFocus)
            Calcular();

         var txt = (TextBox)sender;
         Help.Util.DuasDecimais(ref txt);
      }

      /// <summary>
      /// Total and Subtotal are read-only, so their handlers only pass the text to the formatting
      /// helper and never recalculate.
      /// </summary>
      private void txtTotal_TextChanged(object sender, EventArgs e)
      {
         var txt = (TextBox)sender;
         Help.Util.DuasDecimais(ref txt);
      }

      private void DuasDecimais_TextChanged(object sender, EventArgs e)
      {
         var txt = (TextBox)sender;
         Help.Util.DuasDecimais(ref txt);
      }

      /// <summary>
      /// Enter with a numeric code loads that product, with an empty code it moves to the
      /// description search, and with non-numeric text it does nothing; Escape closes the form.
      /// </summary>
      private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Enter)
         {
            if (!string.IsNullOrEmpty(txtCodigo.Text))
            {
               int Codigo = 0;
               if (int.TryParse(txtCodigo.Text, out Codigo))
                  CarregarProduto(Codigo);
            }
            else
            {
               txtDescricao.Focus();
            }

            e.SuppressKeyPress = true;
         }
         else if (e.KeyCode == Keys.Escape)
         {
            btnSair.PerformClick();
         }
      }

      /// <summary>
      /// The search button toggles the list: it hides a visible list, or runs a fresh search and
      /// shows it.
      /// </summary>
      private void btnCombo_Click(object sender, EventArgs e)
      {
         if (dgvItens.Visible)
            dgvItens.Visible = false;
         else
            ListarProdutos();
      }

      /// <summary>
      /// Down moves into a visible list and selects its current row, or shows a hidden list without
      /// refreshing it.
      /// </summary>
      private void txtDescricao_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Escape)
         {
            txtCodigo.Focus();

            e.SuppressKeyPress = true;
         }
         else if (e.KeyCode == Keys.Enter)
         {
            txtQuantidade.Focus();

            e.SuppressKeyPress = true;
         }
         else if (e.KeyCode == Keys.Down)
         {
            if (dgvItens.Visible)
            {
               dgvItens.Focus();

               if (dgvItens.CurrentRow != null)
                  dgvItens.CurrentRow.Selected = true;
            }
            else
               dgvItens.Visible = true;

            e.SuppressKeyPress = true;
         }
      }

      /// <summary>
      /// Enter and Escape walk a fixed chain of boxes: code, description, quantity, valor,
      /// desconto, acréscimo, frete, NCM, CEST, CFOP, with Enter on CFOP saving. Each handler below
      /// moves one step forward or back in that chain.
      /// </summary>
      private void txtQuantidade_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Escape)
         {
            txtDescricao.Focus();

            e.SuppressKeyPress = true;
         }
         else if (e.KeyCode == Keys.Enter)
         {
            txtValor.Focus();

            e.SuppressKeyPress = true;
         }
      }

      private void txtValor_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Escape)
         {
            txtQuantidade.Focus();

            e.SuppressKeyPress = true;
         }
         else if (e.KeyCode == Keys.Enter)
         {
            txtDesconto.Focus();

            e.SuppressKeyPress = true;
         }
      }

      private void txtDesconto_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Escape)
         {
            txtValor.Focus();

            e.SuppressKeyPress = true;
         }
         else if (e.KeyCode == Keys.Enter)
         {
            txtAcrescimo.Focus();

            e.SuppressKeyPress = true;
         }
      }

      private void txtAcrescimo_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Escape)
         {
            txtDesconto.Focus();

            e.SuppressKeyPress = true;
         }
         else if (e.KeyCode == Keys.Enter)
         {
            txtFrete.Focus();

            e.SuppressKeyPress = true;
         }
      }

      private void txtFrete_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Escape)
         {
            txtAcrescimo.Focus();

            e.SuppressKeyPress = true;
         }
         else if (e.KeyCode == Keys.Enter)
         {
            txtNCM.Focus();

            e.SuppressKeyPress = true;
         }
      }

      private void txtNCM_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Escape)
         {
            txtFrete.Focus();

            e.SuppressKeyPress = true;
         }
         else if (e.KeyCode == Keys.Enter)
         {
            txtCEST.Focus();

            e.SuppressKeyPress = true;
         }
      }

      private void txtCEST_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Escape)
         {
            txtNCM.Focus();

            e.SuppressKeyPress = true;
         }
         else if (e.KeyCode == Keys.Enter)
         {
            txtCFOP.Focus();

            e.SuppressKeyPress = true;
         }
      }

      /// <summary>
      /// Enter here is the last step of the chain and triggers the same save as the Salvar button.
      /// </summary>
      private void txtCFOP_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Escape)
         {
            txtCEST.Focus();

            e.SuppressKeyPress = true;
         }
         else if (e.KeyCode == Keys.Enter)
         {
            btnSalvar.PerformClick();

            e.SuppressKeyPress = true;
         }
      }

      /// <summary>
      /// Works from any control because KeyPreview is on: F1 saves and F2 closes.
      /// </summary>
      private void frmProduto_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.F1)
         {
            btnSalvar.PerformClick();
         }
         else if (e.KeyCode == Keys.F2)
         {
            btnSair.PerformClick();
         }
      }

      private void btnSair_Click(object sender, EventArgs e)
      {
         Close();
      }

      /// <summary>
      /// Tax handlers pass the text to the formatting helper first and then recompute that tax's
      /// value, but only while the user is typing in the box.
      /// </summary>
      private void txtPisAliq_TextChanged(object sender, EventArgs e)
      {
         var txt = (TextBox)sender;
         Help.Util.DuasDecimais(ref txt);

         if (txtPisAliq.ContainsFocus)
            CalcularPis();
      }

      private void txtPisBase_TextChanged(object sender, EventArgs e)
      {
         var txt = (TextBox)sender;
         Help.Util.DuasDecimais(ref txt);

         if (txtPisBase.ContainsFocus)
            CalcularPis();
      }

      /// <summary>
      /// Value boxes can be typed over; they are only formatted, and a later change to rate or base
      /// overwrites them.
      /// </summary>
      private void txtPisValor_TextChanged(object sender, EventArgs e)
      {
         var txt = (TextBox)sender;
         Help.Util.DuasDecimais(ref txt);
      }

      private void txtCofinsAliq_TextChanged(object sender, EventArgs e)
      {
         var txt = (TextBox)sender;
         Help.Util.DuasDecimais(ref txt);

         if (txtCofinsAliq.ContainsFocus)
            CalcularCofins();
      }

      private void txtCofinsBase_TextChanged(object sender, EventArgs e)
      {
         var txt = (TextBox)sender;
         Help.Util.DuasDecimais(ref txt);

         if (txtCofinsBase.ContainsFocus)
            CalcularCofins();
      }

      private void txtCofinsValor_TextChanged(object sender, EventArgs e)
      {
         var txt = (TextBox)sender;
         Help.Util.DuasDecimais(ref txt);
      }

      private void txtIpiAliq_TextChanged(object sender, EventArgs e)
      {
         var txt = (TextBox)sender;
         Help.Util.DuasDecimais(ref txt);

         if (txtIpiAliq.ContainsFocus)
            CalcularIpi();
      }

      private void txtIpiBase_TextChanged(object sender, EventArgs e)
      {
         var txt = (TextBox)sender;
         Help.Util.DuasDecimais(ref txt);

         if (txtIpiBase.ContainsFocus)
            CalcularIpi();
      }

      private void txtIpiValor_TextChanged(object sender, EventArgs e)
      {
         var txt = (TextBox)sender;
         Help.Util.DuasDecimais(ref txt);
      }

      private void txtIpiPercentual_TextChanged(object sender, EventArgs e)
      {
         var txt = (TextBox)sender;
         Help.Util.DuasDecimais(ref txt);
      }

      /// <summary>
      /// The reduction box is read-only, so in practice this recalculation is reached only if focus
      /// can enter it.
      /// </summary>
      private void txtIcmsReducao_TextChanged(object sender, EventArgs e)
      {
         var txt = (TextBox)sender;
         Help.Util.DuasDecimais(ref txt);

         if (txtIcmsReducao.ContainsFocus)
            CalcularIcms();
      }

      private void txtIcmsAliq_TextChanged(object sender, EventArgs e)
      {
         var txt = (TextBox)sender;
         Help.Util.DuasDecimais(ref txt);

         if (txtIcmsAliq.ContainsFocus)
            CalcularIcms();
      }

      private void txtIcmsBase_TextChanged(object sender, EventArgs e)
      {
         var txt = (TextBox)sender;
         Help.Util.DuasDecimais(ref txt);

         if (txtIcmsBase.ContainsFocus)
            CalcularIcms();
      }

      private void txtIcmsValor_TextChanged(object sender, EventArgs e)
      {
         var txt = (TextBox)sender;
         Help.Util.DuasDecimais(ref txt);
      }

      private void txtIcmsStReducao_TextChanged(object sender, EventArgs e)
      {
         var txt = (TextBox)sender;
         Help.Util.DuasDecimais(ref txt);

         if (txtIcmsStReducao.ContainsFocus)
            CalcularIcmsSt();
      }

      /// <summary>
      /// The MVA box is read-only and is not filled anywhere in this form.
      /// </summary>
      private void txtIcmsStMva_TextChanged(object sender, EventArgs e)
      {
         var txt = (TextBox)sender;
         Help.Util.DuasDecimais(ref txt);

         if (txtIcmsStMva.ContainsFocus)
            CalcularIcmsSt();
      }

      private void txtIcmsStAliq_TextChanged(object sender, EventArgs e)
      {
         var txt = (TextBox)sender;
         Help.Util.DuasDecimais(ref txt);

         if (txtIcmsStAliq.ContainsFocus)
            CalcularIcmsSt();
      }

      private void txtIcmsStBase_TextChanged(object sender, EventArgs e)
      {
         var txt = (TextBox)sender;
         Help.Util.DuasDecimais(ref txt);

         if (txtIcmsStBase.ContainsFocus)
            CalcularIcmsSt();
      }

      private void txtIcmsStValor_TextChanged(object sender, EventArgs e)
      {
         var txt = (TextBox)sender;
         Help.Util.DuasDecimais(ref txt);
      }

      /// <summary>
      /// Frete follows the same recalculation rule as the other price boxes.
      /// </summary>
      private void txtFrete_TextChanged(object sender, EventArgs e)
      {
         if (txtFrete.ContainsFocus)
            Calcular();

         var txt = (TextBox)sender;
         Help.Util.DuasDecimais(ref txt);
      }

      /// <summary>
      /// Wraps the product currently shown in the form.
      /// </summary>
      private class Item
      {
         public Produto Produto { get; set; }
      }

      /// <summary>
      /// Disposes the designer container along with the form.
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
      /// Builds the layout: the suggestion grid starts hidden and is moved and sized at run time by
      /// ListarProdutos, its code column is named cCodigo for the grid handlers, and the reduction,
      /// MVA, subtotal, total, unit and price boxes are read-only.
      /// </summary>
      private void InitializeComponent()
      {
         DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
         DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
         panMenu = new Panel();
         btnSair = new Button();
         btnSalvar = new Button();
         dgvItens = new DataGridView();
         cCodigo = new DataGridViewTextBoxColumn();
         cDescricao = new DataGridViewTextBoxColumn();
         cUnidade = new DataGridViewTextBoxColumn();
         cValor = new DataGridViewTextBoxColumn();
         panDescricao = new Panel();
         panel5 = new Panel();
         txtDescricao = new TextBox();
         btnCombo = new Button();
         txtCodigo = new TextBox();
         label1 = new Label();
         label2 = new Label();
         txtUnidade = new TextBox();
         label6 = new Label();
         label7 = new Label();
         txtPreco = new TextBox();
         tabProduto = new TabPage();
         tlpProduto = new TableLayoutPanel();
         label33 = new Label();
         txtFrete = new TextBox();
         label12 = new Label();
         label11 = new Label();
         label3 = new Label();
         txtCFOP = new TextBox();
         label4 = new Label();
         label8 = new Label();
         txtCEST = new TextBox();
         label9 = new Label();
         txtNCM = new TextBox();
         label13 = new Label();
         label10 = new Label();
         label5 = new Label();
         txtQuantidade = new TextBox();
         txtAcrescimo = new TextBox();
         txtValor = new TextBox();
         txtDesconto = new TextBox();
         txtSubtotal = new TextBox();
         txtTotal = new TextBox();
         tbcProduto = new TabControl();
         babICMS = new TabPage();
         tableLayoutPanel4 = new TableLayoutPanel();
         tabControl1 = new TabControl();
         tabIcms = new TabPage();
         tableLayoutPanel5 = new TableLayoutPanel();
         label28 = new Label();
         label29 = new Label();
         label31 = new Label();
         txtIcmsValor = new TextBox();
         txtIcmsBase = new TextBox();
         txtIcmsAliq = new TextBox();
         label32 = new Label();
         cmbIcmsModalidade = new ComboBox();
         label34 = new Label();
         txtIcmsReducao = new TextBox();
         tabIcmsST = new TabPage();
         tableLayoutPanel6 = new TableLayoutPanel();
         label35 = new Label();
         label36 = new Label();
         label37 = new Label();
         txtIcmsStValor = new TextBox();
         txtIcmsStBase = new TextBox();
         txtIcmsStAliq = new TextBox();
         label38 = new Label();
         cmbIcmsStModaldade = new ComboBox();
         label39 = new Label();
         txtIcmsStReducao = new TextBox();
         txtIcmsStMva = new TextBox();
         label40 = new Label();
         label30 = new Label();
         cmbIcmsCst = new ComboBox();
         tabPIS = new TabPage();
         tableLayoutPanel1 = new TableLayoutPanel();
         label14 = new Label();
         label15 = new Label();
         label16 = new Label();
         txtPisValor = new TextBox();
         txtPisBase = new TextBox();
         txtPisAliq = new TextBox();
         label20 = new Label();
         cmbPis = new ComboBox();
         tabCOFINS = new TabPage();
         tableLayoutPanel2 = new TableLayoutPanel();
         label17 = new Label();
         label18 = new Label();
         label19 = new Label();
         txtCofinsValor = new TextBox();
         txtCofinsBase = new TextBox();
         txtCofinsAliq = new TextBox();
         label21 = new Label();
         cmbCofins = new ComboBox();
         tabIPI = new TabPage();
         tableLayoutPanel3 = new TableLayoutPanel();
         label22 = new Label();
         label23 = new Label();
         label24 = new Label();
         txtIpiValor = new TextBox();
         txtIpiBase = new TextBox();
         txtIpiAliq = new TextBox();
         label25 = new Label();
         cmbIpi = new ComboBox();
         txtIpiPercentual = new TextBox();
         label26 = new Label();
         label27 = new Label();
         txtIpiCodigoEnq = new TextBox();
         panMenu.SuspendLayout();
         ((ISupportInitialize)dgvItens).BeginInit();
         panDescricao.SuspendLayout();
         panel5.SuspendLayout();
         tabProduto.SuspendLayout();
         tlpProduto.SuspendLayout();
         tbcProduto.SuspendLayout();
         babICMS.SuspendLayout();
         tableLayoutPanel4.SuspendLayout();
         tabControl1.SuspendLayout();
         tabIcms.SuspendLayout();
         tableLayoutPanel5.SuspendLayout();
         tabIcmsST.SuspendLayout();
         tableLayoutPanel6.SuspendLayout();
         tabPIS.SuspendLayout();
         tableLayoutPanel1.SuspendLayout();
         tabCOFINS.SuspendLayout();
         tableLayoutPanel2.SuspendLayout();
         tabIPI.SuspendLayout();
         tableLayoutPanel3.SuspendLayout();
         SuspendLayout();
         // 
         // panMenu
         // 
         panMenu.BorderStyle = BorderStyle.FixedSingle;
         panMenu.Controls.Add(btnSair);
         panMenu.Controls.Add(btnSalvar);
         panMenu.Dock = DockStyle.Bottom;
         panMenu.Location = new Point(0, 266);
         panMenu.Name = "panMenu";
         panMenu.Size = new Size(720, 30);
         panMenu.TabIndex = 7;
         // 
         // btnSair
         // 
         btnSair.Dock = DockStyle.Right;
         btnSair.Image = Resources.F2_24;
         btnSair.ImageAlign = ContentAlignment.MiddleRight;
         btnSair.Location = new Point(518, 0);
         btnSair.Name = "btnSair";
         btnSair.Size = new Size(100, 28);
         btnSair.TabIndex = 1;
         btnSair.Tag = "4";
         btnSair.Text = "Sair";
         btnSair.UseVisualStyleBackColor = true;
         btnSair.Click += new EventHandler(btnSair_Click);
         // 
         // btnSalvar
         // 
         btnSalvar.Dock = DockStyle.Right;
         btnSalvar.Image = Resources.F1_24;
         btnSalvar.ImageAlign = ContentAlignment.MiddleRight;
         btnSalvar.Location = new Point(618, 0);
         btnSalvar.Name = "btnSalvar";
         btnSalvar.Size = new Size(100, 28);
         btnSalvar.TabIndex = 0;
         btnSalvar.Tag = "4";
         btnSalvar.Text = "Salvar";
         btnSalvar.UseVisualStyleBackColor = true;
         btnSalvar.Click += new EventHandler(btnSalvar_Click);
         // 
         // dgvItens
         // 
         dgvItens.AllowUserToAddRows = false;
         dgvItens.AllowUserToDeleteRows = false;
         dgvItens.AllowUserToResizeColumns = false;
         dgvItens.AllowUserToResizeRows = false;
         dataGridViewCellStyle1.BackColor = Color.FromArgb(224, 224, 224);
         dgvItens.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
         dgvItens.BackgroundColor = Color.WhiteSmoke;
         dgvItens.BorderStyle = BorderStyle.Fixed3D;
         dgvItens.CellBorderStyle = DataGridViewCellBorderStyle.None;
         dgvItens.ColumnHeadersHeight = 25;
         dgvItens.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
         dgvItens.ColumnHeadersVisible = false;
         dgvItens.Columns.AddRange(new DataGridViewColumn[] { cCodigo, cDescricao, cUnidade, cValor });
         dgvItens.Location = new Point(99, 51);
         dgvItens.MultiSelect = false;
         dgvItens.Name = "dgvItens";
         dgvItens.ReadOnly = true;
         dgvItens.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
         dgvItens.RowHeadersVisible = false;
         dgvItens.RowTemplate.Height = 23;
         dgvItens.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
         dgvItens.Size = new Size(450, 5);
         dgvItens.TabIndex = 4;
         dgvItens.Visible = false;
         dgvItens.DoubleClick += new EventHandler(dgvItens_DoubleClick);
         dgvItens.KeyDown += new KeyEventHandler(dgvItens_KeyDown);
         // 
         // cCodigo
         // 
         cCodigo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
         cCodigo.DataPropertyName = "Codigo";
         cCodigo.HeaderText = "Código";
         cCodigo.Name = "cCodigo";
         cCodigo.ReadOnly = true;
         cCodigo.Width = 5;
         // 
         // cDescricao
         // 
         cDescricao.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
         cDescricao.DataPropertyName = "Descricao";
         cDescricao.HeaderText = "Descrição";
         cDescricao.Name = "cDescricao";
         cDescricao.ReadOnly = true;
         // 
         // cUnidade
         // 
         cUnidade.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
         cUnidade.DataPropertyName = "Unidade";
         cUnidade.HeaderText = "Unidade";
         cUnidade.Name = "cUnidade";
         cUnidade.ReadOnly = true;
         cUnidade.Width = 5;
         // 
         // cValor
         // 
         cValor.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
         cValor.DataPropertyName = "Valor";
         dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle2.Format = "C2";
         dataGridViewCellStyle2.NullValue = null;
         cValor.DefaultCellStyle = dataGridViewCellStyle2;
         cValor.HeaderText = "Valor";
         cValor.Name = "cValor";
         cValor.ReadOnly = true;
         cValor.Width = 5;
         // 
         // panDescricao
         // 
         panDescricao.BackColor = Color.White;
         panDescricao.BorderStyle = BorderStyle.FixedSingle;
         panDescricao.Controls.Add(panel5);
         panDescricao.Controls.Add(btnCombo);
         panDescricao.Location = new Point(98, 27);
         panDescricao.Name = "panDescricao";
         panDescricao.Size = new Size(451, 23);
         panDescricao.TabIndex = 1;
         // 
         // panel5
         // 
         panel5.Controls.Add(txtDescricao);
         panel5.Dock = DockStyle.Fill;
         panel5.Location = new Point(0, 0);
         panel5.Name = "panel5";
         panel5.Padding = new Padding(3);
         panel5.Size = new Size(426, 21);
         panel5.TabIndex = 0;
         // 
         // txtDescricao
         // 
         txtDescricao.BorderStyle = BorderStyle.None;
         txtDescricao.Dock = DockStyle.Fill;
         txtDescricao.Location = new Point(3, 3);
         txtDescricao.Margin = new Padding(5);
         txtDescricao.Name = "txtDescricao";
         txtDescricao.Size = new Size(420, 16);
         txtDescricao.TabIndex = 0;
         txtDescricao.TextChanged += new EventHandler(txtDescricao_TextChanged);
         txtDescricao.KeyDown += new KeyEventHandler(txtDescricao_KeyDown);
         // 
         // btnCombo
         // 
         btnCombo.Dock = DockStyle.Right;
         btnCombo.Image = Resources.Search16_1;
         btnCombo.Location = new Point(426, 0);
         btnCombo.Name = "btnCombo";
         btnCombo.Size = new Size(23, 21);
         btnCombo.TabIndex = 1;
         btnCombo.UseVisualStyleBackColor = true;
         btnCombo.Click += new EventHandler(btnCombo_Click);
         // 
         // txtCodigo
         // 
         txtCodigo.Location = new Point(12, 27);
         txtCodigo.Name = "txtCodigo";
         txtCodigo.Size = new Size(80, 23);
         txtCodigo.TabIndex = 0;
         txtCodigo.TextAlign = HorizontalAlignment.Center;
         txtCodigo.KeyDown += new KeyEventHandler(txtCodigo_KeyDown);
         // 
         // label1
         // 
         label1.AutoSize = true;
         label1.Location = new Point(12, 9);
         label1.Name = "label1";
         label1.Size = new Size(46, 15);
         label1.TabIndex = 15;
         label1.Text = "Código";
         // 
         // label2
         // 
         label2.AutoSize = true;
         label2.Location = new Point(555, 9);
         label2.Name = "label2";
         label2.Size = new Size(51, 15);
         label2.TabIndex = 17;
         label2.Text = "Unidade";
         // 
         // txtUnidade
         // 
         txtUnidade.Location = new Point(555, 27);
         txtUnidade.Name = "txtUnidade";
         txtUnidade.ReadOnly = true;
         txtUnidade.Size = new Size(67, 23);
         txtUnidade.TabIndex = 2;
         txtUnidade.TabStop = false;
         txtUnidade.TextAlign = HorizontalAlignment.Center;
         // 
         // label6
         // 
         label6.AutoSize = true;
         label6.Location = new Point(98, 9);
         label6.Name = "label6";
         label6.Size = new Size(58, 15);
         label6.TabIndex = 24;
         label6.Text = "Descrição";
         // 
         // label7
         // 
         label7.AutoSize = true;
         label7.Location = new Point(628, 9);
         label7.Name = "label7";
         label7.Size = new Size(37, 15);
         label7.TabIndex = 27;
         label7.Text = "Preço";
         // 
         // txtPreco
         // 
         txtPreco.Location = new Point(628, 27);
         txtPreco.Name = "txtPreco";
         txtPreco.ReadOnly = true;
         txtPreco.Size = new Size(80, 23);
         txtPreco.TabIndex = 3;
         txtPreco.TabStop = false;
         txtPreco.TextAlign = HorizontalAlignment.Center;
         // 
         // tabProduto
         // 
         tabProduto.Controls.Add(tlpProduto);
         tabProduto.Location = new Point(4, 24);
         tabProduto.Name = "tabProduto";
         tabProduto.Padding = new Padding(3);
         tabProduto.Size = new Size(712, 177);
         tabProduto.TabIndex = 0;
         tabProduto.Text = "Produto";
         tabProduto.UseVisualStyleBackColor = true;
         // 
         // tlpProduto
         // 
         tlpProduto.ColumnCount = 8;
         tlpProduto.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
         tlpProduto.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
         tlpProduto.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
         tlpProduto.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
         tlpProduto.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
         tlpProduto.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
         tlpProduto.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
         tlpProduto.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
         tlpProduto.Controls.Add(label33, 5, 0);
         tlpProduto.Controls.Add(txtFrete, 5, 1);
         tlpProduto.Controls.Add(label12, 1, 2);
         tlpProduto.Controls.Add(label11, 2, 2);
         tlpProduto.Controls.Add(label3, 0, 0);
         tlpProduto.Controls.Add(txtCFOP, 2, 3);
         tlpProduto.Controls.Add(label4, 1, 0);
         tlpProduto.Controls.Add(label8, 2, 0);
         tlpProduto.Controls.Add(txtCEST, 1, 3);
         tlpProduto.Controls.Add(label9, 3, 0);
         tlpProduto.Controls.Add(txtNCM, 0, 3);
         tlpProduto.Controls.Add(label13, 0, 2);
         tlpProduto.Controls.Add(label10, 4, 0);
         tlpProduto.Controls.Add(label5, 6, 0);
         tlpProduto.Controls.Add(txtQuantidade, 0, 1);
         tlpProduto.Controls.Add(txtAcrescimo, 4, 1);
         tlpProduto.Controls.Add(txtValor, 1, 1);
         tlpProduto.Controls.Add(txtDesconto, 3, 1);
         tlpProduto.Controls.Add(txtSubtotal, 2, 1);
         tlpProduto.Controls.Add(txtTotal, 6, 1);
         tlpProduto.Dock = DockStyle.Fill;
         tlpProduto.Location = new Point(3, 3);
         tlpProduto.Name = "tlpProduto";
         tlpProduto.RowCount = 5;
         tlpProduto.RowStyles.Add(new RowStyle(SizeType.Absolute, 15f));
         tlpProduto.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
         tlpProduto.RowStyles.Add(new RowStyle(SizeType.Absolute, 15f));
         tlpProduto.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
         tlpProduto.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
         tlpProduto.Size = new Size(706, 171);
         tlpProduto.TabIndex = 0;
         // 
         // label33
         // 
         label33.AutoSize = true;
         label33.Dock = DockStyle.Fill;
         label33.Location = new Point(443, 0);
         label33.Name = "label33";
         label33.Size = new Size(82, 15);
         label33.TabIndex = 42;
         label33.Text = "Frete";
         // 
         // txtFrete
         // 
         txtFrete.Dock = DockStyle.Fill;
         txtFrete.Location = new Point(443, 18);
         txtFrete.Name = "txtFrete";
         txtFrete.Size = new Size(82, 23);
         txtFrete.TabIndex = 5;
         txtFrete.TextAlign = HorizontalAlignment.Center;
         txtFrete.TextChanged += new EventHandler(txtFrete_TextChanged);
         txtFrete.KeyDown += new KeyEventHandler(txtFrete_KeyDown);
         // 
         // label12
         // 
         label12.AutoSize = true;
         label12.Dock = DockStyle.Fill;
         label12.Location = new Point(91, 43);
         label12.Name = "label12";
         label12.Size = new Size(82, 15);
         label12.TabIndex = 38;
         label12.Text = "CEST";
         // 
         // label11
         // 
         label11.AutoSize = true;
         label11.Dock = DockStyle.Fill;
         label11.Location = new Point(179, 43);
         label11.Name = "label11";
         label11.Size = new Size(82, 15);
         label11.TabIndex = 40;
         label11.Text = "CFOP";
         // 
         // label3
         // 
         label3.AutoSize = true;
         label3.Dock = DockStyle.Fill;
         label3.Location = new Point(3, 0);
         label3.Name = "label3";
         label3.Size = new Size(82, 15);
         label3.TabIndex = 19;
         label3.Text = "Quantidade";
         // 
         // txtCFOP
         // 
         txtCFOP.Dock = DockStyle.Fill;
         txtCFOP.Location = new Point(179, 61);
         txtCFOP.MaxLength = 4;
         txtCFOP.Name = "txtCFOP";
         txtCFOP.Size = new Size(82, 23);
         txtCFOP.TabIndex = 9;
         txtCFOP.TextAlign = HorizontalAlignment.Center;
         txtCFOP.KeyDown += new KeyEventHandler(txtCFOP_KeyDown);
         // 
         // label4
         // 
         label4.AutoSize = true;
         label4.Dock = DockStyle.Fill;
         label4.Location = new Point(91, 0);
         label4.Name = "label4";
         label4.Size = new Size(82, 15);
         label4.TabIndex = 21;
         label4.Text = "Valor";
         // 
         // label8
         // 
         label8.AutoSize = true;
         label8.Dock = DockStyle.Fill;
         label8.Location = new Point(179, 0);
         label8.Name = "label8";
         label8.Size = new Size(82, 15);
         label8.TabIndex = 29;
         label8.Text = "Subtotal";
         // 
         // txtCEST
         // 
         txtCEST.Dock = DockStyle.Fill;
         txtCEST.Location = new Point(91, 61);
         txtCEST.MaxLength = 7;
         txtCEST.Name = "txtCEST";
         txtCEST.Size = new Size(82, 23);
         txtCEST.TabIndex = 8;
         txtCEST.TextAlign = HorizontalAlignment.Center;
         txtCEST.KeyDown += new KeyEventHandler(txtCEST_KeyDown);
         // 
         // label9
         // 
         label9.AutoSize = true;
         label9.Dock = DockStyle.Fill;
         label9.Location = new Point(267, 0);
         label9.Name = "label9";
         label9.Size = new Size(82, 15);
         label9.TabIndex = 31;
         label9.Text = "Desconto";
         // 
         // txtNCM
         // 
         txtNCM.Dock = DockStyle.Fill;
         txtNCM.Location = new Point(3, 61);
         txtNCM.MaxLength = 8;
         txtNCM.Name = "txtNCM";
         txtNCM.Size = new Size(82, 23);
         txtNCM.TabIndex = 7;
         txtNCM.TextAlign = HorizontalAlignment.Center;
         txtNCM.KeyDown += new KeyEventHandler(txtNCM_KeyDown);
         // 
         // label13
         // 
         label13.AutoSize = true;
         label13.Dock = DockStyle.Fill;
         label13.Location = new Point(3, 43);
         label13.Name = "label13";
         label13.Size = new Size(82, 15);
         label13.TabIndex = 37;
         label13.Text = "NCM";
         // 
         // label10
         // 
         label10.AutoSize = true;
         label10.Dock = DockStyle.Fill;
         label10.Location = new Point(355, 0);
         label10.Name = "label10";
         label10.Size = new Size(82, 15);
         label10.TabIndex = 33;
         label10.Text = "Acréscimo";
         // 
         // label5
         // 
         label5.AutoSize = true;
         label5.Dock = DockStyle.Fill;
         label5.Location = new Point(531, 0);
         label5.Name = "label5";
         label5.Size = new Size(82, 15);
         label5.TabIndex = 23;
         label5.Text = "Total";
         // 
         // txtQuantidade
         // 
         txtQuantidade.Dock = DockStyle.Fill;
         txtQuantidade.Location = new Point(3, 18);
         txtQuantidade.Name = "txtQuantidade";
         txtQuantidade.Size = new Size(82, 23);
         txtQuantidade.TabIndex = 0;
         txtQuantidade.TextAlign = HorizontalAlignment.Center;
         txtQuantidade.TextChanged += new EventHandler(txtQuantidade_TextChanged);
         txtQuantidade.KeyDown += new KeyEventHandler(txtQuantidade_KeyDown);
         // 
         // txtAcrescimo
         // 
         txtAcrescimo.Dock = DockStyle.Fill;
         txtAcrescimo.Location = new Point(355, 18);
         txtAcrescimo.Name = "txtAcrescimo";
         txtAcrescimo.Size = new Size(82, 23);
         txtAcrescimo.TabIndex = 4;
         txtAcrescimo.TextAlign = HorizontalAlignment.Center;
         txtAcrescimo.TextChanged += new EventHandler(txtAcrescimo_TextChanged);
         txtAcrescimo.KeyDown += new KeyEventHandler(txtAcrescimo_KeyDown);
         // 
         // txtValor
         // 
         txtValor.Dock = DockStyle.Fill;
         txtValor.Location = new Point(91, 18);
         txtValor.Name = "txtValor";
         txtValor.Size = new Size(82, 23);
         txtValor.TabIndex = 1;
         txtValor.TextAlign = HorizontalAlignment.Center;
         txtValor.TextChanged += new EventHandler(txtValor_TextChanged);
         txtValor.KeyDown += new KeyEventHandler(txtValor_KeyDown);
         // 
         // txtDesconto
         // 
         txtDesconto.Dock = DockStyle.Fill;
         txtDesconto.Location = new Point(267, 18);
         txtDesconto.Name = "txtDesconto";
         txtDesconto.Size = new Size(82, 23);
         txtDesconto.TabIndex = 3;
         txtDesconto.TextAlign = HorizontalAlignment.Center;
         txtDesconto.TextChanged += new EventHandler(txtDesconto_TextChanged);
         txtDesconto.KeyDown += new KeyEventHandler(txtDesconto_KeyDown);
         // 
         // txtSubtotal
         // 
         txtSubtotal.Dock = DockStyle.Fill;
         txtSubtotal.Location = new Point(179, 18);
         txtSubtotal.Name = "txtSubtotal";
         txtSubtotal.ReadOnly = true;
         txtSubtotal.Size = new Size(82, 23);
         txtSubtotal.TabIndex = 2;
         txtSubtotal.TabStop = false;
         txtSubtotal.TextAlign = HorizontalAlignment.Center;
         txtSubtotal.TextChanged += new EventHandler(DuasDecimais_TextChanged);
         // 
         // txtTotal
         // 
         txtTotal.Dock = DockStyle.Fill;
         txtTotal.Location = new Point(531, 18);
         txtTotal.Name = "txtTotal";
         txtTotal.ReadOnly = true;
         txtTotal.Size = new Size(82, 23);
         txtTotal.TabIndex = 6;
         txtTotal.TabStop = false;
         txtTotal.TextAlign = HorizontalAlignment.Center;
         txtTotal.TextChanged += new EventHandler(txtTotal_TextChanged);
         // 
         // tbcProduto
         // 
         tbcProduto.Controls.Add(tabProduto);
         tbcProduto.Controls.Add(babICMS);
         tbcProduto.Controls.Add(tabPIS);
         tbcProduto.Controls.Add(tabCOFINS);
         tbcProduto.Controls.Add(tabIPI);
         tbcProduto.Dock = DockStyle.Bottom;
         tbcProduto.Location = new Point(0, 61);
         tbcProduto.Name = "tbcProduto";
         tbcProduto.SelectedIndex = 0;
         tbcProduto.Size = new Size(720, 205);
         tbcProduto.TabIndex = 5;
         // 
         // babICMS
         // 
         babICMS.Controls.Add(tableLayoutPanel4);
         babICMS.Location = new Point(4, 24);
         babICMS.Name = "babICMS";
         babICMS.Padding = new Padding(3);
         babICMS.Size = new Size(712, 177);
         babICMS.TabIndex = 4;
         babICMS.Text = "ICMS";
         babICMS.UseVisualStyleBackColor = true;
         // 
         // tableLayoutPanel4
         // 
         tableLayoutPanel4.ColumnCount = 7;
         tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.285714f));
         tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.285714f));
         tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.285714f));
         tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.285714f));
         tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.285714f));
         tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.285714f));
         tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.285714f));
         tableLayoutPanel4.Controls.Add(tabControl1, 0, 2);
         tableLayoutPanel4.Controls.Add(label30, 0, 0);
         tableLayoutPanel4.Controls.Add(cmbIcmsCst, 0, 1);
         tableLayoutPanel4.Dock = DockStyle.Fill;
         tableLayoutPanel4.Location = new Point(3, 3);
         tableLayoutPanel4.Name = "tableLayoutPanel4";
         tableLayoutPanel4.RowCount = 3;
         tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 15f));
         tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
         tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
         tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
         tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
         tableLayoutPanel4.Size = new Size(706, 171);
         tableLayoutPanel4.TabIndex = 2;
         // 
         // tabControl1
         // 
         tableLayoutPanel4.SetColumnSpan(tabControl1, 7);
         tabControl1.Controls.Add(tabIcms);
         tabControl1.Controls.Add(tabIcmsST);
         tabControl1.Dock = DockStyle.Fill;
         tabControl1.Location = new Point(3, 46);
         tabControl1.Name = "tabControl1";
         tabControl1.SelectedIndex = 0;
         tabControl1.Size = new Size(700, 122);
         tabControl1.TabIndex = 0;
         // 
         // tabIcms
         // 
         tabIcms.Controls.Add(tableLayoutPanel5);
         tabIcms.Location = new Point(4, 24);
         tabIcms.Name = "tabIcms";
         tabIcms.Padding = new Padding(3);
         tabIcms.Size = new Size(692, 94);
         tabIcms.TabIndex = 0;
         tabIcms.Text = "ICMS";
         tabIcms.UseVisualStyleBackColor = true;
         // 
         // tableLayoutPanel5
         // 
         tableLayoutPanel5.ColumnCount = 7;
         tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.111111f));
         tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.111111f));
         tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.111111f));
         tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.111111f));
         tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.111111f));
         tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.111111f));
         tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.111111f));
         tableLayoutPanel5.Controls.Add(label28, 1, 2);
         tableLayoutPanel5.Controls.Add(label29, 2, 2);
         tableLayoutPanel5.Controls.Add(label31, 0, 0);
         tableLayoutPanel5.Controls.Add(txtIcmsValor, 2, 3);
         tableLayoutPanel5.Controls.Add(txtIcmsBase, 1, 3);
         tableLayoutPanel5.Controls.Add(txtIcmsAliq, 0, 3);
         tableLayoutPanel5.Controls.Add(label32, 0, 2);
         tableLayoutPanel5.Controls.Add(cmbIcmsModalidade, 0, 1);
         tableLayoutPanel5.Controls.Add(label34, 6, 0);
         tableLayoutPanel5.Controls.Add(txtIcmsReducao, 6, 1);
         tableLayoutPanel5.Dock = DockStyle.Fill;
         tableLayoutPanel5.Location = new Point(3, 3);
         tableLayoutPanel5.Name = "tableLayoutPanel5";
         tableLayoutPanel5.RowCount = 5;
         tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 15f));
         tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
         tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 15f));
         tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
         tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
         tableLayoutPanel5.Size = new Size(686, 88);
         tableLayoutPanel5.TabIndex = 1;
         // 
         // label28
         // 
         label28.AutoSize = true;
         label28.Dock = DockStyle.Fill;
         label28.Location = new Point(101, 43);
         label28.Name = "label28";
         label28.Size = new Size(92, 15);
         label28.TabIndex = 38;
         label28.Text = "Base Cálculo";
         // 
         // label29
         // 
         label29.AutoSize = true;
         label29.Dock = DockStyle.Fill;
         label29.Location = new Point(199, 43);
         label29.Name = "label29";
         label29.Size = new Size(92, 15);
         label29.TabIndex = 40;
         label29.Text = "Valor";
         // 
         // label31
         // 
         label31.AutoSize = true;
         tableLayoutPanel5.SetColumnSpan(label31, 4);
         label31.Dock = DockStyle.Fill;
         label31.Location = new Point(3, 0);
         label31.Name = "label31";
         label31.Size = new Size(386, 15);
         label31.TabIndex = 19;
         label31.Text = "Modalidade de determinação da base de cálculo";
         // 
         // txtIcmsValor
         // 
         txtIcmsValor.Dock = DockStyle.Fill;
         txtIcmsValor.Location = new Point(199, 61);
         txtIcmsValor.MaxLength = 10;
         txtIcmsValor.Name = "txtIcmsValor";
         txtIcmsValor.Size = new Size(92, 23);
         txtIcmsValor.TabIndex = 4;
         txtIcmsValor.TextAlign = HorizontalAlignment.Center;
         txtIcmsValor.TextChanged += new EventHandler(txtIcmsValor_TextChanged);
         // 
         // txtIcmsBase
         // 
         txtIcmsBase.Dock = DockStyle.Fill;
         txtIcmsBase.Location = new Point(101, 61);
         txtIcmsBase.MaxLength = 10;
         txtIcmsBase.Name = "txtIcmsBase";
         txtIcmsBase.Size = new Size(92, 23);
         txtIcmsBase.TabIndex = 3;
         txtIcmsBase.TextAlign = HorizontalAlignment.Center;
         txtIcmsBase.TextChanged += new EventHandler(txtIcmsBase_TextChanged);
         // 
         // txtIcmsAliq
         // 
         txtIcmsAliq.Dock = DockStyle.Fill;
         txtIcmsAliq.Location = new Point(3, 61);
         txtIcmsAliq.MaxLength = 6;
         txtIcmsAliq.Name = "txtIcmsAliq";
         txtIcmsAliq.Size = new Size(92, 23);
         txtIcmsAliq.TabIndex = 2;
         txtIcmsAliq.TextAlign = HorizontalAlignment.Center;
         txtIcmsAliq.TextChanged += new EventHandler(txtIcmsAliq_TextChanged);
         // 
         // label32
         // 
         label32.AutoSize = true;
         label32.Dock = DockStyle.Fill;
         label32.Location = new Point(3, 43);
         label32.Name = "label32";
         label32.Size = new Size(92, 15);
         label32.TabIndex = 37;
         label32.Text = "Alíquota";
         // 
         // cmbIcmsModalidade
         // 
         tableLayoutPanel5.SetColumnSpan(cmbIcmsModalidade, 6);
         cmbIcmsModalidade.Dock = DockStyle.Fill;
         cmbIcmsModalidade.DropDownStyle = ComboBoxStyle.DropDownList;
         cmbIcmsModalidade.FormattingEnabled = true;
         cmbIcmsModalidade.Location = new Point(3, 18);
         cmbIcmsModalidade.Name = "cmbIcmsModalidade";
         cmbIcmsModalidade.Size = new Size(582, 23);
         cmbIcmsModalidade.TabIndex = 0;
         // 
         // label34
         // 
         label34.AutoSize = true;
         label34.Location = new Point(591, 0);
         label34.Name = "label34";
         label34.Size = new Size(74, 15);
         label34.TabIndex = 45;
         label34.Text = "Redução (%)";
         // 
         // txtIcmsReducao
         // 
         txtIcmsReducao.Location = new Point(591, 18);
         txtIcmsReducao.Name = "txtIcmsReducao";
         txtIcmsReducao.ReadOnly = true;
         txtIcmsReducao.Size = new Size(92, 23);
         txtIcmsReducao.TabIndex = 1;
         txtIcmsReducao.TextAlign = HorizontalAlignment.Center;
         txtIcmsReducao.TextChanged += new EventHandler(txtIcmsReducao_TextChanged);
         // 
         // tabIcmsST
         // 
         tabIcmsST.Controls.Add(tableLayoutPanel6);
         tabIcmsST.Location = new Point(4, 24);
         tabIcmsST.Name = "tabIcmsST";
         tabIcmsST.Padding = new Padding(3);
         tabIcmsST.Size = new Size(692, 94);
         tabIcmsST.TabIndex = 1;
         tabIcmsST.Text = "ICMS ST";
         tabIcmsST.UseVisualStyleBackColor = true;
         // 
         // tableLayoutPanel6
         // 
         tableLayoutPanel6.ColumnCount = 7;
         tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.111111f));
         tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.111111f));
         tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.111111f));
         tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.111111f));
         tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.111111f));
         tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.111111f));
         tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.111111f));
         tableLayoutPanel6.Controls.Add(label35, 1, 2);
         tableLayoutPanel6.Controls.Add(label36, 2, 2);
         tableLayoutPanel6.Controls.Add(label37, 0, 0);
         tableLayoutPanel6.Controls.Add(txtIcmsStValor, 2, 3);
         tableLayoutPanel6.Controls.Add(txtIcmsStBase, 1, 3);
         tableLayoutPanel6.Controls.Add(txtIcmsStAliq, 0, 3);
         tableLayoutPanel6.Controls.Add(label38, 0, 2);
         tableLayoutPanel6.Controls.Add(cmbIcmsStModaldade, 0, 1);
         tableLayoutPanel6.Controls.Add(label39, 6, 0);
         tableLayoutPanel6.Controls.Add(txtIcmsStReducao, 6, 1);
         tableLayoutPanel6.Controls.Add(txtIcmsStMva, 5, 1);
         tableLayoutPanel6.Controls.Add(label40, 5, 0);
         tableLayoutPanel6.Dock = DockStyle.Fill;
         tableLayoutPanel6.Location = new Point(3, 3);
         tableLayoutPanel6.Name = "tableLayoutPanel6";
         tableLayoutPanel6.RowCount = 5;
         tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 15f));
         tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
         tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 15f));
         tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
         tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
         tableLayoutPanel6.Size = new Size(686, 88);
         tableLayoutPanel6.TabIndex = 2;
         // 
         // label35
         // 
         label35.AutoSize = true;
         label35.Dock = DockStyle.Fill;
         label35.Location = new Point(101, 43);
         label35.Name = "label35";
         label35.Size = new Size(92, 15);
         label35.TabIndex = 38;
         label35.Text = "Base Cálculo";
         // 
         // label36
         // 
         label36.AutoSize = true;
         label36.Dock = DockStyle.Fill;
         label36.Location = new Point(199, 43);
         label36.Name = "label36";
         label36.Size = new Size(92, 15);
         label36.TabIndex = 40;
         label36.Text = "Valor";
         // 
         // label37
         // 
         label37.AutoSize = true;
         tableLayoutPanel6.SetColumnSpan(label37, 4);
         label37.Dock = DockStyle.Fill;
         label37.Location = new Point(3, 0);
         label37.Name = "label37";
         label37.Size = new Size(386, 15);
         label37.TabIndex = 19;
         label37.Text = "Modalidade de determinação da base de cálculo";
         // 
         // txtIcmsStValor
         // 
         txtIcmsStValor.Dock = DockStyle.Fill;
         txtIcmsStValor.Location = new Point(199, 61);
         txtIcmsStValor.MaxLength = 10;
         txtIcmsStValor.Name = "txtIcmsStValor";
         txtIcmsStValor.Size = new Size(92, 23);
         txtIcmsStValor.TabIndex = 4;
         txtIcmsStValor.TextAlign = HorizontalAlignment.Center;
         txtIcmsStValor.TextChanged += new EventHandler(txtIcmsStValor_TextChanged);
         // 
         // txtIcmsStBase
         // 
         txtIcmsStBase.Dock = DockStyle.Fill;
         txtIcmsStBase.Location = new Point(101, 61);
         txtIcmsStBase.MaxLength = 10;
         txtIcmsStBase.Name = "txtIcmsStBase";
         txtIcmsStBase.Size = new Size(92, 23);
         txtIcmsStBase.TabIndex = 3;
         txtIcmsStBase.TextAlign = HorizontalAlignment.Center;
         txtIcmsStBase.TextChanged += new EventHandler(txtIcmsStBase_TextChanged);
         // 
         // txtIcmsStAliq
         // 
         txtIcmsStAliq.Dock = DockStyle.Fill;
         txtIcmsStAliq.Location = new Point(3, 61);
         txtIcmsStAliq.MaxLength = 6;
         txtIcmsStAliq.Name = "txtIcmsStAliq";
         txtIcmsStAliq.Size = new Size(92, 23);
         txtIcmsStAliq.TabIndex = 2;
         txtIcmsStAliq.TextAlign = HorizontalAlignment.Center;
         txtIcmsStAliq.TextChanged += new EventHandler(txtIcmsStAliq_TextChanged);
         // 
         // label38
         // 
         label38.AutoSize = true;
         label38.Dock = DockStyle.Fill;
         label38.Location = new Point(3, 43);
         label38.Name = "label38";
         label38.Size = new Size(92, 15);
         label38.TabIndex = 37;
         label38.Text = "Alíquota";
         // 
         // cmbIcmsStModaldade
         // 
         tableLayoutPanel6.SetColumnSpan(cmbIcmsStModaldade, 5);
         cmbIcmsStModaldade.Dock = DockStyle.Fill;
         cmbIcmsStModaldade.DropDownStyle = ComboBoxStyle.DropDownList;
         cmbIcmsStModaldade.FormattingEnabled = true;
         cmbIcmsStModaldade.Location = new Point(3, 18);
         cmbIcmsStModaldade.Name = "cmbIcmsStModaldade";
         cmbIcmsStModaldade.Size = new Size(484, 23);
         cmbIcmsStModaldade.TabIndex = 0;
         // 
         // label39
         // 
         label39.AutoSize = true;
         label39.Location = new Point(591, 0);
         label39.Name = "label39";
         label39.Size = new Size(74, 15);
         label39.TabIndex = 45;
         label39.Text = "Redução (%)";
         // 
         // txtIcmsStReducao
         // 
         txtIcmsStReducao.Dock = DockStyle.Fill;
         txtIcmsStReducao.Location = new Point(591, 18);
         txtIcmsStReducao.Name = "txtIcmsStReducao";
         txtIcmsStReducao.ReadOnly = true;
         txtIcmsStReducao.Size = new Size(92, 23);
         txtIcmsStReducao.TabIndex = 1;
         txtIcmsStReducao.TextAlign = HorizontalAlignment.Center;
         txtIcmsStReducao.TextChanged += new EventHandler(txtIcmsStReducao_TextChanged);
         // 
         // txtIcmsStMva
         // 
         txtIcmsStMva.Dock = DockStyle.Fill;
         txtIcmsStMva.Location = new Point(493, 18);
         txtIcmsStMva.Name = "txtIcmsStMva";
         txtIcmsStMva.ReadOnly = true;
         txtIcmsStMva.Size = new Size(92, 23);
         txtIcmsStMva.TabIndex = 46;
         txtIcmsStMva.TextChanged += new EventHandler(txtIcmsStMva_TextChanged);
         // 
         // label40
         // 
         label40.AutoSize = true;
         label40.Location = new Point(493, 0);
         label40.Name = "label40";
         label40.Size = new Size(32, 15);
         label40.TabIndex = 47;
         label40.Text = "MVA";
         // 
         // label30
         // 
         label30.AutoSize = true;
         label30.Dock = DockStyle.Fill;
         label30.Location = new Point(3, 0);
         label30.Name = "label30";
         label30.Size = new Size(94, 15);
         label30.TabIndex = 19;
         label30.Text = "CST";
         // 
         // cmbIcmsCst
         // 
         tableLayoutPanel4.SetColumnSpan(cmbIcmsCst, 7);
         cmbIcmsCst.Dock = DockStyle.Fill;
         cmbIcmsCst.DropDownStyle = ComboBoxStyle.DropDownList;
         cmbIcmsCst.FormattingEnabled = true;
         cmbIcmsCst.Location = new Point(3, 18);
         cmbIcmsCst.Name = "cmbIcmsCst";
         cmbIcmsCst.Size = new Size(700, 23);
         cmbIcmsCst.TabIndex = 41;
         // 
         // tabPIS
         // 
         tabPIS.Controls.Add(tableLayoutPanel1);
         tabPIS.Location = new Point(4, 24);
         tabPIS.Name = "tabPIS";
         tabPIS.Padding = new Padding(3);
         tabPIS.Size = new Size(712, 177);
         tabPIS.TabIndex = 1;
         tabPIS.Text = "PIS";
         tabPIS.UseVisualStyleBackColor = true;
         // 
         // tableLayoutPanel1
         // 
         tableLayoutPanel1.ColumnCount = 7;
         tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
         tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
         tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
         tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
         tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
         tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
         tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
         tableLayoutPanel1.Controls.Add(label14, 1, 2);
         tableLayoutPanel1.Controls.Add(label15, 2, 2);
         tableLayoutPanel1.Controls.Add(label16, 0, 0);
         tableLayoutPanel1.Controls.Add(txtPisValor, 2, 3);
         tableLayoutPanel1.Controls.Add(txtPisBase, 1, 3);
         tableLayoutPanel1.Controls.Add(txtPisAliq, 0, 3);
         tableLayoutPanel1.Controls.Add(label20, 0, 2);
         tableLayoutPanel1.Controls.Add(cmbPis, 0, 1);
         tableLayoutPanel1.Dock = DockStyle.Fill;
         tableLayoutPanel1.Location = new Point(3, 3);
         tableLayoutPanel1.Name = "tableLayoutPanel1";
         tableLayoutPanel1.RowCount = 5;
         tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 15f));
         tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
         tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 15f));
         tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
         tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
         tableLayoutPanel1.Size = new Size(706, 171);
         tableLayoutPanel1.TabIndex = 1;
         // 
         // label14
         // 
         label14.AutoSize = true;
         label14.Dock = DockStyle.Fill;
         label14.Location = new Point(103, 43);
         label14.Name = "label14";
         label14.Size = new Size(94, 15);
         label14.TabIndex = 38;
         label14.Text = "Base Cálculo";
         // 
         // label15
         // 
         label15.AutoSize = true;
         label15.Dock = DockStyle.Fill;
         label15.Location = new Point(203, 43);
         label15.Name = "label15";
         label15.Size = new Size(94, 15);
         label15.TabIndex = 40;
         label15.Text = "Valor";
         // 
         // label16
         // 
         label16.AutoSize = true;
         label16.Dock = DockStyle.Fill;
         label16.Location = new Point(3, 0);
         label16.Name = "label16";
         label16.Size = new Size(94, 15);
         label16.TabIndex = 19;
         label16.Text = "CST";
         // 
         // txtPisValor
         // 
         txtPisValor.Dock = DockStyle.Fill;
         txtPisValor.Location = new Point(203, 61);
         txtPisValor.MaxLength = 10;
         txtPisValor.Name = "txtPisValor";
         txtPisValor.Size = new Size(94, 23);
         txtPisValor.TabIndex = 8;
         txtPisValor.TextAlign = HorizontalAlignment.Center;
         txtPisValor.TextChanged += new EventHandler(txtPisValor_TextChanged);
         // 
         // txtPisBase
         // 
         txtPisBase.Dock = DockStyle.Fill;
         txtPisBase.Location = new Point(103, 61);
         txtPisBase.MaxLength = 10;
         txtPisBase.Name = "txtPisBase";
         txtPisBase.Size = new Size(94, 23);
         txtPisBase.TabIndex = 7;
         txtPisBase.TextAlign = HorizontalAlignment.Center;
         txtPisBase.TextChanged += new EventHandler(txtPisBase_TextChanged);
         // 
         // txtPisAliq
         // 
         txtPisAliq.Dock = DockStyle.Fill;
         txtPisAliq.Location = new Point(3, 61);
         txtPisAliq.MaxLength = 6;
         txtPisAliq.Name = "txtPisAliq";
         txtPisAliq.Size = new Size(94, 23);
         txtPisAliq.TabIndex = 6;
         txtPisAliq.TextAlign = HorizontalAlignment.Center;
         txtPisAliq.TextChanged += new EventHandler(txtPisAliq_TextChanged);
         // 
         // label20
         // 
         label20.AutoSize = true;
         label20.Dock = DockStyle.Fill;
         label20.Location = new Point(3, 43);
         label20.Name = "label20";
         label20.Size = new Size(94, 15);
         label20.TabIndex = 37;
         label20.Text = "Alíquota";
         // 
         // cmbPis
         // 
         tableLayoutPanel1.SetColumnSpan(cmbPis, 7);
         cmbPis.Dock = DockStyle.Fill;
         cmbPis.DropDownStyle = ComboBoxStyle.DropDownList;
         cmbPis.FormattingEnabled = true;
         cmbPis.Location = new Point(3, 18);
         cmbPis.Name = "cmbPis";
         cmbPis.Size = new Size(700, 23);
         cmbPis.TabIndex = 41;
         // 
         // tabCOFINS
         // 
         tabCOFINS.Controls.Add(tableLayoutPanel2);
         tabCOFINS.Location = new Point(4, 24);
         tabCOFINS.Name = "tabCOFINS";
         tabCOFINS.Padding = new Padding(3);
         tabCOFINS.Size = new Size(712, 177);
         tabCOFINS.TabIndex = 2;
         tabCOFINS.Text = "COFINS";
         tabCOFINS.UseVisualStyleBackColor = true;
         // 
         // tableLayoutPanel2
         // 
         tableLayoutPanel2.ColumnCount = 7;
         tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
         tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
         tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
         tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
         tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
         tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
         tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
         tableLayoutPanel2.Controls.Add(label17, 1, 2);
         tableLayoutPanel2.Controls.Add(label18, 2, 2);
         tableLayoutPanel2.Controls.Add(label19, 0, 0);
         tableLayoutPanel2.Controls.Add(txtCofinsValor, 2, 3);
         tableLayoutPanel2.Controls.Add(txtCofinsBase, 1, 3);
         tableLayoutPanel2.Controls.Add(txtCofinsAliq, 0, 3);
         tableLayoutPanel2.Controls.Add(label21, 0, 2);
         tableLayoutPanel2.Controls.Add(cmbCofins, 0, 1);
         tableLayoutPanel2.Dock = DockStyle.Fill;
         tableLayoutPanel2.Location = new Point(3, 3);
         tableLayoutPanel2.Name = "tableLayoutPanel2";
         tableLayoutPanel2.RowCount = 5;
         tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 15f));
         tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
         tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 15f));
         tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
         tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
         tableLayoutPanel2.Size = new Size(706, 171);
         tableLayoutPanel2.TabIndex = 2;
         // 
         // label17
         // 
         label17.AutoSize = true;
         label17.Dock = DockStyle.Fill;
         label17.Location = new Point(103, 43);
         label17.Name = "label17";
         label17.Size = new Size(94, 15);
         label17.TabIndex = 38;
         label17.Text = "Base Cálculo";
         // 
         // label18
         // 
         label18.AutoSize = true;
         label18.Dock = DockStyle.Fill;
         label18.Location = new Point(203, 43);
         label18.Name = "label18";
         label18.Size = new Size(94, 15);
         label18.TabIndex = 40;
         label18.Text = "Valor";
         // 
         // label19
         // 
         label19.AutoSize = true;
         label19.Dock = DockStyle.Fill;
         label19.Location = new Point(3, 0);
         label19.Name = "label19";
         label19.Size = new Size(94, 15);
         label19.TabIndex = 19;
         label19.Text = "CST";
         // 
         // txtCofinsValor
         // 
         txtCofinsValor.Dock = DockStyle.Fill;
         txtCofinsValor.Location = new Point(203, 61);
         txtCofinsValor.MaxLength = 10;
         txtCofinsValor.Name = "txtCofinsValor";
         txtCofinsValor.Size = new Size(94, 23);
         txtCofinsValor.TabIndex = 8;
         txtCofinsValor.TextAlign = HorizontalAlignment.Center;
         txtCofinsValor.TextChanged += new EventHandler(txtCofinsValor_TextChanged);
         // 
         // txtCofinsBase
         // 
         txtCofinsBase.Dock = DockStyle.Fill;
         txtCofinsBase.Location = new Point(103, 61);
         txtCofinsBase.MaxLength = 10;
         txtCofinsBase.Name = "txtCofinsBase";
         txtCofinsBase.Size = new Size(94, 23);
         txtCofinsBase.TabIndex = 7;
         txtCofinsBase.TextAlign = HorizontalAlignment.Center;
         txtCofinsBase.TextChanged += new EventHandler(txtCofinsBase_TextChanged);
         // 
         // txtCofinsAliq
         // 
         txtCofinsAliq.Dock = DockStyle.Fill;
         txtCofinsAliq.Location = new Point(3, 61);
         txtCofinsAliq.MaxLength = 6;
         txtCofinsAliq.Name = "txtCofinsAliq";
         txtCofinsAliq.Size = new Size(94, 23);
         txtCofinsAliq.TabIndex = 6;
         txtCofinsAliq.TextAlign = HorizontalAlignment.Center;
         txtCofinsAliq.TextChanged += new EventHandler(txtCofinsAliq_TextChanged);
         // 
         // label21
         // 
         label21.AutoSize = true;
         label21.Dock = DockStyle.Fill;
         label21.Location = new Point(3, 43);
         label21.Name = "label21";
         label21.Size = new Size(94, 15);
         label21.TabIndex = 37;
         label21.Text = "Alíquota";
         // 
         // cmbCofins
         // 
         tableLayoutPanel2.SetColumnSpan(cmbCofins, 7);
         cmbCofins.Dock = DockStyle.Fill;
         cmbCofins.DropDownStyle = ComboBoxStyle.DropDownList;
         cmbCofins.FormattingEnabled = true;
         cmbCofins.Location = new Point(3, 18);
         cmbCofins.Name = "cmbCofins";
         cmbCofins.Size = new Size(700, 23);
         cmbCofins.TabIndex = 41;
         // 
         // tabIPI
         // 
         tabIPI.Controls.Add(tableLayoutPanel3);
         tabIPI.Location = new Point(4, 24);
         tabIPI.Name = "tabIPI";
         tabIPI.Padding = new Padding(3);
         tabIPI.Size = new Size(712, 177);
         tabIPI.TabIndex = 3;
         tabIPI.Text = "IPI";
         tabIPI.UseVisualStyleBackColor = true;
         // 
         // tableLayoutPanel3
         // 
         tableLayoutPanel3.ColumnCount = 7;
         tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.111111f));
         tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.111111f));
         tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.111111f));
         tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.111111f));
         tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.111111f));
         tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.111111f));
         tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.111111f));
         tableLayoutPanel3.Controls.Add(label22, 1, 2);
         tableLayoutPanel3.Controls.Add(label23, 2, 2);
         tableLayoutPanel3.Controls.Add(label24, 0, 0);
         tableLayoutPanel3.Controls.Add(txtIpiValor, 2, 3);
         tableLayoutPanel3.Controls.Add(txtIpiBase, 1, 3);
         tableLayoutPanel3.Controls.Add(txtIpiAliq, 0, 3);
         tableLayoutPanel3.Controls.Add(label25, 0, 2);
         tableLayoutPanel3.Controls.Add(cmbIpi, 0, 1);
         tableLayoutPanel3.Controls.Add(txtIpiPercentual, 3, 3);
         tableLayoutPanel3.Controls.Add(label26, 3, 2);
         tableLayoutPanel3.Controls.Add(label27, 6, 0);
         tableLayoutPanel3.Controls.Add(txtIpiCodigoEnq, 6, 1);
         tableLayoutPanel3.Dock = DockStyle.Fill;
         tableLayoutPanel3.Location = new Point(3, 3);
         tableLayoutPanel3.Name = "tableLayoutPanel3";
         tableLayoutPanel3.RowCount = 5;
         tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 15f));
         tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
         tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 15f));
         tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
         tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
         tableLayoutPanel3.Size = new Size(706, 171);
         tableLayoutPanel3.TabIndex = 0;
         // 
         // label22
         // 
         label22.AutoSize = true;
         label22.Dock = DockStyle.Fill;
         label22.Location = new Point(103, 43);
         label22.Name = "label22";
         label22.Size = new Size(94, 15);
         label22.TabIndex = 38;
         label22.Text = "Base Cálculo";
         // 
         // label23
         // 
         label23.AutoSize = true;
         label23.Dock = DockStyle.Fill;
         label23.Location = new Point(203, 43);
         label23.Name = "label23";
         label23.Size = new Size(94, 15);
         label23.TabIndex = 40;
         label23.Text = "Valor";
         // 
         // label24
         // 
         label24.AutoSize = true;
         label24.Dock = DockStyle.Fill;
         label24.Location = new Point(3, 0);
         label24.Name = "label24";
         label24.Size = new Size(94, 15);
         label24.TabIndex = 19;
         label24.Text = "CST";
         // 
         // txtIpiValor
         // 
         txtIpiValor.Dock = DockStyle.Fill;
         txtIpiValor.Location = new Point(203, 61);
         txtIpiValor.MaxLength = 10;
         txtIpiValor.Name = "txtIpiValor";
         txtIpiValor.Size = new Size(94, 23);
         txtIpiValor.TabIndex = 4;
         txtIpiValor.TextAlign = HorizontalAlignment.Center;
         txtIpiValor.TextChanged += new EventHandler(txtIpiValor_TextChanged);
         // 
         // txtIpiBase
         // 
         txtIpiBase.Dock = DockStyle.Fill;
         txtIpiBase.Location = new Point(103, 61);
         txtIpiBase.MaxLength = 10;
         txtIpiBase.Name = "txtIpiBase";
         txtIpiBase.Size = new Size(94, 23);
         txtIpiBase.TabIndex = 3;
         txtIpiBase.TextAlign = HorizontalAlignment.Center;
         txtIpiBase.TextChanged += new EventHandler(txtIpiBase_TextChanged);
         // 
         // txtIpiAliq
         // 
         txtIpiAliq.Dock = DockStyle.Fill;
         txtIpiAliq.Location = new Point(3, 61);
         txtIpiAliq.MaxLength = 6;
         txtIpiAliq.Name = "txtIpiAliq";
         txtIpiAliq.Size = new Size(94, 23);
         txtIpiAliq.TabIndex = 2;
         txtIpiAliq.TextAlign = HorizontalAlignment.Center;
         txtIpiAliq.TextChanged += new EventHandler(txtIpiAliq_TextChanged);
         // 
         // label25
         // 
         label25.AutoSize = true;
         label25.Dock = DockStyle.Fill;
         label25.Location = new Point(3, 43);
         label25.Name = "label25";
         label25.Size = new Size(94, 15);
         label25.TabIndex = 37;
         label25.Text = "Alíquota";
         // 
         // cmbIpi
         // 
         tableLayoutPanel3.SetColumnSpan(cmbIpi, 6);
         cmbIpi.Dock = DockStyle.Fill;
         cmbIpi.DropDownStyle = ComboBoxStyle.DropDownList;
         cmbIpi.FormattingEnabled = true;
         cmbIpi.Location = new Point(3, 18);
         cmbIpi.Name = "cmbIpi";
         cmbIpi.Size = new Size(594, 23);
         cmbIpi.TabIndex = 0;
         // 
         // txtIpiPercentual
         // 
         txtIpiPercentual.Dock = DockStyle.Fill;
         txtIpiPercentual.Location = new Point(303, 61);
         txtIpiPercentual.MaxLength = 6;
         txtIpiPercentual.Name = "txtIpiPercentual";
         txtIpiPercentual.Size = new Size(94, 23);
         txtIpiPercentual.TabIndex = 5;
         txtIpiPercentual.TextAlign = HorizontalAlignment.Center;
         txtIpiPercentual.TextChanged += new EventHandler(txtIpiPercentual_TextChanged);
         // 
         // label26
         // 
         label26.AutoSize = true;
         label26.Location = new Point(303, 43);
         label26.Name = "label26";
         label26.Size = new Size(84, 15);
         label26.TabIndex = 43;
         label26.Text = "Devolução (%)";
         // 
         // label27
         // 
         label27.AutoSize = true;
         label27.Location = new Point(603, 0);
         label27.Name = "label27";
         label27.Size = new Size(72, 15);
         label27.TabIndex = 45;
         label27.Text = "Código Enq.";
         // 
         // txtIpiCodigoEnq
         // 
         txtIpiCodigoEnq.Location = new Point(603, 18);
         txtIpiCodigoEnq.Name = "txtIpiCodigoEnq";
         txtIpiCodigoEnq.Size = new Size(100, 23);
         txtIpiCodigoEnq.TabIndex = 1;
         txtIpiCodigoEnq.TextAlign = HorizontalAlignment.Center;
         // 
         // frmProduto
         // 
         AutoScaleDimensions = new SizeF(7f, 15f);
         AutoScaleMode = AutoScaleMode.Font;
         ClientSize = new Size(720, 296);
         Controls.Add(dgvItens);
         Controls.Add(tbcProduto);
         Controls.Add(label7);
         Controls.Add(txtPreco);
         Controls.Add(label6);
         Controls.Add(label2);
         Controls.Add(txtUnidade);
         Controls.Add(label1);
         Controls.Add(txtCodigo);
         Controls.Add(panDescricao);
         Controls.Add(panMenu);
         KeyPreview = true;
         MaximizeBox = false;
         MinimizeBox = false;
         Name = "frmProduto";
         StartPosition = FormStartPosition.CenterScreen;
         Text = "Produto";
         Load += new EventHandler(frmProduto_Load);
         KeyDown += new KeyEventHandler(frmProduto_KeyDown);
         panMenu.ResumeLayout(false);
         ((ISupportInitialize)dgvItens).EndInit();
         panDescricao.ResumeLayout(false);
         panel5.ResumeLayout(false);
         panel5.PerformLayout();
         tabProduto.ResumeLayout(false);
         tlpProduto.ResumeLayout(false);
         tlpProduto.PerformLayout();
         tbcProduto.ResumeLayout(false);
         babICMS.ResumeLayout(false);
         tableLayoutPanel4.ResumeLayout(false);
         tableLayoutPanel4.PerformLayout();
         tabControl1.ResumeLayout(false);
         tabIcms.ResumeLayout(false);
         tableLayoutPanel5.ResumeLayout(false);
         tableLayoutPanel5.PerformLayout();
         tabIcmsST.ResumeLayout(false);
         tableLayoutPanel6.ResumeLayout(false);
         tableLayoutPanel6.PerformLayout();
         tabPIS.ResumeLayout(false);
         tableLayoutPanel1.ResumeLayout(false);
         tableLayoutPanel1.PerformLayout();
         tabCOFINS.ResumeLayout(false);
         tableLayoutPanel2.ResumeLayout(false);
         tableLayoutPanel2.PerformLayout();
         tabIPI.ResumeLayout(false);
         tableLayoutPanel3.ResumeLayout(false);
         tableLayoutPanel3.PerformLayout();
         ResumeLayout(false);
         PerformLayout();
      }

      /// <summary>
      /// Container disposed in Dispose; no component is added to it in InitializeComponent.
      /// </summary>
      private IContainer components = null;
      private Panel panMenu;
      private Button btnSalvar;
      /// <summary>
      /// Suggestion list for the description search, shown and hidden by the search and key
      /// handlers.
      /// </summary>
      private DataGridView dgvItens;
      private Panel panDescricao;
      private Panel panel5;
      private TextBox txtDescricao;
      private Button btnCombo;
      /// <summary>
      /// Column looked up by name in the grid handlers to read the chosen product code.
      /// </summary>
      private DataGridViewTextBoxColumn cCodigo;
      private DataGridViewTextBoxColumn cDescricao;
      private DataGridViewTextBoxColumn cUnidade;
      private DataGridViewTextBoxColumn cValor;
      private TextBox txtCodigo;
      private Label label1;
      private Label label2;
      private TextBox txtUnidade;
      private Label label6;
      private Button btnSair;
      private Label label7;
      private TextBox txtPreco;
      private TabPage tabProduto;
      private TableLayoutPanel tlpProduto;
      private Label label12;
      private Label label11;
      private Label label3;
      /// <summary>
      /// Limited to four characters; filled from the CFOP helper or the stored item and saved
      /// trimmed.
      /// </summary>
      private TextBox txtCFOP;
      private Label label4;
      private Label label8;
      private TextBox txtCEST;
      private Label label9;
      /// <summary>
      /// Limited to eight characters; its trimmed text is also the key for the IBPT lookup.
      /// </summary>
      private TextBox txtNCM;
      private Label label13;
      private Label label10;
      private Label label5;
      private TextBox txtQuantidade;
      private TextBox txtAcrescimo;
      private TextBox txtValor;
      private TextBox txtDesconto;
      /// <summary>
      /// Read-only; written by Calcular and CarregarItemNota with currency formatting.
      /// </summary>
      private TextBox txtSubtotal;
      private TextBox txtTotal;
      private TabControl tbcProduto;
      private TabPage tabPIS;
      private TableLayoutPanel tableLayoutPanel1;
      private Label label14;
      private Label label15;
      private Label label16;
      private TextBox txtPisValor;
      private TextBox txtPisBase;
      private TextBox txtPisAliq;
      private Label label20;
      private ComboBox cmbPis;
      private TabPage tabCOFINS;
      private TableLayoutPanel tableLayoutPanel2;
      private Label label17;
      private Label label18;
      private Label label19;
      private TextBox txtCofinsValor;
      private TextBox txtCofinsBase;
      private TextBox txtCofinsAliq;
      private Label label21;
      private ComboBox cmbCofins;
      private TabPage tabIPI;
      private TableLayoutPanel tableLayoutPanel3;
      private Label label22;
      private Label label23;
      private Label label24;
      private TextBox txtIpiValor;
      private TextBox txtIpiBase;
      private TextBox txtIpiAliq;
      private Label label25;
      private ComboBox cmbIpi;
      private TextBox txtIpiPercentual;
      private Label label26;
      private TextBox txtIpiCodigoEnq;
      private Label label27;
      private TabPage babICMS;
      private TableLayoutPanel tableLayoutPanel4;
      private Label label30;
      private ComboBox cmbIcmsCst;
      private TabControl tabControl1;
      private TabPage tabIcms;
      private TabPage tabIcmsST;
      private TableLayoutPanel tableLayoutPanel5;
      private Label label28;
      private Label label29;
      private Label label31;
      private TextBox txtIcmsValor;
      private TextBox txtIcmsBase;
      private TextBox txtIcmsAliq;
      private Label label32;
      private ComboBox cmbIcmsModalidade;
      private Label label34;
      /// <summary>
      /// Read-only; filled from the product's ICMS reduction rate.
      /// </summary>
      private TextBox txtIcmsReducao;
      private TableLayoutPanel tableLayoutPanel6;
      private Label label35;
      private Label label36;
      private Label label37;
      private TextBox txtIcmsStValor;
      private TextBox txtIcmsStBase;
      private TextBox txtIcmsStAliq;
      private Label label38;
      /// <summary>
      /// ICMS ST modalidade combo; an empty selection is saved as modalidade 4.
      /// </summary>
      private ComboBox cmbIcmsStModaldade;
      private Label label39;
      private TextBox txtIcmsStReducao;
      private TextBox txtIcmsStMva;
      private Label label40;
      private Label label33;
      private TextBox txtFrete;
   }
}
