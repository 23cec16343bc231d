/*
 * Entity Framework Core migration for the SQLite context that links Produto_Historico rows to
 * Perda rows through a new optional PerdaId column with an index and a foreign key, while Down
 * removes these three in reverse order.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20260507031532_VinculoPerda")]
    public partial class VinculoPerda : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable so that existing history rows remain valid with no loss linked to them.
            migrationBuilder.AddColumn<int>(
                name: "PerdaId",
                table: "Produto_Historico",
                type: "INTEGER",
                nullable: true);

            // Indexes the new column for lookups of history rows by loss.
            migrationBuilder.CreateIndex(
                name: "IX_Produto_Historico_PerdaId",
                table: "Produto_Historico",
                column: "PerdaId");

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
            // Constraint goes first because it depends on the column dropped below.
            migrationBuilder.DropForeignKey(
                name: "FK_Produto_Historico_Perda_PerdaId",
                table: "Produto_Historico");

            migrationBuilder.DropIndex(
                name: "IX_Produto_Historico_PerdaId",
                table: "Produto_Historico");

            // Dropping the column discards any stored links to Perda.
            migrationBuilder.DropColumn(
                name: "PerdaId",
                table: "Produto_Historico");
        }
    }
}
