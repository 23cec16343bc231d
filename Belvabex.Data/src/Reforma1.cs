/*
 * Schema change for the MySQL database mapped by MyContext. Up adds two text columns and seven
 * decimal columns to Saida_Item, and six decimal columns to Saida. Down drops exactly those
 * fifteen columns again. The EF Core tooling runs Up when the database is moved to or past the id
 * in the Migration attribute, and Down when it is moved back before it, recording that id in its
 * migrations history table. No data is copied or computed; rows that already exist only receive
 * the column defaults.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(MyContext))]
    [Migration("20261002025118_Reforma1")]
    public partial class Reforma1 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both text columns are NOT NULL and use the utf8 character set with utf8_general_ci
            // collation, so comparisons and sorting on them ignore case. Unlike the decimal
            // columns below, they carry no defaultValue, so a row written with a null string here
            // is rejected by the database.
            migrationBuilder.AddColumn<string>(
                name: "CstIBSCBS",
                table: "Saida_Item",
                type: "longtext",
                nullable: false,
                collation: "utf8_general_ci")
                .Annotation("MySql:CharSet", "utf8");

            migrationBuilder.AddColumn<string>(
                name: "cClassTrib",
                table: "Saida_Item",
                type: "longtext",
                nullable: false,
                collation: "utf8_general_ci")
                .Annotation("MySql:CharSet", "utf8");

            // Each decimal column is decimal(13,2), which allows at most 11 digits before the
            // point and 2 after, so the largest storable value is 99999999999.99. defaultValue 0m
            // fills the new column with 0 in every row that already exists, which lets it be NOT
            // NULL without a separate update of those rows.
            migrationBuilder.AddColumn<decimal>(
                name: "pCBS",
                table: "Saida_Item",
                type: "decimal(13,2)",
                precision: 13,
                scale: 2,
                nullable: false,
                defaultValue: 0m);

            migrationBuilder.AddColumn<decimal>(
                name: "pIBSMun",
                table: "Saida_Item",
                type: "decimal(13,2)",
                precision: 13,
                scale: 2,
                nullable: false,
                defaultValue: 0m);

            migrationBuilder.AddColumn<decimal>(
                name: "pIBSUF",
                table: "Saida_Item",
                type: "decimal(13,2)",
                precision: 13,
                scale: 2,
                nullable: false,
                defaultValue: 0m);

            // vBcIBSCBS here and vBCIBSCBS on Saida differ only in letter case. Down repeats each
            // spelling for its own table, so renaming either one means changing both Up and Down.
            migrationBuilder.AddColumn<decimal>(
                name: "vBcIBSCBS",
                table: "Saida_Item",
                type: "decimal(13,2)",
                precision: 13,
                scale: 2,
                nullable: false,
                defaultValue: 0m);

            migrationBuilder.AddColumn<decimal>(
                name: "vCBS",
                table: "Saida_Item",
                type: "decimal(13,2)",
                precision: 13,
                scale: 2,
                nullable: false,
                defaultValue: 0m);

            migrationBuilder.AddColumn<decimal>(
                name: "vIBSMun",
                table: "Saida_Item",
                type: "decimal(13,2)",
                precision: 13,
                scale: 2,
                nullable: false,
                defaultValue: 0m);

            migrationBuilder.AddColumn<decimal>(
                name: "vIBSUF",
                table: "Saida_Item",
                type: "decimal(13,2)",
                precision: 13,
                scale: 2,
                nullable: false,
                defaultValue: 0m);

            // From here the columns go to the Saida table instead of Saida_Item. Several names
            // repeat ones on Saida_Item, but they are separate columns in another table, with the
            // same decimal(13,2) shape and 0 default.
            migrationBuilder.AddColumn<decimal>(
                name: "vBCIBSCBS",
                table: "Saida",
                type: "decimal(13,2)",
                precision: 13,
                scale: 2,
                nullable: false,
                defaultValue: 0m);

            migrationBuilder.AddColumn<decimal>(
                name: "vCBS",
                table: "Saida",
                type: "decimal(13,2)",
                precision: 13,
                scale: 2,
                nullable: false,
                defaultValue: 0m);

            migrationBuilder.AddColumn<decimal>(
                name: "vIBS",
                table: "Saida",
                type: "decimal(13,2)",
                precision: 13,
                scale: 2,
                nullable: false,
                defaultValue: 0m);

            migrationBuilder.AddColumn<decimal>(
                name: "vIBSMun",
                table: "Saida",
                type: "decimal(13,2)",
                precision: 13,
                scale: 2,
                nullable: false,
                defaultValue: 0m);

            migrationBuilder.AddColumn<decimal>(
                name: "vIBSUF",
                table: "Saida",
                type: "decimal(13,2)",
                precision: 13,
                scale: 2,
                nullable: false,
                defaultValue: 0m);

            migrationBuilder.AddColumn<decimal>(
                name: "vNFTot",
                table: "Saida",
                type: "decimal(13,2)",
                precision: 13,
                scale: 2,
                nullable: false,
                defaultValue: 0m);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down undoes Up by dropping each added column in the same order. Every name and table
            // must match Up exactly, or the drop fails. Any values stored in these columns are
            // lost once they are dropped.
            migrationBuilder.DropColumn(
                name: "CstIBSCBS",
                table: "Saida_Item");

            migrationBuilder.DropColumn(
                name: "cClassTrib",
                table: "Saida_Item");

            migrationBuilder.DropColumn(
                name: "pCBS",
                table: "Saida_Item");

            migrationBuilder.DropColumn(
                name: "pIBSMun",
                table: "Saida_Item");

            migrationBuilder.DropColumn(
                name: "pIBSUF",
                table: "Saida_Item");

            migrationBuilder.DropColumn(
                name: "vBcIBSCBS",
                table: "Saida_Item");

            migrationBuilder.DropColumn(
                name: "vCBS",
                table: "Saida_Item");

            migrationBuilder.DropColumn(
                name: "vIBSMun",
                table: "Saida_Item");

            migrationBuilder.DropColumn(
                name: "vIBSUF",
                table: "Saida_Item");

            // The drops of the six Saida columns follow. None of the steps here refers to another
            // column, so the order between the two tables does not matter.
            migrationBuilder.DropColumn(
                name: "vBCIBSCBS",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "vCBS",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "vIBS",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "vIBSMun",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "vIBSUF",
                table: "Saida");

            // vNFTot is the last column Up adds, so after this drop neither table keeps any column
            // from this migration.
            migrationBuilder.DropColumn(
                name: "vNFTot",
                table: "Saida");
        }
    }
}
