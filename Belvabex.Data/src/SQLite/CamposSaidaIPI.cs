/*
 * EF Core migration for the SQLite context that adds two non-nullable columns to the Saida_Item
 * table in Up and drops them again in Down.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Belvabex.Data;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20250223140403_CamposSaidaIPI")]
    public partial class CamposSaidaIPI : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so the empty-string default is what rows already in the
            // table receive when it is added.
            migrationBuilder.AddColumn<string>(
                name: "IpiCodigoEnquadramento",
                table: "Saida_Item",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            // Precision 13 and scale 2 allow up to 11 integer digits and 2 decimals, for example
            // 12345678901.23; the value is kept in a TEXT column, and existing rows start at 0.
            migrationBuilder.AddColumn<decimal>(
                name: "IpiPercentualDevolucao",
                table: "Saida_Item",
                type: "TEXT",
                precision: 13,
                scale: 2,
                nullable: false,
                defaultValue: 0m);

        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the columns discards any values stored in them since Up ran.
            migrationBuilder.DropColumn(
                name: "IpiCodigoEnquadramento",
                table: "Saida_Item");

            migrationBuilder.DropColumn(
                name: "IpiPercentualDevolucao",
                table: "Saida_Item");

        }
    }
}
