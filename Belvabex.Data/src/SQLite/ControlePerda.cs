using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <summary>
    /// Controle de perda
    /// </summary>
    public partial class ControlePerda : Migration
    {
        /// <summary>
        /// Reverte as alterações de banco de dados
        /// </summary>
        /// <param name="migrationBuilder"></param>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drops the table first so the structure returns to its state before this migration;
            // Down must undo what Up created.
            migrationBuilder.DropTable(
                name: "Perda");

            // Removes the column from Usuario; rolling back loses any values stored in it.
            migrationBuilder.DropColumn(
                name: "CaEstoquePerdas",
                table: "Usuario");
        }
    }
}
