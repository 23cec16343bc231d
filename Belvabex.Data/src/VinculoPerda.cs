/*
 * Adds an optional PerdaId integer column to Produto_Historico, indexes it and ties it by foreign
 * key to Perda.Id. Down undoes these steps in reverse order, so the column is removed only after
 * the constraint and index that depend on it.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Belvabex.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(MyContext))]
    [Migration("20260507031026_VinculoPerda")]
    public partial class VinculoPerda : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is nullable, existing history rows take null and need no default
            // value.
            migrationBuilder.AddColumn<int>(
                name: "PerdaId",
                table: "Produto_Historico",
                type: "int",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_Produto_Historico_PerdaId",
                table: "Produto_Historico",
                column: "PerdaId");

            // This step runs last, after the column and its index exist.
            migrationBuilder.AddForeignKey(
                name: "FK_Produto_Historico_Perda_PerdaId",
                table: "Produto_Historico",
                column: "PerdaId",
                principalTable: "Perda",
                principalColumn: "Id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The constraint and index are dropped before the column because they reference it.
            migrationBuilder.DropForeignKey(
                name: "FK_Produto_Historico_Perda_PerdaId",
                table: "Produto_Historico");

            migrationBuilder.DropIndex(
                name: "IX_Produto_Historico_PerdaId",
                table: "Produto_Historico");

            migrationBuilder.DropColumn(
                name: "PerdaId",
                table: "Produto_Historico");
        }
    }
}
