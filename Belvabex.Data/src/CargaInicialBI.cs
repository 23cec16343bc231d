/*
 * EF Core migration that adds a nullable date-time column, CargaInicial, to Config_Sincronizador
 * in Up and drops it in Down, so each undoes the other.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(MyContext))]
    [Migration("20261123022422_CargaInicialBI")]
    public partial class CargaInicialBI : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Being nullable, existing rows get null here and need no default value.
            migrationBuilder.AddColumn<DateTime>(
                name: "CargaInicial",
                table: "Config_Sincronizador",
                type: "datetime(6)",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any dates stored since Up ran.
            migrationBuilder.DropColumn(
                name: "CargaInicial",
                table: "Config_Sincronizador");
        }
    }
}
