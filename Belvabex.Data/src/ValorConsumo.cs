/*
 * Adds a non-nullable decimal column ValorConsumo to the Reserva table in Up and drops it again in
 * Down.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(MyContext))]
    [Migration("20250501230045_ValorConsumo")]
    public partial class ValorConsumo : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing rows receive 0 because the column is non-nullable. decimal(13,2) allows 11
            // digits before the point and 2 after, so 12345678901.23 fits.
            migrationBuilder.AddColumn<decimal>(
                name: "ValorConsumo",
                table: "Reserva",
                type: "decimal(13,2)",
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
