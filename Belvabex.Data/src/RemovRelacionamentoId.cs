/*
 * EF Core migration that removes the optional link from Entrada_Temp_Item rows to Relacionamento.
 * Up takes the link apart in dependency order, and Down rebuilds it in the reverse order.
 */
using Belvabex.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations;

/// <summary>
/// Classe RemovRelacionamentoId
/// </summary>
[DbContext(typeof(MyContext))]
[Migration("20251209022146_RemovRelacionamentoId")]
public partial class RemovRelacionamentoId : Migration
{
    /// <summary>
    /// Sobrescreve método Up
    /// </summary>
    /// <param name="migrationBuilder"></param>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The foreign key goes first, because the database will not drop a column that a
        // constraint still references.
        migrationBuilder.DropForeignKey(
            name: "FK_Entrada_Temp_Item_Relacionamento_RelacionamentoId",
            table: "Entrada_Temp_Item");

        migrationBuilder.DropIndex(
            name: "IX_Entrada_Temp_Item_RelacionamentoId",
            table: "Entrada_Temp_Item");

        // Any stored RelacionamentoId values are lost here, and Down does not recover them.
        migrationBuilder.DropColumn(
            name: "RelacionamentoId",
            table: "Entrada_Temp_Item");
    }

    /// <summary>
    /// Sobrescreve método Down
    /// </summary>
    /// <param name="migrationBuilder"></param>
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // The column is nullable so that existing rows can take it back without a value; after
        // Down, every row holds null.
        migrationBuilder.AddColumn<int>(
            name: "RelacionamentoId",
            table: "Entrada_Temp_Item",
            type: "int",
            nullable: true);

        migrationBuilder.CreateIndex(
            name: "IX_Entrada_Temp_Item_RelacionamentoId",
            table: "Entrada_Temp_Item",
            column: "RelacionamentoId");

        // NoAction means the database refuses to delete a Relacionamento row that is still
        // referenced here, rather than cascading the delete or clearing the column.
        migrationBuilder.AddForeignKey(
            name: "FK_Entrada_Temp_Item_Relacionamento_RelacionamentoId",
            table: "Entrada_Temp_Item",
            column: "RelacionamentoId",
            principalTable: "Relacionamento",
            principalColumn: "Id",
            onDelete: ReferentialAction.NoAction);
    }
}
