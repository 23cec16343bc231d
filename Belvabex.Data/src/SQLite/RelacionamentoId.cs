/*
 * Applies an Entity Framework Core migration on SQLite that lets each Entrada_Temp_Item row
 * optionally point at a Relacionamento row. Up adds the column, then an index on it, then the
 * foreign key. Down removes them in reverse order.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240721120336_RelacionamentoId")]
    public partial class RelacionamentoId : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing rows get NULL and need no backfill.
            migrationBuilder.AddColumn<int>(
                name: "RelacionamentoId",
                table: "Entrada_Temp_Item",
                type: "INTEGER",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_Entrada_Temp_Item_RelacionamentoId",
                table: "Entrada_Temp_Item",
                column: "RelacionamentoId");

            // NoAction means deleting a still-referenced Relacionamento row neither cascades to
            // items nor clears their link.
            migrationBuilder.AddForeignKey(
                name: "FK_Entrada_Temp_Item_Relacionamento_RelacionamentoId",
                table: "Entrada_Temp_Item",
                column: "RelacionamentoId",
                principalTable: "Relacionamento",
                principalColumn: "Id",
                onDelete: ReferentialAction.NoAction);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The key and index depend on the column, so they are removed before it.
            migrationBuilder.DropForeignKey(
                name: "FK_Entrada_Temp_Item_Relacionamento_RelacionamentoId",
                table: "Entrada_Temp_Item");

            migrationBuilder.DropIndex(
                name: "IX_Entrada_Temp_Item_RelacionamentoId",
                table: "Entrada_Temp_Item");

            // Dropping the column discards every stored link.
            migrationBuilder.DropColumn(
                name: "RelacionamentoId",
                table: "Entrada_Temp_Item");
        }
    }
}
