/*
 * Entity Framework Core migration that adds an optional integer column "MySQLPool" to the Config
 * table on Up and removes it again on Down.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(MyContext))]
    [Migration("20261120184849_PoolMySQL")]
    public partial class PoolMySQL : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Rows inserted without this column get the database default of 256, and because the
            // column is nullable, null can still be stored explicitly.
            migrationBuilder.AddColumn<int>(
                name: "MySQLPool",
                table: "Config",
                type: "int",
                nullable: true,
                defaultValue: 256);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any stored pool values, so re-applying Up afterwards
            // does not bring back earlier settings.
            migrationBuilder.DropColumn(
                name: "MySQLPool",
                table: "Config");
        }
    }
}
