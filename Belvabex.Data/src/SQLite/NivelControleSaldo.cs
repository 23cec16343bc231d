/*
 * Adds a non-null decimal column to the Usuario table and a non-null integer column to the Estoque
 * table of the SQLite database, and Down removes both columns again.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240530151104_NivelControleSaldo")]
    public partial class NivelControleSaldo : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The decimal is stored in a TEXT column. Precision 5 with scale 2 allows values up to
            // 999.99, and existing rows receive 90.
            migrationBuilder.AddColumn<decimal>(
                name: "CaPdvDescontoMaximo",
                table: "Usuario",
                type: "TEXT",
                precision: 5,
                scale: 2,
                nullable: false,
                defaultValue: 90m);

            // Existing Estoque rows receive 0 because the non-null column needs a value for them.
            migrationBuilder.AddColumn<int>(
                name: "NivelControleSaldo",
                table: "Estoque",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the columns discards their stored values, so running Up again restores only
            // the defaults.
            migrationBuilder.DropColumn(
                name: "CaPdvDescontoMaximo",
                table: "Usuario");

            migrationBuilder.DropColumn(
                name: "NivelControleSaldo",
                table: "Estoque");
        }
    }
}
