/*
 * Extends the schema behind SQLiteContext by adding two required text columns and seven required
 * decimal columns to Saida_Item, and six required decimal columns to Saida. EF Core runs Up when
 * this migration is applied and records the Migration attribute id in its migrations history
 * table; that id also sets the migration's place in the order of the others. Down removes the same
 * fifteen columns, returning both tables to their prior shape and discarding whatever values those
 * columns held.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20261002025304_Reforma1")]
    public partial class Reforma1 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is NOT NULL, so SQLite needs a default to fill rows that already exist.
            // Every existing Saida_Item row receives an empty string here, which code reading the
            // column sees as a value rather than null.
            migrationBuilder.AddColumn<string>(
                name: "CstIBSCBS",
                table: "Saida_Item",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "cClassTrib",
                table: "Saida_Item",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            // EF Core's SQLite provider stores decimal as TEXT. Precision 13 and scale 2 are
            // recorded for the model, but SQLite does not enforce them on a TEXT column, so how
            // many decimal places are kept depends on what writes the value. Existing rows start
            // at 0.
            migrationBuilder.AddColumn<decimal>(
                name: "pCBS",
                table: "Saida_Item",
                type: "TEXT",
                precision: 13,
                scale: 2,
                nullable: false,
                defaultValue: 0m);

            migrationBuilder.AddColumn<decimal>(
                name: "pIBSMun",
                table: "Saida_Item",
                type: "TEXT",
                precision: 13,
                scale: 2,
                nullable: false,
                defaultValue: 0m);

            migrationBuilder.AddColumn<decimal>(
                name: "pIBSUF",
                table: "Saida_Item",
                type: "TEXT",
                precision: 13,
                scale: 2,
                nullable: false,
                defaultValue: 0m);

            // On this table the name is spelled vBcIBSCBS with a lowercase c, while the Saida
            // column added later is vBCIBSCBS. Down must use each spelling exactly as it is added
            // here.
            migrationBuilder.AddColumn<decimal>(
                name: "vBcIBSCBS",
                table: "Saida_Item",
                type: "TEXT",
                precision: 13,
                scale: 2,
                nullable: false,
                defaultValue: 0m);

            migrationBuilder.AddColumn<decimal>(
                name: "vCBS",
                table: "Saida_Item",
                type: "TEXT",
                precision: 13,
                scale: 2,
                nullable: false,
                defaultValue: 0m);

            migrationBuilder.AddColumn<decimal>(
                name: "vIBSMun",
                table: "Saida_Item",
                type: "TEXT",
                precision: 13,
                scale: 2,
                nullable: false,
                defaultValue: 0m);

            migrationBuilder.AddColumn<decimal>(
                name: "vIBSUF",
                table: "Saida_Item",
                type: "TEXT",
                precision: 13,
                scale: 2,
                nullable: false,
                defaultValue: 0m);

            // Columns from here on go to the Saida table. vCBS, vIBSMun and vIBSUF reuse names
            // also added to Saida_Item, but they are separate columns in a different table.
            migrationBuilder.AddColumn<decimal>(
                name: "vBCIBSCBS",
                table: "Saida",
                type: "TEXT",
                precision: 13,
                scale: 2,
                nullable: false,
                defaultValue: 0m);

            migrationBuilder.AddColumn<decimal>(
                name: "vCBS",
                table: "Saida",
                type: "TEXT",
                precision: 13,
                scale: 2,
                nullable: false,
                defaultValue: 0m);

            migrationBuilder.AddColumn<decimal>(
                name: "vIBS",
                table: "Saida",
                type: "TEXT",
                precision: 13,
                scale: 2,
                nullable: false,
                defaultValue: 0m);

            migrationBuilder.AddColumn<decimal>(
                name: "vIBSMun",
                table: "Saida",
                type: "TEXT",
                precision: 13,
                scale: 2,
                nullable: false,
                defaultValue: 0m);

            migrationBuilder.AddColumn<decimal>(
                name: "vIBSUF",
                table: "Saida",
                type: "TEXT",
                precision: 13,
                scale: 2,
                nullable: false,
                defaultValue: 0m);

            // Like the other decimal columns, vNFTot starts at 0 in every existing Saida row
            // rather than being computed from that row's items, because a migration default is a
            // fixed value.
            migrationBuilder.AddColumn<decimal>(
                name: "vNFTot",
                table: "Saida",
                type: "TEXT",
                precision: 13,
                scale: 2,
                nullable: false,
                defaultValue: 0m);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The drops run in the same order Up added the columns. Each name and table must match
            // Up exactly, or the drop targets a column that does not exist.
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

            // This uses the Saida_Item spelling vBcIBSCBS, matching the AddColumn in Up.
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

            // This uses the Saida spelling vBCIBSCBS, which differs in case from the Saida_Item
            // column dropped above.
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

            // After this last drop both tables have the column set they had before Up ran. Values
            // stored in the removed columns are not kept anywhere.
            migrationBuilder.DropColumn(
                name: "vNFTot",
                table: "Saida");
        }
    }
}
