/*
 * Entity Framework Core migration that adds a nullable boolean column CaCaixaCego to the Usuario
 * table, stored as MySQL tinyint(1), and drops it again on rollback.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    public class CaCaixaCego : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column accepts null, but its database default of false is used for rows inserted
            // without a value.
            migrationBuilder.AddColumn<bool>(
                name: "CaCaixaCego",
                table: "Usuario",
                type: "tinyint(1)",
                nullable: true,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down undoes Up, and any values stored in the column are lost.
            migrationBuilder.DropColumn(
                name: "CaCaixaCego",
                table: "Usuario");
        }
    }
}
