/*
 * Extends the SQLite schema of the Saida table with sixteen non-nullable columns and removes them
 * again on rollback. Entity Framework Core runs Up when this migration is applied to a
 * SQLiteContext database, and Down when the database is migrated back to an earlier point. The
 * attributes bind the class to that context and give the identifier that orders it among the other
 * migrations. Up and Down mirror each other column by column, so a column added in one must be
 * dropped in the other, or a rollback leaves schema behind.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240615173107_DestinatarioNFe")]
    public partial class DestinatarioNFe : Migration
    {
        /// <summary>
        /// Adds the columns one at a time. Every column is NOT NULL, so each carries a default that
        /// fills rows already in Saida when the column is created; without it the add would have no
        /// value for those rows.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Text columns default to the empty string, so an existing row ends up with CEP = ""
            // rather than breaking the NOT NULL rule. Code reading these rows sees "" where
            // nothing was ever stored.
            migrationBuilder.AddColumn<string>(
                name: "CEP",
                table: "Saida",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "Email",
                table: "Saida",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "Fone",
                table: "Saida",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "IE",
                table: "Saida",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "ISUF",
                table: "Saida",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "UF",
                table: "Saida",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            // Integer columns default to 0, so rows that existed before this migration read cMun,
            // cPais and indIEDest as 0. That value can't be told apart from a 0 stored later.
            migrationBuilder.AddColumn<int>(
                name: "cMun",
                table: "Saida",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "cPais",
                table: "Saida",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            // idEstrangeiro uses the same empty-string default as the other text columns, so old
            // rows hold "" here too.
            migrationBuilder.AddColumn<string>(
                name: "idEstrangeiro",
                table: "Saida",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            // indIEDest is one of only three integer columns; changing its type here also requires
            // matching the model snapshot and the entity property, or the next migration will try
            // to alter it.
            migrationBuilder.AddColumn<int>(
                name: "indIEDest",
                table: "Saida",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<string>(
                name: "nro",
                table: "Saida",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "xBairro",
                table: "Saida",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "xCpl",
                table: "Saida",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "xLgr",
                table: "Saida",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "xMun",
                table: "Saida",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "xPais",
                table: "Saida",
                type: "TEXT",
                nullable: false,
                defaultValue: "");
        }

        /// <summary>
        /// Removes exactly the sixteen columns Up added, in the same order. Any data written to
        /// them since the migration ran is lost when it is rolled back.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "CEP",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "Email",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "Fone",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "IE",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "ISUF",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "UF",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "cMun",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "cPais",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "idEstrangeiro",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "indIEDest",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "nro",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "xBairro",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "xCpl",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "xLgr",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "xMun",
                table: "Saida");

            // Last of the drops; after it, Saida is back to the set of columns it had before Up
            // ran.
            migrationBuilder.DropColumn(
                name: "xPais",
                table: "Saida");
        }
    }
}
