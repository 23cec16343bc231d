/*
 * Handles product entry and sale bookkeeping for a point-of-sale screen. A scanned or typed code
 * is first checked against the user's open cash register, then loaded. It is rejected with a
 * blocking warning if it is deleted, inactive or marked for internal use, and otherwise weighed if
 * needed. It is then either left for the operator to set a free price or description, or written
 * straight to the open sale as a line item. Each database step opens its own short-lived context
 * from Banco.Conexao, so state passes between methods only through ItemAtual, VendaAtualId and the
 * screen's fields. AtualizarNota rebuilds the sale header from its non-cancelled items, and the
 * quote button saves those totals before either opening the finalization form or storing and
 * printing the sale.
 */
using ACBrLib.NFe;
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Help.Balanca;
using Belvabex.Lite.Impressao;
using Belvabex.Lite.Properties;
using Belvabex.Util;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static Belvabex.Lite.Views.Financeiro.Caixa.uscCaixa;

namespace Belvabex.Lite.Views.PDV
{
    public partial class uscPDV : UserControl
    {
        /// <summary>
        /// Returns false on every path, so the result never signals success; the work happens
        /// through ItemAtual, the screen and the database. Nothing is loaded unless the user has an
        /// open cash register.
        /// </summary>
        private bool VerificarProduto(long codigo)
        {
            // The register check runs before the lookup, so no product is loaded or shown while
            // the register is closed.
            if (VerificarProdutoFechado())
            {
                if (CarregarProduto(codigo))
                {
                    // The else-if chain stops at the first match, so deleted takes precedence over
                    // inactive, and inactive over UsoConsumo.
                    if (ItemAtual.Produto.Excluido)
                    {
                        DialogResult confirmado = DialogResult.No;
                        // No does not cancel; it shows the warning again, so the only way out is
                        // Yes. Button2 (No) is the default, so a stray Enter keeps the warning on
                        // screen.
                        while (confirmado == DialogResult.No)
                        {
                            confirmado = MessageBox.Show("Este produto foi excluído.\r\n\r\nConfirme que leu para prosseguir com a venda.", "Produto excluído.", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                        }
                        // After the warning is acknowledged the entry is cleared, so a product
                        // caught by any of these checks is never added to the sale.
                        RedefinirProduto();
                    }
                    else if (ItemAtual.Produto.Ativo == false)
                    {
                        DialogResult confirmado = DialogResult.No;
                        while (confirmado == DialogResult.No)
                        {
                            confirmado = MessageBox.Show("Este produto foi desativado!\r\n\r\nConfirme que leu para prosseguir com a venda.", "Produto desativado", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                        }
                        RedefinirProduto();
                    }
                    else if (ItemAtual.Produto.UsoConsumo == true)
                    {

                        DialogResult confirmado = DialogResult.No;
                        while (confirmado == DialogResult.No)
                        {
                            confirmado = MessageBox.Show("Este produto é para uso e não pode ser vendido!\r\n\r\nConfirme que leu para prosseguir com a venda.", "Produto desativado", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                        }
                        RedefinirProduto();
                    }
                    else if (ItemAtual.Codigo > 0)
                    {
                        using IDbContext banco = Banco.Conexao();
                        // A weighable item must get a weight first; if the operator gives up, the
                        // method returns before the item is calculated or displayed.
                        if (ItemAtual.Pesar)
                        {
                            if (!CapturarPeso())
                            {
                                return false;
                            }
                        }

                        // The calculation runs before the screen is loaded so that the displayed
                        // totals reflect the weighed quantity.
                        CalcularItem();
                        CarregarTelaItem();

                        // Free price applies only when BalancaBarras is false. When both free
                        // price and free description are set, only the price field is opened.
                        if (ItemAtual.Produto.PrecoLivre.GetValueOrDefault() && !ItemAtual.BalancaBarras)
                        {
                            // In this branch and the next, InserirProduto is not called, so the
                            // item stays pending in ItemAtual while the operator edits the opened
                            // field.
                            txtValorUnitario.ReadOnly = false;
                            txtValorUnitario.TabStop = true;
                            txtValorUnitario.Focus();
                        }
                        else if (ItemAtual.Produto.DescricaoLivre.GetValueOrDefault())
                        {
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
                else
                {
                    DialogResult confirmado = DialogResult.No;
                    while (confirmado == DialogResult.No)
                    {
                        // Beeps at 2000 Hz for 500 ms before each showing of the dialog, including
                        // repeats after No.
                        Console.Beep(2000, 500);
                        confirmado = MessageBox.Show("Produto não localizado. \r\n\r\nConfirme que leu para prosseguir com a venda.", "Produto não localizdo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    }
                    RedefinirProduto();
                }
                return false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// True only when VerificarCaixa reports an open register. Otherwise it offers to open one
        /// but still returns false even if the operator accepts, so the caller's action is dropped
        /// and has to be repeated once the register is open.
        /// </summary>
        private bool VerificarProdutoFechado()
        {
            if (VerificarCaixa())
            {
                return true;
            }
            else
            {
                if (MessageBox.Show("Não há caixa aberto para seu usuário\r\n\r\nDeseja abrir agora?", "Caixa fechado", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // In PDV mode the register screen is reached through the existing button.
                    // Otherwise a new uscCaixa is placed in the parent panel through frmP after
                    // Fechar is set.
                    if (PDV)
                    {
                        btnCaixa.PerformClick();
                    }
                    else
                    {
                        var uscCaixa = new Financeiro.Caixa.uscCaixa();
                        uscCaixa.frmP = frmP;
                        Fechar = true;

                        // If frmP is null the null-conditional call does nothing, and the new
                        // control is never shown.
                        frmP?.Painel(uscCaixa);
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Builds one SaidaItem from ItemAtual, adds it to the open sale and saves it. Returns true
        /// only when SaveChanges writes at least one row; every other outcome returns false.
        /// </summary>
        private bool InserirProduto()
        {
            using IDbContext banco = Banco.Conexao();
            // Only a quantity of exactly zero is rejected here, while the unit value must be above
            // zero. On rejection the entry is reset and focus returns to the code field.
            if (ItemAtual.Quantidade == decimal.Zero || ItemAtual.Valor <= decimal.Zero)
            {
                MessageBox.Show("Valor ou quantidade inválida.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                RedefinirProduto();
                txtCodigo.Focus();
            }
            else
            {
                var continuar = true;
                // A line total above 10,000 needs explicit confirmation, with No as the default.
                // For example, a total of 12,000 asks the question, but exactly 10,000 does not.
                if (ItemAtual.ValorTotal > 10000)
                {
                    continuar = MessageBox.Show("O valor total do item está fora do comum.\r\n\r\nDeseja continuar?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question
        , MessageBoxDefaultButton.Button2) == DialogResult.Yes;
                }

                if (continuar)
                {
                    // When no open sale is found, nothing is written and the method ends with
                    // false, leaving ItemAtual as it is.
                    Saida venda = VerificarVendaAberta();
                    if (venda != null)
                    {
                        // Counts only non-cancelled items of the sale. The new Sequencia is that
                        // count plus one: four active items give 5, and an empty sale gives 1.
                        var itemAnterior = banco.SaidaItem
                    .Where(x => x.SaidaId == venda.Id && x.Cancelado == false)
                    .ToList().Count;

                        // A product without a tax profile takes the first Tributacao row so the
                        // tax fields below can be read. With an empty table the value stays null.
                        if (ItemAtual.Produto.Tributacao == null)
                        {
                            ItemAtual.Produto.Tributacao = banco.Tributacao.FirstOrDefault();
                        }

                        // An NCM that is null or shorter than 8 characters becomes "00000000". A
                        // CEST shorter than 7 becomes empty, but a null CEST stays null, because
                        // the lifted comparison null < 7 is false. The line total is rounded to 2
                        // decimals, the PIS, COFINS and IPI bases are zero, and the IBS/CBS fields
                        // get fixed constants.
                        SaidaItem item = new()
                        {
                            Guid = Guid.NewGuid(),
                            Data = DateTime.Now,
                            UsuarioId = Dados.Usuario.Id,
                            Sequencia = itemAnterior > 0 ? itemAnterior + 1 : 1,
                            SaidaId = venda.Id,

                            Codigo = ItemAtual.Codigo,
                            Barras = ItemAtual.Produto.Barras,
                            ProdutoId = ItemAtual.ProdutoId,
                            Descricao = ItemAtual.Descricao,
                            Unidade = ItemAtual.Unidade,
                            Quantidade = ItemAtual.Quantidade,
                            ValorUnitario = ItemAtual.Valor,
                            ValorTotal = Math.Round(ItemAtual.ValorTotal, 2),
                            Atacado = ItemAtual.Atacado,

                            IcmsCST = ItemAtual.Produto.Tributacao.IcmsCst,
                            CFOP = ItemAtual.Produto.Tributacao.NFCeCfop,

                            NCM = ItemAtual.Produto.NCM?.Length >= 8 ? ItemAtual.Produto.NCM : "00000000",
                            CEST = ItemAtual.Produto.CEST?.Length < 7 ? string.Empty : ItemAtual.Produto.CEST,

                            PisCST = ItemAtual.Produto.Tributacao.PisCst,
                            PisBase = 0,
                            PisAliquota = ItemAtual.Produto.Tributacao.PisAliquota,

                            CofinsCST = ItemAtual.Produto.Tributacao.CofinsCst,
                            CofinsBase = 0,
                            CofinsAliquota = ItemAtual.Produto.Tributacao.CofinsAliquota,

                            IpiCST = ItemAtual.Produto.Tributacao.IpiCst,
                            IpiBase = 0,
                            IpiAliquota = ItemAtual.Produto.Tributacao.IpiAliquota,
                            IpiCodigoEnquadramento = ItemAtual.Produto.Tributacao.IpiClasseEnquadramento,

                            CstIBSCBS = "000",
                            cClassTrib = "000001",
                            vBcIBSCBS = 0,
                            pIBSUF = 0.1m,
                            vIBSUF = 0,
                            pIBSMun = 0,
                            vIBSMun = 0,
                            pCBS = 0.9m,
                            vCBS = 0,
                        };

                        if (!string.IsNullOrEmpty(item.Descricao))
                        {
                            // Descriptions longer than 120 characters are cut to their first 120.
                            if (item.Descricao.Length > 120)
                            {
                                item.Descricao = item.Descricao.Substring(0, 120);
                            }
                        }

                        // The rates are looked up by the NCM stored on the item, so a product
                        // whose NCM was replaced looks up "00000000".
                        var aliquotas = CalcularTributos(item.NCM);

                        // Each part is total × percentage / 100 and is kept unrounded; only the
                        // sum is rounded. For example, a total of 50.00 with 13.45 federal and 18
                        // state gives 6.725 + 9.00 = 15.725. The default banker's rounding turns
                        // that into 15.72.
                        item.TributacaoMunicipal = item.ValorTotal * aliquotas.transferenciaMunicipal / 100;
                        item.TributacaoEstadual = item.ValorTotal * aliquotas.transferenciaEstadual / 100;
                        item.TributacaoFederal = item.ValorTotal * aliquotas.nacionalFederal / 100;
                        item.TributacaoTotal = Math.Round(item.TributacaoMunicipal + item.TributacaoEstadual + item.TributacaoFederal, 2);

                        banco.SaidaItem.Add(item);

                        // After a successful save the item list is reloaded, the entry is cleared
                        // and the grid selection is removed, ready for the next code.
                        if (banco.ChangeTracker.HasChanges())
                        {
                            int res = banco.SaveChanges();
                            if (res > 0)
                            {
                                CarregarListaItens();
                                RedefinirProduto();
                                dgvLista.ClearSelection();
                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Returns approximate tax percentages from the first AuxIBPT row whose Codigo equals the
        /// NCM. A blank NCM, or no matching row, gives zero for all three parts.
        /// </summary>
        private (decimal transferenciaMunicipal, decimal transferenciaEstadual, decimal nacionalFederal) CalcularTributos(string ncm)
        {
            if (string.IsNullOrWhiteSpace(ncm))
            {
                return (0, 0, 0);
            }

            using (var banco = Banco.Conexao())
            {
                var ibpt = banco.AuxIBPT.Where(x => x.Codigo == ncm).FirstOrDefault();
                if (ibpt != null)
                {
                    return (ibpt.Municipal, ibpt.Estadual, ibpt.NacionalFederal);
                }
            }

            return (0, 0, 0);
        }

        /// <summary>
        /// Loops until a weight is accepted or the operator declines to retry. The scale is read
        /// only when the item is Balanca and balancaCheckout is on; in any other case the step
        /// counts as success and the quantity is left as it is. If ItemAtual is null, falha stays
        /// true and only the retry question is shown.
        /// </summary>
        private bool CapturarPeso()
        {
            bool falha = true;

            do
            {
                using IDbContext banco = Banco.Conexao();
                if (ItemAtual != null)
                    if (ItemAtual.Balanca && Settings.Default.balancaCheckout)
                    {
                        // The reading overwrites Quantidade even when it fails. A reading of zero
                        // or below counts as a failure.
                        ItemAtual.Quantidade = Help.Balanca.Util.LerPeso(0);
                        if (ItemAtual.Quantidade > 0)
                        {
                            falha = false;
                        }
                    }
                    else
                    {
                        falha = false;
                    }

                if (falha)
                {
                    if (MessageBox.Show("Não foi possível capturar o peso.\r\n\r\nDeseja tentar novamente?", "Falha na balança", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        // Declining moves focus to the quantity field for manual entry and returns
                        // false to the caller.
                        txtQuantidade.Focus();
                        return false;
                    }
                }
            } while (falha);

            return true;
        }

        /// <summary>
        /// Recomputes the current sale's totals and taxes from its non-cancelled items and copies
        /// the customer data onto it. Returns true only when SaveChanges writes rows. Any
        /// exception, including First finding no sale, is logged and gives false.
        /// </summary>
        public bool AtualizarNota(int comandaId = 0)
        {
            try
            {
                if (VendaAtualId > 0)
                {
                    using IDbContext banco = Banco.Conexao();

                    var venda = banco.Saida.First(x => x.Id == VendaAtualId);
                    var itens = banco.SaidaItem.Where(x => x.SaidaId == venda.Id && x.Cancelado == false).ToList();

                    // Stores the ACBr NFe configured environment on the sale.
                    venda.tpAmb = (int)Dados.ACBrNFe.Config.Ambiente;

                    // The subtotal sums each item's unit price × quantity rounded to 2 decimals,
                    // not the stored ValorTotal. For example, 0.333 × 9.99 = 3.32667 counts as
                    // 3.33.
                    venda.ValorSubtotal = itens.Sum(x => Math.Round(x.ValorUnitario * x.Quantidade, 2));

                    //Comanda
                    if (comandaId > 0)
                    {
                        // The comanda is matched by its SaidaId equal to comandaId, and its
                        // discount and surcharge replace the item sums. If no comanda matches, the
                        // stored values stay as they are.
                        var comanda = banco.Comanda.Where(x => x.SaidaId == comandaId).FirstOrDefault();
                        if (comanda != null)
                        {
                            venda.Desconto = comanda.Desconto;
                            venda.Acrescimo = comanda.Acrescimo;
                        }
                    }
                    else
                    {
                        venda.Desconto = itens.Sum(x => x.Desconto);
                        venda.Acrescimo = itens.Sum(x => x.Acrescimo);
                    }
                    // For example, a subtotal of 100 with a surcharge of 5 and a discount of 10
                    // gives a total of 95.
                    venda.ValorTotal = venda.ValorSubtotal + venda.Acrescimo - venda.Desconto;

                    venda.TributacaoTotal = itens.Sum(x => x.TributacaoTotal);

                    // A non-numeric customer code parses to 0, which stores 0 and skips the
                    // customer lookup below.
                    int.TryParse(txtClienteCodigo.Text, out int clienteCodigo);
                    venda.ClienteCodigo = clienteCodigo;
                    venda.Destinatario = txtCliente.Text.Trim();
                    venda.CpfCnpj = Help.Util.LimparMascara(txtClienteCpf.Text);

                    venda.vBCIBSCBS = itens.Sum(x => x.vBcIBSCBS);
                    venda.vCBS = itens.Sum(x => x.vCBS);
                    // vIBS is the sum of the municipal and state IBS parts across all active
                    // items.
                    venda.vIBS = itens.Sum(x => x.vIBSMun + x.vIBSUF);
                    venda.vIBSMun = itens.Sum(x => x.vIBSMun);
                    venda.vIBSUF = itens.Sum(x => x.vIBSUF);

                    if (venda.ClienteCodigo > 0)
                    {
                        // Contact and address are loaded with the customer, because the fields
                        // below read both without null checks.
                        var cliente = banco.Cliente
                            .Include(x => x.Contato)
                            .Include(x => x.Endereco)
                            .Where(x => x.Codigo == venda.ClienteCodigo)
                            .FirstOrDefault();
                        if (cliente != null)
                        {
                            venda.IE = Help.Util.LimparMascara(cliente.RgIe);
                            venda.ISUF = string.Empty;

                            venda.Email = cliente.Contato.Email;
                            venda.xLgr = cliente.Endereco.Logradouro;
                            venda.nro = cliente.Endereco.Numero;
                            venda.xCpl = cliente.Endereco.Complemento;
                            venda.xBairro = cliente.Endereco.Bairro;
                            // A non-numeric IBGE code leaves cMun at 0.
                            int.TryParse(cliente.Endereco.IBGE, out int cMun);
                            venda.cMun = cMun;
                            venda.xMun = cliente.Endereco.Cidade;
                            venda.UF = cliente.Endereco.UF;
                            venda.CEP = cliente.Endereco.CEP;
                            venda.Fone = cliente.Contato.Phone1;

                            // Country code 1058 and "BRASIL" are set only when a customer record
                            // is found.
                            venda.cPais = 1058;
                            venda.xPais = "BRASIL";
                        }
                    }

                    // If the recalculated values equal the stored ones, HasChanges is false and
                    // the method returns false. A false result therefore does not always mean the
                    // save failed.
                    if (banco.ChangeTracker.HasChanges())
                    {
                        var res = banco.SaveChanges();
                        if (res == 0)
                        {
                            return false;
                        }
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                ex.ToString();
            }
            return false;
        }

        /// <summary>
        /// After a confirmation that defaults to No, marks the current sale as cancelled with the
        /// time and user. Its items are not changed here. Returns true only when the save writes
        /// rows; exceptions are logged and give false.
        /// </summary>
        public bool CancelarVenda()
        {
            try
            {
                if (VendaAtualId > 0)
                {
                    using IDbContext banco = Banco.Conexao();

                    Saida venda = banco.Saida.FirstOrDefault(x => x.Id == VendaAtualId);
                    if (venda != null)
                    {
                        if (MessageBox.Show("Deseja mesmo cancelar a venda que está em andamento?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            venda.Cancelado = true;
                            venda.CanceladoData = DateTime.Now;
                            venda.CanceladoUsuarioId = Dados.Usuario.Id;
                            if (banco.ChangeTracker.HasChanges())
                            {
                                var res = banco.SaveChanges();
                                if (res == 0)
                                {
                                    return false;
                                }
                                return true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                ex.ToString();
            }
            return false;
        }

        /// <summary>
        /// True only when the current sale exists and has at least one non-cancelled item; the
        /// other cases warn and give false. With no current sale id it returns false without any
        /// message.
        /// </summary>
        public bool VerificarNota()
        {
            if (VendaAtualId > 0)
            {
                using IDbContext banco = Banco.Conexao();

                var venda = banco.Saida.FirstOrDefault(x => x.Id == VendaAtualId);
                if (venda != null)
                {
                    var itens = banco.SaidaItem.Where(x => x.SaidaId == venda.Id && x.Cancelado == false).ToList();
                    if (itens.Count > 0)
                    {
                        return true;
                    }
                    else
                    {
                        MessageBox.Show("Ainda não há itens na venda", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("Não há venda em andamento", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            return false;
        }

        /// <summary>
        /// An unknown code leaves the fields unchanged. For a found customer, the name and code are
        /// filled in and TipoPessoa receives the CPF/CNPJ.
        /// </summary>
        private void CarregarCliente(int codigo)
        {
            using IDbContext banco = Banco.Conexao();
            var cliente = banco.Cliente.Where(x => x.Codigo == codigo).FirstOrDefault();
            if (cliente != null)
            {
                // First throws if the customer has no matching contact row.
                cliente.Contato = banco.Contato.Where(x => x.Guid == cliente.ContatoGuid).First();
                txtCliente.Text = cliente.NomeRazao;
                txtClienteCodigo.Text = cliente.Codigo + "";

                TipoPessoa(cliente.CpfCnpj);
            }
        }

        /// <summary>
        /// With ImagemBanco on, the image comes from the database by product id and barras is
        /// ignored. Otherwise it looks for Pastas.Produtos + barras with .png, then .jpg, then
        /// .jpeg, falling back to ImagemLogo. Any exception also shows the logo and is logged.
        /// </summary>
        private void CarregarImagem(string barras, int produtoId = 0)
        {
            try
            {
                if (Dados.Config.ImagemBanco)
                {
                    CarregarImagemBanco(produtoId);
                    return;
                }
                string caminho = Pastas.Produtos + barras;
                if (string.IsNullOrEmpty(barras))
                {
                    pcbLogo.Image = ImagemLogo;
                }
                else
                {
                    if (File.Exists(caminho + ".png"))
                    {
                        // A white background is set only for a found photo; the fallbacks leave
                        // the background as it was.
                        pcbLogo.BackColor = Color.White;
                        // Image.FromFile keeps the file open for as long as the image is in use.
                        pcbLogo.Image = Image.FromFile(caminho + ".png");
                    }
                    else if (File.Exists(caminho + ".jpg"))
                    {
                        pcbLogo.BackColor = Color.White;
                        pcbLogo.Image = Image.FromFile(caminho + ".jpg");
                    }
                    else if (File.Exists(caminho + ".jpeg"))
                    {
                        pcbLogo.BackColor = Color.White;
                        pcbLogo.Image = Image.FromFile(caminho + ".jpeg");
                    }
                    else
                    {
                        pcbLogo.Image = ImagemLogo;
                    }
                }
            }
            catch (Exception ex)
            {
                pcbLogo.Image = ImagemLogo;
                Log.Error(ex, ex.Message);
            }
        }

        /// <summary>
        /// Shows the first stored image for the product. When none exists the picture box is
        /// cleared rather than showing the logo.
        /// </summary>
        private void CarregarImagemBanco(int produtoId)
        {
            using (IDbContext banco = Banco.Conexao())
            {
                var imagem = banco.ProdutoImagem.Where(x => x.ProdutoId == produtoId).FirstOrDefault();

                if (imagem != null)
                {
                    pcbLogo.Image = TratarImagem.ByteParaImagem(imagem.Imagem);
                }
                else
                {
                    pcbLogo.Image = null;
                }
            }
        }


        /// <summary>
        /// Acts only with a current sale, an open register and at least one active item.
        /// AtualizarNota's result is discarded, so an unsaved or unchanged total does not stop the
        /// flow.
        /// </summary>
        private void btnOrcamento_Click(object sender, EventArgs e)
        {
            if (VendaAtualId > 0)
            {
                if (VerificarProdutoFechado())
                {
                    if (VerificarNota())
                    {
                        _ = AtualizarNota();
                        if (Dados.Config.Orcamento)
                        {
                            // Both the top-level window and this control are disabled while the
                            // quote form is open; the FormClosing handler re-enables them and
                            // refreshes the sale, the list, the entry and the register.
                            frmFinalizacao frm = new(VendaAtualId, TipoNota.Orcamento);
                            var frmPanel = TopLevelControl;
                            frmPanel.Enabled = false;
                            Enabled = false;
                            frm.FormClosing += (a, b) =>
                            {
                                Enabled = true;
                                frmPanel.Enabled = true;
                                VerificarVendaFinalizada();
                                CarregarListaItens();
                                RedefinirProduto();
                                VerificarCaixa();
                            };

                            frm.ShowDialog(this);
                        }
                        else
                        {
                            if (MessageBox.Show("Deseja mesmo guardar essa venda?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // The id is copied before GuardarVenda and the refresh calls, so
                                // the print below targets the stored sale even if those calls
                                // replace VendaAtualId.
                                var vendaAtualIdImpressao = VendaAtualId;
                                GuardarVenda();
                                VerificarVendaFinalizada();
                                CarregarListaItens();
                                RedefinirProduto();
                                VerificarCaixa();
                                var imprimir = true;
                                // With DavImpPerguntar set, the operator is asked whether to
                                // print; DavImpPerguntarPadrao makes Yes the default. Without it,
                                // the sale is always printed.
                                if (Dados.Config.DavImpPerguntar == true)
                                {
                                    var padrao = MessageBoxDefaultButton.Button2;
                                    if (Dados.Config.DavImpPerguntarPadrao == true)
                                    {
                                        padrao = MessageBoxDefaultButton.Button1;
                                    }
                                    if (MessageBox.Show(this, "Deseja imprimir a venda?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, padrao) == DialogResult.No)
                                    {
                                        imprimir = false;
                                    }
                                }
                                if (imprimir)
                                {
                                    _ = Imprimir.DAV(vendaAtualIdImpressao, true);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
