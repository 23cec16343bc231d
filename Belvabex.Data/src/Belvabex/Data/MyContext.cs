/*
 * Configures an Entity Framework Core context for a MySQL database and exposes one DbSet per model
 * type. A context built with ready-made options keeps them; otherwise OnConfiguring picks a
 * connection string from the constructor argument, the isMigration or isTeste flags, or the static
 * banco settings. It then passes that string and a detected server version to UseMySql. The server
 * version comes from a cache keyed by the full connection string, so detection happens once per
 * distinct string while the process runs.
 */
using Belvabex.Data.Interfaces;
using Belvabex.Data.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Concurrent;

namespace Belvabex.Data
{
    public partial class MyContext : DbContext, IDbContext
    {
        /// <summary>
        /// Each property exposes the entity set for the model type of the same name, so queries and
        /// saves go through these sets.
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
        public DbSet<Endereco> Endereco { get; set; }
        public DbSet<Entrada> Entrada { get; set; }
        public DbSet<EntradaTemp> EntradaTemp { get; set; }
        public DbSet<EntradaItem> EntradaItem { get; set; }
        public DbSet<EntradaTempItem> EntradaTempItem { get; set; }
        public DbSet<Estoque> Estoque { get; set; }
        public DbSet<Etiqueta> Etiqueta { get; set; }
        public DbSet<Grupo> Grupo { get; set; }
        public DbSet<Inutilizacao> Inutilizacao { get; set; }
        public DbSet<Local> Local { get; set; }
        public DbSet<LoteValidade> LoteValidade { get; set; }
        public DbSet<Marca> Marca { get; set; }
        public DbSet<MonitorXml> MonitorXml { get; set; }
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
        /// Set only by the string constructor; every other constructor leaves it null, which sends
        /// OnConfiguring on to the isMigration, isTeste and production branches.
        /// </summary>
        private string ConnectionString { get; }
        /// <summary>
        /// These static settings are shared by every instance in the process, so they must be
        /// assigned before the first context that builds its own string is configured. A null value
        /// interpolates as empty text, for example "Server=;".
        /// </summary>
        public static string bancoHost { get; set; }
        public static string bancoPort { get; set; }
        public static string bancoUser { get; set; }
        public static string bancoSchema { get; set; }
        public static string bancoPass { get; set; }

        /// <summary>
        /// ServerVersion.AutoDetect opens a connection to read the version, so an unreachable
        /// server fails here. The cache means a second context with the same string skips that
        /// round trip, while a string that differs in any character, even whitespace, triggers a
        /// new detection.
        /// </summary>
        private static ServerVersion VersaoServidor(string con) => versoesServidor.GetOrAdd(con, x => ServerVersion.AutoDetect(x));

        /// <summary>
        /// Leaves both the options and ConnectionString unset, so OnConfiguring builds the string
        /// from the flags and static settings.
        /// </summary>
        public MyContext()
        {
        }
        /// <summary>
        /// If these options already name a provider, IsConfigured is true and OnConfiguring skips
        /// its own connection logic entirely.
        /// </summary>
        public MyContext(DbContextOptions options) : base(options) { }
        public MyContext(DbContextOptions<MyContext> options) : base(options) { }
        /// <summary>
        /// A null string throws right away instead of failing later. The value stored here is
        /// used by OnConfiguring in place of the string it would otherwise build.
        /// </summary>
        public MyContext(string connectionString)
        {
            ConnectionString = connectionString ?? throw new ArgumentNullException(nameof(connectionString));
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Skipping when already configured keeps options supplied from outside from being
            // overridden by a second UseMySql call.
            if (!optionsBuilder.IsConfigured)
            {
                // Whichever branch runs, this value is both the connection used and the key for
                // the cached server version.
                string mysqlConnectionString;

                // The choice is made in order: an explicit connection string comes first, then
                // migration settings, then test, then production. If more than one applies, the
                // earlier branch wins.
                if (ConnectionString != null)
                {
                    mysqlConnectionString = ConnectionString;
                }
                else if (isMigration)
                {
                    // Migration uses a fixed local server on port 3307 and schema; the user and
                    // password are the static bancoUser and bancoPass, as in the Adm context.
                    mysqlConnectionString = $@"Server=127.0.0.1;
                    Database=belvabexdb2;
                    User={bancoUser};
                    Password={bancoPass};
                    TreatTinyAsBoolean=true;
                    port=3307;CharSet=utf8;";
                }
                else if (isTeste)
                {
                    // Unlike the production branch, this string has no Database key, so the
                    // connection opens without a default schema.
                    mysqlConnectionString = $@"Server={bancoHost};
                    User={bancoUser};
                    Password={bancoPass};
                    TreatTinyAsBoolean=true;
                    port={bancoPort};CharSet=utf8;";
                }
                else
                {
                    // All five static settings feed this string. For example, bancoHost "db",
                    // bancoPort "3306" and bancoSchema "loja" give Server=db, Database=loja and
                    // port=3306.
                    mysqlConnectionString = $@"Server={bancoHost};
                    Database={bancoSchema};
                    User={bancoUser};
                    Password={bancoPass};
                    TreatTinyAsBoolean=true;
                    port={bancoPort};CharSet=utf8;";
                }

                // Requires a non-null string. Every branch above assigns one, since the explicit
                // string is checked for null in its constructor.
                optionsBuilder.UseMySql(mysqlConnectionString, VersaoServidor(mysqlConnectionString));
            }
            // Runs on both paths, whether or not this method configured the provider itself.
            base.OnConfiguring(optionsBuilder);
        }
    }
}
