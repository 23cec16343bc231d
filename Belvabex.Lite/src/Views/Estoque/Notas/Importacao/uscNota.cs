/*
 * Imports an NF-e XML file into a temporary stock entry and lets the user link each supplier item
 * to an internal product before finalizing. Importar loads the file into the shared ACBrNFe
 * instance, then runs VerificarFornecedor, VerificarNota and VerificarItens in turn to store
 * supplier, header and items. It then fills the screen with CarregarNota and archives the XML with
 * ImportarXML. EntradaId and the EntradaTemp header are shared state read by CarregarItens,
 * Relacionar, the detail panel and most buttons. CarregarItens rebuilds the grid from stored items
 * and relationships, sets the progress text that btnFinalizar parses, and has VerificarBarras
 * colour barcode matches. Dialog buttons disable the top-level window while open and usually
 * reload the items when they close.
 */
using ACBrLib.Core.DFe;
using ACBrLib.Core.Extensions;
using ACBrLib.Core.NFe;
using ACBrLib.NFe;
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Views.Cadastros.Produtos;
using Belvabex.Lite.Views.Financeiro;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dados = Belvabex.Lite.Help.Dados;

namespace Belvabex.Lite.Views.Estoque.Notas.Importacao
{
    /// <summary>
    /// Holds one entry at a time. Importing a file or opening a note replaces EntradaId,
    /// EntradaTemp and ListaItens, and every database access opens and disposes its own
    /// Banco.Conexao context.
    /// </summary>
    public class uscNota : UserControl
    {
        public uscNota()
        {
            // Builds every control and column, so it must run before any method touches dgvLista
            // or the text boxes.
            InitializeComponent();
        }

        /// <summary>
        /// Host form, used only to call AnimacaoMenu("Ocultar") after a product form opens. The
        /// null-conditional calls let the control work without it.
        /// </summary>
        public frmPrincipal frmP { get; set; }

        /// <summary>
        /// Id of the EntradaTemp row on screen, 0 when none. Importar sets it, CarregarItens
        /// updates it when given a positive id, and Redefinir clears it. Buttons check it is above
        /// 0 before opening dialogs.
        /// </summary>
        public int EntradaId { get; set; }

        /// <summary>
        /// Header entity as read by CarregarNota. Nothing else in this control reloads it, and
        /// Redefinir does not clear it, so it keeps the last opened note's values until
        /// CarregarNota runs again.
        /// </summary>
        private EntradaTemp EntradaTemp { get; set; }

        /// <summary>
        /// Grid rows as last built by CarregarItens. btnCadastro and CarregarItemDetalhamento look
        /// items up here by Id, so they see the state of the last rebind, not the database.
        /// </summary>
        private List<ModelItens> ListaItens { get; set; }

        /// <summary>
        /// Path of the XML last chosen through the file picker or the monitor. btnVisualizar
        /// reloads this file to print it.
        /// </summary>
        private string NotaSelecionada { get; set; }

        /// <summary>
        /// Does no work on load, so the screen stays empty until a note is imported or opened.
        /// </summary>
        private void uscNota_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clearing EntradaId before CarregarItens leaves the grid with no rows.
        /// </summary>
        public void Redefinir()
        {
            // Drops the missing-invoice marker left by a previous import.
            btnFaturas.Image = null;

            EntradaId = 0;

            // Both group boxes are cleared. txtProgresso sits in groupBox4, outside both of them,
            // and CarregarItens without an id never writes it, so the old percentage text stays.
            // EntradaId at 0 still blocks finalizing.
            LimparObjetos.LimparTodos(gpbCabecalho);
            LimparObjetos.LimparTodos(gpbDetalhamento);

            CarregarItens();
        }

        /// <summary>
        /// Fills the supplier box from the Fornecedor row with this code. An unknown code leaves
        /// the three fields as they were.
        /// </summary>
        private void CarregarFornecedor(int codigo)
        {
            using (var banco = Banco.Conexao())
            {
                var f = banco.Fornecedor.FirstOrDefault(x => x.Codigo == codigo);

                if (f != null)
                {
                    txtCodigoFornecedor.Text = f.Codigo.ToString();
                    txtFornecedor.Text = f.Razao;
                    mskCnpj.Text = f.CNPJ;
                }
            }
        }

        /// <summary>
        /// Fills the header from the stored entry and reloads its items. Always returns false.
        /// First throws if the id does not exist.
        /// </summary>
        public bool CarregarNota(int notaId)
        {
            // Wait cursor covers the header query and the item rebuild in CarregarItens.
            this.Cursor = Cursors.WaitCursor;

            using (var banco = Banco.Conexao())
            {
                // Replaces the shared header. CarregarItens below, Relacionar and btnFaturas all
                // read this instance.
                EntradaTemp = banco.EntradaTemp.First(x => x.Id == notaId);

                // A supplier code of 0 means none is linked, and the supplier fields keep their
                // previous text.
                if (EntradaTemp.FornecedorCodigo > 0)
                    CarregarFornecedor(EntradaTemp.FornecedorCodigo);

                txtNumero.Text = EntradaTemp.Numero.ToString();
                txtSerie.Text = EntradaTemp.Serie.ToString();
                txtModelo.Text = EntradaTemp.Modelo;

                // Emission is shown in a disabled picker. Arrival stays editable and btnFinalizar
                // writes it back.
                dtpEmissao.Value = EntradaTemp.DataEmissao;
                dtpChegada.Value = EntradaTemp.DataChegada;

                // Setting these texts fires the TextChanged handlers, which pass each box through
                // Help.Util.DuasDecimais.
                txtSubtotal.Text = $"{EntradaTemp.vSubtotal:0.00}";
                txtDesconto.Text = $"{EntradaTemp.vDesconto:0.00}";
                // The header "Acréscimos" combines other charges, ICMS-ST, IPI and freight.
                txtAcrescimo.Text = $"{EntradaTemp.vAcrescimo + EntradaTemp.vIcmsSt + EntradaTemp.vIpi + EntradaTemp.vFrete:0.00}";
                txtTotal.Text = $"{EntradaTemp.vTotal:0.00}";

                // Passing the id makes CarregarItens set EntradaId and, with EntradaTemp just
                // assigned, build the related item list and progress.
                CarregarItens(notaId);
            }

            this.Cursor = Cursors.Default;

            return false;
        }

