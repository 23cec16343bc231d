/*
 * Reverts the ControlePonto migration by dropping the Colaborador_Ponto table, then the
 * Colaborador table.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations
{
    /// <inheritdoc />
    public partial class ControlePonto : Migration
    {

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "Colaborador_Ponto");

            // Rolling back deletes this table and every row it holds.
            migrationBuilder.DropTable(
                name: "Colaborador");
        }
    }
}
