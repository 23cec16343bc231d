using System.Windows.Forms;
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Properties;
using Belvabex.Lite.Views.Estoque.Balanco;
using Belvabex.Lite.Views.Estoque.Etiqueta;
using Belvabex.Lite.Views.Estoque.Notas.Digitada;
using Belvabex.Lite.Views.Estoque.Perdas;
using Belvabex.Lite.Views.Estoque.Producao;
using Belvabex.Lite.Views.Estoque.Transferencia;
using frmFinalizarNota = Belvabex.Lite.Views.Estoque.Notas.Digitada.frmFinalizar;
using frmFinalizarTransferencia = Belvabex.Lite.Views.Estoque.Transferencia.frmFinalizar;
using frmFinalizarBalanco = Belvabex.Lite.Views.Estoque.Balanco.frmFinalizar;

namespace Belvabex.Lite.Tests
{
    public class EstoqueSQLiteTests : EstoqueTests
    {
        public EstoqueSQLiteTests() : base(false) { }
    }

    public class EstoqueMariaDBTests : EstoqueTests
    {
        public EstoqueMariaDBTests() : base(true) { }
    }

    /// <summary>
    /// Each stock job through its screen hosted in a window as the menu opens it: fields filled, buttons pressed,
    /// the dialogs answered when they show (message boxes with Yes), the balances read back from the database.
    /// </summary>
    public abstract class EstoqueTests : IDisposable
    {
        private static readonly HashSet<bool> Preparados = new();
        private static readonly string PastaSQLite = Path.Combine(Path.GetTempPath(), "belvabexlite-est-" + Guid.NewGuid().ToString("N"));
        private readonly string pastaAnterior = Environment.CurrentDirectory;
        private readonly Form janela = new Form { Width = 900, Height = 520 };
        private readonly System.Windows.Forms.Timer vigia = new System.Windows.Forms.Timer { Interval = 50 };
        private readonly List<(Type tipo, Action<Form> acao)> aoAbrir = new();
        private readonly int estoque1, estoque2;

        protected EstoqueTests(bool mySql)
        {
            Banco.useMySql = mySql;
            if (mySql)
            {
                MyContext.isMigration = false;
                MyContext.isTeste = false;
                MyContext.bancoHost = "127.0.0.1";
                MyContext.bancoPort = "3306";
                MyContext.bancoUser = "erp";
                MyContext.bancoPass = "erp";
                MyContext.bancoSchema = "belvabexlite_estoque";
            }
            else
            {
                Directory.CreateDirectory(PastaSQLite);
                Environment.CurrentDirectory = PastaSQLite;
            }
            if (Preparados.Add(mySql))
            {
                using (var db = Banco.Conexao())
                {
                    db.Database.EnsureDeleted();
                    db.Database.EnsureCreated();
                }
                Assert.True(Instalacao.VerificarCadastros());
            }
            using (var db = Banco.Conexao())
            {
                Dados.Usuario = db.Usuario.First(x => x.Login == "Admin");
                Dados.Config = db.Config.First();
                Dados.Empresa = db.Empresa.First();
                var estoques = db.Estoque.OrderBy(x => x.Ordem).Select(x => x.Id).ToList();
                estoque1 = estoques[0];
                estoque2 = estoques[1];
            }
            vigia.Tick += (s, e) => Vigiar();
            vigia.Start();
        }

        public void Dispose()
        {
            vigia.Stop();
            foreach (var frm in Application.OpenForms.Cast<Form>().ToList())
                frm.Close();
            janela.Dispose();
            Environment.CurrentDirectory = pastaAnterior;
        }

        private void Vigiar()
        {
            foreach (var frm in Application.OpenForms.Cast<Form>().ToList())
            {
                if (frm.GetType().Name == "MessageBoxForm")
                {
                    frm.DialogResult = DialogResult.Yes;
                    return;
                }
                var pendente = aoAbrir.FirstOrDefault(x => x.tipo == frm.GetType());
                if (pendente.acao != null && frm.Visible)
                {
                    aoAbrir.Remove(pendente);
                    // Run after this tick returns, so a message box the action opens is answered by the next tick.
                    frm.BeginInvoke(new Action(() => pendente.acao(frm)));
                    return;
                }
            }
        }

        private void AoAbrir<F>(Action<F> acao) where F : Form => aoAbrir.Add((typeof(F), f => acao((F)f)));

        private T Abrir<T>(T tela) where T : Control
        {
            janela.Controls.Clear();
            tela.Dock = DockStyle.Fill;
            janela.Controls.Add(tela);
            if (!janela.Visible)
                janela.Show();
            Application.DoEvents();
            return tela;
        }

        private static T Achar<T>(Control raiz, string nome) where T : Control => (T)raiz.Controls.Find(nome, true).First();

