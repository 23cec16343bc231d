/*
 * EF Core migration that adds a nullable RelacionamentoId column to Entrada_Temp_Item, indexes it
 * and links it by foreign key to Relacionamento.Id; Down undoes these steps in reverse order.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations
{
    [DbContext(typeof(MyContext))]
    [Migration("20240721120030_RelacionamentoId")]
    public partial class RelacionamentoId : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing rows get NULL and need no default value.
            migrationBuilder.AddColumn<int>(
                name: "RelacionamentoId",
                table: "Entrada_Temp_Item",
                type: "int",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_Entrada_Temp_Item_RelacionamentoId",
                table: "Entrada_Temp_Item",
                column: "RelacionamentoId");

            // NoAction makes the database reject deleting a Relacionamento row still referenced
            // here, instead of cascading or nulling.
            migrationBuilder.AddForeignKey(
                name: "FK_Entrada_Temp_Item_Relacionamento_RelacionamentoId",
                table: "Entrada_Temp_Item",
                column: "RelacionamentoId",
                principalTable: "Relacionamento",
                principalColumn: "Id",
                onDelete: ReferentialAction.NoAction);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The column cannot be dropped while the constraint and index still refer to it, so
            // they go first.
            migrationBuilder.DropForeignKey(
                name: "FK_Entrada_Temp_Item_Relacionamento_RelacionamentoId",
                table: "Entrada_Temp_Item");

            migrationBuilder.DropIndex(
                name: "IX_Entrada_Temp_Item_RelacionamentoId",
                table: "Entrada_Temp_Item");

            migrationBuilder.DropColumn(
                name: "RelacionamentoId",
                table: "Entrada_Temp_Item");
        }
    }
}
