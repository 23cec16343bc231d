/*
 * Entity Framework Core migration that renames the Saida_Item column IpiCodigo to IpiCST when
 * applied and back when rolled back.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

#nullable disable

namespace Belvabex.Data.Migrations
{
    [DbContext(typeof(MyContext))]
    [Migration("20250223134917_AjusteCstIPI")]
    public partial class AjusteCstIPI : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A rename keeps the stored values, where dropping and re-adding the column would lose
            // them.
            migrationBuilder.RenameColumn(name: "IpiCodigo", table: "Saida_Item", newName: "IpiCST");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Exact inverse of Up, so a rollback restores the earlier column name.
            migrationBuilder.RenameColumn(name: "IpiCST", table: "Saida_Item", newName: "IpiCodigo");
        }
    }
}
