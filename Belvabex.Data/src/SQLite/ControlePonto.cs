/*
 * Rolls back the ControlePonto migration on SQLite by dropping the Colaborador_Ponto table, then
 * the Colaborador table, in that order.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations.SQLite;

/// <inheritdoc />
public partial class ControlePonto : Migration
{
    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.DropTable(
            name: "Colaborador_Ponto");

        migrationBuilder.DropTable(
            name: "Colaborador");
    }
}
