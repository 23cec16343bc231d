/*
 * EF Core migration for the SQLite context that adds a required text column to Tipo_Pagamento and
 * Pagamento, and drops both on rollback.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240409025617_TPag")]
    public partial class TPag : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing rows get the empty-string default, which lets a non-null column be added to
            // a table that already holds data.
            migrationBuilder.AddColumn<string>(
                name: "tPag",
                table: "Tipo_Pagamento",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            // This column's name differs in case from the one added to Tipo_Pagamento.
            migrationBuilder.AddColumn<string>(
                name: "TPag",
                table: "Pagamento",
                type: "TEXT",
                nullable: false,
                defaultValue: "");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rollback drops the columns by the same names Up used, and any values stored in them
            // are lost.
            migrationBuilder.DropColumn(
                name: "tPag",
                table: "Tipo_Pagamento");

            migrationBuilder.DropColumn(
                name: "TPag",
                table: "Pagamento");
        }
    }
}
