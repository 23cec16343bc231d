/*
 * Links one line item of an imported temporary entry (EntradaTempItem) to a registered Produto,
 * and saves that link as a Relacionamento keyed by supplier code and the supplier's product code,
 * together with a proportion. On load the form caches the active products, fills the note fields
 * from the item and counts the existing links. More than one link switches to split mode
 * (desmembramento), which lists one row per linked product. Otherwise the latest link fills the
 * product fields. The quantity, proportion, cost, price, margin and markup boxes recalculate one
 * another through TextChanged handlers, and each handler acts only while its own box has focus, so
 * values written by code do not set off chains of updates. Each database operation opens and
 * disposes its own context from Data.Banco.Conexao, so entities are never shared between methods.
 */
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Serilog;
using Microsoft.EntityFrameworkCore;

namespace Belvabex.Lite.Views.Estoque.Notas.Importacao
{
    public partial class frmRelacionamento : Form
    {
        public uscNota uscN { get; set; }

        /// <summary>
        /// Set from whichever product is loaded. It decides whether quantities and the cost
        /// placeholder are written with three decimals or as whole numbers, and whether a
        /// non-integer final quantity is flagged.
        /// </summary>
        public bool Fracionado { get; set; }
        /// <summary>
        /// Id of the EntradaTempItem being linked. Zero skips CarregarItemNota in Load, but
        /// VerificarRelacionamento, CarregarRelacionamento and both save methods look it up with
        /// First, which throws when no row matches.
        /// </summary>
        public int ItemId { get; set; }
        /// <summary>
        /// When above zero, it replaces the item's own Codigo as the product shown first by
        /// CarregarItemNota.
        /// </summary>
        public int CodigoCadastrado { get; set; }
        public int EntradaId { get; set; }
        /// <summary>
        /// Set only by CarregarRelacionamento when it finds a link. btnCancelar_Click refuses to
        /// act while it is zero.
        /// </summary>
        public int RelacionamentoId { get; set; }
        /// <summary>
        /// The item's vTotal, which is the note's total value rather than a unit price.
        /// CalcularCusto divides it by the final quantity to get the unit cost.
        /// </summary>
        public decimal CustoNota { get; set; }


        /// <summary>
        /// Assigned by CarregarDesmembramento. CustoDesmembramento reads it and returns zero while
        /// it is still null.
        /// </summary>
        public EntradaTemp entradaNota { get; set; }
        /// <summary>
        /// Reassigned by CarregarItemNota and VerificarRelacionamento. CarregarDesmembramento reads
        /// its vTotal, so one of those two must run first.
        /// </summary>
        public EntradaTempItem? entradaItem { get; set; }

        /// <summary>
        /// In-memory snapshot of products that are not deleted and are active, with Unidade loaded.
        /// It is filled once in Load, and FiltrarProdutos searches it instead of the database, so
        /// products created while the form is open are not offered.
        /// </summary>
        private List<Produto>? ListaProdutos { get; set; }



        public frmRelacionamento(int entradaId, int itemId = 0, int codigoCadastrado = 0)
        {
            InitializeComponent();
            // Height 320 hides the split section. ckbDesmembramento_CheckedChanged switches
            // between 320 and 520.
            this.Height = 320;
            ItemId = itemId;
            EntradaId = entradaId;
            CodigoCadastrado = codigoCadastrado;
        }

        private void frmRelacionamento_Load(object sender, EventArgs e)
        {
            // Order matters here. The product cache is filled before any filtering can happen, and
            // Redefinir resets the boxes before the item fields are written. CarregarItemNota
            // supplies CustoNota and the note quantity that the later calculations read.
            // VerificarRelacionamento may then replace the product and proportion, and the final
            // four calls recompute from whatever ended up in the boxes.
            ListarProdutos();
            Redefinir();

            if (ItemId > 0)
            {
                CarregarItemNota(ItemId);
            }

            VerificarRelacionamento();
            CalcularQuantidadeFinal();
            CalcularCusto();
            CalcularMargem();
            CalcularMarkup();
        }
        /// <summary>
        /// Resets the form for a new link through LimparObjetos.LimparTodos. It then writes the
        /// cost placeholder as "1.000" for a fractional product or "1" otherwise.
        /// </summary>
        void Redefinir()
        {

            Lite.Help.LimparObjetos.LimparTodos(this);
            this.txtCodigo.Focus();

            if (Fracionado)
                txtCusto.Text = String.Format("{0:0.000}", 1);
            else
                txtCusto.Text = String.Format("{0:0}", 1);
            txtBarras.Text = string.Empty;
        }

        /// <summary>
        /// Prepares for the next split row after one is added or removed. It clears only the
        /// chosen-product fields and resets proportion to 1.0000, final quantity to 1.000 and
        /// price, margin and markup to 0.00. The note item fields are kept, unlike in Redefinir.
        /// </summary>
        void RedefinirDesmembramento()
        {
            this.txtCodigo.Focus();

            txtCodigo.Text = string.Empty;
            txtBarras.Text = string.Empty;
            txtDescricao.Text = string.Empty;
            txtProporcaoPara.Text = "1.0000";
            txtQtdFinal.Text = "1.000";
            txtPreco.Text = "0.00";
            txtMargem.Text = "0.00";
            txtMarkup.Text = "0.00";

            if (Fracionado)
                txtCusto.Text = String.Format("{0:0.000}", 1);
            else
                txtCusto.Text = String.Format("{0:0}", 1);
        }

