/*
 * An EF Core migration for the SQLite context: Up adds a delivery date column and a phone column
 * to the Producao table, and Down drops both again.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240523005110_EntregaProducao")]
    public partial class EntregaProducao : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so rows that already exist keep no delivery date. The TEXT
            // type is used because SQLite has no native date column type.
            migrationBuilder.AddColumn<DateTime>(
                name: "DataEntrega",
                table: "Producao",
                type: "TEXT",
                nullable: true);

            // The column is non-nullable, so the empty-string default is what fills it in for rows
            // that already exist.
            migrationBuilder.AddColumn<string>(
                name: "Telefone",
                table: "Producao",
                type: "TEXT",
                nullable: false,
                defaultValue: "");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops the same two columns that Up added, returning the table to its earlier
            // shape.
            migrationBuilder.DropColumn(
                name: "DataEntrega",
                table: "Producao");

            migrationBuilder.DropColumn(
                name: "Telefone",
                table: "Producao");
        }
    }
}
