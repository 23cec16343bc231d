/*
 * Undoes the Credito migration by dropping the Credito table when Entity Framework Core rolls the
 * schema back.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

#nullable disable

namespace Belvabex.Data.Migrations
{
    /// <inheritdoc />
    public partial class Credito : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also deletes every row in it.
            migrationBuilder.DropTable(
                name: "Credito");
        }

    }
}
