using Microsoft.EntityFrameworkCore;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using Ralberex.Data.Models;
using System;
using System.Linq;

namespace Ralberex.Data
{
    /// <summary>
    /// The Ralberex database (Pix charges and boletos) on the vendor's MySQL/MariaDB server. The server is a setting:
    /// the static banco* values, which the programs set from their own settings before the first context.
    /// </summary>
    public class MyContext : DbContext
    {
        public DbSet<Pix> Pix { get; set; }
        public DbSet<Boleto> Boleto { get; set; }

        public static string bancoHost { get; set; } = "127.0.0.1";
        public static string bancoPort { get; set; } = "3306";
        public static string bancoUser { get; set; } = "erp";
        public static string bancoPass { get; set; } = "erp";
        public static string bancoSchema { get; set; } = "ralberexdb";
        /// <summary>
        /// isMigration wins: the migration connection is this machine's server. isTeste alone keeps the server and
        /// uses the test database, the schema name with an "h" suffix, as the Adm base names its test database.
        /// </summary>
        public static bool isMigration = false;
        public static bool isTeste = false;

        public MyContext()
        {
        }
        public MyContext(DbContextOptions<MyContext> options) : base(options) { }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            if (!optionsBuilder.IsConfigured)
            {
                string host = isMigration ? "127.0.0.1" : bancoHost;
                string schema = isTeste && !isMigration ? bancoSchema + "h" : bancoSchema;
                optionsBuilder.UseMySql($"Server={host};Database={schema};User={bancoUser};Password={bancoPass};TreatTinyAsBoolean=true;port={bancoPort};CharSet=utf8;",
                    x => x.ServerVersion(new Version(10, 11), ServerType.MariaDb));
            }
            base.OnConfiguring(optionsBuilder);
        }

        protected override void OnModelCreating(ModelBuilder builder)
        {
            // Amounts are money: two decimals, as the Inicial migration creates them.
            foreach (var p in builder.Model.GetEntityTypes().SelectMany(e => e.GetProperties()).Where(p => p.ClrType == typeof(decimal)))
                p.SetColumnType("decimal(13,2)");
            base.OnModelCreating(builder);
        }
    }
}
