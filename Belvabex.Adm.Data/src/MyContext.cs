/*
 * Entity Framework Core context for a MySQL database, holding one DbSet per entity and the mapping
 * rules for their tables. The connection string comes from a string given to the constructor or,
 * failing that, is built by ConString() from static host, port, user, password and base-name
 * settings plus the isMigration and isTeste flags. Because those settings are static, every
 * instance shares them, and ConString() reads them each time it runs. The base name is set by the
 * parameterless constructor from BancoNovo, so the flags and settings must be in place before a
 * context is created and configured.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using Belvabex.Adm.Data.Banco.Models;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Adm.Data
{
    public class MyContext : DbContext
    {
        /// <summary>
        /// Read only by the parameterless constructor, so changing it affects contexts created
        /// afterwards, not ones already built.
        /// </summary>
        public static bool BancoNovo = true;

        /// <summary>
        /// The null! initializers only silence nullable warnings; EF Core assigns these DbSet
        /// properties when the context is constructed.
        /// </summary>
        public DbSet<AuxIBPT> AuxIBPT { get; set; } = null!;
        public DbSet<AuxImagens> AuxImagens { get; set; } = null!;
        public DbSet<Campanha> Campanha { get; set; } = null!;
        /// <summary>
        /// The property name differs from the entity type, and the table name is set explicitly in
        /// OnModelCreating.
        /// </summary>
        public DbSet<CampanhaContato> Campanha_Contato { get; set; } = null!;
        public DbSet<Cliente> Cliente { get; set; } = null!;
        public DbSet<Contato> Contato { get; set; } = null!;
        public DbSet<Empresa> Empresa { get; set; } = null!;
        public DbSet<Endereco> Endereco { get; set; } = null!;
        public DbSet<Financeiro> Financeiro { get; set; } = null!;
        public DbSet<Maquina> Maquina { get; set; } = null!;
        public DbSet<Parceiro> Parceiro { get; set; } = null!;
        public DbSet<Plano> Plano { get; set; } = null!;
        public DbSet<TipoPagamento> TipoPagamento { get; set; } = null!;
        public DbSet<Usuario> Usuario { get; set; } = null!;

        /// <summary>
        /// The vendor's Adm server is a setting: these point at this machine's server unless the program sets them.
        /// Both the novo and the antigo base live on it.
        /// </summary>
        public static string bancoHost { get; set; } = "127.0.0.1";
        public static string bancoPort { get; set; } = "3306";
        public static string bancoUser { get; set; } = "erp";
        public static string bancoPass { get; set; } = "erp";
        static public string NomeBase = "admbelvabex";
        /// <summary>
        /// SenhaBase and HostBase copy bancoPass and bancoHost once, when the type is initialized;
        /// later changes to those properties reach them only when the parameterless constructor
        /// runs again.
        /// </summary>
        static public string SenhaBase = bancoPass;
        static public string HostBase = bancoHost;
        /// <summary>
        /// When set, isMigration takes precedence over isTeste in ConString().
        /// </summary>
        static public bool isMigration = false;
        static public bool isTeste = false;

        /// <summary>
        /// Null unless the string constructor was used; it has no setter, so only a constructor can
        /// assign it.
        /// </summary>
        private string ConnectionString { get; }

        /// <summary>
        /// Only the base name differs between the two branches. These are static fields, so
        /// creating a context here also changes the name that any existing instance uses the next
        /// time it builds its connection string.
        /// </summary>
        public MyContext () {
            if (BancoNovo) {
                NomeBase = "admbelvabex";
                SenhaBase = bancoPass;
                HostBase = bancoHost;
            } else {
                NomeBase = "belvabexadm";
                SenhaBase = bancoPass;
                HostBase = bancoHost;
            }
        }
        /// <summary>
        /// ConnectionString stays null here, and EF Core still calls OnConfiguring, so UseMySql is
        /// applied with the string ConString() builds from the static settings.
        /// </summary>
        public MyContext(DbContextOptions<MyContext> options)
            : base(options) {

        }
        /// <summary>
        /// ConnectionString is stored here and ConString() returns it in place of the string built
        /// from the static fields and flags.
        /// </summary>
        public MyContext(string connectionString)
        {
            this.ConnectionString = connectionString ?? throw new ArgumentNullException(nameof(connectionString));
        }


        /// <summary>
        /// Precedence is: explicit string, then isMigration, then isTeste, then the default built
        /// above. For example, with isMigration and isTeste both true, the migration string is
        /// returned and the test branch is never reached.
        /// </summary>
        public string ConString () {
            if (ConnectionString != null) return ConnectionString;
            // The database name is NomeBase plus a "db" suffix, so "admbelvabex" gives
            // "admbelvabexdb"; the test branch uses "dbh" instead, giving "admbelvabexdbh".
            String ConString = @"Server=" + HostBase + @";
                    Database="+ NomeBase +@"db;
                    User=" + bancoUser + @";
                    Password=" + SenhaBase + @";
                    TreatTinyAsBoolean=true;
                    port=" + bancoPort + @";CharSet=utf8;
                ";

            // This branch ignores HostBase, NomeBase and SenhaBase, always using the loopback
            // address, a fixed database name and bancoPass directly.
            if(isMigration)
            {
                ConString = @"Server=127.0.0.1;
                    Database=belvabexdbm;
                    User=" + bancoUser + @";
                    Password=" + bancoPass + @";
                    TreatTinyAsBoolean=true;
                    port=" + bancoPort + @";CharSet=utf8;
                ";

                return ConString;
            }

            // Replaces the default string, keeping the same host, user, password and port.
            if (isTeste)
            {
                ConString = @"Server=" + HostBase + @";
                    Database="+ NomeBase +@"dbh;
                    User=" + bancoUser + @";
                    Password=" + SenhaBase + @";
                    TreatTinyAsBoolean=true;
                    port=" + bancoPort + @";CharSet=utf8;
                ";
            }
            
            return ConString;
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // ServerVersion.AutoDetect opens a connection to read the server version, so the
            // server must be reachable whenever a context is configured.
            optionsBuilder.UseMySql(ConString(), ServerVersion.AutoDetect(ConString()));
            base.OnConfiguring(optionsBuilder);
        }

        /// <summary>
        /// Reads the migrations history table through EF Core's IHistoryRepository and returns only
        /// the migration ids, in the order the repository gives them.
        /// </summary>
        public List<string> ListMigrations () {
            return this.GetService<IHistoryRepository>()
              .GetAppliedMigrations()
              .ToList()
              .Select(x => x.MigrationId)
              .ToList();
        }

        /// <summary>
        /// The charset and collation set here apply to the whole model unless an entity or property
        /// overrides them.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder builder)
        {
            builder.HasCharSet("utf8");
            builder.UseCollation("utf8_general_ci");

            builder.Entity<AuxIBPT>(entity =>
            {
                entity.ToTable("Aux_IBPT");

                // A precision of (6, 2) allows values up to 9999.99.
                entity.Property(e => e.NacionalFederal)
                    .HasPrecision(6, 2)
                    .HasDefaultValue(0);

                entity.Property(e => e.ImportadosFederal)
                    .HasPrecision(6, 2)
                    .HasDefaultValue(0);

                entity.Property(e => e.Estadual)
                    .HasPrecision(6, 2)
                    .HasDefaultValue(0);

                entity.Property(e => e.Municipal)
                    .HasPrecision(6, 2)
                    .HasDefaultValue(0);
            });
            // No key is set here, so the key for AuxImagens is found by EF Core convention.
            builder.Entity<AuxImagens>(entity =>
            {
                entity.ToTable("Aux_Imagens");

            });

            builder.Entity<Campanha>(entity =>
            {
                entity.ToTable("Campanha");
                entity.HasKey(e => e.Id);


            });
            builder.Entity<CampanhaContato>(entity =>
            {
                entity.ToTable("Campanha_Contato");

                entity.HasKey(e => e.Id);
            });
            builder.Entity<Cliente>(entity =>
            {
                entity.HasKey(e => e.Id);

                entity.Property(e => e.Razao)
                    .HasDefaultValue("");

            });

            // Contato and Endereco use Guid as their key instead of Id.
            builder.Entity<Contato>().HasKey(m => m.Guid);
            builder.Entity<Empresa>(entity =>
            {
                entity.HasKey(e => e.Id);

                entity.Property(e => e.Fisica)
                    .HasDefaultValue(false);
                entity.Property(e => e.Excluido)
                    .HasDefaultValue(false);

                entity.Property(e => e.Fantasia)
                    .HasDefaultValue("");

                entity.Property(e => e.Razao)
                    .HasDefaultValue("");
            });
            builder.Entity<Endereco>().HasKey(m => m.Guid);
            builder.Entity<Financeiro>(entity =>
            {
                entity.HasKey(e => e.Id);

                entity.Property(e => e.Excluido)
                    .HasDefaultValue(false);

                // A precision of (13, 3) gives ten integer digits and three decimals, up to
                // 9999999999.999.
                entity.Property(e => e.Valor)
                    .HasPrecision(13, 3);

                entity.Property(e => e.ValorAtualizado)
                   .HasPrecision(13, 3);

                entity.Property(e => e.ValorPagamento)
                   .HasPrecision(13, 3);
            });
            builder.Entity<Maquina>(entity =>
            {
                
                // EF Core leaves out of the INSERT a property that holds its CLR default, so a
                // machine saved with CreditosOffline = 0 is stored as 60. Table name and key come
                // from conventions.
                entity.Property(e => e.CreditosOffline)
                    .HasDefaultValue(60);
            });
            builder.Entity<Parceiro>(entity =>
            {
                entity.HasKey(e => e.Guid);

                // By the same rule, a Parceiro saved with Redefinir = false is inserted as true.
                entity.Property(x => x.Redefinir)
                    .HasDefaultValue(true);
            });
            builder.Entity<Plano>(entity => {
                entity.HasKey(e => e.Guid);

                // Plano amounts keep two decimals, up to 99999999999.99.
                entity.Property(e => e.Faturamento)
                    .HasPrecision(13, 2);

                entity.Property(e => e.Valor)
                   .HasPrecision(13, 2);
            });
            builder.Entity<TipoPagamento>(entity =>
            {
                entity.ToTable("Tipo_Pagamento");

                entity.HasKey(e => e.Id);

                entity.Property(e => e.Excluido)
                    .HasDefaultValue(false);

                entity.Property(e => e.Ordem)
                    .HasDefaultValue(0);

               
                // Rates use (5, 2), allowing values up to 999.99.
                entity.Property(e => e.Juros)
                    .HasPrecision(5, 2)
                    .HasDefaultValue(0);

                entity.Property(e => e.Adicional)
                    .HasPrecision(5, 2)
                    .HasDefaultValue(0);

                entity.Property(e => e.JurosAtraso)
                    .HasPrecision(5, 2)
                    .HasDefaultValue(0);

                entity.Property(e => e.MultaAtraso)
                    .HasPrecision(5, 2)
                    .HasDefaultValue(0);

                entity.Property(e => e.DiasTolerancia)
                   .HasDefaultValue(0);

            });
            builder.Entity<Usuario>(entity =>
            {
                entity.HasKey(e => e.Id);

                entity.Property(e => e.Excluido)
                    .HasDefaultValue(false);
            });

            // Called last so that the base class can apply its own model configuration after these
            // mappings.
            base.OnModelCreating(builder);

        }


        /// <summary>
        /// Returns the same object as the ChangeTracker property, for callers that use this method.
        /// </summary>
        public Microsoft.EntityFrameworkCore.ChangeTracking.ChangeTracker GetChangeTracker() {
            return this.ChangeTracker;
        }

        
        /// <summary>
        /// Returns the same facade as the Database property, giving access to connection and
        /// migration operations.
        /// </summary>
        public DatabaseFacade GetDatabase() {
            return this.Database;
        }


    }
}
