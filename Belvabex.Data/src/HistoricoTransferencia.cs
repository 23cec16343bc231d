/*
 * Entity Framework Core migration that links product history rows to transfer items. Up adds a
 * nullable TransferenciaItemId column to Produto_Historico, indexes it, and makes it a foreign key
 * to Transferencia_Item.Id. Down undoes these steps in reverse order.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(MyContext))]
    [Migration("20250414142807_HistoricoTransferencia")]
    public partial class HistoricoTransferencia : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing history rows stay valid with no transfer item.
            migrationBuilder.AddColumn<int>(
                name: "TransferenciaItemId",
                table: "Produto_Historico",
                type: "int",
                nullable: true);

            // Indexes the new column so history rows can be found quickly by transfer item.
            migrationBuilder.CreateIndex(
                name: "IX_Produto_Historico_TransferenciaItemId",
                table: "Produto_Historico",
                column: "TransferenciaItemId");

            migrationBuilder.AddForeignKey(
                name: "FK_Produto_Historico_Transferencia_Item_TransferenciaItemId",
                table: "Produto_Historico",
                column: "TransferenciaItemId",
                principalTable: "Transferencia_Item",
                principalColumn: "Id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The constraint is removed first because it depends on the column dropped below.
            migrationBuilder.DropForeignKey(
                name: "FK_Produto_Historico_Transferencia_Item_TransferenciaItemId",
                table: "Produto_Historico");

            // The index covers the column, so it must go before the column can be dropped.
            migrationBuilder.DropIndex(
                name: "IX_Produto_Historico_TransferenciaItemId",
                table: "Produto_Historico");

            // Dropping the column discards any stored links between history rows and transfer
            // items.
            migrationBuilder.DropColumn(
                name: "TransferenciaItemId",
                table: "Produto_Historico");
        }
    }
}
