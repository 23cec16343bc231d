/*
 * An Entity Framework Core migration for the SQLite context that adds three columns to the Balanco
 * table in Up and drops them again in Down.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20261126123210_BalancoTipos")]
    public partial class BalancoTipos : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so it is given a default that fills it in on rows
            // already in Balanco.
            migrationBuilder.AddColumn<string>(nullable: false, name: "Descricao", table: "Balanco", type: "TEXT", defaultValue: "");
            // SQLite has no boolean type, so the flag is stored as INTEGER with false as its
            // default.
            migrationBuilder.AddColumn<bool>(nullable: true, defaultValue: false, name: "Mobile", table: "Balanco", type: "INTEGER");
            migrationBuilder.AddColumn<int>(defaultValue: 0, name: "Tipo", nullable: true, type: "INTEGER", table: "Balanco");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the columns discards any data they hold.
            migrationBuilder.DropColumn(table: "Balanco", name: "Descricao");
            migrationBuilder.DropColumn(table: "Balanco", name: "Mobile");
            migrationBuilder.DropColumn(table: "Balanco", name: "Tipo");
        }
    }
}
