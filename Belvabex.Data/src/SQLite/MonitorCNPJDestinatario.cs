/*
 * Adds a required text column CNPJDestinatario to the Monitor_Xml table of the SQLite database,
 * and Down removes it again so the two steps mirror each other.
 */
using Belvabex.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20261116185535_MonitorCNPJDestinatario")]
    public partial class MonitorCNPJDestinatario : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Rows already in the table get the given default, so the column can be non-nullable
            // without failing on existing data.
            migrationBuilder.AddColumn<string>(
                name: "CNPJDestinatario",
                table: "Monitor_Xml",
                type: "TEXT",
                nullable: false,
                defaultValue: "");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards its stored values, and applying Up again refills
            // existing rows only with the default.
            migrationBuilder.DropColumn(
                name: "CNPJDestinatario",
                table: "Monitor_Xml");
        }
    }
}
