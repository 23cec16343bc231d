/*
 * Entity Framework Core migration for the SQLite context, identified by its timestamped name,
 * whose rollback drops a table.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20250505015031_Credito")]
    public partial class Credito : Migration
    {
        /// <summary>
        /// Runs when this migration is reverted.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Removes the Credito table together with all its rows.
            migrationBuilder.DropTable("Credito");
        }
    }
}
