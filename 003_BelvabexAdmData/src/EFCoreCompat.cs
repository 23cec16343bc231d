// The EF Core 5+/Pomelo 5+ members that MyContext calls, on EF Core 3.1 with Pomelo 3.1.2 (net48). Internal: only this
// library sees them.
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using MySql.Data.MySqlClient;
using System.Linq;

namespace Microsoft.EntityFrameworkCore
{
    /// <summary>A server version read from the server itself (Pomelo 5's ServerVersion.AutoDetect).</summary>
    internal class ServerVersion
    {
        public Pomelo.EntityFrameworkCore.MySql.Storage.ServerVersion Versao { get; private set; }

        public static ServerVersion AutoDetect(string connectionString)
        {
            // Without the database, which may not exist yet.
            using var con = new MySqlConnection(new MySqlConnectionStringBuilder(connectionString) { Database = "" }.ConnectionString);
            con.Open();
            // MariaDB 10 announces itself as "5.5.5-10.x.y-MariaDB" to MySQL clients.
            string versao = con.ServerVersion.StartsWith("5.5.5-") ? con.ServerVersion.Substring(6) : con.ServerVersion;
            return new ServerVersion { Versao = new Pomelo.EntityFrameworkCore.MySql.Storage.ServerVersion(versao) };
        }
    }

    internal static class EFCoreCompat
    {
        public static DbContextOptionsBuilder UseMySql(this DbContextOptionsBuilder builder, string connectionString, ServerVersion serverVersion)
            => builder.UseMySql(connectionString, x => x.ServerVersion(serverVersion.Versao));

        public static PropertyBuilder<T> HasPrecision<T>(this PropertyBuilder<T> property, int precision, int scale)
            => property.HasColumnType($"decimal({precision},{scale})");

        /// <summary>Model-wide charset and collation: Pomelo 3.1 has them per column, so every text column gets them.</summary>
        public static ModelBuilder HasCharSet(this ModelBuilder builder, string charSet)
        {
            foreach (var e in builder.Model.GetEntityTypes().ToList())
                foreach (var p in e.GetProperties().Where(p => p.ClrType == typeof(string)).ToList())
                    builder.Entity(e.Name).Property(p.Name).HasCharSet(charSet);
            return builder;
        }

        public static ModelBuilder UseCollation(this ModelBuilder builder, string collation)
        {
            foreach (var e in builder.Model.GetEntityTypes().ToList())
                foreach (var p in e.GetProperties().Where(p => p.ClrType == typeof(string)).ToList())
                    builder.Entity(e.Name).Property(p.Name).HasCollation(collation);
            return builder;
        }
    }
}
