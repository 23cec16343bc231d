// EF Core 5+ / Pomelo 5+ members that the code calls, given on EF Core 3.1.32 + Pomelo 3.1.2 (net48 has no EF Core 5+).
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
    public class ServerVersion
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

    public static class EFCoreCompat
    {
        public static DbContextOptionsBuilder UseMySql(this DbContextOptionsBuilder builder, string connectionString, ServerVersion serverVersion)
            => builder.UseMySql(connectionString, o => o.ServerVersion(serverVersion.Version, serverVersion.Type));

        public static PropertyBuilder<T> HasPrecision<T>(this PropertyBuilder<T> builder, int precision, int scale)
            => builder.HasColumnType($"decimal({precision},{scale})");

        /// <summary>Model-wide collation and character set, kept as model annotations (EF 5+ / Pomelo 5+ names).</summary>
        public static ModelBuilder UseCollation(this ModelBuilder builder, string collation) => builder.HasAnnotation("Relational:Collation", collation);

        public static ModelBuilder HasCharSet(this ModelBuilder builder, string charSet) => builder.HasAnnotation("MySql:CharSet", charSet);
    }

    public static class MySqlModelBuilderExtensions
    {
        public static ModelBuilder AutoIncrementColumns(this ModelBuilder builder)
            => builder.HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);
    }
}

namespace Microsoft.EntityFrameworkCore.Migrations
{
    /// <summary>The EF Core 5+ AddColumn/AlterColumn/Column overloads with collation, precision and scale.</summary>
    public static class MigrationBuilderCompat
    {
        private static string Tipo(string type, int? precision, int? scale, string collation, string provider)
        {
            if (type == null && precision != null) type = scale != null ? $"decimal({precision},{scale})" : $"decimal({precision})";
            if (type != null && collation != null && provider != null && provider.Contains("MySql")) type += " COLLATE " + collation;
            return type;
        }

        public static OperationBuilder<AddColumnOperation> AddColumn<T>(this MigrationBuilder mb, string name, string table, string type = null,
            bool? unicode = null, int? maxLength = null, bool rowVersion = false, string schema = null, bool nullable = false,
            object defaultValue = null, string defaultValueSql = null, string computedColumnSql = null, bool? fixedLength = null,
            string comment = null, string collation = null, int? precision = null, int? scale = null, bool? stored = null)
            => mb.AddColumn<T>(name, table, Tipo(type, precision, scale, collation, mb.ActiveProvider), unicode, maxLength, rowVersion, schema,
                nullable, defaultValue, defaultValueSql, computedColumnSql, fixedLength, comment);

        public static AlterOperationBuilder<AlterColumnOperation> AlterColumn<T>(this MigrationBuilder mb, string name, string table,
            string type = null, bool? unicode = null, int? maxLength = null, bool rowVersion = false, string schema = null,
            bool nullable = false, object defaultValue = null, string defaultValueSql = null, string computedColumnSql = null,
            Type oldClrType = null, string oldType = null, bool? oldUnicode = null, int? oldMaxLength = null, bool oldRowVersion = false,
            bool oldNullable = false, object oldDefaultValue = null, string oldDefaultValueSql = null, string oldComputedColumnSql = null,
            string comment = null, string oldComment = null, bool? fixedLength = null, bool? oldFixedLength = null,
            string collation = null, string oldCollation = null, int? precision = null, int? oldPrecision = null,
            int? scale = null, int? oldScale = null, bool? stored = null, bool? oldStored = null)
            => mb.AlterColumn<T>(name, table, Tipo(type, precision, scale, collation, mb.ActiveProvider), unicode, maxLength, rowVersion,
                schema, nullable, defaultValue, defaultValueSql, computedColumnSql, oldClrType,
                Tipo(oldType, oldPrecision, oldScale, oldCollation, mb.ActiveProvider), oldUnicode, oldMaxLength, oldRowVersion,
                oldNullable, oldDefaultValue, oldDefaultValueSql, oldComputedColumnSql, fixedLength, oldFixedLength, comment, oldComment);

        public static OperationBuilder<AddColumnOperation> Column<T>(this ColumnsBuilder table, string type = null, bool? unicode = null,
            int? maxLength = null, bool rowVersion = false, string name = null, bool nullable = false, object defaultValue = null,
            string defaultValueSql = null, string computedColumnSql = null, bool? fixedLength = null, string comment = null,
            string collation = null, int? precision = null, int? scale = null, bool? stored = null)
            => table.Column<T>(Tipo(type, precision, scale, null, null), unicode, maxLength, rowVersion, name, nullable, defaultValue,
                defaultValueSql, computedColumnSql, fixedLength, comment);
    }
}
