/*
 * Adds three nullable columns to the Pagamento table when the migration is applied and drops the
 * same three when it is reverted, so Up and Down must stay in step: any column added in Up needs a
 * matching DropColumn in Down.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Microsoft.EntityFrameworkCore.Migrations.MigrationAttribute("20261116005230_PixZallarel")]
    public partial class PixZallarel : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so rows already in Pagamento get NULL and no default value is needed.
            migrationBuilder.AddColumn<string>(
                name: "PixCobrancaId",
                table: "Pagamento",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "PixEndToEnd",
                table: "Pagamento",
                type: "TEXT",
                nullable: true);

            // The DateTime value goes in a TEXT column, since SQLite has no separate date-time
            // column type.
            migrationBuilder.AddColumn<DateTime>(
                name: "PixPagoEm",
                table: "Pagamento",
                type: "TEXT",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverting loses any data stored in these columns.
            migrationBuilder.DropColumn(
                name: "PixCobrancaId",
                table: "Pagamento");

            migrationBuilder.DropColumn(
                name: "PixEndToEnd",
                table: "Pagamento");

            migrationBuilder.DropColumn(
                name: "PixPagoEm",
                table: "Pagamento");
        }
    }
}
