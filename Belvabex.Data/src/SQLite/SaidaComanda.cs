/*
 * Links each Comanda row to an optional Estoque row and an optional Saida row through an EF Core
 * migration. Up adds two nullable integer columns, indexes them and ties each to its parent
 * table's Id by foreign key. Down removes the keys, then the indexes, then the columns, so nothing
 * is dropped while something still depends on it.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240324195622_SaidaComanda")]
    public partial class SaidaComanda : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so rows already in Comanda get null here and need no default value or
            // backfill.
            migrationBuilder.AddColumn<int>(
                name: "EstoqueId",
                table: "Comanda",
                type: "INTEGER",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "SaidaId",
                table: "Comanda",
                type: "INTEGER",
                nullable: true);

            // The columns must exist before an index or foreign key can name them; the indexes
            // also speed lookups of comandas by parent.
            migrationBuilder.CreateIndex(
                name: "IX_Comanda_EstoqueId",
                table: "Comanda",
                column: "EstoqueId");

            migrationBuilder.CreateIndex(
                name: "IX_Comanda_SaidaId",
                table: "Comanda",
                column: "SaidaId");

            // No onDelete is given, so the migration builder's default referential action applies.
            migrationBuilder.AddForeignKey(
                name: "FK_Comanda_Estoque_EstoqueId",
                table: "Comanda",
                column: "EstoqueId",
                principalTable: "Estoque",
                principalColumn: "Id");

            migrationBuilder.AddForeignKey(
                name: "FK_Comanda_Saida_SaidaId",
                table: "Comanda",
                column: "SaidaId",
                principalTable: "Saida",
                principalColumn: "Id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Constraints go first because they reference the columns dropped at the end.
            migrationBuilder.DropForeignKey(
                name: "FK_Comanda_Estoque_EstoqueId",
                table: "Comanda");

            migrationBuilder.DropForeignKey(
                name: "FK_Comanda_Saida_SaidaId",
                table: "Comanda");

            migrationBuilder.DropIndex(
                name: "IX_Comanda_EstoqueId",
                table: "Comanda");

            migrationBuilder.DropIndex(
                name: "IX_Comanda_SaidaId",
                table: "Comanda");

            // Dropping the column discards any links stored in it; running Up again brings the
            // columns back empty.
            migrationBuilder.DropColumn(
                name: "EstoqueId",
                table: "Comanda");

            migrationBuilder.DropColumn(
                name: "SaidaId",
                table: "Comanda");
        }
    }
}
