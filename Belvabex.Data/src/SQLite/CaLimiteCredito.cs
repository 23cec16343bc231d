/*
 * EF Core migration for the SQLite context that adds a nullable boolean column to the Usuario
 * table, with Down removing it again.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20250829021916_CaLimiteCredito")]
    public partial class CaLimiteCredito : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SQLite has no boolean type, so the flag is stored as INTEGER; the default of true
            // also fills rows that already exist.
            migrationBuilder.AddColumn<bool>(
                name: "CaPdvClienteSemLimite",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverting discards every value stored in the column.
            migrationBuilder.DropColumn(
                name: "CaPdvClienteSemLimite",
                table: "Usuario");
        }
    }
}
