/*
 * Adds an optional link from each Produto_Historico row to a Transferencia_Item row in the SQLite
 * schema, using a new column, an index on it and a foreign key. Down removes the same three
 * objects in the reverse order.
 */
using Belvabex.Data;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20250414142959_HistoricoTransferencia")]
    public partial class HistoricoTransferencia : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing history rows, which have no transfer item, stay valid once the
            // column is added.
            migrationBuilder.AddColumn<int>(
                name: "TransferenciaItemId",
                table: "Produto_Historico",
                type: "INTEGER",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_Produto_Historico_TransferenciaItemId",
                table: "Produto_Historico",
                column: "TransferenciaItemId");

            // Each non-null TransferenciaItemId must match an existing Transferencia_Item Id,
            // while null values are left unchecked.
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
            // The foreign key is dropped first and then the index, because both depend on the
            // column removed last.
            migrationBuilder.DropForeignKey(
                name: "FK_Produto_Historico_Transferencia_Item_TransferenciaItemId",
                table: "Produto_Historico");

            migrationBuilder.DropIndex(
                name: "IX_Produto_Historico_TransferenciaItemId",
                table: "Produto_Historico");

            migrationBuilder.DropColumn(
                name: "TransferenciaItemId",
                table: "Produto_Historico");
        }
    }
}
