/*
 * Migrates the SQLite schema used by SQLiteContext by adding three columns to the Monitor_Xml
 * table and two to the Config table. Down drops the same five columns, so any column added in Up
 * must also be dropped there.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20260726182805_MonitorXML2")]
    public partial class MonitorXML2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SQLite has no boolean type, so bools are stored as INTEGER, and existing rows get
            // false (0) because the column is non-nullable.
            migrationBuilder.AddColumn<bool>(
                name: "ImportacaoAutomatica",
                table: "Monitor_Xml",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            // A non-nullable column needs a default, so existing rows get an empty string.
            migrationBuilder.AddColumn<string>(
                name: "Obs",
                table: "Monitor_Xml",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            // This column is nullable and has no default, so existing rows hold null.
            migrationBuilder.AddColumn<DateTime>(
                name: "UltimaConsulta",
                table: "Monitor_Xml",
                type: "TEXT",
                nullable: true);

            // Although nullable, this column defaults to true, so existing Config rows get 1
            // rather than null.
            migrationBuilder.AddColumn<bool>(
                name: "MonitorAtivo",
                table: "Config",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);

            migrationBuilder.AddColumn<bool>(
                name: "MonitorManifestar",
                table: "Config",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back discards any data stored in these columns.
            migrationBuilder.DropColumn(
                name: "ImportacaoAutomatica",
                table: "Monitor_Xml");

            migrationBuilder.DropColumn(
                name: "Obs",
                table: "Monitor_Xml");

            migrationBuilder.DropColumn(
                name: "UltimaConsulta",
                table: "Monitor_Xml");

            migrationBuilder.DropColumn(
                name: "MonitorAtivo",
                table: "Config");

            migrationBuilder.DropColumn(
                name: "MonitorManifestar",
                table: "Config");
        }
    }
}
