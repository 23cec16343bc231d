/*
 * An EF Core migration that adds a nullable date column and a required text column to the Producao
 * table. Down reverses Up by dropping both columns.
 */
using System;
using Belvabex.Data;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(MyContext))]
    [Migration("20240523005025_EntregaProducao")]
    public partial class EntregaProducao : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing rows can hold no delivery date.
            migrationBuilder.AddColumn<DateTime>(
                name: "DataEntrega",
                table: "Producao",
                type: "datetime(6)",
                nullable: true);

            // Declared non-nullable, with a utf8 character set and collation set on the column
            // itself.
            migrationBuilder.AddColumn<string>(
                name: "Telefone",
                table: "Producao",
                type: "longtext",
                nullable: false,
                collation: "utf8_general_ci")
                .Annotation("MySql:CharSet", "utf8");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the columns also discards any values stored in them.
            migrationBuilder.DropColumn(
                name: "DataEntrega",
                table: "Producao");

            migrationBuilder.DropColumn(
                name: "Telefone",
                table: "Producao");
        }
    }
}