        private void CarregarItemNota(int itemId)
        {
            using var db = Data.Banco.Conexao();

            // If no item has this Id, entradaItem becomes null and none of the boxes change.
            entradaItem = db.EntradaTempItem.FirstOrDefault(x => x.Id == itemId);

            if (entradaItem != null)
            {
                CustoNota = entradaItem.vTotal;
                txtNotaCodigo.Text = entradaItem.CodigoFornecedor.ToString();
                txtNotaDescricao.Text = entradaItem.Descricao.ToString();
                txtNotaUnidade.Text = entradaItem.Unidade.ToString();
                // Shown with three decimals. CalcularQuantidadeFinal, CalcularProporcao and the
                // split methods parse this box back into a number.
                txtQtdNota.Text = String.Format("{0:0.000}", entradaItem.Quantidade);
                txtPorporcaoDe.Text = "1";
                txtProporcaoPara.Text = "1.0000";

                // Ver relacionamento
                int codigo = entradaItem.Codigo;

                // The item's own Codigo is replaced by CodigoCadastrado when one was passed.
                if (CodigoCadastrado > 0)
                {
                    codigo = CodigoCadastrado;
                }

                // A zero or unknown code makes CarregarProduto return false, which leaves the
                // product fields blank.
                CarregarProduto(codigo);
            }
        }

        public void ListarProdutos()
        {

            using var db = Data.Banco.Conexao();

            // Filters on Excluido and Ativo. CarregarProduto checks only Excluido, so a typed code
            // can load an inactive product that the search list never offers.
            ListaProdutos = db.Produto.Include(X => X.Unidade).Where(x => x.Excluido == false && x.Ativo).ToList();

        }

        /// <summary>
        /// Builds the drop-down under the description box. It projects the cached products, keeps
        /// those whose description contains the typed text after both sides have accents removed
        /// and are lower-cased, and shows the first 30 by description.
        /// </summary>
        public void FiltrarProdutos()
        {

            using var db = Data.Banco.Conexao();

            var itens = ListaProdutos.Select(x =>
                                          new
                                          {
                                              Codigo = x.Codigo,
                                              Descricao = x.Descricao,
                                              Unidade = x.Unidade.Descricao,
                                              Preco1 = x.Preco1,
                                          }).ToList();

            if (!string.IsNullOrEmpty(txtDescricao.Text.Trim()))
            {
                string desc = txtDescricao.Text.ToLowerInvariant();
                itens = itens.Where(x => Belvabex.Util.Util.RemoverAcentos(x.Descricao).ToLowerInvariant()
                    .Contains(Belvabex.Util.Util.RemoverAcentos(desc))).ToList();
            }

            // At most 30 rows are bound, while the height below is based on the full match count,
            // capped at six rows.
            dgvItens.DataSource = itens.OrderBy(x => x.Descricao).Take(30).ToList();

            if (itens.Count() > 0)
            {

                int total = itens.Count();

                // Each row is 23 px high (RowTemplate.Height) and 2 px is added for the border.
                // For example, 10 matches give 6*23+2 = 140 px and 3 matches give 71 px.
                if (total > 6)
                    total = 6;

                // panDescricao's location is relative to its table layout, while dgvItens belongs
                // to the form. The offsets move the grid under the box: X 178+6 = 184, and Y
                // 21+119 = 140, which is the box's bottom edge in form coordinates (21+19+78+22).
                this.dgvItens.Location = new System.Drawing.Point(this.panDescricao.Location.X + 6, this.panDescricao.Location.Y + 119);
                this.dgvItens.Width = this.panDescricao.Width;
                this.dgvItens.Height = (total * 23) + 2;

                this.dgvItens.Visible = true;
            }
            else
            {
                this.dgvItens.Visible = false;
            }

            // Clears the highlight so no row appears chosen until the user moves into the grid
            // with Down.
            if (dgvItens.CurrentRow != null)
                dgvItens.CurrentRow.Selected = false;

        }

        /// <summary>
        /// Looks a product up by code. The barcode is used only when the code is zero or less and a
        /// barcode was given. Both paths need a product that is not deleted and whose Unidade
        /// exists, and they return true only then. Fracionado is taken from that product.
        /// </summary>
        private bool CarregarProduto(int Codigo, string barras = "")
        {
            using var db = Data.Banco.Conexao();

            if (Codigo > 0)
            {
                var produto = db.Produto.Where(x => x.Codigo == Codigo && x.Excluido == false).FirstOrDefault();
                if (produto != null)
                {
                    var unidade = db.Unidade.FirstOrDefault(X => X.Id == produto.UnidadeId);
                    if (unidade != null)
                    {
                        Fracionado = produto.Fracionado;
                        txtCodigo.Text = produto.Codigo.ToString();
                        txtBarras.Text = produto.Barras;
                        txtDescricao.Text = produto.Descricao;
                        txtUnidade.Text = unidade.Descricao;
                        txtPreco.Text = String.Format("{0:0.00}", produto.Preco1);
                        txtDescricao.Focus();
                        this.dgvItens.Visible = false;

                        // The price has just changed, so margin and markup are recomputed against
                        // the current cost.
                        CalcularMargem();
                        CalcularMarkup();

                        return true;
                    }
                }
            }
            else if (barras != "")
            {
                var produto = db.Produto.Where(x => x.Barras == barras && x.Excluido == false).FirstOrDefault();
                if (produto != null)
                {
                    var unidade = db.Unidade.FirstOrDefault(X => X.Id == produto.UnidadeId);
                    if (unidade != null)
                    {
                        Fracionado = produto.Fracionado;
                        txtCodigo.Text = produto.Codigo.ToString();
                        txtBarras.Text = produto.Barras;
                        txtDescricao.Text = produto.Descricao;
                        txtUnidade.Text = unidade.Descricao;
                        txtPreco.Text = String.Format("{0:0.00}", produto.Preco1);
                        txtDescricao.Focus();
                        this.dgvItens.Visible = false;

                        CalcularMargem();
                        CalcularMarkup();

                        return true;
                    }
                }
            }

            return false;

        }


