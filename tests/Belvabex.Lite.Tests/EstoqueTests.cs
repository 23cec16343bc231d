/*
 * Runs each stock job of the application end to end, once against SQLite and once against MariaDB,
 * through two subclasses that pass a flag to a shared abstract base. Each fact first seeds rows
 * through a short-lived Banco.Conexao context, usually with the helpers NovoProduto, DarSaldo,
 * NovaVenda or NotaDoMonitor. It then opens a screen in the inherited host window and drives it
 * with Abrir, Escrever, Clicar and Selecionar. A dialog the click will show gets its script from
 * AoAbrir, which is called before that click. Results are read back through a new context, mostly
 * with Saldo, against the two stock locations the constructor picks.
 */
using System.Windows.Forms;
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Properties;
using Belvabex.Lite.Views.Estoque.Balanco;
using Belvabex.Lite.Views.Estoque.Etiqueta;
using Belvabex.Lite.Views.Estoque.Notas.Digitada;
using Belvabex.Lite.Views.Estoque.Notas.Importacao;
using Belvabex.Lite.Views.Estoque.Perdas;
using Belvabex.Lite.Views.Estoque.Producao;
using Belvabex.Lite.Views.Estoque.Transferencia;
using Belvabex.Lite.Views.Estoque.Validade;
using Belvabex.Lite.Views.Estoque.Promocao;
using Belvabex.Lite.Views.Estoque.Compras.Sugestao;
using Belvabex.Lite.Views.Estoque.Compras.Pedido;
using Belvabex.Lite.Views.Estoque.Imagens;
using frmFinalizarNota = Belvabex.Lite.Views.Estoque.Notas.Digitada.frmFinalizar;
using frmFinalizarTransferencia = Belvabex.Lite.Views.Estoque.Transferencia.frmFinalizar;
using frmFinalizarBalanco = Belvabex.Lite.Views.Estoque.Balanco.frmFinalizar;

namespace Belvabex.Lite.Tests
{
    /// <summary>
    /// Runs every inherited fact against SQLite; false is the mySql flag of the base constructor.
    /// </summary>
    public class EstoqueSQLiteTests : EstoqueTests
    {
        public EstoqueSQLiteTests() : base(false) { }
    }

    /// <summary>
    /// Runs every inherited fact against MariaDB; true is the mySql flag of the base constructor.
    /// </summary>
    public class EstoqueMariaDBTests : EstoqueTests
    {
        public EstoqueMariaDBTests() : base(true) { }
    }

