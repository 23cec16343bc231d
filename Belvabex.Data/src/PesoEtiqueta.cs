/*
 * An Entity Framework Core migration that adds an integer column Etiquetas to the Etiqueta table
 * in Up and removes it again in Down.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    [DbContext(typeof(MyContext))]
    [Migration("20250627021236_PesoEtiqueta")]
    public partial class PesoEtiqueta : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so rows already in the table get 0 from defaultValue.
            migrationBuilder.AddColumn<int>(
                name: "Etiquetas",
                table: "Etiqueta",
                type: "int",
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column loses every value stored in it, so rolling back cannot be undone
            // by reapplying Up.
            migrationBuilder.DropColumn(
                name: "Etiquetas",
                table: "Etiqueta");
        }
    }
}
