/*
 * An Entity Framework Core migration for the SQLite context that changes the temporary entry
 * tables. Up makes Entrada_Temp_Item.ProdutoId nullable, adds a CodigoFornecedor text column to
 * items, and adds a Chave text column and an Importada flag to Entrada_Temp. Down reverses each
 * step. In both directions the foreign key from ProdutoId to Produto is dropped before the column
 * changes and re-added after them, so no constraint refers to the column while it is altered.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240716211049_ImpNota")]
    public class ImpNota : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_Entrada_Temp_Item_Produto_ProdutoId",
                table: "Entrada_Temp_Item");

            // Once ProdutoId is nullable, an item row can be stored without a linked Produto row.
            migrationBuilder.AlterColumn<int>(
                name: "ProdutoId",
                table: "Entrada_Temp_Item",
                type: "INTEGER",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "INTEGER");

            // The column is non-nullable, so rows that already exist are filled with the
            // empty-string default.
            migrationBuilder.AddColumn<string>(
                name: "CodigoFornecedor",
                table: "Entrada_Temp_Item",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "Chave",
                table: "Entrada_Temp",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            // SQLite has no boolean type, so the flag is stored as INTEGER and existing rows start
            // as false.
            migrationBuilder.AddColumn<bool>(
                name: "Importada",
                table: "Entrada_Temp",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            // No onDelete is given here, so the library default NoAction applies, unlike the
            // Cascade that Down restores.
            migrationBuilder.AddForeignKey(
                name: "FK_Entrada_Temp_Item_Produto_ProdutoId",
                table: "Entrada_Temp_Item",
                column: "ProdutoId",
                principalTable: "Produto",
                principalColumn: "Id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_Entrada_Temp_Item_Produto_ProdutoId",
                table: "Entrada_Temp_Item");

            migrationBuilder.DropColumn(
                name: "CodigoFornecedor",
                table: "Entrada_Temp_Item");

            migrationBuilder.DropColumn(
                name: "Chave",
                table: "Entrada_Temp");

            migrationBuilder.DropColumn(
                name: "Importada",
                table: "Entrada_Temp");

            // The default of 0 supplies a value for the column now that it becomes non-nullable
            // again.
            migrationBuilder.AlterColumn<int>(
                name: "ProdutoId",
                table: "Entrada_Temp_Item",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(int),
                oldType: "INTEGER",
                oldNullable: true);

            // With Cascade, deleting a Produto row also deletes the Entrada_Temp_Item rows that
            // reference it.
            migrationBuilder.AddForeignKey(
                name: "FK_Entrada_Temp_Item_Produto_ProdutoId",
                table: "Entrada_Temp_Item",
                column: "ProdutoId",
                principalTable: "Produto",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