        /// <summary>
        /// Colours the final-quantity box red when a whole-unit product would receive a fraction.
        /// For example, 2.5 % 1 = 0.5, which is above zero and so flagged.
        /// </summary>
        void VerificarFracionamento(decimal quantidadeFinal)
        {
            txtQtdFinal.BackColor = Color.White;
            if (!Fracionado && quantidadeFinal % 1 > 0)
            {
                txtQtdFinal.BackColor = Color.Red;
            }

        }

        /// <summary>
        /// Final quantity is the note quantity times the proportion. Text that fails to parse
        /// counts as zero. For example, 12 × 0.5 gives 6, while 10 × 0.25 gives 2.5, which turns
        /// the box red for a non-fractional product and is then written with no decimals.
        /// </summary>
        void CalcularQuantidadeFinal()
        {
            decimal.TryParse(txtQtdNota.Text, out decimal quantidadeNota);
            decimal.TryParse(txtProporcaoPara.Text, out decimal proporcao);
            decimal quantidadeFinal = 0;

            quantidadeFinal = quantidadeNota * proporcao;
            VerificarFracionamento(quantidadeFinal);

            if (Fracionado)
                txtQtdFinal.Text = String.Format("{0:0.000}", quantidadeFinal);
            else
                txtQtdFinal.Text = String.Format("{0:0}", quantidadeFinal);

            // Cost depends on the final quantity just written, so it is recalculated here.
            CalcularCusto();

        }

        /// <summary>
        /// Inverse of CalcularQuantidadeFinal: the proportion is the final quantity divided by the
        /// note quantity. For example, a final quantity of 18 against a note quantity of 12 gives
        /// 1.5000. A note quantity that is zero or fails to parse makes the decimal division throw
        /// DivideByZeroException.
        /// </summary>
        void CalcularProporcao()
        {
            decimal.TryParse(txtQtdNota.Text, out decimal quantidadeNota);
            decimal.TryParse(txtQtdFinal.Text, out decimal quantidadeFinal);
            decimal proporcao = 0;

            proporcao = quantidadeFinal / quantidadeNota;
            txtProporcaoPara.Text = String.Format("{0:0.0000}", proporcao);
            VerificarFracionamento(quantidadeFinal);

            CalcularCusto();
        }

        /// <summary>
        /// Unit cost is CustoNota divided by the final quantity. In split mode the summed quantity
        /// of the saved split rows is added first. For example, a total of 120, a final quantity of
        /// 10 and split rows totalling 20 give 120/30 = 4.00. A quantity of zero or less leaves the
        /// cost at 0.00.
        /// </summary>
        void CalcularCusto()
        {
            decimal.TryParse(txtQtdFinal.Text, out decimal quantidadeFinal);

            decimal custo = 0;

            if (ckbDesmembramento.Checked)
            {
                var custoD = CustoDesmembramento();
                quantidadeFinal = quantidadeFinal + custoD;
            }

            if (quantidadeFinal > 0)
                custo = CustoNota / quantidadeFinal;

            txtCusto.Text = String.Format("{0:0.00}", custo);
        }

        /// <summary>
        /// Counts the links stored for this supplier and this supplier product code to choose the
        /// mode. More than one link means a split, and anything else is treated as a single link.
        /// </summary>
        void VerificarRelacionamento()
        {
            using var db = Data.Banco.Conexao();

            // First throws when ItemId has no row, which happens for example when the form was
            // built with the default ItemId of zero.
            entradaItem = db.EntradaTempItem.First(x => x.Id == ItemId);
            var entradaNota = db.EntradaTemp.First(x => x.Id == entradaItem.EntradaTempId);

            int.TryParse(txtCodigo.Text, out int CodigoProduto);

            var relacionamentos = db.Relacionamento.Where(x => x.CodProdFornecedor == entradaItem.CodigoFornecedor && x.CodFornecedor == entradaNota.FornecedorCodigo).ToList();
            if (relacionamentos.Count > 1)
            {
                // Setting Checked raises CheckedChanged when the value changes, and that handler
                // already enlarges the form and loads the grid. The call that follows loads it
                // again.
                ckbDesmembramento.Checked = true;
                CarregarDesmembramento();
            }
            else
                CarregarRelacionamento();

        }