        /// <summary>
        /// Archives the XML under its access key, reusing the document row with the same key if one exists,
        /// then links the entry to it. Returns false only when changes were pending and the save
        /// wrote nothing.
        /// </summary>
        public bool ImportarXML(int notaId, NotaFiscal conteudo, string xml)
        {
            using (var banco = Banco.Conexao())
            {
                // Reuse needs both the same key and a non-null xNome. A row with this key but a
                // null xNome is not picked, so a new row is added beside it.
                var notaXML = banco.MonitorXml.Where(x => x.Chave == conteudo.ProcNFe.chNFe && x.xNome != null).FirstOrDefault();
                if (notaXML == null)
                {
                    // A new archive row starts with a fresh Guid and all three NSU counters at 0.
                    notaXML = new Data.Models.MonitorXml();
                    notaXML.Guid = Guid.NewGuid();
                    notaXML.NSU = 0;
                    notaXML.ultNSU = 0;
                    notaXML.maxNSU = 0;
                }

                notaXML.Chave = conteudo.ProcNFe.chNFe;
                // Number and series are copied again on every import, so a reused row takes the
                // values of the latest file.
                notaXML.Numero = conteudo.Identificacao.nNF;
                // Empty series becomes 0 instead of making int.Parse throw.
                notaXML.Serie = conteudo.Identificacao.Serie != string.Empty ? int.Parse(conteudo.Identificacao.Serie) : 0;
                // Model is stored as the fixed value 55, whatever the note's own modelo field
                // holds.
                notaXML.Modelo = 55;
                notaXML.Valor = conteudo.Total.vNF;
                // Data records when the import ran. Emission time goes to dhEmi, and dhRecbto
                // takes the note's dhSaiEnt value.
                notaXML.Data = DateTime.Now;
                notaXML.dhEmi = conteudo.Identificacao.dhEmi;
                notaXML.dhRecbto = conteudo.Identificacao.dhSaiEnt;

                // A missing trade name becomes an empty string, but xNome, CNPJ and the key are
                // copied as they come.
                notaXML.xFant = conteudo.Emitente.xFant ?? string.Empty;
                notaXML.xNome = conteudo.Emitente.xNome;
                notaXML.CNPJ = conteudo.Emitente.CNPJCPF;
                notaXML.tpAmb = 0;
                notaXML.Manifestada = false;
                notaXML.Baixada = true;
                notaXML.NFe = true;
                notaXML.SituacaoDFe = 1;

                // The current user from Dados is recorded as the importer.
                notaXML.UsuarioId = Dados.Usuario.Id;
                // The XML text, not the file path, is stored as bytes through
                // ArquivoBlob.StringEmByte.
                notaXML.Xml = ArquivoBlob.StringEmByte(xml);

                // Id 0 marks a row not yet in the database. A reused row is already tracked by
                // this context and is only updated.
                if (notaXML.Id == 0)
                    banco.MonitorXml.Add(notaXML);

                // The entry is linked only when the archive row changed. Otherwise it keeps its
                // current key and MonitorXmlId.
                if (banco.ChangeTracker.HasChanges())
                {
                    if (banco.SaveChanges() == 0)
                        return false;

                    // The entry is read again in this same context. If it no longer exists,
                    // linking is skipped and the method still returns true.
                    var et = banco.EntradaTemp.Where(x => x.Id == notaId).FirstOrDefault();
                    if (et != null)
                    {
                        et.Chave = notaXML.Chave;
                        et.MonitorXmlId = notaXML.Id;

                        // The result of this second save is not checked.
                        banco.SaveChanges();
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Rebuilds ListaItens for EntradaId, rebinds the grid, recomputes the progress text and
        /// colours barcode matches. notaId 0 keeps the current EntradaId.
        /// </summary>
        public void CarregarItens(int notaId = 0)
        {
            int indice = 0;
            int scroll = 0;

            // Scroll position and current row are saved before rebinding so the user's place can
            // be restored afterwards.
            if (dgvLista.Rows.Count > 0)
                scroll = dgvLista.FirstDisplayedScrollingRowIndex;

            if (dgvLista.CurrentRow != null)
                indice = dgvLista.CurrentRow.Index;

            // A fresh list on each call, so cancelled or removed items disappear from the grid.
            ListaItens = new List<ModelItens>();

            // Only a positive id changes EntradaId. A call with 0 keeps working on the current
            // entry.
            if (notaId > 0)
                EntradaId = notaId;

            using (var banco = Banco.Conexao())
            {
                // The query is deferred and runs only at ToList below. Cancelled items are
                // excluded, so they count neither in the grid nor in the progress.
                var itens = banco.EntradaTempItem.Where(x => x.EntradaTempId == EntradaId && x.Cancelado == false);

                // Looked up by the argument, not EntradaId. When called without an id (Redefinir,
                // btnNotas) no entry is found, so the grid is bound to an empty list.
                var entradaNota = banco.EntradaTemp.Where(x => x.Id == notaId).FirstOrDefault();
                if (entradaNota != null)
                {
                    var items = itens.ToList();
                    // Counts items that have at least one relationship for this supplier. This
                    // count drives the progress percentage.
                    int relacionados = 0;

                    // Relationship lookup also needs the header from CarregarNota. Before any note
                    // is loaded the list stays empty even when items exist.
                    if (EntradaTemp != null)
                    {
                        foreach (var item in items)
                        {
                            // The supplier code comes from the entry just read by id, not from the
                            // EntradaTemp field. The item code is the one stored by
                            // VerificarItens, with leading zeros already trimmed.
                            var rels = banco.Relacionamento.Where(x => x.CodProdFornecedor == item.CodigoFornecedor && x.CodFornecedor == entradaNota.FornecedorCodigo).ToList();

                            // When a supplier item has several relationships, the one with the
                            // highest Id is taken as current.
                            var rel = rels.OrderBy(x => x.Id).LastOrDefault();
                            // An item counts as related even when the related product code matches
                            // no Produto row. The grid then shows no internal product, but
                            // progress still rises.
                            if (rel != null)
                                relacionados++;

                            // With more than one relationship the row shows no internal product.
                            // Its description reads "- Desmembramento -" only when the current
                            // relationship is flagged as such. The item still counts toward
                            // progress through rel above.
                            if (rels.Count > 1)
                            {
                                ListaItens.Add(new ModelItens()
                                {
                                    Id = item.Id,
                                    Codigo = item.CodigoFornecedor,
                                    Descricao = item.Descricao,
                                    Unidade = item.Unidade,
                                    Quantidade = item.Quantidade,
                                    Subtotal = item.vSubtotal,
                                    Total = item.vTotal,
                                    CodigoInterno = null,
                                    DescricaoInterna = rel == null ? "" : rel.Desmembramento ? "- Desmembramento -" : "",
                                    Barras = item.Barras,
                                    NCM = item.NCM,
                                    CEST = item.CEST,
                                    CST = item.CstIcms,
                                    Proporcao = rel == null ? 1 : rel.Proporcao
                                });
                            }
                            else
                            {
                                // With exactly one relationship, or none, the internal product is
                                // looked up by code. If no product is found, the internal columns
                                // stay blank.
                                var prod = rel == null ? null : banco.Produto.Where(x => x.Codigo == rel.CodProd).FirstOrDefault();

                                ListaItens.Add(new ModelItens()
                                {
                                    Id = item.Id,
                                    Codigo = item.CodigoFornecedor,
                                    Descricao = item.Descricao,
                                    Unidade = item.Unidade,
                                    Quantidade = item.Quantidade,
                                    Subtotal = item.vSubtotal,
                                    Total = item.vTotal,
                                    CodigoInterno = prod?.Codigo,
                                    DescricaoInterna = prod?.Descricao,
                                    Barras = item.Barras,
                                    NCM = item.NCM,
                                    CEST = item.CEST,
                                    CST = item.CstIcms,
                                    Proporcao = rel == null ? 1 : rel.Proporcao
                                });
                            }
                        }

                        // With no items the percentage is not computed, and the box keeps whatever
                        // it showed before.
                        if (items.Count > 0)
                        {
                            // Integer division: the percentage is truncated before formatting, so
                            // 2 of 3 linked gives 66 (shown "66.00%"), never 66.67. Finalizing
                            // needs the text to parse as 100 or more, so every item must have a
                            // relationship.
                            var porc = (relacionados * 100) / items.Count;

                            txtProgresso.Text = $"{porc:0.00}" + "%";
                        }
                    }
                }

                // The anonymous property names must match the DataPropertyName of each grid column
                // set in InitializeComponent. NCM, CEST, CST and Proporcao stay only in
                // ListaItens.
                dgvLista.DataSource = ListaItens
                    .Select(x => new
                    {
                        x.Id,
                        x.Codigo,
                        x.Descricao,
                        x.Unidade,
                        x.Quantidade,
                        x.Subtotal,
                        x.Total,
                        x.CodigoInterno,
                        x.DescricaoInterna,
                        x.Barras
                    }).ToList();

                // Clears the default first-row selection before the saved row is restored below.
                dgvLista.ClearSelection();
            }

            if (dgvLista.Rows.Count > 0)
            {
                // Each restore step is attempted separately and failures are ignored: the saved
                // index or scroll may be past the end of a shorter list.
                try
                {
                    // Column 1 is cCodigo. Column 0 is the hidden cId, and WinForms refuses a
                    // hidden cell as the current cell.
                    dgvLista.CurrentCell = dgvLista.Rows[indice].Cells[1];
                }
                catch { }

                try
                {
                    dgvLista.Rows[indice].Selected = true;
                }
                catch { }

                try
                {
                    // A saved scroll index past the end of a shorter list throws and is ignored,
                    // leaving the grid at the top.
                    dgvLista.FirstDisplayedScrollingRowIndex = scroll;
                }
                catch { }
            }

            // Runs after binding because it reads the grid rows themselves.
            VerificarBarras(notaId);

        }

        /// <summary>
        /// Marks unlinked rows whose barcode already exists on an internal product.
        /// btnRelacionamento_Click uses this colour as its signal to prefill that product.
        /// </summary>
        private void VerificarBarras(int entradaTempId)
        {
            // Runs one Produto query per unlinked row that has a barcode. Cells are read by column
            // Name, so renaming cCodigoInterno or cBarras breaks this lookup.
            using (var banco = Banco.Conexao())
            {
                foreach (DataGridViewRow row in dgvLista.Rows)
                {
                    // A null CodigoInterno reaches the cell as a null value and is treated as
                    // empty, so that row is checked.
                    var codProd = row.Cells["cCodigoInterno"].Value != null ? row.Cells["cCodigoInterno"].Value.ToString() : string.Empty;
                    if (string.IsNullOrEmpty(codProd))
                    {
                        var barras = row.Cells["cBarras"].Value != null ? row.Cells["cBarras"].Value.ToString() : string.Empty;
                        if (!string.IsNullOrEmpty(barras))
                        {
                            if (banco.Produto.Any(x => x.Barras == barras))
                            {
                                // Row DefaultCellStyle takes precedence over the grid's
                                // alternating row colour. Rebinding creates new rows, so the
                                // colour is recalculated on every CarregarItens.
                                row.DefaultCellStyle.BackColor = Color.LightSalmon;
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Copies the current relationship of each item onto the stored item (product reference, id
        /// and code) and saves once at the end. Items with no matching product are left unchanged.
        /// </summary>
        public bool Relacionar()
        {
            using (var banco = Banco.Conexao())
            {
                // Loads the entry's non-cancelled items with their Produto navigation so the
                // product reference can be replaced in place.
                var itens = banco.EntradaTempItem.Include(x => x.Produto).Where(x => x.EntradaTempId == EntradaId && x.Cancelado == false).ToList();

                // Without a header loaded by CarregarNota, nothing is changed or saved.
                if (EntradaTemp != null)
                {
                    foreach (var item in itens)
                    {
                        // The supplier code here comes from the EntradaTemp field, while
                        // CarregarItens uses the row read from the database.
                        var rels = banco.Relacionamento.Where(x => x.CodProdFornecedor == item.CodigoFornecedor && x.CodFornecedor == EntradaTemp.FornecedorCodigo).ToList();
                        if (rels != null)
                        {
                            // Same rule as the grid: the relationship with the highest Id is taken
                            // as current.
                            var rel = rels.OrderBy(x => x.Id).LastOrDefault();

                            var prod = rel == null ? null : banco.Produto.Where(x => x.Codigo == rel.CodProd).FirstOrDefault();
                            if (prod != null)
                            {
                                item.Produto = prod;
                                // Both the navigation and the foreign key are set, so EF writes
                                // ProdutoId for the item.
                                item.ProdutoId = prod.Id;

                                // Replaces the item's Codigo, which VerificarItens stored as 0,
                                // with the internal product code.
                                item.Codigo = prod.Codigo;
                                item.Produto.Descricao = prod.Descricao;
                            }
                        }

                    }

                    // One save covers every item changed in the loop.
                    banco.SaveChanges();
                }
            }

            // Returns false on every path, so callers cannot tell from the result whether anything
            // was saved.
            return false;
        }

        /// <summary>
        /// Fills the detail boxes for the grid's current row, converting the stored item's values
        /// to per-internal-unit amounts with the relationship proportion.
        /// </summary>
        public void CarregarItemDetalhamento()
        {
            if (dgvLista.CurrentRow != null)
            {
                // The item Id comes from the hidden cId cell. A non-numeric value leaves the
                // detail boxes unchanged.
                if (int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out int itemId))
                {
                    decimal valorUnitario = 0;
                    decimal descontoUnitario = 0;
                    decimal acrescimoUnitario = 0;
                    decimal custoUnitario = 0;
                    decimal ipiUnitario = 0;
                    decimal icmsStUnitario = 0;
                    decimal freteUnitario = 0;
                    decimal fcpUnitario = 0;

                    decimal proporção = 0;
                    decimal quantidade = 0;

                    using (var banco = Banco.Conexao())
                    {
                        // Reads the stored item by Id and throws if it no longer exists.
                        var item = banco.EntradaTempItem.First(x => x.Id == itemId);

                        // Defaults the proportion to 1 for an item that is missing from
                        // ListaItens.
                        proporção = 1;

                        // The proportion comes from ListaItens as last loaded, not from the
                        // database, so it is only as current as the last CarregarItens call.
                        var rel = ListaItens.FirstOrDefault(x => x.Id == itemId);
                        if (rel != null)
                        {
                            proporção = rel.Proporcao;
                        }

                        valorUnitario = item.vUnitario;
                        // Quantity is scaled by the relationship's proportion, so all unit values
                        // are per internal unit. Example: 10 boxes with proportion 12 give 120
                        // units, and a 240.00 subtotal gives 2.00 per unit.
                        quantidade = item.Quantidade * proporção;
                        // Guards the divisions. With zero quantity every per-unit value stays 0,
                        // except valorUnitario, which keeps the item's vUnitario.
                        if (quantidade > 0)
                        {
                            descontoUnitario = item.vDesconto / quantidade;
                            acrescimoUnitario = item.vAcrescimo / quantidade;
                            valorUnitario = item.vSubtotal / quantidade;
                            ipiUnitario = item.vIpi / quantidade;
                            icmsStUnitario = item.vIcmsSt / quantidade;
                            freteUnitario = item.vFrete / quantidade;
                            fcpUnitario = item.vFcp / quantidade;
                        }
                        // Unit cost is the unit value plus other charges, IPI, ICMS-ST, freight
                        // and FCP, minus discount. The "Acréscimos" box below omits FCP, so the
                        // shown parts need not add up to the cost.
                        custoUnitario = valorUnitario + acrescimoUnitario + ipiUnitario + icmsStUnitario + freteUnitario + fcpUnitario - descontoUnitario;
                    }

                    // Shows the scaled quantity to three decimals. Example: 10 boxes with
                    // proportion 12 show 120.000.
                    txtQuantidadeFinal.Text = $"{quantidade:0.000}";

                    txtValorUnitario.Text = $"{valorUnitario:0.00}";
                    txtDescontoUnitario.Text = $"{descontoUnitario:0.000}";
                    txtAcrescimoUnitario.Text = $"{acrescimoUnitario + ipiUnitario + icmsStUnitario + freteUnitario:0.000}";
                    txtCustoUnitario.Text = $"{custoUnitario:0.000}";
                }
            }
        }

        /// <summary>
        /// Order matters: supplier first (its code is stored on the entry), then the entry header,
        /// then its items. Only after the items are saved are the screen filled and the XML
        /// archived. Any step returning 0 or false stops the chain without a message.
        /// </summary>
        private void Importar(string arquivoXML)
        {
            // Any exception from loading or from a step is logged and shown. Steps already saved
            // stay in the database, such as a new supplier or an entry without items.
            try
            {
                // The library keeps a list of loaded notes and index 0 is read below, so the list
                // is cleared first. Other handlers also read ObterNFe(0) later and rely on this
                // note staying loaded.
                Dados.ACBrNFe.LimparLista();
                // Loads the chosen file into the shared library instance. Its note at index 0 is
                // read right after this.
                Dados.ACBrNFe.CarregarXML(arquivoXML);

                var nota = Dados.ACBrNFe.ObterNFe(0);

                // The argument is the note's emitter. It yields the supplier code, and 0 stops the
                // import.
                var codFornecedor = VerificarFornecedor(nota.Emitente);
                if (codFornecedor > 0)
                {
                    // EntradaId takes the result even when it is 0, which stops the chain and
                    // leaves the screen without an entry.
                    EntradaId = VerificarNota(nota.Identificacao, nota.Total, codFornecedor);
                    if (EntradaId > 0)
                    {
                        if (VerificarItens(nota.Produtos, EntradaId))
                        {
                            CarregarFornecedor(codFornecedor);
                            // Its return value is ignored. CarregarNota also loads the supplier,
                            // reads the header into EntradaTemp and rebuilds the grid.
                            CarregarNota(EntradaId);

                            // Fills the detail panel for the row current after the rebind.
                            CarregarItemDetalhamento();

                            // Archives the XML text held by the library for this note, not the
                            // file on disk.
                            ImportarXML(EntradaId, nota, Dados.ACBrNFe.ObterXml(0));

                            // The icon flags a note that has no invoice number in its billing
                            // data.
                            if (nota.Fatura.nFat == null)
                                btnFaturas.Image = Properties.Resources.Azul_15;
                            else
                                btnFaturas.Image = null;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Logs the full exception, while the user sees only its message.
                Log.Error(e, e.Message);

                MessageBox.Show(e.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Looks up the emitter by CNPJ/CPF and returns its code. An unknown emitter is registered
        /// with the next code, or 1 when the table is empty. Returns 0 if nothing was saved.
        /// </summary>
        private int VerificarFornecedor(EmitenteNFe destinatario)
        {
            // Registration and lookup share one context, and SaveChanges runs only for a new
            // supplier.
            using (var banco = Banco.Conexao())
            {
                // Matches by exact comparison with the stored CNPJ field, so the same document
                // written differently is treated as a new supplier.
                var sup = banco.Fornecedor.Where(x => x.CNPJ == destinatario.CNPJCPF).FirstOrDefault();
                if (sup != null)
                    return sup.Codigo;

                sup = new Data.Models.Fornecedor()
                {
                    Guid = Guid.NewGuid(),
                    DataCadastro = DateTime.Now,
                    Codigo = 1
                };

                // The next code is the highest existing code plus 1. Example: with codes 1, 7 and
                // 41 the new supplier gets 42.
                var supLast = banco.Fornecedor.OrderBy(x=>x.Codigo).LastOrDefault();
                if (supLast != null)
                    sup.Codigo = supLast.Codigo + 1; // Próximo Código

                sup.Razao = destinatario.xNome ?? string.Empty;
                // A missing trade name falls back to the legal name.
                sup.Fantasia = destinatario.xFant ?? sup.Razao;

                if (destinatario.CNPJCPF != null)
                {
                    // Documents of 11 digits or fewer are taken as a CPF, meaning an individual.
                    sup.Fisica = destinatario.CNPJCPF.Length <= 11;
                    sup.CNPJ = destinatario.CNPJCPF;
                }
                else
                {
                    sup.Fisica = false;
                }

                sup.IE = destinatario.IE ?? string.Empty;
                sup.Ativo = true;

                // Contact and address are created with the supplier and saved in the same
                // SaveChanges.
                sup.Contato = new Data.Models.Contato()
                {
                    Guid = Guid.NewGuid(),
                    Phone1 = destinatario.Fone ?? string.Empty
                };
                sup.Endereco = new Data.Models.Endereco()
                {
                    Guid = Guid.NewGuid(),
                    CEP = destinatario.CEP,
                    Logradouro = destinatario.xLgr ?? string.Empty,
                    Numero = destinatario.nro,
                    Bairro = destinatario.xBairro ?? string.Empty,
                    Cidade = destinatario.xMun ?? string.Empty,
                    UF = destinatario.UF ?? string.Empty,
                    Complemento = destinatario.xCpl ?? string.Empty,
                    IBGE = destinatario.cMun.ToString()
                };

                // The fixed observation marks suppliers created by this import.
                sup.Obs = "Cadastrado automaticamente pela importação de nota.";

                if (sup.Id == 0)
                    banco.Fornecedor.Add(sup);

                // After the save the new supplier's code is returned. The Id is not needed by the
                // caller.
                if (banco.SaveChanges() > 0)
                {
                    return sup.Codigo;
                }
            }
            return 0;
        }

        /// <summary>
        /// Always inserts a new entry. Importing the same file twice creates a second entry with
        /// its own items. Returns the new Id, or 0 if nothing was saved.
        /// </summary>
        private int VerificarNota(IdentificacaoNFe nota, TotalNFe totalNota, int codigoFornecedor)
        {
            using (var banco = Banco.Conexao())
            {
                // Number and model come from the note's identification, and the model's enum value
                // is turned into text.
                int numero = nota.nNF;
                // Unlike ImportarXML, an empty series is not handled here and makes int.Parse
                // throw, which Importar catches and shows.
                int serie = int.Parse(nota.Serie);
                string modelo = nota.modelo.GetEnumValueOrInt<ModeloNFe>();

                // Both Data and DataChegada take the import time, so the arrival date starts as
                // today until the user edits it before finalizing.
                var ent = new EntradaTemp()
                {
                    Guid = Guid.NewGuid(),
                    Data = DateTime.Now,

                    Numero = numero,
                    Serie = serie,
                    Modelo = modelo,

                    tpNF = (int)nota.tpNF,
                    finNFe = (int)nota.finNFe,

                    UsuarioId = Dados.Usuario.Id,
                    FornecedorCodigo = codigoFornecedor,

                    DataEmissao = nota.dhEmi,
                    DataChegada = DateTime.Now,

                    BaseIcmsSt = totalNota.vBCST,
                    vIcmsSt = totalNota.vST,
                    BaseIcms = totalNota.vBC,
                    vIcms = totalNota.vICMS,
                    vIpi = totalNota.vIPI,
                    vPis = totalNota.vPIS,
                    vCofins = totalNota.vCOFINS,
                    vFrete = totalNota.vFrete,
                    vDesconto = totalNota.vDesc,
                    vAcrescimo = totalNota.vOutro,
                    vSubtotal = totalNota.vProd,
                    vTotal = totalNota.vNF,
                    vFcp = totalNota.vFCP ?? 0,
                    vFcpSt = totalNota.vFCPST ?? 0,
                    vFcpStRet = totalNota.vFCPSTRet ?? 0,

                    EmpresaId = Dados.Empresa.Id,

                    Excluido = false,

                    Importada = true
                };

                if (ent.Id == 0)
                    banco.EntradaTemp.Add(ent);

                if (banco.ChangeTracker.HasChanges())
                {
                    if (banco.SaveChanges() > 0)
                    {
                        // EF fills the generated key during SaveChanges, so the new Id is
                        // available here.
                        return ent.Id;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Adds one item per product line. Returns true only if the save wrote rows, so a note with
        /// no products counts as failure.
        /// </summary>
        private bool VerificarItens(List<ProdutoNFe> produtos, int notaId)
        {
            using (var banco = Banco.Conexao())
            {
                // Builds one item per product line and adds them all to the context. A single
                // SaveChanges at the end writes them together.
                foreach (var prod in produtos)
                {
                    var item = new EntradaTempItem()
                    {
                        Guid = Guid.NewGuid(),
                        Data = DateTime.Now,
                        UsuarioId = Dados.Usuario.Id,
                        EntradaTempId = notaId,
                        Codigo = 0,
                        CodigoFornecedor = prod.cProd.TrimStart('0'),
                        Descricao = prod.xProd ?? string.Empty,
                        Unidade = prod.uCom ?? string.Empty,
                        Barras = prod.cEAN ?? string.Empty,
                        NCM = prod.NCM ?? string.Empty,
                        CEST = prod.CEST ?? string.Empty,
                        CFOP = prod.CFOP ?? string.Empty,
                        Quantidade = prod.qCom,
                        BaseIcmsSt = prod.ICMS.vBCST ?? 0,
                        pIcmsSt = prod.ICMS.pICMSST ?? 0,
                        vIcmsSt = prod.ICMS.vICMSST ?? 0,
                        CstIcms = int.Parse(prod.ICMS.CSOSN != default(CSOSNIcms) ? prod.ICMS.CSOSN.GetEnumValueOrInt<CSOSNIcms>() : prod.ICMS.CST.GetEnumValueOrInt<CSTIcms>()),
                        BaseIcms = prod.ICMS.vBC ?? 0,
                        pIcms = prod.ICMS.pICMS ?? 0,
                        vIcms = prod.ICMS.vICMS ?? 0,
                        CstIpi = int.Parse(prod.IPI.CST.GetEnumValueOrInt<CSTIPI>()),
                        BaseIpi = prod.IPI.vBC ?? 0,
                        pIpi = prod.IPI.pIPI ?? 0,
                        vIpi = prod.IPI.vIPI ?? 0,
                        CstPis = int.Parse(prod.PIS.CST.GetEnumValueOrInt<CSTPIS>()),
                        BasePis = prod.PIS.vBC ?? 0,
                        pPis = prod.PIS.pPIS ?? 0,
                        vPis = prod.PIS.vPIS ?? 0,
                        CstCofins = int.Parse(prod.COFINS.CST.GetEnumValueOrInt<CSTCofins>()),
                        BaseCofins = prod.COFINS.vBC ?? 0,
                        pCofins = prod.COFINS.pCOFINS ?? 0,
                        vCofins = prod.COFINS.vCOFINS ?? 0,
                        BaseFcp = prod.ICMS.vBCFCP ?? 0,
                        pFcp = prod.ICMS.pFCP ?? 0,
                        vFcp = prod.ICMS.vFCP ?? 0,
                        BaseFcpSt = prod.ICMS.vBCFCPST ?? 0,
                        pFcpSt = prod.ICMS.pFCPST ?? 0,
                        vFcpSt = prod.ICMS.vFCPST ?? 0,
                        vFrete = prod.vFrete ?? 0,
                        vDesconto = prod.vDesc ?? 0,
                        vAcrescimo = prod.vOutro ?? 0,
                        vUnitario = prod.vUnCom,
                        vSubtotal = prod.vProd,
                        vTotal = prod.vProd + (prod.vOutro ?? 0) + (prod.vSeg ?? 0) + (prod.ICMS.vICMSST ?? 0) + (prod.IPI.vIPI ?? 0) + (prod.ICMS.vFCP ?? 0) - (prod.vDesc ?? 0),
                        Excluido = false
                    };

                    // The literal "SEM GTIN" marks a product without a barcode. Stored empty so it
                    // never matches a product in the barcode checks.
                    if (item.Barras == "SEM GTIN")
                        item.Barras = string.Empty;

                    // Items are only added here and saved together after the loop.
                    banco.EntradaTempItem.Add(item);
                }

                if (banco.ChangeTracker.HasChanges())
                {
                    if (banco.SaveChanges() > 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        #region Eventos

        private void btnCadastro_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                // A failed parse leaves Id at 0, and the click does nothing.
                int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out int Id);
                if (Id > 0)
                {
                    var resultado = ListaItens.FirstOrDefault(x => x.Id == Id);
                    // A null CodigoInterno compares as false, so unlinked items go to the
                    // new-product path below.
                    if (resultado.CodigoInterno > 0)
                    {
                        // Opens the linked product for editing by its internal code.
                        var itm = new frmProduto(resultado.CodigoInterno.Value);
                        // Only one product form at a time: if one is open it is focused instead,
                        // and the newly built form is never shown.
                        if (Application.OpenForms.OfType<frmProduto>().Count() > 0)
                        {
                            // Finds the open form by the new form's Name, so this relies on every
                            // product form sharing the same Name.
                            Application.OpenForms[itm.Name].MaximizeBox = true;

                            Application.OpenForms[itm.Name].Focus();
                        }
                        else
                        {
                            // Reloads the items after the product form closes, so any edits to the
                            // product show in the grid.
                            itm.FormClosed += (s, a) =>
                            {
                                CarregarItens(EntradaId);
                            };

                            itm.Show();
                        }

                        frmP?.AnimacaoMenu("Ocultar");
                    }
                    else
                    {
                        var descrição = resultado.Descricao;
                        var barras = resultado.Barras;
                        var ncm = resultado.NCM;
                        var cest = resultado.CEST;
                        var cst = resultado.CST;

                        // An unlinked item opens a new product form prefilled with its
                        // description, barcode, NCM, CEST and CST.
                        var cadastro = new frmProduto(descrição, barras, ncm, cest, cst.ToString());
                        var f = TopLevelControl;

                        if (Application.OpenForms.OfType<frmProduto>().Count() > 0)
                        {
                            Application.OpenForms[cadastro.Name].MaximizeBox = true;

                            Application.OpenForms[cadastro.Name].Focus();
                        }
                        else
                        {
                            // The whole window is disabled while the product form is open and
                            // re-enabled on FormClosing.
                            f.Enabled = false;
                            this.Enabled = false;
                            cadastro.FormClosing += (s, a) =>
                            {
                                Enabled = true;
                                f.Enabled = true;
                            };

                            cadastro.FormClosed += (s, a) =>
                            {
                                // A product saved from here opens the relationship dialog with its
                                // new code, so the item can be linked right away.
                                if (cadastro.Codigo > 0)
                                {
                                    // The product form is hidden before the relationship dialog
                                    // opens over this control.
                                    cadastro.Visible = false;
                                    CarregarRelacionamento(cadastro.Codigo);
                                }
                            };

                            cadastro.ShowDialog(this);
                        }

                        frmP?.AnimacaoMenu("Ocultar");
                    }
                }
            }

        }

        private void btnNotas_Click(object sender, EventArgs e)
        {
            // The button is hidden in the layout.
            CarregarItens();
        }

        private void btnFinalizar_Click(object sender, EventArgs e)
        {
            if (EntradaId > 0)
            {
                decimal porc;
                // Progress comes from the text box filled by CarregarItens. A failed parse leaves
                // 0, which blocks finalizing.
                decimal.TryParse(txtProgresso.Text.Replace("%", ""), out porc);

                if (porc >= 100)
                {
                    using (var banco = Banco.Conexao())
                    {
                        // Throws if the entry no longer exists. The exception is not caught here.
                        var et = banco.EntradaTemp.First(x => x.Id == EntradaId);
                        // Only the arrival date can be edited on screen, so it is written back
                        // before finalizing.
                        et.DataChegada = dtpChegada.Value;

                        if (banco.ChangeTracker.HasChanges())
                            banco.SaveChanges();
                    }

                    // Passes whatever note the library holds at index 0. That is the last XML
                    // loaded by Importar or btnVisualizar, not necessarily the entry opened with
                    // CarregarNota.
                    var fim = new frmFinalizar(EntradaId, Dados.ACBrNFe.ObterNFe(0));
                    // Gives the dialog a reference back to this control.
                    fim.uscN = this;

                    var f = TopLevelControl;
                    f.Enabled = false;
                    this.Enabled = false;
                    // Re-enables the window when the dialog starts closing. The grid is not
                    // reloaded here.
                    fim.FormClosing += (s, a) =>
                    {
                        Enabled = true;
                        f.Enabled = true;
                    };

                    fim.ShowDialog(this);
                }
                else
                {
                    MessageBox.Show("Relacione todos os produtos da nota para finalizar!", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Passes the box through Help.Util.DuasDecimais each time its text changes, including the
        /// changes made by CarregarNota.
        /// </summary>
        private void txtSubtotal_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            Help.Util.DuasDecimais(ref tb);
        }

        /// <summary>
        /// Same two-decimal handling as the subtotal box.
        /// </summary>
        private void txtDesconto_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            Help.Util.DuasDecimais(ref tb);
        }

        /// <summary>
        /// Same two-decimal handling as the subtotal box.
        /// </summary>
        private void txtAcrescimo_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            Help.Util.DuasDecimais(ref tb);
        }

        /// <summary>
        /// Same two-decimal handling as the subtotal box.
        /// </summary>
        private void txtTotal_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            Help.Util.DuasDecimais(ref tb);
        }

        private void dgvLista_SelectionChanged(object sender, EventArgs e)
        {
            // Reacts only to user selection. Programmatic changes while rebinding do not reload
            // the detail.
            if (dgvLista.ContainsFocus)
            {
                CarregarItemDetalhamento();
            }
        }

        private void dgvLista_DoubleClick(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                // Runs the relationship button's handler, including the barcode prefill for
                // coloured rows.
                btnRelacionamento.PerformClick();
            }
        }

        private void btnTutorial_Click(object sender, EventArgs e)
        {
            // Opens the tutorial registered under the key "ImportarNota".
            Tutoriais.Executar("ImportarNota");
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            string arquivo = string.Empty;

            // Limits the picker to .xml files.
            var opf = new OpenFileDialog
            {
                Filter = "Arquivo XML (*.xml) | *.xml"
            };

            if (opf.ShowDialog(this) == DialogResult.OK)
            {
                arquivo = opf.FileName;
            }

            // Cancelling the dialog leaves the path empty, which fails File.Exists, so nothing is
            // imported.
            if (File.Exists(arquivo))
            {
                // The path is kept before importing, so btnVisualizar can reload it even if the
                // import fails.
                NotaSelecionada = arquivo;
                Importar(arquivo);
            }
        }

        /// <summary>
        /// Opens the relationship dialog for the current item. codigo prefills an internal product
        /// code, and 0 prefills nothing.
        /// </summary>
        private void CarregarRelacionamento(int codigo = 0)
        {
            if (dgvLista.CurrentRow != null)
            {
                if (int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out int Id))
                {
                    if (EntradaId > 0)
                    {
                        // Receives the entry, the item Id from the hidden cId cell and the product
                        // code to prefill.
                        var r = new frmRelacionamento(EntradaId, Id, codigo);
                        r.uscN = this;

                        var f = TopLevelControl;
                        f.Enabled = false;
                        this.Enabled = false;
                        // Re-enabling happens on FormClosing, since the whole top-level window was
                        // disabled while the dialog is open.
                        r.FormClosing += (s, a) =>
                        {
                            Enabled = true;
                            f.Enabled = true;
                            // Reloads items on close so new links show in the grid and the
                            // progress percentage is updated.
                            CarregarItens(EntradaId);
                            CarregarItemDetalhamento();
                        };
                        r.ShowDialog(this);
                    }
                }
            }
        }

        private void btnRelacionamento_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                int codProd = 0;

                // The colour set by VerificarBarras is the only marker that the barcode matched an
                // existing product.
                if (dgvLista.CurrentRow.DefaultCellStyle.BackColor == Color.LightSalmon)
                {
                    // The barcode is read from the hidden cBarras column.
                    var barras = dgvLista.CurrentRow.Cells["cBarras"].Value.ToString();
                    using (var banco = Banco.Conexao())
                    {
                        // With several products sharing a barcode, whichever the query returns
                        // first is used.
                        var prod = banco.Produto.Where(x => x.Barras == barras).FirstOrDefault();
                        if (prod != null)
                        {
                            codProd = prod.Codigo;
                        }
                    }
                }

                // Opens the dialog with no prefill when the row is not coloured or no product was
                // found.
                CarregarRelacionamento(codProd);
            }
        }

        private void btnDetalhar_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                if (int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out int Id))
                {
                    if (EntradaId > 0)
                    {
                        // Opens the detail form for the current item's Id.
                        var d = new frmDetalhamento(Id);

                        var f = TopLevelControl;
                        f.Enabled = false;
                        this.Enabled = false;
                        d.FormClosing += (s, a) =>
                        {
                            Enabled = true;
                            f.Enabled = true;

                            // Refreshes the detail panel from the stored item after the dialog
                            // closes.
                            CarregarItemDetalhamento();
                        };
                        d.ShowDialog(this);
                    }
                }
            }
        }

        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing the list and loading this file replaces the note at index 0. Later
                // ObterNFe(0) calls in btnFinalizar and btnFaturas read this file.
                Dados.ACBrNFe.LimparLista();
                // Reloads the file last chosen. NotaSelecionada is set only by the file picker and
                // the monitor, not when an entry is opened with CarregarNota.
                Dados.ACBrNFe.CarregarXML(NotaSelecionada);
                // Prints the loaded note through the library. A null or missing path makes the
                // load throw, and the catch below shows it.
                Dados.ACBrNFe.Imprimir("", 1, "", true, null, null, null);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);

                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnBaixar_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a web page in the browser. A failure is only logged, and the user sees no
                // message.
                Help.Util.OpenUrl("https://www.nfe.fazenda.gov.br/portal/consultaRecaptcha.aspx?tipoConsulta=resumo&tipoConteudo=7PhJ+gAVw2g=");
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
            }
        }

        private void btnFaturas_Click(object sender, EventArgs e)
        {
            // Needs the header from CarregarNota for the supplier code, emission date and total.
            if (EntradaTemp != null)
            {
                // The installments come from the note held by the library, not from the stored
                // entry.
                var nota = Dados.ACBrNFe.ObterNFe(0);
                if (nota != null)
                {
                    var docs = new List<frmFinanceiro.Documento>();

                    // Document numbers are "number-series/installment", e.g. note 123 series 1
                    // gives "123-1/1", "123-1/2".
                    var Prefixo = $"{nota.Identificacao.nNF}-{nota.Identificacao.Serie}";
                    int Parcela = 1;
                    // Adds one document per installment in the note's order, numbered from 1. A
                    // note with no installments passes an empty list.
                    foreach (var fat in nota.Duplicatas)
                    {
                        docs.Add(new frmFinanceiro.Documento()
                        {
                            Numero = Prefixo + $"/{Parcela}",
                            Parcela = Parcela,
                            Valor = fat.vDup,
                            Vencimento = fat.dVenc
                        });

                        Parcela++;
                    }

                    // The supplier code, emission date and total come from the stored header, and
                    // the same prefix is passed in two arguments.
                    var f = new frmFinanceiro(EntradaTemp.FornecedorCodigo, docs, Prefixo, Prefixo, EntradaTemp.DataEmissao, EntradaTemp.vTotal, true);

                    var parent = TopLevelControl;
                    parent.Enabled = false;
                    this.Enabled = false;

                    f.FormClosing += (s, a) =>
                    {
                        Enabled = true;
                        parent.Enabled = true;
                    };

                    f.ShowDialog(this);
                }
            }
        }

        private void btnMonitor_Click(object sender, EventArgs e)
        {
            try
            {
                // The monitor form is modal. The XML it chooses is imported from its FormClosing
                // handler.
                var frm = new frmMonitor();
                var f = TopLevelControl;
                f.Enabled = false;
                this.Enabled = false;

                frm.FormClosing += (s, a) =>
                {
                    Enabled = true;
                    f.Enabled = true;

                    // The import runs while the monitor is still closing. Importar catches its own
                    // exceptions, so the outer catch covers only building and showing the form.
                    if (!string.IsNullOrEmpty(frm.ArquivoXML))
                    {
                        NotaSelecionada = frm.ArquivoXML;
                        Importar(frm.ArquivoXML);
                    }
                };

                frm.ShowDialog(this);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnPrecos_Click(object sender, EventArgs e)
        {
            if (EntradaId > 0)
            {
                // Opens the price form for the current entry, allowing one instance at a time. An
                // already open form is focused instead.
                var form = new frmPrecos(EntradaId, false);
                if (Application.OpenForms.OfType<frmPrecos>().Count() > 0)
                {
                    Application.OpenForms[form.Name].MaximizeBox = true;

                    Application.OpenForms[form.Name].Focus();
                }
                else
                {
                    form.Show();
                }
            }
        }

        #endregion

        /// <summary>
        /// Disposes the components container when there is one. The base class disposes the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Column Name values (cId, cBarras, cCodigoInterno) are used by the handlers to read
        /// cells, and each DataPropertyName must match a property of the anonymous rows bound in
        /// CarregarItens.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.dgvLista = new DataGridView();
            this.cId = new DataGridViewTextBoxColumn();
            this.cCodigo = new DataGridViewTextBoxColumn();
            this.cDescricao = new DataGridViewTextBoxColumn();
            this.cUnidade = new DataGridViewTextBoxColumn();
            this.cQuantidade = new DataGridViewTextBoxColumn();
            this.cSubtotal = new DataGridViewTextBoxColumn();
            this.cTotal = new DataGridViewTextBoxColumn();
            this.cCodigoInterno = new DataGridViewTextBoxColumn();
            this.cDescricaoInterna = new DataGridViewTextBoxColumn();
            this.cBarras = new DataGridViewTextBoxColumn();
            this.label14 = new Label();
            this.txtTotal = new TextBox();
            this.label13 = new Label();
            this.txtAcrescimo = new TextBox();
            this.label11 = new Label();
            this.txtDesconto = new TextBox();
            this.label9 = new Label();
            this.txtSubtotal = new TextBox();
            this.label12 = new Label();
            this.label10 = new Label();
            this.dtpChegada = new DateTimePicker();
            this.dtpEmissao = new DateTimePicker();
            this.label7 = new Label();
            this.txtModelo = new TextBox();
            this.label2 = new Label();
            this.txtSerie = new TextBox();
            this.label1 = new Label();
            this.txtNumero = new TextBox();
            this.groupBox1 = new GroupBox();
            this.txtFornecedor = new TextBox();
            this.txtCodigoFornecedor = new TextBox();
            this.mskCnpj = new MaskedTextBox();
            this.panel1 = new Panel();
            this.btnDetalhar = new Button();
            this.btnCadastro = new Button();
            this.btnRelacionamento = new Button();
            this.gpbSelecioandos = new GroupBox();
            this.txtValorUnitario = new TextBox();
            this.gpbEmAberto = new GroupBox();
            this.txtCustoUnitario = new TextBox();
            this.gpbAVencer = new GroupBox();
            this.txtUltimoCusto = new TextBox();
            this.groupBox2 = new GroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.gpbDetalhamento = new GroupBox();
            this.groupBox7 = new GroupBox();
            this.txtQuantidadeFinal = new TextBox();
            this.groupBox6 = new GroupBox();
            this.txtDescontoUnitario = new TextBox();
            this.groupBox5 = new GroupBox();
            this.txtAcrescimoUnitario = new TextBox();
            this.groupBox3 = new GroupBox();
            this.groupBox4 = new GroupBox();
            this.txtProgresso = new TextBox();
            this.panel4 = new Panel();
            this.btnPrecos = new Button();
            this.btnMonitor = new Button();
            this.btnFaturas = new Button();
            this.btnBaixar = new Button();
            this.btnSelecionar = new Button();
            this.btnVisualizar = new Button();
            this.btnTutorial = new Button();
            this.btnNotas = new Button();
            this.btnFinalizar = new Button();
            this.gpbCabecalho = new GroupBox();
            ((ISupportInitialize)this.dgvLista).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gpbSelecioandos.SuspendLayout();
            this.gpbEmAberto.SuspendLayout();
            this.gpbAVencer.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.gpbDetalhamento.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel4.SuspendLayout();
            this.gpbCabecalho.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvLista
            // 
            this.dgvLista.AllowUserToAddRows = false;
            this.dgvLista.AllowUserToDeleteRows = false;
            this.dgvLista.AllowUserToResizeColumns = false;
            this.dgvLista.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(224, 224, 224);
            this.dgvLista.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLista.BackgroundColor = Color.WhiteSmoke;
            this.dgvLista.BorderStyle = BorderStyle.None;
            this.dgvLista.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvLista.ColumnHeadersHeight = 25;
            this.dgvLista.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvLista.Columns.AddRange(new DataGridViewColumn[] {
            this.cId,
            this.cCodigo,
            this.cDescricao,
            this.cUnidade,
            this.cQuantidade,
            this.cSubtotal,
            this.cTotal,
            this.cCodigoInterno,
            this.cDescricaoInterna,
            this.cBarras});
            this.dgvLista.Dock = DockStyle.Fill;
            this.dgvLista.Location = new Point(3, 19);
            this.dgvLista.Name = "dgvLista";
            this.dgvLista.ReadOnly = true;
            this.dgvLista.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgvLista.RowHeadersVisible = false;
            this.dgvLista.RowTemplate.Height = 25;
            this.dgvLista.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvLista.Size = new Size(1021, 139);
            this.dgvLista.TabIndex = 0;
            this.dgvLista.SelectionChanged += new EventHandler(this.dgvLista_SelectionChanged);
            this.dgvLista.DoubleClick += new EventHandler(this.dgvLista_DoubleClick);
            // 
            // cId
            // 
            this.cId.DataPropertyName = "Id";
            this.cId.HeaderText = "Id";
            this.cId.Name = "cId";
            this.cId.ReadOnly = true;
            this.cId.Visible = false;
            // 
            // cCodigo
            // 
            this.cCodigo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.cCodigo.DataPropertyName = "Codigo";
            this.cCodigo.HeaderText = "Codigo";
            this.cCodigo.Name = "cCodigo";
            this.cCodigo.ReadOnly = true;
            this.cCodigo.Width = 71;
            // 
            // cDescricao
            // 
            this.cDescricao.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.cDescricao.DataPropertyName = "Descricao";
            this.cDescricao.HeaderText = "Descrição";
            this.cDescricao.Name = "cDescricao";
            this.cDescricao.ReadOnly = true;
            // 
            // cUnidade
            // 
            this.cUnidade.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.cUnidade.DataPropertyName = "Unidade";
            this.cUnidade.HeaderText = "Un.";
            this.cUnidade.Name = "cUnidade";
            this.cUnidade.ReadOnly = true;
            this.cUnidade.Width = 50;
            // 
            // cQuantidade
            // 
            this.cQuantidade.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.cQuantidade.DataPropertyName = "Quantidade";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N3";
            this.cQuantidade.DefaultCellStyle = dataGridViewCellStyle2;
            this.cQuantidade.HeaderText = "Qtd.";
            this.cQuantidade.Name = "cQuantidade";
            this.cQuantidade.ReadOnly = true;
            this.cQuantidade.Width = 55;
            // 
            // cSubtotal
            // 
            this.cSubtotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.cSubtotal.DataPropertyName = "Subtotal";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.NullValue = null;
            this.cSubtotal.DefaultCellStyle = dataGridViewCellStyle3;
            this.cSubtotal.HeaderText = "Subtotal";
            this.cSubtotal.Name = "cSubtotal";
            this.cSubtotal.ReadOnly = true;
            this.cSubtotal.Width = 76;
            // 
            // cTotal
            // 
            this.cTotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.cTotal.DataPropertyName = "Total";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = null;
            this.cTotal.DefaultCellStyle = dataGridViewCellStyle4;
            this.cTotal.HeaderText = "Total";
            this.cTotal.Name = "cTotal";
            this.cTotal.ReadOnly = true;
            this.cTotal.Width = 58;
            // 
            // cCodigoInterno
            // 
            this.cCodigoInterno.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.cCodigoInterno.DataPropertyName = "CodigoInterno";
            this.cCodigoInterno.HeaderText = "Código";
            this.cCodigoInterno.Name = "cCodigoInterno";
            this.cCodigoInterno.ReadOnly = true;
            this.cCodigoInterno.Width = 71;
            // 
            // cDescricaoInterna
            // 
            this.cDescricaoInterna.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.cDescricaoInterna.DataPropertyName = "DescricaoInterna";
            this.cDescricaoInterna.HeaderText = "Descrição";
            this.cDescricaoInterna.Name = "cDescricaoInterna";
            this.cDescricaoInterna.ReadOnly = true;
            this.cDescricaoInterna.Width = 83;
            // 
            // cBarras
            // 
            this.cBarras.DataPropertyName = "Barras";
            this.cBarras.HeaderText = "Barras";
            this.cBarras.Name = "cBarras";
            this.cBarras.ReadOnly = true;
            this.cBarras.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new Point(674, 80);
            this.label14.Name = "label14";
            this.label14.Size = new Size(33, 15);
            this.label14.TabIndex = 71;
            this.label14.Text = "Total";
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new Point(674, 98);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new Size(80, 23);
            this.txtTotal.TabIndex = 9;
            this.txtTotal.TabStop = false;
            this.txtTotal.TextAlign = HorizontalAlignment.Center;
            this.txtTotal.TextChanged += new EventHandler(this.txtTotal_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(588, 80);
            this.label13.Name = "label13";
            this.label13.Size = new Size(68, 15);
            this.label13.TabIndex = 69;
            this.label13.Text = "Acréscimos";
            // 
            // txtAcrescimo
            // 
            this.txtAcrescimo.Location = new Point(588, 98);
            this.txtAcrescimo.Name = "txtAcrescimo";
            this.txtAcrescimo.ReadOnly = true;
            this.txtAcrescimo.Size = new Size(80, 23);
            this.txtAcrescimo.TabIndex = 8;
            this.txtAcrescimo.TabStop = false;
            this.txtAcrescimo.TextAlign = HorizontalAlignment.Center;
            this.txtAcrescimo.TextChanged += new EventHandler(this.txtAcrescimo_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(502, 80);
            this.label11.Name = "label11";
            this.label11.Size = new Size(62, 15);
            this.label11.TabIndex = 67;
            this.label11.Text = "Descontos";
            // 
            // txtDesconto
            // 
            this.txtDesconto.Location = new Point(502, 98);
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.ReadOnly = true;
            this.txtDesconto.Size = new Size(80, 23);
            this.txtDesconto.TabIndex = 7;
            this.txtDesconto.TabStop = false;
            this.txtDesconto.TextAlign = HorizontalAlignment.Center;
            this.txtDesconto.TextChanged += new EventHandler(this.txtDesconto_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(416, 80);
            this.label9.Name = "label9";
            this.label9.Size = new Size(51, 15);
            this.label9.TabIndex = 65;
            this.label9.Text = "Subtotal";
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.Location = new Point(416, 98);
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.ReadOnly = true;
            this.txtSubtotal.Size = new Size(80, 23);
            this.txtSubtotal.TabIndex = 6;
            this.txtSubtotal.TabStop = false;
            this.txtSubtotal.TextAlign = HorizontalAlignment.Center;
            this.txtSubtotal.TextChanged += new EventHandler(this.txtSubtotal_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(310, 82);
            this.label12.Name = "label12";
            this.label12.Size = new Size(54, 15);
            this.label12.TabIndex = 63;
            this.label12.Text = "Chegada";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(204, 80);
            this.label10.Name = "label10";
            this.label10.Size = new Size(50, 15);
            this.label10.TabIndex = 62;
            this.label10.Text = "Emissão";
            // 
            // dtpChegada
            // 
            this.dtpChegada.Checked = false;
            this.dtpChegada.Format = DateTimePickerFormat.Short;
            this.dtpChegada.Location = new Point(310, 98);
            this.dtpChegada.Name = "dtpChegada";
            this.dtpChegada.Size = new Size(100, 23);
            this.dtpChegada.TabIndex = 5;
            // 
            // dtpEmissao
            // 
            this.dtpEmissao.Checked = false;
            this.dtpEmissao.Enabled = false;
            this.dtpEmissao.Format = DateTimePickerFormat.Short;
            this.dtpEmissao.Location = new Point(204, 98);
            this.dtpEmissao.Name = "dtpEmissao";
            this.dtpEmissao.Size = new Size(100, 23);
            this.dtpEmissao.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(148, 80);
            this.label7.Name = "label7";
            this.label7.Size = new Size(48, 15);
            this.label7.TabIndex = 58;
            this.label7.Text = "Modelo";
            // 
            // txtModelo
            // 
            this.txtModelo.Location = new Point(148, 98);
            this.txtModelo.Name = "txtModelo";
            this.txtModelo.ReadOnly = true;
            this.txtModelo.Size = new Size(50, 23);
            this.txtModelo.TabIndex = 3;
            this.txtModelo.TabStop = false;
            this.txtModelo.TextAlign = HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(92, 80);
            this.label2.Name = "label2";
            this.label2.Size = new Size(32, 15);
            this.label2.TabIndex = 56;
            this.label2.Text = "Série";
            // 
            // txtSerie
            // 
            this.txtSerie.Location = new Point(92, 98);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.ReadOnly = true;
            this.txtSerie.Size = new Size(50, 23);
            this.txtSerie.TabIndex = 2;
            this.txtSerie.TabStop = false;
            this.txtSerie.TextAlign = HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 80);
            this.label1.Name = "label1";
            this.label1.Size = new Size(51, 15);
            this.label1.TabIndex = 54;
            this.label1.Text = "Número";
            // 
            // txtNumero
            // 
            this.txtNumero.Location = new Point(6, 98);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.ReadOnly = true;
            this.txtNumero.Size = new Size(80, 23);
            this.txtNumero.TabIndex = 1;
            this.txtNumero.TabStop = false;
            this.txtNumero.TextAlign = HorizontalAlignment.Center;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtFornecedor);
            this.groupBox1.Controls.Add(this.txtCodigoFornecedor);
            this.groupBox1.Controls.Add(this.mskCnpj);
            this.groupBox1.Location = new Point(6, 22);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(576, 55);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Fornecedor";
            // 
            // txtFornecedor
            // 
            this.txtFornecedor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtFornecedor.Location = new Point(86, 22);
            this.txtFornecedor.Margin = new Padding(5);
            this.txtFornecedor.Name = "txtFornecedor";
            this.txtFornecedor.ReadOnly = true;
            this.txtFornecedor.Size = new Size(349, 23);
            this.txtFornecedor.TabIndex = 0;
            this.txtFornecedor.TabStop = false;
            // 
            // txtCodigoFornecedor
            // 
            this.txtCodigoFornecedor.Location = new Point(6, 22);
            this.txtCodigoFornecedor.Name = "txtCodigoFornecedor";
            this.txtCodigoFornecedor.ReadOnly = true;
            this.txtCodigoFornecedor.Size = new Size(74, 23);
            this.txtCodigoFornecedor.TabIndex = 0;
            this.txtCodigoFornecedor.TabStop = false;
            this.txtCodigoFornecedor.TextAlign = HorizontalAlignment.Center;
            // 
            // mskCnpj
            // 
            this.mskCnpj.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.mskCnpj.Location = new Point(443, 22);
            this.mskCnpj.Mask = "99,999,999/9999-99";
            this.mskCnpj.Name = "mskCnpj";
            this.mskCnpj.ReadOnly = true;
            this.mskCnpj.Size = new Size(127, 23);
            this.mskCnpj.TabIndex = 2;
            this.mskCnpj.TabStop = false;
            this.mskCnpj.TextAlign = HorizontalAlignment.Center;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnDetalhar);
            this.panel1.Controls.Add(this.btnCadastro);
            this.panel1.Controls.Add(this.btnRelacionamento);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(3, 220);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1021, 30);
            this.panel1.TabIndex = 2;
            // 
            // btnDetalhar
            // 
            this.btnDetalhar.Dock = DockStyle.Right;
            this.btnDetalhar.Location = new Point(692, 0);
            this.btnDetalhar.Name = "btnDetalhar";
            this.btnDetalhar.Size = new Size(110, 28);
            this.btnDetalhar.TabIndex = 5;
            this.btnDetalhar.Tag = "3";
            this.btnDetalhar.Text = "Detalhar";
            this.btnDetalhar.UseVisualStyleBackColor = true;
            this.btnDetalhar.Click += new EventHandler(this.btnDetalhar_Click);
            // 
            // btnCadastro
            // 
            this.btnCadastro.Dock = DockStyle.Right;
            this.btnCadastro.Location = new Point(802, 0);
            this.btnCadastro.Name = "btnCadastro";
            this.btnCadastro.Size = new Size(109, 28);
            this.btnCadastro.TabIndex = 0;
            this.btnCadastro.Tag = "3";
            this.btnCadastro.Text = "Cadastro";
            this.btnCadastro.UseVisualStyleBackColor = true;
            this.btnCadastro.Click += new EventHandler(this.btnCadastro_Click);
            // 
            // btnRelacionamento
            // 
            this.btnRelacionamento.Dock = DockStyle.Right;
            this.btnRelacionamento.Location = new Point(911, 0);
            this.btnRelacionamento.Name = "btnRelacionamento";
            this.btnRelacionamento.Size = new Size(108, 28);
            this.btnRelacionamento.TabIndex = 4;
            this.btnRelacionamento.Tag = "3";
            this.btnRelacionamento.Text = "Relacionamento";
            this.btnRelacionamento.UseVisualStyleBackColor = true;
            this.btnRelacionamento.Click += new EventHandler(this.btnRelacionamento_Click);
            // 
            // gpbSelecioandos
            // 
            this.gpbSelecioandos.BackColor = Color.WhiteSmoke;
            this.gpbSelecioandos.Controls.Add(this.txtValorUnitario);
            this.gpbSelecioandos.Dock = DockStyle.Right;
            this.gpbSelecioandos.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.gpbSelecioandos.Location = new Point(399, 18);
            this.gpbSelecioandos.Margin = new Padding(0);
            this.gpbSelecioandos.Name = "gpbSelecioandos";
            this.gpbSelecioandos.Size = new Size(100, 42);
            this.gpbSelecioandos.TabIndex = 0;
            this.gpbSelecioandos.TabStop = false;
            this.gpbSelecioandos.Text = "Valor";
            // 
            // txtValorUnitario
            // 
            this.txtValorUnitario.BackColor = Color.WhiteSmoke;
            this.txtValorUnitario.BorderStyle = BorderStyle.None;
            this.txtValorUnitario.Dock = DockStyle.Fill;
            this.txtValorUnitario.Location = new Point(3, 18);
            this.txtValorUnitario.Name = "txtValorUnitario";
            this.txtValorUnitario.ReadOnly = true;
            this.txtValorUnitario.Size = new Size(94, 15);
            this.txtValorUnitario.TabIndex = 0;
            this.txtValorUnitario.TabStop = false;
            this.txtValorUnitario.TextAlign = HorizontalAlignment.Center;
            // 
            // gpbEmAberto
            // 
            this.gpbEmAberto.BackColor = Color.WhiteSmoke;
            this.gpbEmAberto.Controls.Add(this.txtCustoUnitario);
            this.gpbEmAberto.Dock = DockStyle.Right;
            this.gpbEmAberto.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.gpbEmAberto.Location = new Point(699, 18);
            this.gpbEmAberto.Margin = new Padding(0);
            this.gpbEmAberto.Name = "gpbEmAberto";
            this.gpbEmAberto.Size = new Size(100, 42);
            this.gpbEmAberto.TabIndex = 3;
            this.gpbEmAberto.TabStop = false;
            this.gpbEmAberto.Text = "Custo";
            // 
            // txtCustoUnitario
            // 
            this.txtCustoUnitario.BackColor = Color.WhiteSmoke;
            this.txtCustoUnitario.BorderStyle = BorderStyle.None;
            this.txtCustoUnitario.Dock = DockStyle.Fill;
            this.txtCustoUnitario.Location = new Point(3, 18);
            this.txtCustoUnitario.Name = "txtCustoUnitario";
            this.txtCustoUnitario.ReadOnly = true;
            this.txtCustoUnitario.Size = new Size(94, 15);
            this.txtCustoUnitario.TabIndex = 0;
            this.txtCustoUnitario.TabStop = false;
            this.txtCustoUnitario.TextAlign = HorizontalAlignment.Center;
            // 
            // gpbAVencer
            // 
            this.gpbAVencer.BackColor = Color.WhiteSmoke;
            this.gpbAVencer.Controls.Add(this.txtUltimoCusto);
            this.gpbAVencer.Dock = DockStyle.Right;
            this.gpbAVencer.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.gpbAVencer.Location = new Point(799, 18);
            this.gpbAVencer.Margin = new Padding(0);
            this.gpbAVencer.Name = "gpbAVencer";
            this.gpbAVencer.Size = new Size(100, 42);
            this.gpbAVencer.TabIndex = 4;
            this.gpbAVencer.TabStop = false;
            this.gpbAVencer.Text = "Ultimo Custo";
            this.gpbAVencer.Visible = false;
            // 
            // txtUltimoCusto
            // 
            this.txtUltimoCusto.BackColor = Color.WhiteSmoke;
            this.txtUltimoCusto.BorderStyle = BorderStyle.None;
            this.txtUltimoCusto.Dock = DockStyle.Fill;
            this.txtUltimoCusto.Location = new Point(3, 18);
            this.txtUltimoCusto.Name = "txtUltimoCusto";
            this.txtUltimoCusto.ReadOnly = true;
            this.txtUltimoCusto.Size = new Size(94, 15);
            this.txtUltimoCusto.TabIndex = 0;
            this.txtUltimoCusto.TabStop = false;
            this.txtUltimoCusto.TextAlign = HorizontalAlignment.Center;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvLista);
            this.groupBox2.Controls.Add(this.tableLayoutPanel1);
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Location = new Point(0, 130);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(1027, 253);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Itens";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tableLayoutPanel1.Controls.Add(this.gpbDetalhamento, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox3, 1, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Bottom;
            this.tableLayoutPanel1.Location = new Point(3, 158);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(1021, 62);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // gpbDetalhamento
            // 
            this.gpbDetalhamento.BackColor = Color.WhiteSmoke;
            this.gpbDetalhamento.Controls.Add(this.groupBox7);
            this.gpbDetalhamento.Controls.Add(this.gpbSelecioandos);
            this.gpbDetalhamento.Controls.Add(this.groupBox6);
            this.gpbDetalhamento.Controls.Add(this.groupBox5);
            this.gpbDetalhamento.Controls.Add(this.gpbEmAberto);
            this.gpbDetalhamento.Controls.Add(this.gpbAVencer);
            this.gpbDetalhamento.Dock = DockStyle.Fill;
            this.gpbDetalhamento.Location = new Point(0, 0);
            this.gpbDetalhamento.Margin = new Padding(0);
            this.gpbDetalhamento.Name = "gpbDetalhamento";
            this.gpbDetalhamento.Padding = new Padding(2);
            this.gpbDetalhamento.Size = new Size(901, 62);
            this.gpbDetalhamento.TabIndex = 1;
            this.gpbDetalhamento.TabStop = false;
            this.gpbDetalhamento.Text = "Detalhamento dos itens";
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = Color.WhiteSmoke;
            this.groupBox7.Controls.Add(this.txtQuantidadeFinal);
            this.groupBox7.Dock = DockStyle.Right;
            this.groupBox7.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.groupBox7.Location = new Point(299, 18);
            this.groupBox7.Margin = new Padding(0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new Size(100, 42);
            this.groupBox7.TabIndex = 5;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Quantidade";
            // 
            // txtQuantidadeFinal
            // 
            this.txtQuantidadeFinal.BackColor = Color.WhiteSmoke;
            this.txtQuantidadeFinal.BorderStyle = BorderStyle.None;
            this.txtQuantidadeFinal.Dock = DockStyle.Fill;
            this.txtQuantidadeFinal.Location = new Point(3, 18);
            this.txtQuantidadeFinal.Name = "txtQuantidadeFinal";
            this.txtQuantidadeFinal.ReadOnly = true;
            this.txtQuantidadeFinal.Size = new Size(94, 15);
            this.txtQuantidadeFinal.TabIndex = 0;
            this.txtQuantidadeFinal.TabStop = false;
            this.txtQuantidadeFinal.TextAlign = HorizontalAlignment.Center;
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = Color.WhiteSmoke;
            this.groupBox6.Controls.Add(this.txtDescontoUnitario);
            this.groupBox6.Dock = DockStyle.Right;
            this.groupBox6.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.groupBox6.Location = new Point(499, 18);
            this.groupBox6.Margin = new Padding(0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(100, 42);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Descontos";
            // 
            // txtDescontoUnitario
            // 
            this.txtDescontoUnitario.BackColor = Color.WhiteSmoke;
            this.txtDescontoUnitario.BorderStyle = BorderStyle.None;
            this.txtDescontoUnitario.Dock = DockStyle.Fill;
            this.txtDescontoUnitario.Location = new Point(3, 18);
            this.txtDescontoUnitario.Name = "txtDescontoUnitario";
            this.txtDescontoUnitario.ReadOnly = true;
            this.txtDescontoUnitario.Size = new Size(94, 15);
            this.txtDescontoUnitario.TabIndex = 0;
            this.txtDescontoUnitario.TabStop = false;
            this.txtDescontoUnitario.TextAlign = HorizontalAlignment.Center;
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = Color.WhiteSmoke;
            this.groupBox5.Controls.Add(this.txtAcrescimoUnitario);
            this.groupBox5.Dock = DockStyle.Right;
            this.groupBox5.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.groupBox5.Location = new Point(599, 18);
            this.groupBox5.Margin = new Padding(0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(100, 42);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Acréscimos";
            // 
            // txtAcrescimoUnitario
            // 
            this.txtAcrescimoUnitario.BackColor = Color.WhiteSmoke;
            this.txtAcrescimoUnitario.BorderStyle = BorderStyle.None;
            this.txtAcrescimoUnitario.Dock = DockStyle.Fill;
            this.txtAcrescimoUnitario.Location = new Point(3, 18);
            this.txtAcrescimoUnitario.Name = "txtAcrescimoUnitario";
            this.txtAcrescimoUnitario.ReadOnly = true;
            this.txtAcrescimoUnitario.Size = new Size(94, 15);
            this.txtAcrescimoUnitario.TabIndex = 0;
            this.txtAcrescimoUnitario.TabStop = false;
            this.txtAcrescimoUnitario.TextAlign = HorizontalAlignment.Center;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = Color.WhiteSmoke;
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Dock = DockStyle.Fill;
            this.groupBox3.Location = new Point(901, 0);
            this.groupBox3.Margin = new Padding(0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new Padding(2);
            this.groupBox3.Size = new Size(120, 62);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = Color.WhiteSmoke;
            this.groupBox4.Controls.Add(this.txtProgresso);
            this.groupBox4.Dock = DockStyle.Fill;
            this.groupBox4.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.groupBox4.Location = new Point(2, 18);
            this.groupBox4.Margin = new Padding(0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(116, 42);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Progresso";
            // 
            // txtProgresso
            // 
            this.txtProgresso.BackColor = Color.WhiteSmoke;
            this.txtProgresso.BorderStyle = BorderStyle.None;
            this.txtProgresso.Dock = DockStyle.Fill;
            this.txtProgresso.Location = new Point(3, 18);
            this.txtProgresso.Name = "txtProgresso";
            this.txtProgresso.ReadOnly = true;
            this.txtProgresso.Size = new Size(110, 15);
            this.txtProgresso.TabIndex = 0;
            this.txtProgresso.TabStop = false;
            this.txtProgresso.TextAlign = HorizontalAlignment.Center;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.btnPrecos);
            this.panel4.Controls.Add(this.btnMonitor);
            this.panel4.Controls.Add(this.btnFaturas);
            this.panel4.Controls.Add(this.btnBaixar);
            this.panel4.Controls.Add(this.btnSelecionar);
            this.panel4.Controls.Add(this.btnVisualizar);
            this.panel4.Controls.Add(this.btnTutorial);
            this.panel4.Controls.Add(this.btnNotas);
            this.panel4.Controls.Add(this.btnFinalizar);
            this.panel4.Dock = DockStyle.Bottom;
            this.panel4.Location = new Point(0, 383);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(1027, 30);
            this.panel4.TabIndex = 2;
            // 
            // btnPrecos
            // 
            this.btnPrecos.Dock = DockStyle.Right;
            this.btnPrecos.Location = new Point(145, 0);
            this.btnPrecos.Name = "btnPrecos";
            this.btnPrecos.Size = new Size(110, 28);
            this.btnPrecos.TabIndex = 11;
            this.btnPrecos.Tag = "3";
            this.btnPrecos.Text = "Preços";
            this.btnPrecos.UseVisualStyleBackColor = true;
            this.btnPrecos.Click += new EventHandler(this.btnPrecos_Click);
            // 
            // btnMonitor
            // 
            this.btnMonitor.Dock = DockStyle.Right;
            this.btnMonitor.Location = new Point(255, 0);
            this.btnMonitor.Name = "btnMonitor";
            this.btnMonitor.Size = new Size(110, 28);
            this.btnMonitor.TabIndex = 10;
            this.btnMonitor.Tag = "3";
            this.btnMonitor.Text = "Monitor";
            this.btnMonitor.UseVisualStyleBackColor = true;
            this.btnMonitor.Click += new EventHandler(this.btnMonitor_Click);
            // 
            // btnFaturas
            // 
            this.btnFaturas.Dock = DockStyle.Right;
            this.btnFaturas.ImageAlign = ContentAlignment.TopRight;
            this.btnFaturas.Location = new Point(365, 0);
            this.btnFaturas.Name = "btnFaturas";
            this.btnFaturas.Size = new Size(110, 28);
            this.btnFaturas.TabIndex = 9;
            this.btnFaturas.Tag = "3";
            this.btnFaturas.Text = "Faturas";
            this.btnFaturas.UseVisualStyleBackColor = true;
            this.btnFaturas.Click += new EventHandler(this.btnFaturas_Click);
            // 
            // btnBaixar
            // 
            this.btnBaixar.Dock = DockStyle.Right;
            this.btnBaixar.Location = new Point(475, 0);
            this.btnBaixar.Name = "btnBaixar";
            this.btnBaixar.Size = new Size(110, 28);
            this.btnBaixar.TabIndex = 8;
            this.btnBaixar.Tag = "3";
            this.btnBaixar.Text = "Baixar";
            this.btnBaixar.UseVisualStyleBackColor = true;
            this.btnBaixar.Click += new EventHandler(this.btnBaixar_Click);
            // 
            // btnSelecionar
            // 
            this.btnSelecionar.Dock = DockStyle.Right;
            this.btnSelecionar.Location = new Point(585, 0);
            this.btnSelecionar.Name = "btnSelecionar";
            this.btnSelecionar.Size = new Size(110, 28);
            this.btnSelecionar.TabIndex = 6;
            this.btnSelecionar.Tag = "3";
            this.btnSelecionar.Text = "Selecionar";
            this.btnSelecionar.UseVisualStyleBackColor = true;
            this.btnSelecionar.Click += new EventHandler(this.btnSelecionar_Click);
            // 
            // btnVisualizar
            // 
            this.btnVisualizar.Dock = DockStyle.Right;
            this.btnVisualizar.Location = new Point(695, 0);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new Size(110, 28);
            this.btnVisualizar.TabIndex = 7;
            this.btnVisualizar.Tag = "3";
            this.btnVisualizar.Text = "Visualizar";
            this.btnVisualizar.UseVisualStyleBackColor = true;
            this.btnVisualizar.Click += new EventHandler(this.btnVisualizar_Click);
            // 
            // btnTutorial
            // 
            this.btnTutorial.Dock = DockStyle.Left;
            this.btnTutorial.Image = Properties.Resources.Youtube_Animado;
            this.btnTutorial.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnTutorial.Location = new Point(0, 0);
            this.btnTutorial.Name = "btnTutorial";
            this.btnTutorial.Padding = new Padding(5, 0, 5, 0);
            this.btnTutorial.Size = new Size(90, 28);
            this.btnTutorial.TabIndex = 5;
            this.btnTutorial.Tag = "3";
            this.btnTutorial.Text = "Tutorial";
            this.btnTutorial.TextAlign = ContentAlignment.MiddleRight;
            this.btnTutorial.UseVisualStyleBackColor = true;
            this.btnTutorial.Click += new EventHandler(this.btnTutorial_Click);
            // 
            // btnNotas
            // 
            this.btnNotas.Dock = DockStyle.Right;
            this.btnNotas.Location = new Point(805, 0);
            this.btnNotas.Name = "btnNotas";
            this.btnNotas.Size = new Size(110, 28);
            this.btnNotas.TabIndex = 0;
            this.btnNotas.Tag = "3";
            this.btnNotas.Text = "Notas";
            this.btnNotas.UseVisualStyleBackColor = true;
            this.btnNotas.Visible = false;
            this.btnNotas.Click += new EventHandler(this.btnNotas_Click);
            // 
            // btnFinalizar
            // 
            this.btnFinalizar.Dock = DockStyle.Right;
            this.btnFinalizar.Location = new Point(915, 0);
            this.btnFinalizar.Name = "btnFinalizar";
            this.btnFinalizar.Size = new Size(110, 28);
            this.btnFinalizar.TabIndex = 1;
            this.btnFinalizar.Tag = "3";
            this.btnFinalizar.Text = "Finalizar";
            this.btnFinalizar.UseVisualStyleBackColor = true;
            this.btnFinalizar.Click += new EventHandler(this.btnFinalizar_Click);
            // 
            // gpbCabecalho
            // 
            this.gpbCabecalho.Controls.Add(this.groupBox1);
            this.gpbCabecalho.Controls.Add(this.label14);
            this.gpbCabecalho.Controls.Add(this.label1);
            this.gpbCabecalho.Controls.Add(this.txtTotal);
            this.gpbCabecalho.Controls.Add(this.txtNumero);
            this.gpbCabecalho.Controls.Add(this.label13);
            this.gpbCabecalho.Controls.Add(this.txtSerie);
            this.gpbCabecalho.Controls.Add(this.txtAcrescimo);
            this.gpbCabecalho.Controls.Add(this.label2);
            this.gpbCabecalho.Controls.Add(this.label11);
            this.gpbCabecalho.Controls.Add(this.txtModelo);
            this.gpbCabecalho.Controls.Add(this.txtDesconto);
            this.gpbCabecalho.Controls.Add(this.label7);
            this.gpbCabecalho.Controls.Add(this.label9);
            this.gpbCabecalho.Controls.Add(this.dtpEmissao);
            this.gpbCabecalho.Controls.Add(this.txtSubtotal);
            this.gpbCabecalho.Controls.Add(this.dtpChegada);
            this.gpbCabecalho.Controls.Add(this.label12);
            this.gpbCabecalho.Controls.Add(this.label10);
            this.gpbCabecalho.Dock = DockStyle.Top;
            this.gpbCabecalho.Location = new Point(0, 0);
            this.gpbCabecalho.Name = "gpbCabecalho";
            this.gpbCabecalho.Size = new Size(1027, 130);
            this.gpbCabecalho.TabIndex = 0;
            this.gpbCabecalho.TabStop = false;
            this.gpbCabecalho.Text = "Cabeçalho";
            // 
            // uscNota
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gpbCabecalho);
            this.Controls.Add(this.panel4);
            this.Name = "uscNota";
            this.Size = new Size(1027, 413);
            this.Tag = "Importação de Nota";
            this.Load += new EventHandler(this.uscNota_Load);
            ((ISupportInitialize)this.dgvLista).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.gpbSelecioandos.ResumeLayout(false);
            this.gpbSelecioandos.PerformLayout();
            this.gpbEmAberto.ResumeLayout(false);
            this.gpbEmAberto.PerformLayout();
            this.gpbAVencer.ResumeLayout(false);
            this.gpbAVencer.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gpbDetalhamento.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.gpbCabecalho.ResumeLayout(false);
            this.gpbCabecalho.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Dispose frees this container only when it has been assigned.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Read-only grid with full-row selection. Rows cannot be added, deleted or resized by the
        /// user.
        /// </summary>
        private DataGridView dgvLista;
        private Panel panel1;
        private GroupBox gpbSelecioandos;
        private TextBox txtValorUnitario;
        private GroupBox gpbEmAberto;
        private TextBox txtCustoUnitario;
        private GroupBox gpbAVencer;
        private TextBox txtUltimoCusto;
        private GroupBox groupBox1;
        private TextBox txtFornecedor;
        /// <summary>
        /// Shows the supplier's stored document through a fixed mask.
        /// </summary>
        private MaskedTextBox mskCnpj;
        private Label label7;
        private TextBox txtModelo;
        private Label label2;
        private TextBox txtSerie;
        private Label label1;
        private TextBox txtNumero;
        private Label label12;
        private Label label10;
        /// <summary>
        /// The only editable header field. btnFinalizar saves its value as the arrival date.
        /// </summary>
        private DateTimePicker dtpChegada;
        /// <summary>
        /// Disabled, so emission always shows the stored date.
        /// </summary>
        private DateTimePicker dtpEmissao;
        private Label label14;
        private TextBox txtTotal;
        private Label label13;
        private TextBox txtAcrescimo;
        private Label label11;
        private TextBox txtDesconto;
        private Label label9;
        private TextBox txtSubtotal;
        private GroupBox groupBox2;
        private Panel panel4;
        /// <summary>
        /// Hidden in the layout.
        /// </summary>
        private Button btnNotas;
        private Button btnFinalizar;
        private GroupBox gpbCabecalho;
        private Button btnCadastro;
        private TextBox txtCodigoFornecedor;
        private GroupBox gpbDetalhamento;
        private GroupBox groupBox6;
        private TextBox txtDescontoUnitario;
        private GroupBox groupBox5;
        private TextBox txtAcrescimoUnitario;
        private Button btnTutorial;
        private Button btnSelecionar;
        private Button btnRelacionamento;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        /// <summary>
        /// Shows the related-item percentage. btnFinalizar parses this text to decide whether
        /// finalizing is allowed.
        /// </summary>
        private TextBox txtProgresso;
        private Button btnDetalhar;
        private Button btnVisualizar;
        private GroupBox groupBox7;
        private TextBox txtQuantidadeFinal;
        private Button btnBaixar;
        /// <summary>
        /// Its image flags a note without an invoice number in its billing data.
        /// </summary>
        private Button btnFaturas;
        private Button btnMonitor;
        /// <summary>
        /// Hidden column holding the stored item Id, read by the buttons and the detail panel.
        /// </summary>
        private DataGridViewTextBoxColumn cId;
        private DataGridViewTextBoxColumn cCodigo;
        private DataGridViewTextBoxColumn cDescricao;
        private DataGridViewTextBoxColumn cUnidade;
        private DataGridViewTextBoxColumn cQuantidade;
        private DataGridViewTextBoxColumn cSubtotal;
        private DataGridViewTextBoxColumn cTotal;
        /// <summary>
        /// Read by VerificarBarras. An empty value marks a row with no internal product.
        /// </summary>
        private DataGridViewTextBoxColumn cCodigoInterno;
        private DataGridViewTextBoxColumn cDescricaoInterna;
        /// <summary>
        /// Hidden column holding the barcode, read by VerificarBarras and btnRelacionamento.
        /// </summary>
        private DataGridViewTextBoxColumn cBarras;
        private Button btnPrecos;

        /// <summary>
        /// One grid row together with the extra fields the detail panel and the new-product form
        /// need.
        /// </summary>
        private class ModelItens
        {
            /// <summary>
            /// Id of the stored EntradaTempItem, used to find the row from the grid's cId cell.
            /// </summary>
            public int Id { get; set; }

            /// <summary>
            /// Quantity in supplier units, before scaling by Proporcao.
            /// </summary>
            public decimal Quantidade { get; set; }

            public decimal Subtotal { get; set; }

            public decimal Total { get; set; }

            /// <summary>
            /// Internal product code. It is null when the item has no product or has more than one
            /// relationship.
            /// </summary>
            public int? CodigoInterno { get; set; }

            /// <summary>
            /// ICMS CST or CSOSN code of the item. It is passed as text to the new-product form.
            /// </summary>
            public int CST { get; set; }

            /// <summary>
            /// Internal units per supplier unit, taken from the relationship. 1 when there is no
            /// relationship.
            /// </summary>
            public decimal Proporcao { get; set; }

            /// <summary>
            /// Supplier product code with leading zeros trimmed.
            /// </summary>
            public string Codigo { get; set; } = string.Empty;

            public string Descricao { get; set; } = string.Empty;

            public string Unidade { get; set; } = string.Empty;

            /// <summary>
            /// Becomes null when no product is found, because it is set from prod?.Descricao.
            /// </summary>
            public string DescricaoInterna { get; set; } = string.Empty;

            /// <summary>
            /// Empty when the note had no barcode or the "SEM GTIN" marker.
            /// </summary>
            public string Barras { get; set; } = string.Empty;

            /// <summary>
            /// Passed to the new-product form together with CEST.
            /// </summary>
            public string NCM { get; set; } = string.Empty;

            public string CEST { get; set; } = string.Empty;
        }
    }
}
