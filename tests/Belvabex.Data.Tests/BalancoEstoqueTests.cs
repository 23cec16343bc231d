/*
 * Runs the stock-count tests of BalancoEstoque against each database a subclass selects. The
 * constructor applies that choice, rebuilds the schema the first time a backend is seen in the
 * process, and registers a user and two stock locations for every test. Each test makes its own
 * product with NovoProduto and opens a count with Novo. It then drives Contar, RemoverItem,
 * Finalizar and Excluir, and checks the outcome through SaldoAtual, ProdutoHistorico rows and
 * fresh Banco.Conexao() contexts.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Data.Servicos;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Belvabex.Data.Tests;

/// <summary>
/// The stock-count jobs of BalancoEstoque through Banco.Conexao(), once per database: the subclasses only choose it.
/// Each test counts a product of its own, so tests don't depend on each other.
/// </summary>
public abstract class BalancoEstoqueTests
{
    /// <summary>
    /// Must set Banco.useMySql and any connection settings; it runs before the constructor opens
    /// its first connection, which depends on them.
    /// </summary>
    protected abstract void Escolher();
    protected int Usuario, Estoque, Estoque2;
    /// <summary>
    /// Backends, keyed by Banco.useMySql, whose database was already dropped and recreated in this
    /// process. xUnit builds a new instance for every test, so without this set each test would
    /// wipe the rows of the ones before it.
    /// </summary>
    static readonly HashSet<bool> criados = new();

    protected BalancoEstoqueTests()
    {
        Escolher();
        using var db = Banco.Conexao();
        lock (criados)
            if (criados.Add(Banco.useMySql)) { db.Database.EnsureDeleted(); db.Database.EnsureCreated(); }
        Usuario = Cadastrar(db, new Usuario { Guid = Guid.NewGuid(), Login = "teste", Ativo = true, DataCadastro = DateTime.Now }).Id;
        // EmpresaId 1 matches the EmpresaId given to the ProdutoEstoque row in the Finalizar test.
        Estoque = Cadastrar(db, new Estoque { Guid = Guid.NewGuid(), Nome = "Loja", Ativo = true, EmpresaId = 1 }).Id;
        Estoque2 = Cadastrar(db, new Estoque { Guid = Guid.NewGuid(), Nome = "Depósito", Ativo = true, EmpresaId = 1 }).Id;
    }

    /// <summary>
    /// Casts to EF Core's DbContext to reach Add, and saves at once so the returned entity already
    /// carries its generated Id. The cast throws InvalidCastException if the context is not a
    /// DbContext.
    /// </summary>
    static T Cadastrar<T>(IDbContext db, T x) where T : class { ((Microsoft.EntityFrameworkCore.DbContext)db).Add(x); db.SaveChanges(); return x; }

    Produto NovoProduto(decimal custo = 2.5m)
    {
        using var db = Banco.Conexao();
        // The next code is the highest so far plus one, or 1001 on an empty table (null max
        // becomes 1000, plus 1). Barras, Referencia and Descricao derive from it; code 1001 gives
        // barras "7891001", so BuscarProduto lookups stay unique per test.
        int codigo = (db.Produto.Max(x => (int?)x.Codigo) ?? 1000) + 1;
        // Unidade, Grupo, Subgrupo and Marca are new rows every time, inserted by the same
        // SaveChanges through the navigation properties.
        return Cadastrar(db, new Produto
        {
            Guid = Guid.NewGuid(), Codigo = codigo, Barras = "789" + codigo, Referencia = "REF" + codigo, Descricao = "Produto " + codigo,
            Custo = custo, Preco1 = 10, Ativo = true, Data = DateTime.Now,
            Unidade = new Unidade { Guid = Guid.NewGuid(), Descricao = "UN", Ativo = true }, Grupo = new Grupo { Guid = Guid.NewGuid(), Descricao = "G" },
            Subgrupo = new Subgrupo { Guid = Guid.NewGuid(), Descricao = "S" }, Marca = new Marca { Guid = Guid.NewGuid(), Descricao = "M" }
        });
    }

    Balanco Novo(TipoBalanco tipo = TipoBalanco.Normal)
    {
        // Only a Rapido count gets a stock location. The padded description lets the Novo test
        // check that it is stored trimmed as "Contagem", and passing msg to Assert.True shows the
        // service's message on failure.
        var (ok, balanco, msg) = BalancoEstoque.Novo(tipo, tipo == TipoBalanco.Rapido ? Estoque : null, " Contagem ", 1, Usuario, false);
        Assert.True(ok, msg);
        return balanco;
    }

    /// <summary>
    /// A fresh context is used so the rows written by the service are read from the database.
    /// </summary>
    static List<ProdutoHistorico> Historico(int produtoId) { using var db = Banco.Conexao(); return db.ProdutoHistorico.Where(x => x.ProdutoId == produtoId).ToList(); }

    [Fact]
    public void BuscarProduto_acha_por_barras_codigo_e_referencia()
    {
        var p = NovoProduto();
        Assert.Equal("UN", BalancoEstoque.BuscarProduto(p.Barras).Unidade.Descricao);
        // The code lookup ignores leading zeros ("00" + 1001 finds product 1001), the reference
        // lookup ignores surrounding spaces, and unknown text gives null.
        Assert.Equal(p.Id, BalancoEstoque.BuscarProduto("00" + p.Codigo).Id);
        Assert.Equal(p.Id, BalancoEstoque.BuscarProduto(" " + p.Referencia + " ").Id);
        Assert.Null(BalancoEstoque.BuscarProduto("nada-assim"));
    }

    [Fact]
    public void Novo_grava_o_cabecalho_e_o_rapido_exige_estoque()
    {
        var b = Novo();
        using (var db = Banco.Conexao()) Assert.Equal("Contagem", db.Balanco.Single(x => x.Id == b.Id).Descricao);
        // A Normal count has no location of its own, and a Rapido count without one is refused.
        Assert.Null(b.EstoqueId);
        Assert.False(BalancoEstoque.Novo(TipoBalanco.Rapido, null, "x", 1, Usuario, false).ok);
        Assert.Equal(Estoque, Novo(TipoBalanco.Rapido).EstoqueId);
    }

    [Fact]
    public void Contar_soma_substitui_e_recusa_negativo()
    {
        var p = NovoProduto(); var b = Novo();
        // Counting 3 and then 2 sums to 5 on one item, and CustoTotal becomes 5 × the default cost
        // 2.5 = 12.5. The item keeps Sequencia 1 while a second product gets 2. substituir
        // replaces 5 with 4, and a Normal count writes no history before it is finalised.
        Assert.Equal(3, BalancoEstoque.Contar(b.Id, p.Id, 3, Usuario).item.Saldo);
        var (ok, item, _) = BalancoEstoque.Contar(b.Id, p.Id, 2, Usuario);
        Assert.True(ok);
        Assert.Equal(5, item.Saldo);
        Assert.Equal(12.5m, item.CustoTotal);
        Assert.Equal(1, item.Sequencia);
        Assert.Equal(4, BalancoEstoque.Contar(b.Id, p.Id, 4, Usuario, substituir: true).item.Saldo);
        Assert.False(BalancoEstoque.Contar(b.Id, p.Id, -5, Usuario).ok);
        Assert.Equal(2, BalancoEstoque.Contar(b.Id, NovoProduto().Id, 1, Usuario).item.Sequencia);
        Assert.Empty(Historico(p.Id));
    }

    [Fact]
    public void RemoverItem_tira_o_item_do_balanco()
    {
        var p = NovoProduto(); var b = Novo();
        var item = BalancoEstoque.Contar(b.Id, p.Id, 3, Usuario).item;
        // The second removal of the same Id fails because the row is already gone.
        Assert.True(BalancoEstoque.RemoverItem(item.Id).ok);
        using var db = Banco.Conexao();
        Assert.False(db.BalancoItem.Any(x => x.Id == item.Id));
        Assert.False(BalancoEstoque.RemoverItem(item.Id).ok);
    }

    [Fact]
    public void Finalizar_poe_o_contado_no_estoque_e_registra_a_diferenca()
    {
        var p = NovoProduto(); var b = Novo();
        // A balance of 10 exists only in Estoque; Estoque2 has no ProdutoEstoque row for the
        // product.
        using (var db = Banco.Conexao())
            Cadastrar(db, new ProdutoEstoque { Guid = Guid.NewGuid(), Data = DateTime.Now, Codigo = p.Codigo, ProdutoId = p.Id, EmpresaId = 1, EstoqueId = Estoque, Saldo = 10 });
        BalancoEstoque.Contar(b.Id, p.Id, 8, Usuario);
        // Estoque is listed twice, yet only one history row per location results. In Estoque, 10
        // becomes 8, a Saida of 2; in Estoque2, nothing becomes 8, an Entrada of 8. Ordering by
        // EstoqueId relies on Estoque being created before Estoque2.
        var (ok, msg) = BalancoEstoque.Finalizar(b.Id, new List<int> { Estoque, Estoque2, Estoque }, Usuario);
        Assert.True(ok, msg);
        Assert.Equal(8, BalancoEstoque.SaldoAtual(p.Id, Estoque));
        Assert.Equal(8, BalancoEstoque.SaldoAtual(p.Id, Estoque2));
        var h = Historico(p.Id).OrderBy(x => x.EstoqueId).ToList();
        Assert.Equal(new[] { (TipoMovimento.Saida, 2m), (TipoMovimento.Entrada, 8m) }, h.Select(x => (x.TipoMovimento, x.Quantidade)));
        Assert.All(h, x => Assert.Equal(DescricaoMovimento.Balanco, x.DescricaoMovimento));
        using (var db = Banco.Conexao()) Assert.Null(db.Balanco.Single(x => x.Id == b.Id).EstoqueId);
    }

    [Fact]
    public void Finalizado_nao_se_conta_nem_se_finaliza_de_novo()
    {
        var p = NovoProduto(); var b = Novo();
        var item = BalancoEstoque.Contar(b.Id, p.Id, 1, Usuario).item;
        // An empty location list is refused and leaves the count open, since the next call
        // finalises it. Afterwards, counting, removing and finalising again are all refused, and a
        // new count with no items can't be finalised.
        Assert.False(BalancoEstoque.Finalizar(b.Id, new List<int>(), Usuario).ok);
        Assert.True(BalancoEstoque.Finalizar(b.Id, new List<int> { Estoque }, Usuario).ok);
        Assert.False(BalancoEstoque.Contar(b.Id, p.Id, 1, Usuario).ok);
        Assert.False(BalancoEstoque.RemoverItem(item.Id).ok);
        Assert.False(BalancoEstoque.Finalizar(b.Id, new List<int> { Estoque }, Usuario).ok);
        Assert.False(BalancoEstoque.Finalizar(Novo().Id, new List<int> { Estoque }, Usuario).ok);
    }

    [Fact]
    public void Rapido_lanca_cada_contagem_na_hora()
    {
        // Each count posts to Estoque at once: 5, then replaced by 3, gives two history rows and a
        // balance of 3. Items can't be removed, and finalising needs no location list and leaves
        // the balance unchanged.
        var p = NovoProduto(); var b = Novo(TipoBalanco.Rapido);
        var item = BalancoEstoque.Contar(b.Id, p.Id, 5, Usuario).item;
        Assert.Equal(5, BalancoEstoque.SaldoAtual(p.Id, Estoque));
        BalancoEstoque.Contar(b.Id, p.Id, 3, Usuario, substituir: true);
        Assert.Equal(3, BalancoEstoque.SaldoAtual(p.Id, Estoque));
        Assert.Equal(2, Historico(p.Id).Count);
        Assert.False(BalancoEstoque.RemoverItem(item.Id).ok);
        Assert.True(BalancoEstoque.Finalizar(b.Id, new List<int>(), Usuario).ok);
        Assert.Equal(3, BalancoEstoque.SaldoAtual(p.Id, Estoque));
    }

    [Fact]
    public void Excluir_desfaz_o_lancado_e_esconde_o_balanco()
    {
        // Excluir reverses what was posted: the 2 left after replacing 5 goes back to 0 through
        // one Estorno row with a Saida of 2. A deleted count can't be deleted again or counted.
        var p = NovoProduto(); var b = Novo(TipoBalanco.Rapido);
        BalancoEstoque.Contar(b.Id, p.Id, 5, Usuario);
        BalancoEstoque.Contar(b.Id, p.Id, 2, Usuario, substituir: true);
        var (ok, msg) = BalancoEstoque.Excluir(b.Id, Usuario);
        Assert.True(ok, msg);
        Assert.Equal(0, BalancoEstoque.SaldoAtual(p.Id, Estoque));
        var estorno = Historico(p.Id).Single(x => x.DescricaoMovimento == DescricaoMovimento.Estorno);
        Assert.Equal((TipoMovimento.Saida, 2m), (estorno.TipoMovimento, estorno.Quantidade));
        Assert.False(BalancoEstoque.Excluir(b.Id, Usuario).ok);
        Assert.False(BalancoEstoque.Contar(b.Id, p.Id, 1, Usuario).ok);
    }
}

public class BalancoEstoqueSQLiteTests : BalancoEstoqueTests
{
    /// <summary>
    /// The temporary folder is created once per process by the static initializer.
    /// </summary>
    static readonly string pasta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "belvabex-data-tests")).FullName;
    /// <summary>
    /// The current directory is set before any connection opens, so anything the SQLite connection
    /// writes relative to the working directory lands in the temporary folder.
    /// </summary>
    protected override void Escolher() { Banco.useMySql = false; Directory.SetCurrentDirectory(pasta); }
}

public class BalancoEstoqueMariaDbTests : BalancoEstoqueTests
{
    protected override void Escolher()
    {
        Banco.useMySql = true;
        MyContext.isMigration = false;
        // Settings come from the BELVABEX_DB_* environment variables, falling back to a local
        // server on port 3306. The fixed schema is dropped and recreated by the base constructor
        // the first time.
        MyContext.bancoHost = Environment.GetEnvironmentVariable("BELVABEX_DB_HOST") ?? "127.0.0.1";
        MyContext.bancoPort = Environment.GetEnvironmentVariable("BELVABEX_DB_PORT") ?? "3306";
        MyContext.bancoUser = Environment.GetEnvironmentVariable("BELVABEX_DB_USER") ?? "erp";
        MyContext.bancoPass = Environment.GetEnvironmentVariable("BELVABEX_DB_PASS") ?? "erp";
        MyContext.bancoSchema = "belvabex_balanco_tests";
    }
}
