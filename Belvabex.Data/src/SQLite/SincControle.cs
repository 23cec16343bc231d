/*
 * Extends the Config_Sincronizador table of the SQLite context with eleven non-null boolean
 * columns and removes them again on rollback. EF Core runs Up when this migration is applied and
 * Down when the database is migrated back past it, placing it in sequence by the identifier in the
 * Migration attribute. Up and Down name the same eleven columns in the same order, so a rollback
 * leaves the table's columns as they were before Up. Each column is stored as INTEGER, the form
 * SQLite uses for booleans, holding 0 or 1.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20251003202054_SincControle")]
    public partial class SincControle : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Non-null with a default of false, so rows already in the table receive 0 when the
            // column is added instead of breaking the NOT NULL rule; every column below follows
            // the same pattern.
            migrationBuilder.AddColumn<bool>(
                name: "SincEstoque",
                table: "Config_Sincronizador",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "SincFinPagamentos",
                table: "Config_Sincronizador",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "SincFinRecebimentos",
                table: "Config_Sincronizador",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "SincGrupos",
                table: "Config_Sincronizador",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "SincMarcas",
                table: "Config_Sincronizador",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            // Each flag is its own column: SincPagamentos here and SincFinPagamentos above are
            // distinct, and renaming either one means changing its DropColumn in Down as well.
            migrationBuilder.AddColumn<bool>(
                name: "SincPagamentos",
                table: "Config_Sincronizador",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "SincProdutoEstoque",
                table: "Config_Sincronizador",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "SincProdutos",
                table: "Config_Sincronizador",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "SincSubgrupos",
                table: "Config_Sincronizador",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "SincUnidades",
                table: "Config_Sincronizador",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            // Last column added; any column appended to Up needs a matching DropColumn in Down, or
            // a rollback leaves it behind.
            migrationBuilder.AddColumn<bool>(
                name: "SincVendas",
                table: "Config_Sincronizador",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drops mirror the additions one for one; EF Core's SQLite provider carries out a
            // column drop by rebuilding the table, which discards the stored flag values.
            migrationBuilder.DropColumn(
                name: "SincEstoque",
                table: "Config_Sincronizador");

            migrationBuilder.DropColumn(
                name: "SincFinPagamentos",
                table: "Config_Sincronizador");

            migrationBuilder.DropColumn(
                name: "SincFinRecebimentos",
                table: "Config_Sincronizador");

            migrationBuilder.DropColumn(
                name: "SincGrupos",
                table: "Config_Sincronizador");

            migrationBuilder.DropColumn(
                name: "SincMarcas",
                table: "Config_Sincronizador");

            migrationBuilder.DropColumn(
                name: "SincPagamentos",
                table: "Config_Sincronizador");

            migrationBuilder.DropColumn(
                name: "SincProdutoEstoque",
                table: "Config_Sincronizador");

            migrationBuilder.DropColumn(
                name: "SincProdutos",
                table: "Config_Sincronizador");

            migrationBuilder.DropColumn(
                name: "SincSubgrupos",
                table: "Config_Sincronizador");

            migrationBuilder.DropColumn(
                name: "SincUnidades",
                table: "Config_Sincronizador");

            // After this drop the table holds none of the columns this migration added.
            migrationBuilder.DropColumn(
                name: "SincVendas",
                table: "Config_Sincronizador");
        }
    }
}
