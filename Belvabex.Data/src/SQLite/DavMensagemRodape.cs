/*
 * Adds a required text column DavMensagemRodape to the Config table, and removes it again when the
 * migration is rolled back.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240529212848_DavMensagemRodape")]
    public partial class DavMensagemRodape : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The empty default fills existing Config rows, because SQLite rejects a NOT NULL
            // column added without one.
            migrationBuilder.AddColumn<string>(
                name: "DavMensagemRodape",
                table: "Config",
                type: "TEXT",
                nullable: false,
                defaultValue: "");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up; any values stored in the column are lost.
            migrationBuilder.DropColumn(
                name: "DavMensagemRodape",
                table: "Config");
        }
    }
}
