/*
 * Entity Framework Core migration for the SQLite context that ties each Produtos row to a Catalogo
 * row through ID_STR. Up first changes the column and then adds the foreign key, and Down undoes
 * these steps in reverse order.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240718040815_Relacionamento")]
    public partial class Relacionamento : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ID_STR becomes required and its limit grows from 25 to 100 characters, so existing
            // rows that hold null in ID_STR cannot satisfy the new rule.
            migrationBuilder.AlterColumn<string>(
                name: "ID_STR",
                table: "Produtos",
                type: "TEXT",
                maxLength: 100,
                nullable: false,
                oldClrType: typeof(string),
                oldType: "TEXT",
                oldMaxLength: 25,
                oldNullable: true);

            // Because of the cascade, deleting a Catalogo row also deletes every Produtos row
            // whose ID_STR matches it.
            migrationBuilder.AddForeignKey(
                name: "FK_Produtos_Catalogo_ID_STR",
                table: "Produtos",
                column: "ID_STR",
                principalTable: "Catalogo",
                principalColumn: "ID_STR",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The constraint is removed before the column is reverted, so the key never points
            // across a column that is being changed.
            migrationBuilder.DropForeignKey(
                name: "FK_Produtos_Catalogo_ID_STR",
                table: "Produtos");

            // This restores the 25-character limit and allows null again.
            migrationBuilder.AlterColumn<string>(
                name: "ID_STR",
                table: "Produtos",
                type: "TEXT",
                maxLength: 25,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "TEXT",
                oldMaxLength: 100);
        }
    }
}
