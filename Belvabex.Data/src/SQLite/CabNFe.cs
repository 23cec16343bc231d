/*
 * Extends the Saida table of the SQLite database with fourteen columns, and can remove them again.
 * Entity Framework Core runs Up when the database is migrated forward past this migration and Down
 * when it is rolled back below it. The attributes tie the class to SQLiteContext and give it the
 * identifier that orders it among the other migrations. Down removes exactly the columns Up adds,
 * so any change to one list must be mirrored in the other.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Belvabex.Data;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240614035543_CabNFe")]
    public partial class CabNFe : Migration
    {
        /// <summary>
        /// Each non-nullable column carries a default so rows already in Saida get a value when the
        /// column is added. For example, a table holding 3 rows ends with those 3 rows having 0 in
        /// every integer column and an empty string in both text columns.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Eleven of the columns are integers stored as SQLite INTEGER, all non-nullable with
            // default 0.
            migrationBuilder.AddColumn<int>(
                name: "CRT",
                table: "Saida",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            // This is the only nullable column; the DateTime is stored as TEXT, and existing rows
            // receive NULL instead of a default.
            migrationBuilder.AddColumn<DateTime>(
                name: "DataSaida",
                table: "Saida",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "cNF",
                table: "Saida",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "finNFe",
                table: "Saida",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "idDest",
                table: "Saida",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "indFinal",
                table: "Saida",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "indPag",
                table: "Saida",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "indPres",
                table: "Saida",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "modFrete",
                table: "Saida",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            // natOp and verProc are non-nullable TEXT columns defaulting to the empty string, so
            // older rows read back as "" rather than null.
            migrationBuilder.AddColumn<string>(
                name: "natOp",
                table: "Saida",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<int>(
                name: "tpEmis",
                table: "Saida",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "tpImp",
                table: "Saida",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "tpNF",
                table: "Saida",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<string>(
                name: "verProc",
                table: "Saida",
                type: "TEXT",
                nullable: false,
                defaultValue: "");
        }

        /// <summary>
        /// Drops the fourteen columns in the same order Up added them. Their stored values are
        /// lost, so rolling back and reapplying leaves existing rows with the defaults from Up
        /// rather than their earlier contents.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "CRT",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "DataSaida",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "cNF",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "finNFe",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "idDest",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "indFinal",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "indPag",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "indPres",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "modFrete",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "natOp",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "tpEmis",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "tpImp",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "tpNF",
                table: "Saida");

            // This drop must stay paired with the verProc column added in Up; a column added there
            // without a matching drop here would survive a rollback.
            migrationBuilder.DropColumn(
                name: "verProc",
                table: "Saida");
        }
    }
}
