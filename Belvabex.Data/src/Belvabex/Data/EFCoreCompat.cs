// The EF Core 5+ migration overloads (precision, scale, collation) that the migrations call, on EF Core 3.1.32.
using System;
using System.Text.RegularExpressions;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using MySql.Data.MySqlClient;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;

namespace Microsoft.EntityFrameworkCore.Migrations
{
    /// <summary>The EF Core 5+ AddColumn/AlterColumn/Column overloads with collation, precision and scale.</summary>
    public static class MigrationBuilderCompat
    {
        /// <summary>
        /// Builds the store type string the underlying overloads take, folding precision, scale and
        /// collation into it. Traces: (null, 13, 2, null, any provider) gives decimal(13,2); (null,
        /// 10, null, null, any provider) gives decimal(10); ("varchar(50)", null, null,
        /// "utf8mb4_bin", a name containing MySql) gives varchar(50) COLLATE utf8mb4_bin.
        /// </summary>
        private static string Tipo(string type, int? precision, int? scale, string collation, string provider)
        {
            // An explicit type wins: precision and scale are used only when type is null, and a
            // scale without a precision produces no type at all.
            if (type == null && precision != null) type = scale != null ? $"decimal({precision},{scale})" : $"decimal({precision})";
            // Collation is appended only when a type exists and the provider name contains MySql,
            // compared case-sensitively; for any other provider, or a null type, the collation is
            // left off.
            if (type != null && collation != null && provider != null && provider.Contains("MySql")) type += " COLLATE " + collation;
            return type;
        }

        /// <summary>
        /// Matches the newer AddColumn call shape; Tipo folds type, precision, scale and collation
        /// into one string against mb.ActiveProvider before the call is forwarded to the builder's
        /// own AddColumn.
        /// </summary>
        public static OperationBuilder<AddColumnOperation> AddColumn<T>(this MigrationBuilder mb, string name, string table, string type = null,
            bool? unicode = null, int? maxLength = null, bool rowVersion = false, string schema = null, bool nullable = false,
            object defaultValue = null, string defaultValueSql = null, string computedColumnSql = null, bool? fixedLength = null,
            string comment = null, string collation = null, int? precision = null, int? scale = null, bool? stored = null)
            => mb.AddColumn<T>(name, table, Tipo(type, precision, scale, collation, mb.ActiveProvider), unicode, maxLength, rowVersion, schema,
                nullable, defaultValue, defaultValueSql, computedColumnSql, fixedLength, comment);

        /// <summary>
        /// The new and the old column types each go through Tipo with their own precision, scale
        /// and collation, so the old type recorded on the operation is built the same way as the
        /// new one.
        /// </summary>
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

        /// <summary>
        /// Tipo receives null for both collation and provider here, so only precision and scale
        /// reach the type, and a collation passed to Column is not added.
        /// </summary>
        public static OperationBuilder<AddColumnOperation> Column<T>(this ColumnsBuilder table, string type = null, bool? unicode = null,
            int? maxLength = null, bool rowVersion = false, string name = null, bool nullable = false, object defaultValue = null,
            string defaultValueSql = null, string computedColumnSql = null, bool? fixedLength = null, string comment = null,
            string collation = null, int? precision = null, int? scale = null, bool? stored = null)
            => table.Column<T>(Tipo(type, precision, scale, null, null), unicode, maxLength, rowVersion, name, nullable, defaultValue,
                defaultValueSql, computedColumnSql, fixedLength, comment);
    }
}
