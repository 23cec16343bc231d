/*
 * Maps the application's entity classes to a SQLite database through Entity Framework Core,
 * exposing one DbSet per table for the rest of the data layer to query and save through
 * IDbContext. The connection comes from one of three places: an options object passed in, a
 * connection string given to the string constructor, or a built-in default path. Whichever
 * constructor runs, OnConfiguring then calls UseSqlite, with the stored connection string or, when
 * that is null, the default path. The class is partial, so its members here are only part of the
 * whole type.
 */
using Belvabex.Data.Models;
using Microsoft.EntityFrameworkCore;
using System;

namespace Belvabex.Data {
    public partial class SQLiteContext : DbContext, IDbContext, IDisposable {
        /// <summary>
        /// EF Core finds each DbSet property by its entity type and maps that class to a table. By
        /// convention the table takes the property's name unless the model is configured otherwise.
        /// The public setters let the context assign the set instances when it is constructed.
        /// </summary>
        public DbSet<Acompanhante> Acompanhante { get; set; }
        public DbSet<AuxIBPT> AuxIBPT { get; set; }
        public DbSet<Balanco> Balanco { get; set; }
        public DbSet<BalancoItem> BalancoItem { get; set; }
        public DbSet<Biometria> Biometria { get; set; }
        public DbSet<Caixa> Caixa { get; set; }
        public DbSet<CaixaMovimentacao> CaixaMovimentacao { get; set; }
        public DbSet<Comanda> Comanda { get; set; }
        public DbSet<ComandaItem> ComandaItem { get; set; }
        public DbSet<Cliente> Cliente { get; set; }
        public DbSet<Colaborador> Colaborador { get; set; }
        public DbSet<ColaboradorPonto> ColaboradorPonto { get; set; }
        /// <summary>
        /// Each Config set is its own entity and table, so each settings area is stored and queried
        /// apart from the others.
        /// </summary>
        public DbSet<Config> Config { get; set; }
        public DbSet<ConfigBackup> ConfigBackup { get; set; }
        public DbSet<ConfigBalanca> ConfigBalanca { get; set; }
        public DbSet<ConfigRalberex> ConfigRalberex { get; set; }
        public DbSet<ConfigCobranca> ConfigCobranca { get; set; }
        public DbSet<ConfigFaixa> ConfigFaixa { get; set; }
        public DbSet<ConfigFinanceiro> ConfigFinanceiro { get; set; }
        public DbSet<ConfigPonto> ConfigPonto { get; set; }
        public DbSet<ConfigRemessa> ConfigRemessa { get; set; }
        public DbSet<ConfigSincronizador> ConfigSincronizador { get; set; }
        public DbSet<ConfigTEF> ConfigTEF { get; set; }
        public DbSet<ConfigWhatsapp> ConfigWhatsapp { get; set; }
        public DbSet<Conta> Conta { get; set; }
        public DbSet<Contato> Contato { get; set; }
        public DbSet<Convenio> Convenio { get; set; }
        public DbSet<Credito> Credito { get; set; }
        public DbSet<Empresa> Empresa { get; set; }
        public DbSet<Entrada> Entrada { get; set; }
        /// <summary>
        /// EntradaTemp and EntradaTempItem are distinct tables from Entrada and EntradaItem, so
        /// rows saved here do not show up in queries on Entrada until code copies them over.
        /// </summary>
        public DbSet<EntradaTemp> EntradaTemp { get; set; }
        public DbSet<EntradaItem> EntradaItem { get; set; }
        public DbSet<MonitorXml> MonitorXml { get; set; }
        public DbSet<EntradaTempItem> EntradaTempItem { get; set; }
        public DbSet<Endereco> Endereco { get; set; }
        public DbSet<Estoque> Estoque { get; set; }
        public DbSet<Etiqueta> Etiqueta { get; set; }
        public DbSet<Grupo> Grupo { get; set; }
        public DbSet<Inutilizacao> Inutilizacao { get; set; }
        public DbSet<Local> Local { get; set; }
        public DbSet<LoteValidade> LoteValidade { get; set; }
        public DbSet<Marca> Marca { get; set; }
        public DbSet<Opcional> Opcional { get; set; }
        public DbSet<Pagamento> Pagamento { get; set; }
        public DbSet<Perda> Perda { get; set; }
        public DbSet<Plano> Plano { get; set; }
        public DbSet<Producao> Producao { get; set; }
        public DbSet<ProducaoItem> ProducaoItem { get; set; }
        public DbSet<Produto> Produto { get; set; }
        public DbSet<ProdutoComposicao> ProdutoComposicao { get; set; }
        public DbSet<ProdutoCusto> ProdutoCusto { get; set; }
        public DbSet<ProdutoEstoque> ProdutoEstoque { get; set; }
        public DbSet<ProdutoHistorico> ProdutoHistorico { get; set; }
        public DbSet<ProdutoImagem> ProdutoImagem { get; set; }
        public DbSet<Promocao> Promocao { get; set; }
        public DbSet<Quarto> Quarto { get; set; }
        public DbSet<QuartoHistorico> QuartoHistorico { get; set; }
        public DbSet<Relacionamento> Relacionamento { get; set; }
        public DbSet<Feriado> Feriado { get; set; }
        public DbSet<Financeiro> Financeiro { get; set; }
        public DbSet<Fornecedor> Fornecedor { get; set; }
        public DbSet<Reserva> Reserva { get; set; }
        public DbSet<ReservaItem> ReservaItem { get; set; }
        public DbSet<Saida> Saida { get; set; }
        public DbSet<SaidaEvento> SaidaEvento { get; set; }
        public DbSet<SaidaItem> SaidaItem { get; set; }
        public DbSet<SaidaReferencia> SaidaReferencia { get; set; }
        public DbSet<SaidaVolume> SaidaVolume { get; set; }
        public DbSet<SaidaXml> SaidaXml { get; set; }
        public DbSet<Subgrupo> Subgrupo { get; set; }
        public DbSet<TipoPagamento> TipoPagamento { get; set; }
        public DbSet<TipoPagamentoTaxa> TipoPagamentoTaxa { get; set; }
        public DbSet<Transferencia> Transferencia { get; set; }
        public DbSet<TransferenciaItem> TransferenciaItem { get; set; }
        public DbSet<Tributacao> Tributacao { get; set; }
        public DbSet<Unidade> Unidade { get; set; }
        public DbSet<Usuario> Usuario { get; set; }
        public DbSet<Veiculo> Veiculo { get; set; }
        /// <summary>
        /// Read only in OnConfiguring. It is set only by the string constructor, so for every other
        /// constructor it is null and the default path is used.
        /// </summary>
        private string ConnectionString { get; }
        /// <summary>
        /// Leaves ConnectionString null, so OnConfiguring falls back to the built-in Belvabex.dll
        /// data source.
        /// </summary>
        public SQLiteContext() { }
        /// <summary>
        /// OnConfiguring still runs for contexts built this way, and because ConnectionString stays
        /// null it calls UseSqlite with the default data source on the same builder that holds
        /// these options.
        /// </summary>
        public SQLiteContext(DbContextOptions options) : base(options) { }
        public SQLiteContext(DbContextOptions<SQLiteContext> options) : base(options) { }
        /// <summary>
        /// Rejects null at once, so a caller who means to pass a string gets an
        /// ArgumentNullException instead of silently landing on the default file.
        /// </summary>
        public SQLiteContext(string connectionString) => ConnectionString = connectionString ?? throw new ArgumentNullException(nameof(connectionString));
        /// <summary>
        /// EF Core calls this while setting up the context instance, before the first query or
        /// save, so ConnectionString must already be set by then; the string constructor guarantees
        /// that.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder) {
            // The data source is a relative path, so SQLite resolves it against the process's
            // current working directory, which is not always the executable's folder. SQLite
            // creates the file if it does not exist, so a wrong working directory yields a new
            // empty database rather than an error.
            // The separator is the platform's, so that the native library and the file calls
            // (backup, EnsureDeleted) name the same file on Linux too.
            optionsBuilder.UseSqlite(ConnectionString ?? $"Data Source=.{Path.DirectorySeparatorChar}Belvabex.dll;");
            // Runs after UseSqlite, so the builder handed to the base class already carries the
            // SQLite provider.
            base.OnConfiguring(optionsBuilder);
        }
    }
}