    /// <summary>
    /// Each stock job through its screen hosted in a window as the menu opens it: fields filled, buttons pressed,
    /// the dialogs answered when they show (message boxes with Yes), the balances read back from the database.
    /// </summary>
    public abstract class EstoqueTests : TelasTests
    {
        /// <summary>
        /// Static, so every instance in the process gets the same temporary folder. The new GUID
        /// keeps separate runs from sharing it. It is handed to the base constructor together with
        /// the database name.
        /// </summary>
        private static readonly string PastaSQLite = Path.Combine(Path.GetTempPath(), "belvabexlite-est-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Ids of the first two stock locations by Ordem. Notes post to both of them, and transfers
        /// move stock from estoque1 to estoque2.
        /// </summary>
        private readonly int estoque1, estoque2;

        /// <summary>
        /// Runs for each test instance. At least two Estoque rows must exist, or the index at
        /// estoques[1] throws.
        /// </summary>
        protected EstoqueTests(bool mySql) : base(mySql, "belvabexlite_estoque", PastaSQLite)
        {
            using var db = Banco.Conexao();
            // Ordering by Ordem gives both databases the same estoque1 and estoque2, whatever
            // their Ids are.
            var estoques = db.Estoque.OrderBy(x => x.Ordem).Select(x => x.Id).ToList();
            estoque1 = estoques[0];
            estoque2 = estoques[1];
        }

        /// <summary>
        /// Codigo is the highest code plus one; the int? cast makes an empty table give 0 and so
        /// code 1. The random eight-character description lets searches by description find this
        /// product alone. Group, subgroup, brand and unit take the first row of each table, so
        /// those tables must have at least one row. SaveChanges fills Id before the entity is
        /// returned, and callers use only its Id, Codigo, Barras and Descricao.
        /// </summary>
        private static Produto NovoProduto(decimal preco = 10, decimal custo = 4, string barras = "")
        {
            using var db = Banco.Conexao();
            var produto = new Produto
            {
                Guid = Guid.NewGuid(),
                Data = DateTime.Now,
                Codigo = (db.Produto.Max(x => (int?)x.Codigo) ?? 0) + 1,
                Descricao = "Produto " + Guid.NewGuid().ToString("N").Substring(0, 8),
                Barras = barras,
                Ativo = true,
                Preco1 = preco,
                Custo = custo,
                GrupoId = db.Grupo.First().Id,
                SubgrupoId = db.Subgrupo.First().Id,
                MarcaId = db.Marca.First().Id,
                UnidadeId = db.Unidade.First().Id
            };
            db.Produto.Add(produto);
            db.SaveChanges();
            return produto;
        }

        /// <summary>
        /// FirstOrDefault gives 0 when no row exists for the pair, so an expected 0 covers both a
        /// zero balance and a missing row. If there are several rows, only one of them is read.
        /// </summary>
        private static decimal Saldo(int produtoId, int estoqueId)
        {
            using var db = Banco.Conexao();
            return db.ProdutoEstoque.Where(x => x.ProdutoId == produtoId && x.EstoqueId == estoqueId).Select(x => x.Saldo).FirstOrDefault();
        }

        /// <summary>
        /// Always inserts a new balance row and never updates one, so call it at most once per
        /// product and stock. A second call would leave two rows, and Saldo would read just one of
        /// them.
        /// </summary>
        private void DarSaldo(Produto produto, int estoqueId, decimal saldo)
        {
            using var db = Banco.Conexao();
            db.ProdutoEstoque.Add(new ProdutoEstoque { Guid = Guid.NewGuid(), Data = DateTime.Now, ProdutoId = produto.Id, Codigo = produto.Codigo, EstoqueId = estoqueId, EmpresaId = Dados.Empresa.Id, Saldo = saldo });
            db.SaveChanges();
        }

        [Fact]
        public void Nota_digitada_finalizada_soma_o_estoque_dos_estoques_marcados()
        {
            var produto = NovoProduto();
            int fornecedor;
            using (var db = Banco.Conexao())
            {
                // A new supplier code, the highest plus one, keeps this note's number and supplier
                // pair apart from the other tests' notes.
                fornecedor = (db.Fornecedor.Max(x => (int?)x.Codigo) ?? 0) + 1;
                db.Fornecedor.Add(new Fornecedor { Guid = Guid.NewGuid(), Codigo = fornecedor, Fantasia = "Fornecedor " + fornecedor, Razao = "F", Ativo = true, DataCadastro = DateTime.Now });
                db.SaveChanges();
            }
            var tela = Abrir(new uscNotaSimplificada());
            // SelectedValue picks the supplier by its code, which is the combo's value.
            Achar<ComboBox>(tela, "cmbFornecedor").SelectedValue = fornecedor;
            Escrever(tela, "txtNumero", "321");
            // Scripts the item dialog that btnAdicionar shows. Three units at 4 make the total of
            // 12. The values are formatted with N3 and N2 in the current culture so they match the
            // text boxes' format.
            AoAbrir<frmNotaDigitadaProduto>(frm =>
            {
                Escrever(frm, "txtCodigo", produto.Codigo.ToString());
                Escrever(frm, "txtQuantidade", "3");
                Escrever(frm, "txtValorUnitario", (4m).ToString("N3"));
                Escrever(frm, "txtValorTotal", (12m).ToString("N2"));
                Clicar(frm, "btnSalvar");
                // Closing the dialog hands control back to the screen, which then lists the saved
                // line.
                frm.Close();
            });
            Clicar(tela, "btnAdicionar");
            Assert.Equal(1, Achar<DataGridView>(tela, "dgvLista").Rows.Count);

            // The finalize dialog is confirmed with its stock boxes left as they come. The
            // assertions below expect both stocks to be among them.
            AoAbrir<frmFinalizarNota>(frm => Clicar(frm, "btnFinalizar"));
            Clicar(tela, "btnFinalizar");

            // Each stock gets the full quantity of 3: the note adds to every stock location
            // ticked, not a share of it.
            Assert.Equal(3, Saldo(produto.Id, estoque1));
            Assert.Equal(3, Saldo(produto.Id, estoque2));
            int entradaTempId;
            using (var db = Banco.Conexao())
            {
                // One Entrada row per stock posted, which makes two.
                Assert.Equal(2, db.Entrada.Count(x => x.Numero == 321 && x.FornecedorCodigo == fornecedor && !x.Excluido));
                Assert.True(db.ConfigSincronizador.Single().SincProdutoEstoque);
                // The typed note stays stored as EntradaTemp, and its Id lets the finalize dialog
                // be opened again below.
                entradaTempId = db.EntradaTemp.Single(x => x.Numero == 321 && x.FornecedorCodigo == fornecedor).Id;
            }
            // Once posted, the screen's EntradaId is back at 0.
            Assert.Equal(0, tela.EntradaId);

            // Posted again (the update the dialog offers), the earlier posting is reversed first: the stock is not counted twice.
            using (var frm = new frmFinalizarNota(entradaTempId))
            {
                // The dialog is scripted before ShowDialog because ShowDialog blocks until the
                // form closes; janela is the inherited host window.
                AoAbrir<frmFinalizarNota>(f => Clicar(f, "btnFinalizar"));
                frm.ShowDialog(janela);
            }
            // Still 3 and not 6, because the earlier posting is undone before the new one.
            Assert.Equal(3, Saldo(produto.Id, estoque1));
            Assert.Equal(3, Saldo(produto.Id, estoque2));
            using var db2 = Banco.Conexao();
            // Still two live entries, since the reversed ones are no longer counted as not
            // Excluido.
            Assert.Equal(2, db2.Entrada.Count(x => x.Numero == 321 && x.FornecedorCodigo == fornecedor && !x.Excluido));
        }

        [Fact]
        public void Nota_digitada_lista_o_fornecedor_pelo_codigo_e_nome()
        {
            int fornecedor;
            using (var db = Banco.Conexao())
            {
                // A fresh supplier code with a known Fantasia, so the combo text can be checked
                // exactly.
                fornecedor = (db.Fornecedor.Max(x => (int?)x.Codigo) ?? 0) + 1;
                db.Fornecedor.Add(new Fornecedor { Guid = Guid.NewGuid(), Codigo = fornecedor, Fantasia = "Graos do Sul", Razao = "G", Ativo = true, DataCadastro = DateTime.Now });
                db.SaveChanges();
            }
            var cmb = Achar<ComboBox>(Abrir(new uscNotaSimplificada()), "cmbFornecedor");
            cmb.SelectedValue = fornecedor;
            // The combo shows the code and the trade name joined by " - ".
            Assert.Equal(fornecedor + " - Graos do Sul", cmb.Text);
        }

        [Fact]
        public void Lote_com_validade_cadastrado_e_baixado()
        {
            var produto = NovoProduto();
            var tela = Abrir(new uscLoteValidade());
            Clicar(tela, "btnAdicionar");
            // The click returns with the form still open, so the form is taken from
            // Application.OpenForms. Single requires exactly one such form to be open.
            var frm = Application.OpenForms.OfType<frmLoteValidadeProduto>().Single();
            Escrever(frm, "txtCodigo", produto.Codigo.ToString());
            Escrever(frm, "txtLote", "L-2026-11");
            Achar<DateTimePicker>(frm, "dtpFinal").Value = DateTime.Today.AddDays(30);
            Clicar(frm, "btnSalvar");
            frm.Close();
            // Pumps the pending messages so the close is handled before the screen's grid is used.
            Application.DoEvents();

            // Selects the grid row whose cCodigo cell holds this product's code, and btnBaixar
            // then acts on that row.
            Selecionar(tela, "cCodigo", produto.Codigo);
            Clicar(tela, "btnBaixar");
            using var db = Banco.Conexao();
            var lote = db.LoteValidade.Single(x => x.ProdutoId == produto.Id);
            // Lot number, expiry date (compared as a date only) and the Baixado flag are checked
            // in a single tuple comparison.
            Assert.Equal(("L-2026-11", DateTime.Today.AddDays(30), true), (lote.NumeroLote, lote.DataValidade.Date, lote.Baixado));
            // The write-off records the logged-in user.
            Assert.Equal(Dados.Usuario.Id, lote.BaixadoUsuarioId);
        }

        /// <summary>A supplier's NF-e as SEFAZ distributes it: one line, ICMS 00, one instalment.</summary>
        private static string XmlFornecedor(string chave, string cnpj, int numero) =>
            $@"<?xml version=""1.0"" encoding=""UTF-8""?><nfeProc xmlns=""http://www.portalfiscal.inf.br/nfe"" versao=""4.00""><NFe><infNFe Id=""NFe{chave}"" versao=""4.00"">
<ide><cUF>35</cUF><natOp>VENDA</natOp><mod>55</mod><serie>1</serie><nNF>{numero}</nNF><dhEmi>2026-11-02T10:00:00-03:00</dhEmi><tpNF>1</tpNF><finNFe>1</finNFe></ide>
<emit><CNPJ>{cnpj}</CNPJ><xNome>Distribuidora Teste Ltda</xNome><xFant>Distribuidora</xFant><enderEmit><xLgr>Rua A</xLgr><nro>10</nro><xBairro>Centro</xBairro><cMun>3550308</cMun><xMun>Sao Paulo</xMun><UF>SP</UF><CEP>01001000</CEP><fone>1133334444</fone></enderEmit><IE>123456789</IE></emit>
<det nItem=""1""><prod><cProd>00042</cProd><cEAN>SEM GTIN</cEAN><xProd>Cafe 500g</xProd><NCM>09012100</NCM><CFOP>5102</CFOP><uCom>UN</uCom><qCom>10.0000</qCom><vUnCom>12.50</vUnCom><vProd>125.00</vProd><vDesc>5.00</vDesc></prod>
<imposto><ICMS><ICMS00><orig>0</orig><CST>00</CST><vBC>120.00</vBC><pICMS>18.00</pICMS><vICMS>21.60</vICMS></ICMS00></ICMS><PIS><PISAliq><CST>01</CST><vBC>120.00</vBC><pPIS>1.65</pPIS><vPIS>1.98</vPIS></PISAliq></PIS><COFINS><COFINSAliq><CST>01</CST><vBC>120.00</vBC><pCOFINS>7.60</pCOFINS><vCOFINS>9.12</vCOFINS></COFINSAliq></COFINS></imposto></det>
<total><ICMSTot><vBC>120.00</vBC><vICMS>21.60</vICMS><vBCST>0</vBCST><vST>0</vST><vProd>125.00</vProd><vFrete>0</vFrete><vDesc>5.00</vDesc><vIPI>0</vIPI><vPIS>1.98</vPIS><vCOFINS>9.12</vCOFINS><vOutro>0</vOutro><vNF>120.00</vNF></ICMSTot></total>
<cobr><fat><nFat>{numero}</nFat><vOrig>120.00</vOrig><vLiq>120.00</vLiq></fat><dup><nDup>001</nDup><dVenc>2026-12-02</dVenc><vDup>120.00</vDup></dup></cobr>
</infNFe></NFe><protNFe versao=""4.00""><infProt><chNFe>{chave}</chNFe><nProt>135260000000001</nProt><cStat>100</cStat></infProt></protNFe></nfeProc>";

        /// <summary>Brings XmlFornecedor, changed by ajuste, in from the monitor; returns the screen and the note.</summary>
        private (uscNota tela, EntradaTemp nota) NotaDoMonitor(Func<string, string> ajuste)
        {
            // Next's upper bound is exclusive, so numero runs from 1000 to 99998.
            var numero = new Random().Next(1000, 99999);
            // Builds a 14-character CNPJ: two fixed characters, numero padded to six digits, and
            // six fixed characters. The import finds the supplier by this value.
            var cnpj = "12" + numero.ToString("000000") + "000190";
            // The pieces add up to 33 characters (4 + 14 + 5 + 9 + 1), and PadRight fills the
            // remaining 11 with '0' to reach the 44-character key.
            var chave = ("3526" + cnpj + "55001" + numero.ToString("000000000") + "1").PadRight(44, '0');
            using var db = Banco.Conexao();
            // The stored XML is XmlFornecedor after the caller's ajuste, so each test can change a
            // single tag before the import.
            db.MonitorXml.Add(new MonitorXml { Guid = Guid.NewGuid(), Data = DateTime.Now, NFe = true, Chave = chave, Numero = numero, Serie = 1, Modelo = 55, xNome = "Distribuidora Teste Ltda", CNPJ = cnpj, Valor = 120, dhEmi = DateTime.Today, Xml = ArquivoBlob.StringEmByte(ajuste(XmlFornecedor(chave, cnpj, numero))) });
            db.SaveChanges();
            var tela = Abrir(new uscNota());
            // Scripts the monitor dialog that btnMonitor opens: it picks the row by its Chave
            // column and confirms it.
            AoAbrir<frmMonitor>(frm =>
            {
                Selecionar(frm, "Chave", chave);
                Clicar(frm, "btnSelecionar");
            });
            Clicar(tela, "btnMonitor");
            // The import creates the supplier from the XML's emitter, and Single requires exactly
            // one supplier with this CNPJ.
            var fornecedor = db.Fornecedor.Single(x => x.CNPJ == cnpj);
            // The note is returned from a context that is then disposed, so callers read only its
            // scalar fields.
            return (tela, db.EntradaTemp.Single(x => x.Numero == numero && x.FornecedorCodigo == fornecedor.Codigo));
        }

        [Fact]
        public void Nota_XML_do_fornecedor_importada_do_monitor_cria_a_entrada()
        {
            // Sets the ICMS ST base and value in the totals to 150 and 9, which the entries must
            // keep once posted.
            var (tela, nota) = NotaDoMonitor(x => x.Replace("<vBCST>0</vBCST><vST>0</vST>", "<vBCST>150.00</vBCST><vST>9.00</vST>"));

            using var db2 = Banco.Conexao();
            var fornecedor = db2.Fornecedor.Single(x => x.Codigo == nota.FornecedorCodigo);
            Assert.Equal("Distribuidora Teste Ltda", fornecedor.Razao);
            Assert.True(nota.Importada);
            // vTotal is the note's vNF (125 of products minus 5 of discount), and vDesconto is its
            // vDesc.
            Assert.Equal(120m, nota.vTotal);
            Assert.Equal(5m, nota.vDesconto);
            var item = db2.EntradaTempItem.Single(x => x.EntradaTempId == nota.Id);
            // The supplier code "00042" is stored without its leading zeros. "SEM GTIN" becomes an
            // empty barcode, CST "00" becomes 0, and the line total is 125 - 5 = 120.
            Assert.Equal(("42", "Cafe 500g", "", 10m, 12.5m, 0, 120m), (item.CodigoFornecedor, item.Descricao, item.Barras, item.Quantidade, item.vUnitario, item.CstIcms, item.vTotal));
            Assert.Equal(21.60m, item.vIcms);
            Assert.Equal(1, Achar<DataGridView>(tela, "dgvLista").Rows.Count);

            // The supplier's line related to an internal product (as frmRelacionamento saves it), the note is posted:
            // the stock rises by the quantity in each stock ticked, and its instalment becomes a payable.
            var produto = NovoProduto();
            // Links supplier line "42" to the new product with Proporcao 1, so the 10 units enter
            // as 10.
            db2.Relacionamento.Add(new Relacionamento { Guid = Guid.NewGuid(), Data = DateTime.Now, CodFornecedor = fornecedor.Codigo, CodProdFornecedor = "42", CodProd = produto.Codigo, Proporcao = 1, UsuarioId = Dados.Usuario.Id });
            db2.SaveChanges();
            // Reloads the items so the line picks up the new relationship before the note is
            // finalized.
            tela.CarregarItens(nota.Id);
            AoAbrir<Belvabex.Lite.Views.Estoque.Notas.Importacao.frmFinalizar>(frm => Clicar(frm, "btnFinalizar"));
            Clicar(tela, "btnFinalizar");
            // 10 units in each of the two stocks ticked by default.
            Assert.Equal(10, Saldo(produto.Id, estoque1));
            Assert.Equal(10, Saldo(produto.Id, estoque2));
            using var db3 = Banco.Conexao();
            // The only live payable for this supplier is the note's single instalment.
            var pagar = db3.Financeiro.Single(x => x.FornecedorCodigo == fornecedor.Codigo && !x.Excluido);
            // Value and due date come from the XML's dup element.
            Assert.Equal((120m, new DateTime(2026, 12, 2)), (pagar.Valor, pagar.DataVencimento.Date));
            // Each entry (one per stock ticked) keeps the note's ICMS ST base and value.
            Assert.All(db3.Entrada.Where(x => x.EntradaTempId == nota.Id).ToList(), e => Assert.Equal((150m, 9m), (e.IcmsStBase, e.IcmsStValor)));
        }

        [Fact]
        public void Transferencia_move_o_saldo_da_origem_para_o_destino()
        {
            var produto = NovoProduto();
            // The origin starts at 10, and the destination has no balance row.
            DarSaldo(produto, estoque1, 10);
            var tela = Abrir(new uscTransferencia());
            // Scripts the transfers dialog: it chooses estoque1 as origin and creates a new
            // transfer, whose Id the screen then holds.
            AoAbrir<frmTransferencias>(frm =>
            {
                Achar<ComboBox>(frm, "cmbOrigem").SelectedValue = estoque1;
                Clicar(frm, "btnNova");
            });
            Clicar(tela, "btnTransferencias");
            Assert.True(tela.TransferenciaId > 0);

            // The item form is built directly with the origin, the transfer Id and 0. Setting uscN
            // links it to the screen, so each save shows up in the screen's grid.
            var item = new frmTransferenciaProduto(estoque1, tela.TransferenciaId, 0) { uscN = tela };
            item.Show();
            Escrever(item, "txtCodigo", produto.Codigo.ToString());
            Escrever(item, "txtQuantidade", "4");
            Clicar(item, "btnSalvar");
            item.Close();
            Assert.Equal(1, Achar<DataGridView>(tela, "dgvLista").Rows.Count);

            AoAbrir<frmFinalizarTransferencia>(frm =>
            {
                // The destination is chosen through the radio button named "Estoque" plus the
                // stock Id.
                frm.Controls.Find("Estoque" + estoque2, true).OfType<RadioButton>().Single().Checked = true;
                Clicar(frm, "btnFinalizar");
                frm.Close();
            });
            Clicar(tela, "btnFinalizar");

            // Origin 10 - 4 = 6. The destination goes from no row to 4.
            Assert.Equal(6, Saldo(produto.Id, estoque1));
            Assert.Equal(4, Saldo(produto.Id, estoque2));
        }

        [Fact]
        public void Perda_baixa_o_saldo_e_o_cancelamento_devolve()
        {
            // "789" plus seven random digits makes a ten-character barcode, so the product is
            // found by barcode and not by code.
            var produto = NovoProduto(barras: "789" + new Random().Next(1000000, 9999999));
            DarSaldo(produto, estoque1, 5);
            var tela = Abrir(new uscPerdas());
            Escrever(tela, "txtCodigo", produto.Barras);
            Escrever(tela, "txtQuantidade", "2");
            Achar<ComboBox>(tela, "cmbEstoque").SelectedValue = estoque1;
            Clicar(tela, "btnLancar");
            // 5 - 2 = 3.
            Assert.Equal(3, Saldo(produto.Id, estoque1));

            Selecionar(tela, "Codigo", produto.Codigo);
            Clicar(tela, "btnCancelar");
            // The cancel puts the 2 back, giving 5.
            Assert.Equal(5, Saldo(produto.Id, estoque1));
            using var db = Banco.Conexao();
            // Two history rows: the loss and its cancel.
            Assert.Equal(2, db.ProdutoHistorico.Count(x => x.ProdutoId == produto.Id));
        }

        /// <summary>A composite product's loss consumes its composition: the components go down, the product itself is even.</summary>
        [Fact]
        public void Perda_de_produto_composto_consome_a_composicao()
        {
            var composto = NovoProduto();
            var farinha = NovoProduto();
            var ovo = NovoProduto();
            DarSaldo(farinha, estoque1, 10);
            DarSaldo(ovo, estoque1, 12);
            using (var db = Banco.Conexao())
            {
                // One composite unit uses 0.5 of flour and 2 eggs.
                db.ProdutoComposicao.Add(new ProdutoComposicao { CodigoComposto = composto.Codigo, Codigo = farinha.Codigo, Quantidade = 0.5m });
                db.ProdutoComposicao.Add(new ProdutoComposicao { CodigoComposto = composto.Codigo, Codigo = ovo.Codigo, Quantidade = 2 });
                db.SaveChanges();
            }
            var tela = Abrir(new uscPerdas());
            Escrever(tela, "txtCodigo", composto.Codigo.ToString());
            Escrever(tela, "txtQuantidade", "3");
            Achar<ComboBox>(tela, "cmbEstoque").SelectedValue = estoque1;
            Clicar(tela, "btnLancar");

            // The composite has no balance row, so Saldo gives 0.
            Assert.Equal(0, Saldo(composto.Id, estoque1));
            // Flour 10 - 3 × 0.5 = 8.5, and eggs 12 - 3 × 2 = 6.
            Assert.Equal(8.5m, Saldo(farinha.Id, estoque1));
            Assert.Equal(6, Saldo(ovo.Id, estoque1));
        }

        /// <summary>A sale of a composite product (the PDV's production posting) produces it and consumes the composition.</summary>
        [Fact]
        public void Producao_de_uma_venda_consome_a_composicao()
        {
            var composto = NovoProduto();
            var insumo = NovoProduto();
            DarSaldo(insumo, estoque1, 10);
            Saida saida;
            using (var db = Banco.Conexao())
            {
                db.ProdutoComposicao.Add(new ProdutoComposicao { CodigoComposto = composto.Codigo, Codigo = insumo.Codigo, Quantidade = 1.5m });
                saida = new Saida { Guid = Guid.NewGuid(), Data = DateTime.Now, EmpresaId = Dados.Empresa.Id, EstoqueId = estoque1, UsuarioId = Dados.Usuario.Id, Finalizado = true, Destinatario = "Cliente" };
                db.Saida.Add(saida);
                // Saved before the item is added, because the item needs saida.Id.
                db.SaveChanges();
                db.SaidaItem.Add(new SaidaItem { Guid = Guid.NewGuid(), Data = DateTime.Now, SaidaId = saida.Id, ProdutoId = composto.Id, Codigo = composto.Codigo, Descricao = composto.Descricao, Quantidade = 2, ValorUnitario = 10, ValorTotal = 20 });
                db.SaveChanges();
            }
            // Produces the 2 units sold and consumes 2 × 1.5 = 3 of the input: 10 - 3 = 7.
            Assert.True(Help.Estoque.LancarEstoqueProducao(saida));
            Assert.Equal(2, Saldo(composto.Id, estoque1));
            Assert.Equal(7, Saldo(insumo.Id, estoque1));

            // The same sale brought into the kitchen becomes one waiting order with its line.
            using var frm = new frmNotas();
            // Importar returns how many sales it brought in: 1 the first time and 0 again, because
            // the sale already has its order.
            Assert.Equal(1, frm.Importar(new[] { saida.Id }));
            Assert.Equal(0, frm.Importar(new[] { saida.Id }));
            using var db2 = Banco.Conexao();
            var producao = db2.Producao.Single(x => x.SaidaId == saida.Id);
            // The order line carries the quantity sold, 2.
            Assert.Equal(2, db2.ProducaoItem.Single(x => x.ProducaoId == producao.Id).Quantidade);
        }

        [Fact]
        public void Balanco_finalizado_poe_o_saldo_contado()
        {
            var produto = NovoProduto();
            DarSaldo(produto, estoque1, 9);
            var tela = Abrir(new uscBalanco());
            // btnNovo opens a balance, which the screen holds as BalancoId.
            Clicar(tela, "btnNovo");
            Assert.True(tela.BalancoId > 0);
            Escrever(tela, "txtProduto", produto.Codigo.ToString());
            Escrever(tela, "txtQuantidade", "4");
            // Each btnContar adds a count for the product typed.
            Clicar(tela, "btnContar");
            Escrever(tela, "txtProduto", produto.Codigo.ToString());
            Escrever(tela, "txtQuantidade", "1");
            // Counts 4 and 1 add up to 5 for the same product.
            Clicar(tela, "btnContar");
            AoAbrir<frmFinalizarBalanco>(frm =>
            {
                // Unticks estoque2, so only estoque1 is set to the count.
                foreach (var ckb in frm.Controls.Find("Estoque" + estoque2, true).OfType<CheckBox>())
                    ckb.Checked = false;
                Clicar(frm, "btnFinalizar");
            });
            Clicar(tela, "btnFinalizar");
            // The balance replaces the 9 on record with the counted 5; it is not added to it.
            Assert.Equal(5, Saldo(produto.Id, estoque1));
            // The counting group is disabled once the balance is finished.
            Assert.False(Achar<GroupBox>(tela, "gpbContagem").Enabled);
        }

        [Fact]
        public void Etiquetas_de_dois_produtos_vao_para_a_impressora_com_codigo_e_preco()
        {
            var pasta = Path.Combine(Path.GetTempPath(), "belvabexlite-impressoras-" + Guid.NewGuid().ToString("N"));
            // Gives the printer output a fresh folder, which the environment variable points to.
            // The output is then read from the file named after the label printer setting.
            Environment.SetEnvironmentVariable("WINSPOOL_PASTA", pasta);
            Settings.Default.etiquetaImpressora = "Etiquetas";
            Settings.Default.etiquetaSelecionada = 2;
            var a = NovoProduto(12.5m, barras: "7891000100103");
            var b = NovoProduto(3.99m);
            using (var db = Banco.Conexao())
            {
                // Empties the label queue so the print holds only these two products.
                db.Etiqueta.RemoveRange(db.Etiqueta.ToList());
                foreach (var p in new[] { a, b })
                    db.Etiqueta.Add(new Belvabex.Data.Models.Etiqueta { Guid = Guid.NewGuid(), Data = DateTime.Now, ProdutoId = p.Id, Codigo = p.Codigo, Descricao = p.Descricao, CodigoBarras = p.Barras, Etiquetas = 1, UsuarioId = Dados.Usuario.Id });
                db.SaveChanges();
            }
            var tela = Abrir(new uscEtiqueta());
            Assert.Equal(2, Achar<DataGridView>(tela, "dgvLista").Rows.Count);
            Clicar(tela, "btnImprimir");

            var impresso = File.ReadAllText(Path.Combine(pasta, "Etiquetas.prn"));
            // Product a's barcode appears quoted.
            Assert.Contains("\"7891000100103\"", impresso);
            // The price is formatted with two decimals in the current culture.
            Assert.Contains($"\"{12.5m:0.00}\"", impresso);
            // b has no barcode, so its code appears padded with zeros to 13 digits.
            Assert.Contains($"\"{b.Codigo:0000000000000}\"", impresso);
            Assert.Contains($"\"{3.99m:0.00}\"", impresso);
            // Counts the "\nP1" sequences, expecting one per label printed.
            Assert.Equal(2, impresso.Split(new[] { "\nP1" }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void Promocao_salva_e_o_preco_que_a_venda_usa()
        {
            var produto = NovoProduto(10, 4);
            var tela = Abrir(new uscPromocao());
            Escrever(tela, "txtCodigo", produto.Codigo.ToString());
            // The promotional price is typed with N2, matching the box's format.
            Escrever(tela, "txtPreco", (7.5m).ToString("N2"));
            Clicar(tela, "btnSalvar");
            Selecionar(tela, "Codigo", produto.Codigo);
            Assert.Equal(7.5m, Achar<DataGridView>(tela, "dgvLista").CurrentRow.Cells["Promocao"].Value);
            // ValorPromocional returns the same 7.5 saved on the screen.
            Assert.Equal(7.5m, Help.Util.ValorPromocional(produto.Id).PrecoPromocao);
        }

        [Fact]
        public void Sugestao_de_compra_lista_os_abaixo_do_minimo_ate_o_maximo()
        {
            var abaixo = NovoProduto(custo: 2);
            var acima = NovoProduto();
            var semSaldo = NovoProduto();
            using (var db = Banco.Conexao())
            {
                // Each tuple sets a product's minimum and maximum stock; semSaldo gets a maximum
                // of 0.
                foreach (var (p, minimo, maximo) in new[] { (abaixo, 5m, 20m), (acima, 5m, 20m), (semSaldo, 3m, 0m) })
                {
                    var produto = db.Produto.Single(x => x.Id == p.Id);
                    produto.EstoqueMinimo = minimo;
                    produto.EstoqueMaximo = maximo;
                }
                db.SaveChanges();
            }
            // abaixo holds 2, under its minimum of 5, and acima holds 10, over its minimum;
            // semSaldo has no balance row.
            DarSaldo(abaixo, estoque1, 2);
            DarSaldo(acima, estoque1, 10);
            var tela = Abrir(new uscCompras());
            Achar<ComboBox>(tela, "cmbEstoque").SelectedValue = estoque1;
            // Computes the suggestion for estoque1 and fills the grid with one row per product
            // suggested.
            Clicar(tela, "btnCalcular");
            var linhas = Achar<DataGridView>(tela, "dgvLista").Rows.Cast<DataGridViewRow>().ToDictionary(r => (int)r.Cells["Codigo"].Value, r => (decimal)r.Cells["Sugestao"].Value);
            // Fills up to the maximum: 20 - 2 = 18.
            Assert.Equal(18m, linhas[abaixo.Codigo]);
            // With no balance and a maximum of 0, the expected suggestion is the minimum, 3.
            Assert.Equal(3m, linhas[semSaldo.Codigo]);
            // Products at or above their minimum are not listed.
            Assert.False(linhas.ContainsKey(acima.Codigo));
        }

        [Fact]
        public void Pedido_de_compra_exportado_com_as_quantidades()
        {
            var produto = NovoProduto(custo: 2.5m);
            var tela = Abrir(new uscPedido());
            Escrever(tela, "txtPesquisa", produto.Descricao);
            // Carregar is called after typing the search, so the grid lists the product with that
            // unique description.
            tela.Carregar();
            var dgv = Achar<DataGridView>(tela, "dgvLista");
            Assert.Equal(1, dgv.Rows.Count);
            // The quantity is typed into the grid cell as text.
            dgv.Rows[0].Cells["cQuantidade"].Value = "4";
            var arquivo = Path.Combine(Path.GetTempPath(), "pedido-" + Guid.NewGuid().ToString("N") + ".csv");
            // Mono's save dialog: the file name typed, Save pressed.
            using var dialogo = new System.Windows.Forms.Timer { Interval = 100 };
            dialogo.Tick += (s, e) =>
            {
                var frm = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.Modal);
                if (frm == null) return;
                dialogo.Stop();
                frm.Controls.OfType<ComboBox>().Single(x => x.Text.EndsWith(".csv")).Text = arquivo;
                frm.Controls.OfType<Button>().Single(x => x.Text == "Save").PerformClick();
            };
            dialogo.Start();
            Clicar(tela, "btnExportar");
            Assert.Equal($"{produto.Codigo};;{produto.Descricao};;{4m:0.000};{2.5m:0.00};{10m:0.00}", File.ReadAllLines(arquivo)[1]);
        }

        [Fact]
        public void Imagens_baixadas_do_FTP_para_a_pasta_ou_o_banco()
        {
            // "789" followed by the Ticks remainder, which has at most ten digits, gives a barcode
            // that changes from run to run.
            var barras = "789" + DateTime.Now.Ticks % 10000000000;
            var produto = NovoProduto(barras: barras);
            using (var adm = new Belvabex.Adm.Data.MyContext())
            {
                // Creates the Adm database if needed and maps the barcode to the image's file
                // name.
                adm.Database.EnsureCreated();
                adm.AuxImagens.Add(new Belvabex.Adm.Data.Banco.Models.AuxImagens { EAN = barras, Nome = barras + ".png" });
                adm.SaveChanges();
            }
            var pasta = Path.Combine(Path.GetTempPath(), "belvabexlite-ftp-" + Guid.NewGuid().ToString("N"));
            // Sixteen GUID bytes followed by 5000 zero bytes (5016 bytes in all), so the image is
            // unique to this run.
            var imagem = Guid.NewGuid().ToByteArray().Concat(new byte[5000]).ToArray();
            // Places the file at Imagens/EAN/<barcode>.png under the folder the local FTP server
            // serves.
            File.WriteAllBytes(Path.Combine(Directory.CreateDirectory(Path.Combine(pasta, "Imagens", "EAN")).FullName, barras + ".png"), imagem);
            var porta = PortaLivre();
            using var ftp = new FtpServer.Servidor(porta, pasta);
            // Points the download at the local server on the free port.
            Environment.SetEnvironmentVariable("BELVABEX_IMAGENS_FTP", $"ftp://127.0.0.1:{porta}");
            // On MariaDB into the database (ProdutoImagem), on SQLite into the products folder.
            Dados.Config.ImagemBanco = Banco.useMySql;

            var tela = Abrir(new uscImagens());
            Clicar(tela, "btnBaixar");
            // The download runs while the button is disabled. Waiting for it to be enabled again,
            // with a limit of 60, waits for the run to end.
            Esperar(() => Achar<Button>(tela, "btnBaixar").Enabled, 60);

            using var db = Banco.Conexao();
            // The bytes received must equal the bytes served, read from where the set mode stores
            // them.
            Assert.Equal(imagem, Banco.useMySql ? db.ProdutoImagem.Single(x => x.ProdutoId == produto.Id).Imagem : File.ReadAllBytes(Belvabex.Util.Pastas.Produtos + barras + ".png"));
            // The status label reports one downloaded and no failures.
            Assert.Contains("baixados 1, falhas 0", Achar<Label>(tela, "lblSituacao").Text);
        }

        #region Lançamentos da venda (Help.Estoque)

        /// <summary>
        /// Builds a finished sale on estoque1 with one item per pair, at a unit value of 10. It is
        /// saved first so the items can take saida.Id.
        /// </summary>
        private Saida NovaVenda(params (Produto produto, decimal quantidade)[] itens)
        {
            using var db = Banco.Conexao();
            var saida = new Saida { Guid = Guid.NewGuid(), Data = DateTime.Now, EmpresaId = Dados.Empresa.Id, EstoqueId = estoque1, UsuarioId = Dados.Usuario.Id, Finalizado = true, Destinatario = "Cliente" };
            db.Saida.Add(saida);
            db.SaveChanges();
            foreach (var (produto, quantidade) in itens)
                db.SaidaItem.Add(new SaidaItem { Guid = Guid.NewGuid(), Data = DateTime.Now, SaidaId = saida.Id, ProdutoId = produto.Id, Codigo = produto.Codigo, Descricao = produto.Descricao, Quantidade = quantidade, ValorUnitario = 10, ValorTotal = 10 * quantidade });
            db.SaveChanges();
            return saida;
        }

        /// <summary>A cancelled sale (frmNotas) with the same product twice and no balance row yet: one row with both quantities.</summary>
        [Fact]
        public void Venda_cancelada_com_o_produto_repetido_volta_a_uma_linha_de_saldo()
        {
            var produto = NovoProduto();
            var saida = NovaVenda((produto, 2), (produto, 3));
            // There is no balance row before the cancel. The two lines of 2 and 3 must end as one
            // row of 5, not two rows.
            Assert.True(Help.Estoque.CancelarEstoque(saida, 0));
            using var db = Banco.Conexao();
            Assert.Equal(new[] { 5m }, db.ProdutoEstoque.Where(x => x.ProdutoId == produto.Id && x.EstoqueId == estoque1).Select(x => x.Saldo).ToArray());
        }

        /// <summary>
        /// A composite product sold (the PDV's postings) and its NFC-e cancelled (frmNotas): the cancel reverses the
        /// history, so the composition consumed comes back.
        /// </summary>
        [Fact]
        public void NFCe_cancelada_de_produto_composto_devolve_a_composicao()
        {
            var composto = NovoProduto();
            var insumo = NovoProduto();
            DarSaldo(insumo, estoque1, 10);
            using (var db = Banco.Conexao())
            {
                db.ProdutoComposicao.Add(new ProdutoComposicao { CodigoComposto = composto.Codigo, Codigo = insumo.Codigo, Quantidade = 1.5m });
                db.SaveChanges();
            }
            var saida = NovaVenda((composto, 2));
            // These postings run in the PDV's order: production history, production stock, sale
            // history, sale stock.
            Assert.True(Help.Estoque.LancarHistoricoProducao(saida));
            Help.Estoque.LancarEstoqueProducao(saida);
            Assert.True(Help.Estoque.LancarHistorico(saida));
            Help.Estoque.LancarEstoque(saida);
            // 2 composite units at 1.5 each: 10 - 3 = 7.
            Assert.Equal(7, Saldo(insumo.Id, estoque1));

            Assert.True(Help.Estoque.CancelarHistoricoNFCe(saida));
            Help.Estoque.CancelarEstoqueNFCe(saida);
            // The cancel returns the 3 consumed, bringing the input back to 10.
            Assert.Equal(10, Saldo(insumo.Id, estoque1));
            // The 2 produced and the 2 sold cancel out, and the composite stays at 0.
            Assert.Equal(0, Saldo(composto.Id, estoque1));
        }

        #endregion

        // Label models printed from the queue (uscEtiqueta) to the label printer: every copy comes out, and a
        // description with spaces at its end or a barcode that is not a number does not stop the batch.

        /// <summary>Puts one product's label in the queue, prints the queue with the model and returns what the printer got.</summary>
        private string ImprimirEtiqueta(int modelo, string descricao, string barras, int copias)
        {
            // A fresh folder for each call, so the file read holds only this print.
            var pasta = Path.Combine(Path.GetTempPath(), "belvabexlite-impressoras-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("WINSPOOL_PASTA", pasta);
            Settings.Default.etiquetaImpressora = "Etiquetas";
            Settings.Default.etiquetaSelecionada = modelo;
            var p = NovoProduto(7.9m, barras: barras);
            using (var db = Banco.Conexao())
            {
                db.Etiqueta.RemoveRange(db.Etiqueta.ToList());
                // Etiquetas is the number of copies asked for this label.
                db.Etiqueta.Add(new Belvabex.Data.Models.Etiqueta { Guid = Guid.NewGuid(), Data = DateTime.Now, ProdutoId = p.Id, Codigo = p.Codigo, Descricao = descricao, CodigoBarras = barras, Etiquetas = copias, UsuarioId = Dados.Usuario.Id });
                db.SaveChanges();
            }
            Clicar(Abrir(new uscEtiqueta()), "btnImprimir");
            return File.ReadAllText(Path.Combine(pasta, "Etiquetas.prn"));
        }

        [Fact]
        public void Etiqueta_ZPL_de_sete_copias_imprime_as_sete()
        {
            // Model 7 with 7 copies. The "^FD>:" markers are counted, expecting one per copy.
            var impresso = ImprimirEtiqueta(7, "CAFE TORRADO", "", 7);
            Assert.Equal(7, impresso.Split(new[] { "^FD>:" }, StringSplitOptions.None).Length - 1);
        }

        [Theory]
        [InlineData(7)]
        [InlineData(10)]
        [InlineData(11)]
        public void Etiqueta_de_descricao_com_espacos_no_fim_imprime(int modelo)
        {
            // The description has 15 trailing spaces. Models 7, 10 and 11 must still print its
            // text.
            var impresso = ImprimirEtiqueta(modelo, "CAFE TORRADO" + new string(' ', 15), "", 1);
            Assert.Contains("CAFE TORRADO", impresso);
        }

        [Theory]
        [InlineData(3)]
        [InlineData(12)]
        public void Etiqueta_de_codigo_de_barras_com_letras_imprime(int modelo)
        {
            // The barcode has letters and a dash. Models 3 and 12 must still print the label's
            // description.
            var impresso = ImprimirEtiqueta(modelo, "PARAFUSO SEXTAVADO", "PAR-0812", 1);
            Assert.Contains("PARAFUSO SEXTAVADO", impresso);
        }

        // Stock screens' stored values: a transfer's total, a batch's expiry on edit, the collective price adjustment.

        /// <summary>An item removed from an open transfer no longer counts in the transfer's stored value.</summary>
        [Fact]
        public void Transferencia_guarda_o_valor_sem_o_item_removido()
        {
            var a = NovoProduto(custo: 4);
            var b = NovoProduto(custo: 2);
            // Both products start with 10 in the origin, enough for the quantities moved.
            DarSaldo(a, estoque1, 10);
            DarSaldo(b, estoque1, 10);
            var tela = Abrir(new uscTransferencia());
            AoAbrir<frmTransferencias>(frm =>
            {
                Achar<ComboBox>(frm, "cmbOrigem").SelectedValue = estoque1;
                Clicar(frm, "btnNova");
            });
            Clicar(tela, "btnTransferencias");
            var item = new frmTransferenciaProduto(estoque1, tela.TransferenciaId, 0) { uscN = tela };
            item.Show();
            // Moves 3 of a at cost 4 (12) and 5 of b at cost 2 (10), for 22 in all.
            foreach (var (produto, quantidade) in new[] { (a, "3"), (b, "5") })
            {
                Escrever(item, "txtCodigo", produto.Codigo.ToString());
                Escrever(item, "txtQuantidade", quantidade);
                Clicar(item, "btnSalvar");
            }
            item.Close();
            Assert.Equal(2, Achar<DataGridView>(tela, "dgvLista").Rows.Count);

            // Removes b's row from the open transfer.
            Selecionar(tela, "cCodigo", b.Codigo);
            Clicar(tela, "btnRemover");
            Assert.Equal(1, Achar<DataGridView>(tela, "dgvLista").Rows.Count);
            using var db = Banco.Conexao();
            // Without b, the stored value is 3 × 4 = 12.
            Assert.Equal(12m, db.Transferencia.Single(x => x.Id == tela.TransferenciaId).Valor);
        }

        /// <summary>A batch edited for its note keeps the expiry date it was saved with.</summary>
        [Fact]
        public void Lote_editado_mantem_a_validade()
        {
            var produto = NovoProduto();
            var validade = DateTime.Today.AddDays(45);
            using (var db = Banco.Conexao())
            {
                // The batch is stored directly, with its expiry 45 days ahead.
                db.LoteValidade.Add(new LoteValidade { Guid = Guid.NewGuid(), Data = DateTime.Now, UsuarioId = Dados.Usuario.Id, ProdutoId = produto.Id, Codigo = produto.Codigo, CodigoBarras = produto.Barras, Descricao = produto.Descricao, Unidade = "UN", NumeroLote = "L-45", DataValidade = validade, Obs = "" });
                db.SaveChanges();
            }
            var tela = Abrir(new uscLoteValidade());
            Escrever(tela, "txtCodigo", produto.Codigo.ToString());
            // Searches by code so the grid holds this batch, then selects it for editing.
            Clicar(tela, "btnPesquisar");
            Selecionar(tela, "cCodigo", produto.Codigo);
            Clicar(tela, "btnEditar");
            var frm = Application.OpenForms.OfType<frmLoteValidadeProduto>().Single();
            // Only the note is changed, and the date is left as it was loaded.
            Escrever(frm, "txtObs", "conferido");
            Clicar(frm, "btnSalvar");
            Application.DoEvents();

            using var db2 = Banco.Conexao();
            var lote = db2.LoteValidade.Single(x => x.ProdutoId == produto.Id);
            // The note is saved, and the expiry still matches the date saved at first.
            Assert.Equal(("conferido", validade), (lote.Obs, lote.DataValidade.Date));
        }

        /// <summary>The fixed price ticked but not typed: the adjustment is refused and no price becomes zero.</summary>
        [Fact]
        public void Ajuste_coletivo_sem_o_preco_informado_nao_zera_os_precos()
        {
            var produto = NovoProduto(preco: 10);
            var tela = Abrir(new Belvabex.Lite.Views.Estoque.uscAjusteColetivo());
            Escrever(tela, "txtDescricao", produto.Descricao);
            Clicar(tela, "btnPesquisar");
            Selecionar(tela, "cId", produto.Id);
            // Ticks the price adjustment and leaves the price box empty.
            Achar<CheckBox>(tela, "ckbAjustarPreco").Checked = true;
            Clicar(tela, "btnAjustar");
            // Refused at once, or (were it run) told at the end of the run.
            Esperar(() => Mensagens.Count > 0);

            // The last message asks for the price.
            Assert.Contains("Informe o preço", Mensagens.Last());
            using var db = Banco.Conexao();
            // Preco1 is still 10: no price was set to zero.
            Assert.Equal(10m, db.Produto.Single(x => x.Id == produto.Id).Preco1);
        }

        // A supplier note brought in from the monitor (uscNota) with a product form already open.

        /// <summary>Cadastro on an unrelated line while a product form is open focuses that form and leaves the screen usable.</summary>
        [Fact]
        public void Cadastro_com_um_produto_ja_aberto_nao_trava_a_tela()
        {
            // The note is imported unchanged, and its line has no relationship to a product.
            var (tela, _) = NotaDoMonitor(x => x);
            // A product form is left open, not modal, before the screen asks for another one.
            new Views.Cadastros.Produtos.frmProduto().Show();
            // Selects the imported line by its description column.
            Selecionar(tela, "cDescricao", "Cafe 500g");
            Clicar(tela, "btnCadastro");
            // Both the screen and the host window remain enabled after the click.
            Assert.Equal((true, true), (tela.Enabled, janela.Enabled));
        }
    }
}
