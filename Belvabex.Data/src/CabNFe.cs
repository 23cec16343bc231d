/*
 * Adds fourteen columns to the Saida table in Up and drops the same fourteen in Down, so applying
 * and then reverting the migration returns the table to its earlier column set. Eleven of the
 * columns are non-null ints with a default of 0, DataSaida is a nullable datetime, and natOp and
 * verProc are non-null text columns with an explicit character set and collation. The columns are
 * independent of each other, so their order in either method does not affect the result.
 */
namespace Belvabex.Data.Migrations
{
    using System;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore;

    [DbContext(typeof(MyContext))]
    [Migration("20240614035341_CabNFe")]
    /// <inherit />
    public partial class CabNFe : Migration
    {
        /// <inherit />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because of the default of 0, rows already in Saida get 0 here instead of needing a
            // value supplied. Every later non-null int column below follows the same pattern.
            migrationBuilder.AddColumn<int>(
                name: "CRT",
                table: "Saida",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // This column is nullable and has no default, so existing rows hold NULL until they
            // are written. The datetime(6) type keeps fractional seconds down to microseconds.
            migrationBuilder.AddColumn<DateTime>(
                name: "DataSaida",
                table: "Saida",
                type: "datetime(6)",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "cNF",
                table: "Saida",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "finNFe",
                table: "Saida",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "idDest",
                table: "Saida",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "indFinal",
                table: "Saida",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "indPag",
                table: "Saida",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "indPres",
                table: "Saida",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "modFrete",
                table: "Saida",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // Unlike the int columns, this non-null text column gets no defaultValue, so what
            // existing rows receive is left to the database server. The MySql:CharSet annotation
            // and the collation argument pin the column to utf8 regardless of the table's own
            // defaults.
            migrationBuilder.AddColumn<string>(
                name: "natOp",
                table: "Saida",
                type: "longtext",
                nullable: false,
                collation: "utf8_general_ci")
                .Annotation("MySql:CharSet", "utf8");

            migrationBuilder.AddColumn<int>(
                name: "tpEmis",
                table: "Saida",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "tpImp",
                table: "Saida",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "tpNF",
                table: "Saida",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // This column is configured the same way as natOp: non-null longtext with utf8 and
            // utf8_general_ci, and no default value.
            migrationBuilder.AddColumn<string>(
                name: "verProc",
                table: "Saida",
                type: "longtext",
                nullable: false,
                collation: "utf8_general_ci")
                .Annotation("MySql:CharSet", "utf8");
        }

        /// <inherit />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each DropColumn here reverses one AddColumn in Up, using the same name and table.
            // Any data stored in these columns is deleted, so rolling back is not lossless.
            migrationBuilder.DropColumn(
                name: "CRT",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "DataSaida",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "cNF",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "finNFe",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "idDest",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "indFinal",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "indPag",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "indPres",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "modFrete",
                table: "Saida");

            // Dropping natOp removes stored text. If Up is applied again, this column returns
            // without its earlier values.
            migrationBuilder.DropColumn(
                name: "natOp",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "tpEmis",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "tpImp",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "tpNF",
                table: "Saida");

            // After this final drop, Saida has none of the fourteen columns that Up added.
            migrationBuilder.DropColumn(
                name: "verProc",
                table: "Saida");
        }
    }
}
