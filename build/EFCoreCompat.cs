// EF Core 5+ / Pomelo 5+ members that the data contexts call, given on EF Core 3.1.32 + Pomelo 3.1.2 (net48 has no EF Core 5+).
// Linked into each data library by EFCore.props; internal, so each assembly has its own copy.
using System;
using System.Text.RegularExpressions;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using MySql.Data.MySqlClient;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;

namespace Microsoft.EntityFrameworkCore
{
    /// <summary>Server version of a MySQL/MariaDB server (Pomelo 5+ API).</summary>
    internal class ServerVersion
    {
        public Version Version { get; }
        public ServerType Type { get; }
        public ServerVersion(Version version, ServerType type) { Version = version; Type = type; }

        /// <summary>Asks the server its version; Pomelo 3.1 can't tell MariaDB by itself.</summary>
        public static ServerVersion AutoDetect(string connectionString)
        {
            var builder = new MySqlConnectionStringBuilder(connectionString) { Database = "" };
            using var con = new MySqlConnection(builder.ConnectionString);
            con.Open();
            using var cmd = con.CreateCommand();
            cmd.CommandText = "SELECT VERSION()";
            string texto = Convert.ToString(cmd.ExecuteScalar());
            var m = Regex.Match(texto, @"(\d+)\.(\d+)\.(\d+)");
            return new ServerVersion(new Version(int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value), int.Parse(m.Groups[3].Value)),
                texto.IndexOf("mariadb", StringComparison.OrdinalIgnoreCase) >= 0 ? ServerType.MariaDb : ServerType.MySql);
        }
    }

    internal static class EFCoreCompat
    {
        public static DbContextOptionsBuilder UseMySql(this DbContextOptionsBuilder builder, string connectionString, ServerVersion serverVersion)
            => builder.UseMySql(connectionString, o => o.ServerVersion(serverVersion.Version, serverVersion.Type));

        public static PropertyBuilder<T> HasPrecision<T>(this PropertyBuilder<T> builder, int precision, int scale)
            => builder.HasColumnType($"decimal({precision},{scale})");

        /// <summary>Model-wide collation and character set, kept as model annotations (EF 5+ / Pomelo 5+ names).</summary>
        public static ModelBuilder UseCollation(this ModelBuilder builder, string collation) => builder.HasAnnotation("Relational:Collation", collation);

        public static ModelBuilder HasCharSet(this ModelBuilder builder, string charSet) => builder.HasAnnotation("MySql:CharSet", charSet);
    }

    internal static class MySqlModelBuilderExtensions
    {
        public static ModelBuilder AutoIncrementColumns(this ModelBuilder builder)
            => builder.HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);
    }
}