        void CarregarRelacionamento()
        {
            using var db = Data.Banco.Conexao();

            var entradaItem = db.EntradaTempItem.First(x => x.Id == ItemId);
            var entradaNota = db.EntradaTemp.First(x => x.Id == entradaItem.EntradaTempId);
            Relacionamento relacionamento = null;

            // Matches on the supplier code shown in txtNotaCodigo. When several links exist,
            // ordering by Id and taking the last picks the most recently inserted one.
            relacionamento = db.Relacionamento.Where(x => x.CodProdFornecedor == txtNotaCodigo.Text && x.CodFornecedor == entradaNota.FornecedorCodigo).OrderBy(x => x.Id).LastOrDefault();
            if (relacionamento != null)
            {
                this.RelacionamentoId = relacionamento.Id;

                txtProporcaoPara.Text = String.Format("{0:0.0000}", relacionamento.Proporcao);

                // This runs before the product is loaded, so it still uses the previous
                // Fracionado. The call after the product lookup recomputes with the product's own
                // setting.
                CalcularQuantidadeFinal();
                CalcularCusto();

                var produto = db.Produto.Include(x => x.Unidade).Where(x => x.Codigo == relacionamento.CodProd).FirstOrDefault();
                if (produto != null)
                {
                    Fracionado = produto.Fracionado;
                    txtCodigo.Text = relacionamento.CodProd.ToString();
                    txtBarras.Text = produto.Barras;
                    txtDescricao.Text = produto.Descricao;
                    txtPreco.Text = String.Format("{0:0.00}", produto.Preco1);
                    txtUnidade.Text = String.Format("{0:0.00}", produto.Unidade.Descricao);
                    CalcularQuantidadeFinal();
                }
            }
        }

