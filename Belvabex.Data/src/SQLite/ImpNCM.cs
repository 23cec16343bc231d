/*
 * Extends the SQLite schema so that Entrada_Temp_Item and Entrada_Item each gain the same four
 * required text columns: Barras, CEST, CFOP and NCM. Up adds them with an empty-string default.
 * Down drops exactly those eight columns again, so applying and then reverting leaves both tables
 * as they were, minus any data written into the new columns.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240720200847_ImpNCM")]
    public partial class ImpNCM : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder) {
            // SQLite only allows adding a NOT NULL column when a non-null default is given. The
            // empty string fills every existing row, so rows created before this migration read as
            // empty instead of breaking the constraint.
            migrationBuilder.AddColumn<string>(
                name: "Barras",
                table: "Entrada_Temp_Item",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "CEST",
                table: "Entrada_Temp_Item",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "CFOP",
                table: "Entrada_Temp_Item",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "NCM",
                table: "Entrada_Temp_Item",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            // The same four columns, with the same type, nullability and default, are added to
            // Entrada_Item, so both tables carry identical fields.
            migrationBuilder.AddColumn<string>(
                name: "Barras",
                table: "Entrada_Item",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "CEST",
                table: "Entrada_Item",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "CFOP",
                table: "Entrada_Item",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "NCM",
                table: "Entrada_Item",
                type: "TEXT",
                nullable: false,
                defaultValue: "");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder) {
            // Rollback removes each column added in Up, and any values stored in them are lost. No
            // other columns are touched.
            migrationBuilder.DropColumn(
                name: "Barras",
                table: "Entrada_Temp_Item");

            migrationBuilder.DropColumn(
                name: "CEST",
                table: "Entrada_Temp_Item");

            migrationBuilder.DropColumn(
                name: "CFOP",
                table: "Entrada_Temp_Item");

            migrationBuilder.DropColumn(
                name: "NCM",
                table: "Entrada_Temp_Item");

            // Entrada_Item loses the same four columns as the temporary table, mirroring its
            // second half of Up.
            migrationBuilder.DropColumn(
                name: "Barras",
                table: "Entrada_Item");

            migrationBuilder.DropColumn(
                name: "CEST",
                table: "Entrada_Item");

            migrationBuilder.DropColumn(
                name: "CFOP",
                table: "Entrada_Item");

            migrationBuilder.DropColumn(
                name: "NCM",
                table: "Entrada_Item");
        }
    }
}
