/*
 * Adds a boolean PdvTelaCheia flag to the Config table of the SQLite database when applied, and
 * removes it again when rolled back.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20260301232259_PdvTelaCheia")]
    public partial class PdvTelaCheia : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {

            // SQLite has no boolean type, so the flag is stored as INTEGER, and the false default
            // fills existing Config rows.
            migrationBuilder.AddColumn<bool>(
                name: "PdvTelaCheia",
                table: "Config",
                type: "INTEGER",
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back discards any stored values, so reapplying resets every row to false.
            migrationBuilder.DropColumn(
                name: "PdvTelaCheia",
                table: "Config");
        }
    }
}
