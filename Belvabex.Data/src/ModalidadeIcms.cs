/*
 * Entity Framework Core migration that adds two required integer columns, IcmsModalidade and
 * IcmsStModalidade, to the Tributacao table, and removes them on rollback.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    [DbContext(typeof(MyContext))]
    [Migration("20240219005136_ModalidadeIcms")]
    public partial class ModalidadeIcms : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Arguments are column name, table and SQL type in that order; because the column is
            // non-nullable, existing rows get the default 0.
            migrationBuilder.AddColumn<int>(
               "IcmsModalidade",
               "Tributacao",
               "int",
               nullable: false,
               defaultValue: 0);

            migrationBuilder.AddColumn<int>(
               "IcmsStModalidade",
               "Tributacao",
               "int",
               nullable: false,
               defaultValue: 0);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back discards whatever values these columns held.
            migrationBuilder.DropColumn(
                name: "IcmsModalidade",
                table: "Tributacao");

            migrationBuilder.DropColumn(
                name: "IcmsStModalidade",
                table: "Tributacao");
        }
    }
}
