/*
 * EF Core schema migration for the SQLite context that removes the optional link from
 * Entrada_Temp_Item rows to Relacionamento. Up drops the foreign key, then its index, then the
 * RelacionamentoId column. Down rebuilds them in reverse order to restore the earlier schema.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20251209022509_RemovRelacionamentoId")]
    public partial class RemovRelacionamentoId : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The constraint goes first because it depends on the column that is dropped below.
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

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The column is restored as nullable with no default, so existing rows get null and
            // the values removed by Up are not recovered.
            migrationBuilder.AddColumn<int>(
                name: "RelacionamentoId",
                table: "Entrada_Temp_Item",
                type: "INTEGER",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_Entrada_Temp_Item_RelacionamentoId",
                table: "Entrada_Temp_Item",
                column: "RelacionamentoId");

            // The foreign key is added last, once the column and index it relies on exist again.
            migrationBuilder.AddForeignKey(
                name: "FK_Entrada_Temp_Item_Relacionamento_RelacionamentoId",
                table: "Entrada_Temp_Item",
                column: "RelacionamentoId",
                principalTable: "Relacionamento",
                principalColumn: "Id");
        }
    }
}
