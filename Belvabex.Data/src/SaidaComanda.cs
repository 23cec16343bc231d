/*
 * Lets each Comanda row optionally point to one Estoque row and one Saida row through two nullable
 * foreign-key columns with indexes. Up creates the columns, then the indexes, then the
 * constraints, and Down removes them in reverse order.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(MyContext))]
    [Migration("20240324195510_SaidaComanda")]
    public partial class SaidaComanda : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so rows already in Comanda get null here and meet the new foreign key
            // without any backfill.
            migrationBuilder.AddColumn<int>(
                name: "EstoqueId",
                table: "Comanda",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "SaidaId",
                table: "Comanda",
                type: "int",
                nullable: true);

            // Gives joins and filters on EstoqueId an index instead of a scan of Comanda.
            migrationBuilder.CreateIndex(
                name: "IX_Comanda_EstoqueId",
                table: "Comanda",
                column: "EstoqueId");

            migrationBuilder.CreateIndex(
                name: "IX_Comanda_SaidaId",
                table: "Comanda",
                column: "SaidaId");

            // NoAction makes the database reject deleting an Estoque row while any Comanda still
            // references it, rather than clearing or deleting those comandas.
            migrationBuilder.AddForeignKey(
                name: "FK_Comanda_Estoque_EstoqueId",
                table: "Comanda",
                column: "EstoqueId",
                principalTable: "Estoque",
                principalColumn: "Id",
                onDelete: ReferentialAction.NoAction);

            // Deleting a Saida row is blocked in the same way while a Comanda still points to it.
            migrationBuilder.AddForeignKey(
                name: "FK_Comanda_Saida_SaidaId",
                table: "Comanda",
                column: "SaidaId",
                principalTable: "Saida",
                principalColumn: "Id",
                onDelete: ReferentialAction.NoAction);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Constraints are dropped first, since a referenced column cannot be dropped while a
            // foreign key still uses it.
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

            // Columns go last, after their indexes, and the links stored in them are lost.
            migrationBuilder.DropColumn(
                name: "EstoqueId",
                table: "Comanda");

            migrationBuilder.DropColumn(
                name: "SaidaId",
                table: "Comanda");
        }
    }
}
