/*
 * An Entity Framework Core migration for the SQLite context that adds a nullable integer MySQLPool
 * column to the Config table in Up and removes it again in Down.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20261120184932_PoolMySQL")]
    public partial class PoolMySQL : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The default fills existing Config rows with 256 when the column is added, and
            // explicit nulls are still allowed.
            migrationBuilder.AddColumn<int>(
                name: "MySQLPool",
                table: "Config",
                type: "INTEGER",
                nullable: true,
                defaultValue: 256);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any values stored in it, so reapplying Up starts again
            // from 256.
            migrationBuilder.DropColumn(
                name: "MySQLPool",
                table: "Config");
        }
    }
}
