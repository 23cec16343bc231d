/*
 * An Entity Framework Core migration for the SQLite context that adds two nullable boolean columns
 * to the Config_TEF table, and removes them again when rolled back.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20261010222914_ImpTEF")]
    public partial class ImpTEF : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SQLite has no boolean type, so the flag is stored as INTEGER; the default of true
            // gives existing rows a value when the column is added.
            migrationBuilder.AddColumn<bool>(
                name: "ViaCliente",
                table: "Config_TEF",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);

            migrationBuilder.AddColumn<bool>(
                name: "ViaEstabelecimento",
                table: "Config_TEF",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back drops both columns and discards any values stored in them.
            migrationBuilder.DropColumn(
                name: "ViaCliente",
                table: "Config_TEF");

            migrationBuilder.DropColumn(
                name: "ViaEstabelecimento",
                table: "Config_TEF");
        }
    }
}
