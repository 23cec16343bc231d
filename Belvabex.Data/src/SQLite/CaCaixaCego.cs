/*
 * EF Core migration adding a nullable CaCaixaCego flag to the Usuario table, defaulting to false;
 * Down drops that column to reverse it.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    public class CaCaixaCego : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {

            // SQLite has no boolean type, so the flag is stored as INTEGER holding 0 or 1.
            migrationBuilder.AddColumn<bool>(
                name: "CaCaixaCego",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: false);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            
            migrationBuilder.DropColumn(
                name: "CaCaixaCego",
                table: "Usuario");
        }

      
    }
}
