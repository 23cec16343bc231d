/*
 * Adds two non-null boolean columns, Aguardando on Saida and Orcamento on Config, each stored as a
 * SQLite INTEGER; Down drops the same two.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20250501131017_Orcamento")]
    public partial class Orcamento : Migration
    {
        //----------------------------------------
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder) {
            // The false default fills rows already in Saida, because a non-null column needs a
            // value for them.
            migrationBuilder.AddColumn<bool>(
                name: "Aguardando",
                table: "Saida",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            // This repeats the same pattern on Config, and the two columns do not depend on each
            // other.
            migrationBuilder.AddColumn<bool>(
                name: "Orcamento",
                table: "Config",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);
        }

        //----------------------------------------
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder) {
            // Dropping the column discards its stored values, so running Up again sets every row
            // to false.
            migrationBuilder.DropColumn(
                name: "Aguardando",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "Orcamento",
                table: "Config");
        }
    }
}
