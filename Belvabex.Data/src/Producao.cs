/*
 * Undoes this migration by dropping the Producao_Item table and then the Producao table, in that
 * order.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations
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
