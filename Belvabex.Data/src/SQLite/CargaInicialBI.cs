/*
 * Adds a nullable CargaInicial date column to Config_Sincronizador in the SQLite schema, and Down
 * removes it again.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Belvabex.Data;
#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20261123022457_CargaInicialBI")]
    public partial class CargaInicialBI : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing rows need no default; SQLite keeps the DateTime as TEXT.
            migrationBuilder.AddColumn<DateTime>(
                name: "CargaInicial",
                table: "Config_Sincronizador",
                type: "TEXT",
                nullable: true);
        }
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverting discards any values already stored in this column.
            migrationBuilder.DropColumn(
                name: "CargaInicial",
                table: "Config_Sincronizador");
        }
    }
}
