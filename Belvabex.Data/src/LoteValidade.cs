/*
 * Rolls back an Entity Framework Core migration by dropping the Lote_Validade table.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    /// <inheritdoc />
    public partial class LoteValidade : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also deletes all rows stored in it.
            migrationBuilder.DropTable(
                name: "Lote_Validade");
        }
    }
}
