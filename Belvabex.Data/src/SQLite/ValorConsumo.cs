/*
 * EF Core migration for the SQLite context that adds a required decimal column, ValorConsumo, to
 * the Reserva table, and removes it again when rolled back.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20250501230240_ValorConsumo")]
    public partial class ValorConsumo : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Decimals are declared as SQLite TEXT here. The 0m default lets rows already in
            // Reserva satisfy the non-null rule. Precision 13 and scale 2 allow values such as
            // 12345678901.23.
            migrationBuilder.AddColumn<decimal>(
                name: "ValorConsumo",
                table: "Reserva",
                type: "TEXT",
                precision: 13,
                scale: 2,
                nullable: false,
                defaultValue: 0m);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back deletes the column together with every value stored in it.
            migrationBuilder.DropColumn(
                name: "ValorConsumo",
                table: "Reserva");
        }
    }
}
