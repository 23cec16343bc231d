/*
 * Drives the product register through its controls: uscProdutos lists, searches, copies and
 * deletes; frmProduto edits and saves; frmComposicao adds components to a kit. NovoProduto is the
 * shared path: it clicks Novo, fills description, barcode and first price in the form that opens,
 * saves, and reads the code back from the database. Each test appends six hex characters of a new
 * Guid to descriptions and barcodes, so repeated runs on one database don't trip the duplicate
 * checks. Results are checked on fresh Db() contexts and on the message texts kept in Mensagens.
 */
using System.Windows.Forms;
using Belvabex.Lite.Views.Cadastros.Alimentacao;
using Belvabex.Lite.Views.Cadastros.Produtos;

namespace Belvabex.Lite.Tests
{
    /// <summary>The product register (uscProdutos, frmProduto and the kit composition): built with frmProduto.</summary>
    public abstract partial class CadastrosTests
    {
        /// <summary>
        /// Returns 0, FirstOrDefault's value for int, when the save was refused, so callers can
        /// assert codigo &gt; 0 or carry on after a refusal. Deleted products are skipped, so an
        /// older deleted one with the same description isn't matched.
        /// </summary>
        private int NovoProduto(uscProdutos lista, string descricao, string barras, string preco)
        {
            Clicar(lista, "btnNovo");
            var frm = Aberto<frmProduto>();
            Escrever(frm, "txtDescricao", descricao);
            Escrever(frm, "txtBarras", barras);
            Escrever(frm, "txtPreco1", preco);
            Clicar(frm, "btnSalvar");
            using var db = Db();
            return db.Produto.Where(x => x.Descricao == descricao && !x.Excluido).Select(x => x.Codigo).FirstOrDefault();
        }

        [Fact]
        public void Produto_novo_pesquisa_copia_exclusao()
        {
            var lista = Abrir(new uscProdutos());
            var sufixo = Guid.NewGuid().ToString("N").Substring(0, 6);
            // "3,50" is the pt-BR form of 3.50. The new product must hold the highest code in the
            // table.
            var codigo = NovoProduto(lista, "Caneta azul " + sufixo, "789" + sufixo, "3,50");
            Assert.True(codigo > 0);
            using (var db = Db())
            {
                var produto = db.Produto.Single(x => x.Codigo == codigo);
                Assert.Equal((3.50m, true), (produto.Preco1, produto.Ativo));
                Assert.Equal(db.Produto.Max(x => x.Codigo), codigo);
            }

            // The barcode typed in the search field finds the product; Copiar opens frmProduto
            // with an empty code. The saved copy gets the next code, codigo + 1, and keeps the
            // price 3.50.
            Escrever(lista, "txtDescricao", "789" + sufixo);
            Clicar(lista, "btnPesquisar");
            Selecionar(lista, "cCodigo", codigo);
            Clicar(lista, "btnCopiar");
            var frm = Aberto<frmProduto>();
            Assert.Equal("", Achar<TextBox>(frm, "txtCodigo").Text);
            Escrever(frm, "txtDescricao", "Caneta preta " + sufixo);
            Escrever(frm, "txtBarras", "790" + sufixo);
            Clicar(frm, "btnSalvar");
            using (var db = Db())
            {
                var copia = db.Produto.Single(x => x.Descricao == "Caneta preta " + sufixo);
                Assert.Equal((codigo + 1, 3.50m), (copia.Codigo, copia.Preco1));
            }

            // Excluir only marks the product Excluido, since the row is still found by its code.
            Selecionar(lista, "cCodigo", codigo);
            Clicar(lista, "btnExcluir");
            using (var db = Db())
                Assert.True(db.Produto.Single(x => x.Codigo == codigo).Excluido);
        }

        [Fact]
        public void Produto_com_descricao_ou_barras_de_outro_nao_e_gravado()
        {
            var lista = Abrir(new uscProdutos());
            var sufixo = Guid.NewGuid().ToString("N").Substring(0, 6);
            Assert.True(NovoProduto(lista, "Caderno " + sufixo, "555" + sufixo, "1,00") > 0);
            // A description that differs only in case is refused, and so is another product's
            // barcode. The form stays open after a refusal, so it is closed before the next try,
            // and only one product holds the barcode.
            NovoProduto(lista, "CADERNO " + sufixo.ToUpper(), "", "1,00");
            Assert.StartsWith("Já existe um produto cadastrado com essa descrição.", Mensagens.Last());
            Aberto<frmProduto>().Close();
            NovoProduto(lista, "Borracha " + sufixo, "555" + sufixo, "1,00");
            Assert.StartsWith("Já existe um produto cadastrado com este código de barras.", Mensagens.Last());
            Aberto<frmProduto>().Close();
            using (var db = Db())
            {
                Assert.Equal(1, db.Produto.Count(x => x.Barras == "555" + sufixo && !x.Excluido));
                Assert.False(db.Produto.Any(x => x.Descricao == "Borracha " + sufixo));
            }
        }

        [Fact]
        public void Composicao_do_produto_inclui_e_remove_componentes()
        {
            var lista = Abrir(new uscProdutos());
            var sufixo = Guid.NewGuid().ToString("N").Substring(0, 6);
            var kit = NovoProduto(lista, "Kit " + sufixo, "", "10,00");
            var componente = NovoProduto(lista, "Peça " + sufixo, "", "2,00");

            Escrever(lista, "txtDescricao", "Kit " + sufixo);
            Clicar(lista, "btnPesquisar");
            Selecionar(lista, "cCodigo", kit);
            Clicar(lista, "btnEditar");
            var frm = Aberto<frmProduto>();
            var abas = Achar<TabControl>(frm, "tbcProduto");
            abas.SelectedTab = abas.TabPages["tabComposicao"];
            Application.DoEvents();
            // The handler fills frmComposicao when the following click on btnAdicionar opens it.
            // The quantity typed as "2500" is stored as 2.5, and Codigo and CodigoComponente both
            // hold the component's code.
            AoAbrir<frmComposicao>(c =>
            {
                Achar<ComboBox>(c, "cmbProduto").SelectedValue = componente;
                Escrever(c, "txtQuantidade", "2500");
                Clicar(c, "btnSalvar");
            });
            Clicar(frm, "btnAdicionar");
            using (var db = Db())
            {
                var item = db.ProdutoComposicao.Single(x => x.CodigoComposto == kit && !x.Excluido);
                Assert.Equal((componente, componente, 2.5m), (item.Codigo, item.CodigoComponente, item.Quantidade));
            }
            // The grid shows the component's description, not its code.
            var grade = Grade(frm, "dgvComposicao");
            Assert.Equal("Peça " + sufixo, grade.Rows[0].Cells["cProdutos"].Value);

            // The same component twice is refused.
            AoAbrir<frmComposicao>(c =>
            {
                Achar<ComboBox>(c, "cmbProduto").SelectedValue = componente;
                Escrever(c, "txtQuantidade", "1000");
                Clicar(c, "btnSalvar");
                // The dialog stays open after the refusal, so the handler closes it itself, or the
                // click would never return.
                c.Close();
            });
            Clicar(frm, "btnAdicionar");
            Assert.Contains("Este produto já faz parte da composição.", Mensagens);

            // Removal acts on the current row, so the first row's cell is made current. Afterwards
            // the kit has no composition left that isn't marked Excluido.
            grade.CurrentCell = grade.Rows[0].Cells["cProdutos"];
            Clicar(frm, "btnRemover");
            using (var db = Db())
                Assert.False(db.ProdutoComposicao.Any(x => x.CodigoComposto == kit && !x.Excluido));
        }
    }
}
