/*
 * Rolls back this migration by removing the Lote_Validade table.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations.SQLite
{
    public partial class LoteValidade : Migration
    {
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also discards every row stored in it.
            migrationBuilder.DropTable(
                name: "Lote_Validade");
        }
    }
}