        /// <summary>
        /// Saves a single (non-split) link. In split mode with more than one grid row it only
        /// closes the form, because each row was already saved through Adicionar. Otherwise it
        /// needs a positive code and a product with a unit, and then it reuses the first link for
        /// this supplier and product code or creates a new one.
        /// </summary>
        void SalvarRelacionamento()
        {
            if (ckbDesmembramento.Checked)
            {
                if (dgvDesmembramento.Rows.Count > 1)
                {
                    this.Close();
                    return;
                }
            }

            int.TryParse(txtCodigo.Text, out int Codigo);

            if (Codigo > 0)
            {
                using var db = Data.Banco.Conexao();

                var produto = db.Produto.Where(x => x.Codigo == Codigo).FirstOrDefault();
                if (produto != null)
                {

                    var unidade = db.Unidade.Where(x => x.Id == produto.UnidadeId).FirstOrDefault();

                    if (unidade != null)
                    {

                        decimal.TryParse(txtPreco.Text, out decimal preco);
                        decimal.TryParse(txtProporcaoPara.Text, out decimal proporcao);
                        decimal.TryParse(txtQtdFinal.Text, out decimal quantidadeFinal);

                        // A blank or unparsable proportion is stored as 1 instead of 0.
                        if (proporcao == 0)
                            proporcao = 1;

                        var entradaItem = db.EntradaTempItem.First(x => x.Id == ItemId);
                        var entradaNota = db.EntradaTemp.First(x => x.Id == entradaItem.EntradaTempId);

                        // The lookup ignores CodProd, so saving over an existing link points it at
                        // the newly chosen product.
                        var relacionamento = db.Relacionamento.Where(x => x.CodProdFornecedor == txtNotaCodigo.Text && x.CodFornecedor == entradaNota.FornecedorCodigo).FirstOrDefault();
                        if (relacionamento == null)
                        {
                            relacionamento = new Relacionamento();
                            relacionamento.Guid = Guid.NewGuid();
                            relacionamento.Data = DateTime.Now;
                        }

                        relacionamento.CodProd = produto.Codigo;
                        relacionamento.Desmembramento = false;
                        relacionamento.CodFornecedor = entradaNota.FornecedorCodigo;
                        relacionamento.CodProdFornecedor = entradaItem.CodigoFornecedor;
                        relacionamento.Proporcao = proporcao;
                        relacionamento.UsuarioId = Dados.Usuario.Id;
                        relacionamento.Desmembramento = false;
                        // A typed price above zero is written back to the product's Preco1 in the
                        // same context, so it is saved together with the link.
                        if (preco > 0)
                        {
                            if (produto.Preco1 != preco)
                                produto.Preco1 = preco;
                        }

                        // An Id of zero means the link is not in the database yet. An existing
                        // link gets the item assignment now so that the change tracker sees it.
                        if (relacionamento.Id == 0)
                        {
                            db.Relacionamento.Add(relacionamento);
                        }
                        else
                        {
                            entradaItem.ProdutoId = produto.Id;
                            entradaItem.Codigo = produto.Codigo;
                        }



                        try
                        {

                            // When the link and item already hold these exact values, EF tracks no
                            // changes and the form simply closes.
                            if (db.ChangeTracker.HasChanges())
                            {

                                // SaveChanges returns the number of rows written, so zero means
                                // nothing was saved.
                                if (db.SaveChanges() > 0)
                                {
                                    // A second save marks the note item as linked to the product.
                                    // For a new link this is the first time the item is updated.
                                    entradaItem.ProdutoId = produto.Id;
                                    entradaItem.Codigo = produto.Codigo;
                                    db.SaveChanges();

                                    if (ItemId > 0)
                                    {
                                        // When the form was opened for a specific item it closes
                                        // after saving, otherwise it resets for another link.
                                        this.btnSair.PerformClick();
                                    }
                                    else
                                    {
                                        Redefinir();
                                    }

                                }
                                else
                                {
                                    MessageBox.Show("Falha ao salvar o relacionamento.", "Falha", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);

                                }
                            }
                            else
                            {
                                this.Close();
                            }

                        }
                        catch (Exception ex)
                        {
                            // The exception is logged through Serilog and its message is shown to
                            // the user, so the form stays open with the typed values intact.
                            Log.Error(ex, ex.Message);

                            MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds or updates one split row. Unlike SalvarRelacionamento, the lookup also matches
        /// CodProd, so each product gets its own link for the same supplier item, and the row is
        /// flagged Desmembramento. After saving, the grid is reloaded and the input fields are
        /// reset so the form stays open for the next row.
        /// </summary>
        void SalvarDesmembramento()
        {
            int.TryParse(txtCodigo.Text, out int Codigo);

            if (Codigo > 0)
            {
                using var db = Data.Banco.Conexao();

                var produto = db.Produto.Where(x => x.Codigo == Codigo).FirstOrDefault();
                if (produto != null)
                {

                    var unidade = db.Unidade.Where(x => x.Id == produto.UnidadeId).FirstOrDefault();

                    if (unidade != null)
                    {

                        decimal.TryParse(txtPreco.Text, out decimal preco);
                        decimal.TryParse(txtProporcaoPara.Text, out decimal proporcao);
                        decimal.TryParse(txtQtdFinal.Text, out decimal quantidadeFinal);

                        if (proporcao == 0)
                            proporcao = 1;

                        var entradaItem = db.EntradaTempItem.First(x => x.Id == ItemId);
                        var entradaNota = db.EntradaTemp.First(x => x.Id == entradaItem.EntradaTempId);

                        // Including CodProd in the match is what lets several links coexist for a
                        // single supplier product code.
                        var relacionamento = db.Relacionamento.Where(x => x.CodProdFornecedor == txtNotaCodigo.Text && x.CodFornecedor == entradaNota.FornecedorCodigo && x.CodProd == produto.Codigo).FirstOrDefault();
                        if (relacionamento == null)
                        {
                            relacionamento = new Relacionamento();
                            relacionamento.Guid = Guid.NewGuid();
                            relacionamento.Data = DateTime.Now;
                        }

                        relacionamento.CodProd = produto.Codigo;
                        relacionamento.Desmembramento = false;
                        relacionamento.CodFornecedor = entradaNota.FornecedorCodigo;
                        relacionamento.CodProdFornecedor = entradaItem.CodigoFornecedor;
                        relacionamento.Proporcao = proporcao;
                        relacionamento.UsuarioId = Dados.Usuario.Id;
                        relacionamento.Desmembramento = true;
                        if (preco > 0)
                        {
                            if (produto.Preco1 != preco)
                                produto.Preco1 = preco;
                        }

                        if (relacionamento.Id == 0)
                        {
                            db.Relacionamento.Add(relacionamento);
                        }
                        else
                        {
                            entradaItem.ProdutoId = produto.Id;
                            entradaItem.Codigo = produto.Codigo;
                        }



                        try
                        {

                            // When nothing changed, no branch runs, so no message appears and the
                            // grid is not refreshed.
                            if (db.ChangeTracker.HasChanges())
                            {

                                if (db.SaveChanges() > 0)
                                {
                                    entradaItem.ProdutoId = produto.Id;
                                    entradaItem.Codigo = produto.Codigo;
                                    db.SaveChanges();

                                    CarregarDesmembramento();
                                    RedefinirDesmembramento();

                                }
                                else
                                {
                                    MessageBox.Show("Falha ao salvar o relacionamento.", "Falha", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);

                                }
                            }

                        }
                        catch (Exception ex)
                        {
                            Log.Error(ex, ex.Message);

                            MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Derives the price from the markup and cost through Calculos.CalcularPrecoPorMarkup. A
        /// cost of zero or less, or one that fails to parse, skips the call and writes 0.00.
        /// </summary>
        void CalcularPrecoMarkup()
        {
            decimal preco = 0;
            decimal markup = 0;
            decimal custo = 0;

            if (!string.IsNullOrWhiteSpace(txtMarkup.Text))
            {
                decimal.TryParse(txtMarkup.Text, out markup);
            }
            if (!string.IsNullOrWhiteSpace(txtCusto.Text))
            {
                decimal.TryParse(txtCusto.Text, out custo);
            }

            if (custo > 0)
            {

                preco = Calculos.CalcularPrecoPorMarkup(markup, custo);
            }

            txtPreco.Text = string.Format("{0:0.00}", preco) ?? "";
        }

        /// <summary>
        /// Same as CalcularPrecoMarkup but uses the margin through Calculos.CalcularPrecoPorMargem,
        /// and it likewise writes 0.00 when the cost is not positive.
        /// </summary>
        void CalcularPrecoMargem()
        {
            decimal preco = 0;
            decimal margem = 0;
            decimal custo = 0;

            if (!string.IsNullOrWhiteSpace(txtMargem.Text))
            {
                decimal.TryParse(txtMargem.Text, out margem);
            }
            if (!string.IsNullOrWhiteSpace(txtCusto.Text))
            {
                decimal.TryParse(txtCusto.Text, out custo);
            }

            if (custo > 0)
            {

                preco = Calculos.CalcularPrecoPorMargem(margem, custo);
            }

            txtPreco.Text = string.Format("{0:0.00}", preco) ?? "";
        }

        /// <summary>
        /// Inverse of CalcularPrecoMarkup: it recomputes markup from the current price and cost.
        /// Unlike the price methods it calls Calculos even when the cost is zero.
        /// </summary>
        void CalcularMarkup()
        {
            decimal preco = 0;
            decimal custo = 0;

            if (!string.IsNullOrWhiteSpace(txtPreco.Text))
            {
                decimal.TryParse(txtPreco.Text, out preco);
            }
            if (!string.IsNullOrWhiteSpace(txtCusto.Text))
            {
                decimal.TryParse(txtCusto.Text, out custo);
            }

            decimal markup = 100;
            markup = Calculos.CalcularMarkup(preco, custo);

            txtMarkup.Text = string.Format("{0:0.00}", markup) ?? "";
        }

        /// <summary>
        /// Recomputes margin from the current price and cost. Like CalcularMarkup, it does not
        /// guard against a zero cost.
        /// </summary>
        void CalcularMargem()
        {
            decimal preco = 0;
            decimal custo = 0;

            if (!string.IsNullOrWhiteSpace(txtPreco.Text))
            {
                decimal.TryParse(txtPreco.Text, out preco);
            }
            if (!string.IsNullOrWhiteSpace(txtCusto.Text))
            {
                decimal.TryParse(txtCusto.Text, out custo);
            }

            decimal margem = 0;
            margem = Calculos.CalcularMargem(preco, custo);
            txtMargem.Text = string.Format("{0:0.00}", margem) ?? "";
        }
        #region Controles

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            SalvarRelacionamento();
        }





        /// <summary>
        /// Filters only while the user is typing, so text written by CarregarProduto does not
        /// reopen the list. The code box is cleared because saving reads txtCodigo, which forces a
        /// product to be picked again after the description is edited.
        /// </summary>
        private void txtDescricao_TextChanged(object sender, EventArgs e)
        {
            if (txtDescricao.ContainsFocus)
            {
                if (!string.IsNullOrEmpty(txtDescricao.Text))
                {
                    FiltrarProdutos();
                    this.txtCodigo.Text = string.Empty;
                }
                else
                {
                    dgvItens.Visible = false;
                }
            }
        }

        /// <summary>
        /// Keyboard handling for the drop-down. Escape and Up on the first row return to the
        /// description box, and Enter loads the product in the current row through its code column.
        /// </summary>
        private void dgvItens_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Escape)
            {
                this.txtDescricao.Focus();
                this.dgvItens.Visible = false;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Enter)
            {
                if (dgvItens.CurrentRow != null)
                {
                    int Codigo;
                    if (int.TryParse(dgvItens.CurrentRow.Cells["cCodigo"].Value.ToString(), out Codigo))
                        CarregarProduto(Codigo);
                }
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (dgvItens.CurrentRow != null)
                {
                    // Up is passed through on any other row, so the grid moves the selection
                    // normally.
                    if (dgvItens.CurrentRow.Index == 0)
                    {
                        this.txtDescricao.Focus();
                        this.dgvItens.Visible = false;
                        e.SuppressKeyPress = true;
                    }
                }
            }
        }


        /// <summary>
        /// Double-clicking loads the current row's product, the same as pressing Enter.
        /// </summary>
        private void dgvItens_DoubleClick(object sender, EventArgs e)
        {
            int Codigo;
            if (dgvItens.CurrentRow != null)
            {
                if (int.TryParse(dgvItens.CurrentRow.Cells["cCodigo"].Value.ToString(), out Codigo))
                    CarregarProduto(Codigo);
            }
        }


        /// <summary>
        /// Enter with text loads by code. A code that fails to parse becomes zero, so
        /// CarregarProduto finds nothing. An empty box moves focus on to the barcode box, and
        /// Escape closes the form.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (!string.IsNullOrEmpty(txtCodigo.Text))
                {
                    int.TryParse(txtCodigo.Text, out int Codigo);
                    CarregarProduto(Codigo);
                }
                else
                {
                    txtBarras.Focus();
                }

                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.btnSair.PerformClick();
            }
        }



        private void txtBarras_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (!string.IsNullOrEmpty(txtBarras.Text))
                {
                    // The barcode is trimmed before lookup, and the code argument of zero makes
                    // CarregarProduto take the barcode path.
                    CarregarProduto(0, txtBarras.Text.Trim());
                }
                else
                {
                    txtDescricao.Focus();
                }

                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.txtCodigo.Focus();
                e.SuppressKeyPress = true;
            }
        }


        /// <summary>
        /// Toggles the list. When the description is empty, FiltrarProdutos applies no filter and
        /// shows the first 30 products by description.
        /// </summary>
        private void btnCombo_Click(object sender, EventArgs e)
        {
            if (dgvItens.Visible)
            {
                dgvItens.Visible = false;
            }
            else
            {
                FiltrarProdutos();
            }
        }




        /// <summary>
        /// Escape goes back to the barcode box and Enter moves on to the proportion. Down enters
        /// the list when it is showing and otherwise only makes it visible with its last bound
        /// rows.
        /// </summary>
        private void txtDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.txtBarras.Focus();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Enter)
            {
                this.txtProporcaoPara.Focus();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (this.dgvItens.Visible)
                {
                    this.dgvItens.Focus();
                    if (dgvItens.CurrentRow != null)
                        dgvItens.CurrentRow.Selected = true;
                }
                else
                    this.dgvItens.Visible = true;

                e.SuppressKeyPress = true;
            }

        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void txtNotaQuant_TextChanged(object sender, EventArgs e)
        {
            // The formatting helper runs on every change, including the one made by
            // CarregarItemNota, because no focus check is done here.
            TextBox tb = (TextBox)sender;
            Help.Util.TresDecimais(ref tb);
        }

        private void txtProporcaoPara_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            Help.Util.QuatroDecimais(ref tb);

            // The focus check stops recursion: CalcularProporcao writes this box while txtQtdFinal
            // has focus, and recomputing here would write txtQtdFinal back.
            if (txtProporcaoPara.ContainsFocus)
            {
                CalcularQuantidadeFinal();
                CalcularMargem();
                CalcularMarkup();
            }
        }

        private void txtPreco_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            Help.Util.DuasDecimais(ref tb);

            // Only a price typed by the user recomputes margin and markup. A price written by
            // CarregarProduto or by the markup and margin handlers does not.
            if (txtPreco.ContainsFocus)
            {
                CalcularMargem();
                CalcularMarkup();
            }
        }

