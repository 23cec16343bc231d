/*
 * Schema migration for the SQLite context that adds two required integer columns to the Tributacao
 * table, and removes them again when rolled back; Up and Down mirror each other column for column.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(Belvabex.Data.SQLiteContext))]
    [Migration("20240219005204_ModalidadeIcms")]
    public partial class ModalidadeIcms : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is non-nullable, rows already in Tributacao need a value, and
            // defaultValue 0 supplies it.
            migrationBuilder.AddColumn<int>(
                name: "IcmsModalidade",
                table: "Tributacao",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "IcmsStModalidade",
                table: "Tributacao",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the columns discards any values stored in them, so rolling back loses that
            // data.
            migrationBuilder.DropColumn(
                name: "IcmsModalidade",
                table: "Tributacao");

            migrationBuilder.DropColumn(
                name: "IcmsStModalidade",
                table: "Tributacao");
        }
    }
}