        private static void Clicar(Control raiz, string nome)
        {
            Achar<Button>(raiz, nome).PerformClick();
            Application.DoEvents();
        }

        private static void Escrever(Control raiz, string nome, string texto) => Achar<Control>(raiz, nome).Text = texto;

        private static void Selecionar(Control raiz, string coluna, object valor)
        {
            var dgv = Achar<DataGridView>(raiz, "dgvLista");
            dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells[coluna].Value?.ToString(), valor.ToString())).Cells[coluna];
        }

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

        private static decimal Saldo(int produtoId, int estoqueId)
        {
            using var db = Banco.Conexao();
            return db.ProdutoEstoque.Where(x => x.ProdutoId == produtoId && x.EstoqueId == estoqueId).Select(x => x.Saldo).FirstOrDefault();
        }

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
                fornecedor = (db.Fornecedor.Max(x => (int?)x.Codigo) ?? 0) + 1;
                db.Fornecedor.Add(new Fornecedor { Guid = Guid.NewGuid(), Codigo = fornecedor, Fantasia = "Fornecedor " + fornecedor, Razao = "F", Ativo = true, DataCadastro = DateTime.Now });
                db.SaveChanges();
            }
            var tela = Abrir(new uscNotaSimplificada());
            Achar<ComboBox>(tela, "cmbFornecedor").SelectedValue = fornecedor;
            Escrever(tela, "txtNumero", "321");
            AoAbrir<frmNotaDigitadaProduto>(frm =>
            {
                Escrever(frm, "txtCodigo", produto.Codigo.ToString());
                Escrever(frm, "txtQuantidade", "3");
                Escrever(frm, "txtValorUnitario", (4m).ToString("N3"));
                Escrever(frm, "txtValorTotal", (12m).ToString("N2"));
                Clicar(frm, "btnSalvar");
                frm.Close();
            });
            Clicar(tela, "btnAdicionar");
            Assert.Equal(1, Achar<DataGridView>(tela, "dgvLista").Rows.Count);

            AoAbrir<frmFinalizarNota>(frm => Clicar(frm, "btnFinalizar"));
            Clicar(tela, "btnFinalizar");

            Assert.Equal(3, Saldo(produto.Id, estoque1));
            Assert.Equal(3, Saldo(produto.Id, estoque2));
            using var db2 = Banco.Conexao();
            Assert.Equal(2, db2.Entrada.Count(x => x.Numero == 321 && x.FornecedorCodigo == fornecedor && !x.Excluido));
            Assert.Equal(0, tela.EntradaId);
        }

        [Fact]
        public void Transferencia_move_o_saldo_da_origem_para_o_destino()
        {
            var produto = NovoProduto();
            DarSaldo(produto, estoque1, 10);
            var tela = Abrir(new uscTransferencia());
            AoAbrir<frmTransferencias>(frm =>
            {
                Achar<ComboBox>(frm, "cmbOrigem").SelectedValue = estoque1;
                Clicar(frm, "btnNova");
            });
            Clicar(tela, "btnTransferencias");
            Assert.True(tela.TransferenciaId > 0);

            var item = new frmTransferenciaProduto(estoque1, tela.TransferenciaId, 0) { uscN = tela };
            item.Show();
            Escrever(item, "txtCodigo", produto.Codigo.ToString());
            Escrever(item, "txtQuantidade", "4");
            Clicar(item, "btnSalvar");
            item.Close();
            Assert.Equal(1, Achar<DataGridView>(tela, "dgvLista").Rows.Count);

            AoAbrir<frmFinalizarTransferencia>(frm =>
            {
                frm.Controls.Find("Estoque" + estoque2, true).OfType<RadioButton>().Single().Checked = true;
                Clicar(frm, "btnFinalizar");
                frm.Close();
            });
            Clicar(tela, "btnFinalizar");

            Assert.Equal(6, Saldo(produto.Id, estoque1));
            Assert.Equal(4, Saldo(produto.Id, estoque2));
        }

        [Fact]
        public void Perda_baixa_o_saldo_e_o_cancelamento_devolve()
        {
            var produto = NovoProduto(barras: "789" + new Random().Next(1000000, 9999999));
            DarSaldo(produto, estoque1, 5);
            var tela = Abrir(new uscPerdas());
            Escrever(tela, "txtCodigo", produto.Barras);
            Escrever(tela, "txtQuantidade", "2");
            Achar<ComboBox>(tela, "cmbEstoque").SelectedValue = estoque1;
            Clicar(tela, "btnLancar");
            Assert.Equal(3, Saldo(produto.Id, estoque1));

            Selecionar(tela, "Codigo", produto.Codigo);
            Clicar(tela, "btnCancelar");
            Assert.Equal(5, Saldo(produto.Id, estoque1));
            using var db = Banco.Conexao();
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
                db.ProdutoComposicao.Add(new ProdutoComposicao { CodigoComposto = composto.Codigo, Codigo = farinha.Codigo, Quantidade = 0.5m });
                db.ProdutoComposicao.Add(new ProdutoComposicao { CodigoComposto = composto.Codigo, Codigo = ovo.Codigo, Quantidade = 2 });
                db.SaveChanges();
            }
            var tela = Abrir(new uscPerdas());
            Escrever(tela, "txtCodigo", composto.Codigo.ToString());
            Escrever(tela, "txtQuantidade", "3");
            Achar<ComboBox>(tela, "cmbEstoque").SelectedValue = estoque1;
            Clicar(tela, "btnLancar");

            Assert.Equal(0, Saldo(composto.Id, estoque1));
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
                db.SaveChanges();
                db.SaidaItem.Add(new SaidaItem { Guid = Guid.NewGuid(), Data = DateTime.Now, SaidaId = saida.Id, ProdutoId = composto.Id, Codigo = composto.Codigo, Descricao = composto.Descricao, Quantidade = 2, ValorUnitario = 10, ValorTotal = 20 });
                db.SaveChanges();
            }
            Assert.True(Help.Estoque.LancarEstoqueProducao(saida));
            Assert.Equal(2, Saldo(composto.Id, estoque1));
            Assert.Equal(7, Saldo(insumo.Id, estoque1));

            // The same sale brought into the kitchen becomes one waiting order with its line.
            using var frm = new frmNotas();
            Assert.Equal(1, frm.Importar(new[] { saida.Id }));
            Assert.Equal(0, frm.Importar(new[] { saida.Id }));
            using var db2 = Banco.Conexao();
            var producao = db2.Producao.Single(x => x.SaidaId == saida.Id);
            Assert.Equal(2, db2.ProducaoItem.Single(x => x.ProducaoId == producao.Id).Quantidade);
        }

        [Fact]
        public void Balanco_finalizado_poe_o_saldo_contado()
        {
            var produto = NovoProduto();
            DarSaldo(produto, estoque1, 9);
            var tela = Abrir(new uscBalanco());
            Clicar(tela, "btnNovo");
            Assert.True(tela.BalancoId > 0);
            Escrever(tela, "txtProduto", produto.Codigo.ToString());
            Escrever(tela, "txtQuantidade", "4");
            Clicar(tela, "btnContar");
            Escrever(tela, "txtProduto", produto.Codigo.ToString());
            Escrever(tela, "txtQuantidade", "1");
            Clicar(tela, "btnContar");
            AoAbrir<frmFinalizarBalanco>(frm =>
            {
                foreach (var ckb in frm.Controls.Find("Estoque" + estoque2, true).OfType<CheckBox>())
                    ckb.Checked = false;
                Clicar(frm, "btnFinalizar");
            });
            Clicar(tela, "btnFinalizar");
            Assert.Equal(5, Saldo(produto.Id, estoque1));
            Assert.False(Achar<GroupBox>(tela, "gpbContagem").Enabled);
        }

        [Fact]
        public void Etiquetas_de_dois_produtos_vao_para_a_impressora_com_codigo_e_preco()
        {
            var pasta = Path.Combine(Path.GetTempPath(), "belvabexlite-impressoras-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("WINSPOOL_PASTA", pasta);
            Settings.Default.etiquetaImpressora = "Etiquetas";
            Settings.Default.etiquetaSelecionada = 2;
            var a = NovoProduto(12.5m, barras: "7891000100103");
            var b = NovoProduto(3.99m);
            using (var db = Banco.Conexao())
            {
                db.Etiqueta.RemoveRange(db.Etiqueta.ToList());
                foreach (var p in new[] { a, b })
                    db.Etiqueta.Add(new Belvabex.Data.Models.Etiqueta { Guid = Guid.NewGuid(), Data = DateTime.Now, ProdutoId = p.Id, Codigo = p.Codigo, Descricao = p.Descricao, CodigoBarras = p.Barras, Etiquetas = 1, UsuarioId = Dados.Usuario.Id });
                db.SaveChanges();
            }
            var tela = Abrir(new uscEtiqueta());
            Assert.Equal(2, Achar<DataGridView>(tela, "dgvLista").Rows.Count);
            Clicar(tela, "btnImprimir");

            var impresso = File.ReadAllText(Path.Combine(pasta, "Etiquetas.prn"));
            Assert.Contains("\"7891000100103\"", impresso);
            Assert.Contains($"\"{12.5m:0.00}\"", impresso);
            Assert.Contains($"\"{b.Codigo:0000000000000}\"", impresso);
            Assert.Contains($"\"{3.99m:0.00}\"", impresso);
            Assert.Equal(2, impresso.Split(new[] { "\nP1" }, StringSplitOptions.None).Length - 1);
        }
    }
}
