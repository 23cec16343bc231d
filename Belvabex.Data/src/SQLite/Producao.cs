/*
 * Reverts an Entity Framework Core migration for SQLite by dropping the Producao_Item table first,
 * then the Producao table.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    public partial class Producao : Migration
    {
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "Producao_Item");

            migrationBuilder.DropTable(
                name: "Producao");
        }
    }
}
