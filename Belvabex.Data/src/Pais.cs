/*
 * Adds an integer column named Pais to the Config table, and drops that column when the migration
 * is rolled back.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Belvabex.Data;

#nullable disable

namespace Belvabex.Data.Migrations
{
    [DbContext(typeof(MyContext))]
    [Migration("20240526035350_Pais")]
    public partial class Pais : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so the default of 0 gives existing Config rows a value
            // when the column is added.
            migrationBuilder.AddColumn<int>(
                "Pais",
                "Config",
                "int",
                nullable: false,
                defaultValue: 0);
        }
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back deletes the column along with every value stored in it.
            migrationBuilder.DropColumn("Pais", "Config");

        }
    }
}
