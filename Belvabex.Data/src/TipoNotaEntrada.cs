/*
 * Adds two nullable integer columns, finNFe and tpNF, to both the Entrada_Temp and Entrada tables
 * when the migration is applied, and drops the same four columns when it is reverted. The
 * attributes bind it to MyContext, so EF Core tooling runs it against that context's database.
 */
using Belvabex.Data;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    [DbContext(typeof(MyContext))]
    [Migration("20261005163225_TipoNotaEntrada")]
    public partial class TipoNotaEntrada : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so rows already in the table get null rather than needing a default value.
            migrationBuilder.AddColumn<int>(
                "finNFe",
                "Entrada_Temp",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                "tpNF",
                "Entrada_Temp",
                type: "int",
                nullable: true);

            // The same pair goes on Entrada, so its new columns match Entrada_Temp's.
            migrationBuilder.AddColumn<int>(
                "finNFe",
                "Entrada",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                "tpNF",
                "Entrada",
                type: "int",
                nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each drop undoes one AddColumn from Up, and any values stored in these columns are
            // lost.
            migrationBuilder.DropColumn(
                "finNFe",
                "Entrada_Temp");

            migrationBuilder.DropColumn(
                "tpNF",
                "Entrada_Temp");

            migrationBuilder.DropColumn(
                "finNFe",
                "Entrada");

            migrationBuilder.DropColumn(
                "tpNF",
                "Entrada");
        }
    }
}
