/*
 * Extends the SQLite Pagamento table with a TEF flag and three text columns, and Down removes the
 * same four columns again. Every column is non-nullable, so each carries a default that fills rows
 * already in the table: false for TEF and an empty string for the text columns.
 */
#pragma warning disable CS1591

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240603014721_PagamentoTEF")]
    public partial class PagamentoTEF : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SQLite has no boolean type, so the flag is stored as INTEGER, with false written as
            // 0 in existing rows.
            migrationBuilder.AddColumn<bool>(
                name: "TEF",
                table: "Pagamento",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            // Without this default, existing rows would have no value for a NOT NULL column.
            migrationBuilder.AddColumn<string>(
                name: "ViaCliente",
                table: "Pagamento",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "ViaCompleta",
                table: "Pagamento",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "ViaEstabelecimento",
                table: "Pagamento",
                type: "TEXT",
                nullable: false,
                defaultValue: "");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the columns on rollback discards whatever data they hold.
            migrationBuilder.DropColumn(
                name: "TEF",
                table: "Pagamento");

            migrationBuilder.DropColumn(
                name: "ViaCliente",
                table: "Pagamento");

            migrationBuilder.DropColumn(
                name: "ViaCompleta",
                table: "Pagamento");

            migrationBuilder.DropColumn(
                name: "ViaEstabelecimento",
                table: "Pagamento");
        }
    }
}
