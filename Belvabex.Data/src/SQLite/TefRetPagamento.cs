/*
 * Adds six nullable Tef-prefixed columns to the SQLite Pagamento table and removes them again on
 * rollback. Entity Framework Core runs Up when the database is migrated forward past this
 * migration's id and Down when it is rolled back below it, and each drop in Down matches one add
 * in Up.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20251114171258_TefRetPagamento")]
    public partial class TefRetPagamento : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every added column is nullable, so existing Pagamento rows need no default value and
            // read null here until something writes it.
            migrationBuilder.AddColumn<string>(
                name: "TefAdiq",
                table: "Pagamento",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "TefBandeira",
                table: "Pagamento",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "TefCNPJAdiq",
                table: "Pagamento",
                type: "TEXT",
                nullable: true);

            // Although the CLR type is DateTime, the column is TEXT because SQLite has no date
            // type; the provider stores the value as text.
            migrationBuilder.AddColumn<DateTime>(
                name: "TefDataHora",
                table: "Pagamento",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "TefNSU",
                table: "Pagamento",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "TefPagamentoId",
                table: "Pagamento",
                type: "TEXT",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back discards any values stored in these six columns.
            migrationBuilder.DropColumn(
                name: "TefAdiq",
                table: "Pagamento");

            migrationBuilder.DropColumn(
                name: "TefBandeira",
                table: "Pagamento");

            migrationBuilder.DropColumn(
                name: "TefCNPJAdiq",
                table: "Pagamento");

            migrationBuilder.DropColumn(
                name: "TefDataHora",
                table: "Pagamento");

            migrationBuilder.DropColumn(
                name: "TefNSU",
                table: "Pagamento");

            migrationBuilder.DropColumn(
                name: "TefPagamentoId",
                table: "Pagamento");
        }
    }
}