        private void txtQtdFinal_TextChanged(object sender, EventArgs e)
        {
            // The recalculation happens before the helper call, and three-decimal formatting
            // applies only to fractional products.
            if (txtQtdFinal.ContainsFocus)
            {
                CalcularProporcao();
                CalcularMargem();
                CalcularMarkup();
            }

            if (Fracionado)
            {
                TextBox tb = (TextBox)sender;
                Help.Util.TresDecimais(ref tb);
            }
        }

        private void txtCusto_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            Help.Util.DuasDecimais(ref tb);
        }

        /// <summary>
        /// Escape and Enter walk the editing chain: description, proportion, final quantity, price.
        /// </summary>
        private void txtProporcaoPara_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.txtDescricao.Focus();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Enter)
            {
                this.txtQtdFinal.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void txtQtdFinal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.txtProporcaoPara.Focus();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Enter)
            {
                this.txtPreco.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so these function keys reach the form whichever control
        /// has focus.
        /// </summary>
        private void frmRelacionamento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                btnSalvar.PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
            {
                btnSair.PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
            {
                btnCancelar.PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                btnAdicionar.PerformClick();
            }
            else if (e.KeyCode == Keys.F6)
            {
                btnRemover.PerformClick();
            }
        }

        private void txtPreco_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.txtQtdFinal.Focus();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Enter on the price finishes the entry: it adds a split row in split mode and
                // otherwise saves the single link.
                if (ckbDesmembramento.Checked)
                    btnAdicionar.PerformClick();
                else
                    btnSalvar.PerformClick();
                e.SuppressKeyPress = true;
            }
        }

        #region Desmembramento

        /// <summary>
        /// Rebuilds the split grid from every link stored for this supplier item. Each row's final
        /// quantity is the link proportion times the note quantity, and the item's vTotal is shared
        /// out by quantity. If the entry is missing it returns and leaves the grid as it was.
        /// </summary>
        void CarregarDesmembramento()
        {

            decimal.TryParse(txtQtdNota.Text, out decimal quantidadeNota);
            using var con = Data.Banco.Conexao();

            var lista = new List<ModelRalacionamento>();


            var entrada = con.EntradaTemp.Where(x => x.Id == EntradaId).FirstOrDefault();
            entradaNota = entrada;

            if (entrada == null)
                return;

            // Each link is paired with its product and unit through First, so a link whose product
            // or unit no longer exists cannot be projected.
            var listPro = con.Relacionamento.Where(x => x.CodProdFornecedor == txtNotaCodigo.Text && x.CodFornecedor == entrada.FornecedorCodigo)
               .Select(x => new { x, Produto = con.Produto.Where(y => y.Codigo == x.CodProd).First() })
               .Select(x => new
               {
                   Id = x.x.Id,
                   Codigo = x.Produto.Codigo,
                   Descricao = x.Produto.Descricao,
                   Un = con.Unidade.Where(y => y.Id == x.Produto.UnidadeId).First().Descricao,
                   Proporcao = string.Format("1 x {0}", x.x.Proporcao),
                   QuantidadeFinal = x.x.Proporcao * quantidadeNota
               }).ToList();

            foreach (var item in listPro)
            {
                lista.Add(new ModelRalacionamento
                {
                    Id = item.Id,
                    Codigo = item.Codigo,
                    Descricao = item.Descricao,
                    Un = item.Un,
                    Proporcao = item.Proporcao,
                    QuantidadeFinal = item.QuantidadeFinal
                });
            }

            var quantidadeFinalTotal = lista.Sum(x => x.QuantidadeFinal);

            // This reads the entradaItem property, which CarregarItemNota or
            // VerificarRelacionamento must already have set.
            var cusintTotal = entradaItem.vTotal;

            foreach (var item in lista)
            {
                // Cost is shared in proportion to quantity. For example, a total of 100 over rows
                // of 10 and 30 gives 25.00 and 75.00, both at 2.50 per unit. With no links the
                // loop never runs, so the zero total is never divided by. Each row is rounded
                // separately, so three equal rows of 100 sum to 99.99.
                decimal custoTotal = Math.Round(((cusintTotal / quantidadeFinalTotal) * item.QuantidadeFinal), 2);

                item.CustoUnitario = Math.Round((decimal)(custoTotal / item.QuantidadeFinal), 2);
                item.CustoTotal = custoTotal;

            }


            dgvDesmembramento.DataSource = lista;
        }

        /// <summary>
        /// Sums proportion times note quantity over all stored links for this supplier item. For
        /// example, proportions 2 and 3 with a note quantity of 10 give 50. CalcularCusto adds this
        /// sum to the final quantity, and it is zero until entradaNota is set.
        /// </summary>
        decimal CustoDesmembramento()
        {

            decimal.TryParse(txtQtdNota.Text, out decimal quantidadeNota);
            decimal quantidadeFinalTotal = 0;
            using var con = Data.Banco.Conexao();

            if (entradaNota != null)
            {
                var fornecedor = entradaNota.FornecedorCodigo;

                quantidadeFinalTotal = con.Relacionamento.Where(x => x.CodProdFornecedor == txtNotaCodigo.Text && x.CodFornecedor == fornecedor)
                    .Select(x => new
                    {
                        QuantidadeFinal = x.Proporcao * quantidadeNota,
                    }).ToList().Sum(X => X.QuantidadeFinal);
            }
            return quantidadeFinalTotal;
        }
        #endregion

        #endregion

        /// <summary>
        /// Enlarging the form to 520 reveals the split group, and 320 hides it again. Only checking
        /// the box reloads the grid.
        /// </summary>
        private void ckbDesmembramento_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbDesmembramento.Checked)
            {
                this.Height = 520;
                CarregarDesmembramento();
            }
            else
                this.Height = 320;
        }
        #region Controles Desmembramento adicionar e remover


        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            SalvarDesmembramento();
        }

        /// <summary>
        /// Deletes the link behind the selected row, using the hidden Id column, then reloads the
        /// grid and resets the input fields.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (dgvDesmembramento.CurrentRow != null)
            {
                int id;
                if (int.TryParse(dgvDesmembramento.CurrentRow.Cells["cDesmId"].Value.ToString(), out id))
                {
                    using var db = Data.Banco.Conexao();
                    var relacionamento = db.Relacionamento.Where(x => x.Id == id).FirstOrDefault();

                    if (relacionamento != null)
                    {
                        db.Relacionamento.Remove(relacionamento);
                        db.SaveChanges();
                        CarregarDesmembramento();
                        RedefinirDesmembramento();
                    }

                }
            }
        }
        #endregion

        /// <summary>
        /// Removes the link loaded by CarregarRelacionamento and unlinks the note item by setting
        /// Codigo to 0 and ProdutoId to null, all in one SaveChanges. It needs RelacionamentoId
        /// above zero and a Yes on the confirmation. If the link is already gone, nothing is
        /// changed.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            if (this.RelacionamentoId > 0)
            {

                if (MessageBox.Show("Deseja mesmo cancelar este Relacionamento?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    == DialogResult.Yes)
                {
                    using var db = Data.Banco.Conexao();

                    var relacionamento = db.Relacionamento.Where(x => x.Id == this.RelacionamentoId).FirstOrDefault();
                    var itemTemp = db.EntradaTempItem.Where(x => x.Id == ItemId).FirstOrDefault();

                    if (relacionamento != null)
                    {
                        db.Relacionamento.Remove(relacionamento);

                        if (itemTemp != null)
                        {
                            itemTemp.Codigo = 0;
                            itemTemp.ProdutoId = null;
                        }

                        db.SaveChanges();

                        CarregarDesmembramento();
                        RedefinirDesmembramento();
                    }
                }

            }
            else
            {
                MessageBox.Show("Não há relcionamento para cancelar", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void txtMarkup_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            Help.Util.DuasDecimais(ref tb);

            // A typed markup sets the price, and the margin is then derived from that new price.
            if (txtMarkup.ContainsFocus)
            {

                CalcularPrecoMarkup();
                CalcularMargem();
            }
        }

        private void txtMargem_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            // txtMargem has a MaxLength of 5 in the designer. A typed margin sets the price, and
            // the markup follows from it.
            Help.Util.DuasDecimais(ref tb);

            if (txtMargem.ContainsFocus)
            {
                CalcularPrecoMargem();
                CalcularMarkup();
            }

        }


        /// <summary>
        /// Row model bound to dgvDesmembramento. Its property names match the columns'
        /// DataPropertyName values. Id fills the hidden column that btnRemover_Click reads, and
        /// Proporcao is display text of the form "1 x n" rather than a number.
        /// </summary>
        private class ModelRalacionamento
        {
            public int Id { get; set; }
            public int Codigo { get; set; }
            public string Descricao { get; set; }
            public string Un { get; set; }
            public string Proporcao { get; set; }
            public decimal QuantidadeFinal { get; set; }
            public decimal CustoUnitario { get; set; }
            public decimal CustoTotal { get; set; }

        }
    }
}
