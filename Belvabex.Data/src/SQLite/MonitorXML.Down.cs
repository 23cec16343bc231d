/*
 * Rolling back the MonitorXML migration on SQLite drops the Monitor_Xml table.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    public partial class MonitorXML : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also deletes every row stored in it.
            migrationBuilder.DropTable(
                name: "Monitor_Xml");
        }

    }
}
