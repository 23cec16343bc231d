/*
 * EF Core migration for the SQLite context that adds two nullable integer columns, finNFe and
 * tpNF, to both Entrada_Temp and Entrada; Down drops the same four columns, returning the schema
 * to its prior shape.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20261005163405_TipoNotaEntrada")]
    public partial class TipoNotaEntrada : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so rows already in the table need no default value and read as null after
            // the column is added.
            migrationBuilder.AddColumn<int>(
                name: "finNFe",
                table: "Entrada_Temp",
                type: "INTEGER",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "tpNF",
                table: "Entrada_Temp",
                type: "INTEGER",
                nullable: true);

            // The same pair is added to Entrada, so both tables gain identical columns.
            migrationBuilder.AddColumn<int>(
                name: "finNFe",
                table: "Entrada",
                type: "INTEGER",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "tpNF",
                table: "Entrada",
                type: "INTEGER",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each DropColumn undoes one AddColumn from Up, so any values stored in these columns
            // are lost when rolling back.
            migrationBuilder.DropColumn(
                name: "finNFe",
                table: "Entrada_Temp");

            migrationBuilder.DropColumn(
                name: "tpNF",
                table: "Entrada_Temp");

            migrationBuilder.DropColumn(
                name: "finNFe",
                table: "Entrada");

            migrationBuilder.DropColumn(
                name: "tpNF",
                table: "Entrada");
        }
    }
}
