/*
 * Adds a SQLite schema step that links entry rows to Monitor_Xml records and gives Entrada a
 * required Chave text column. Up adds a MonitorXmlId column to both Entrada and Entrada_Temp,
 * indexes each one, and then adds foreign keys to Monitor_Xml.Id. Down removes the same objects in
 * reverse order of dependency.
 */
using Belvabex.Data;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20250430191137_VinculoMonitorNota")]
    public partial class VinculoMonitorNota : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so existing and future Entrada_Temp rows with no linked
            // Monitor_Xml record stay valid.
            migrationBuilder.AddColumn<int>(
                name: "MonitorXmlId",
                table: "Entrada_Temp",
                type: "INTEGER",
                nullable: true);

            // The column is NOT NULL, so defaultValue is needed to fill the rows already in
            // Entrada when the column is added.
            migrationBuilder.AddColumn<string>(
                name: "Chave",
                table: "Entrada",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<int>(
                name: "MonitorXmlId",
                table: "Entrada",
                type: "INTEGER",
                nullable: true);

            // Each foreign-key column gets its own index so that lookups from Monitor_Xml to
            // linked entries can use it.
            migrationBuilder.CreateIndex(
                name: "IX_Entrada_Temp_MonitorXmlId",
                table: "Entrada_Temp",
                column: "MonitorXmlId");

            migrationBuilder.CreateIndex(
                name: "IX_Entrada_MonitorXmlId",
                table: "Entrada",
                column: "MonitorXmlId");

            // The principal column is Monitor_Xml.Id, so any non-null MonitorXmlId must match an
            // existing Id.
            migrationBuilder.AddForeignKey(
                name: "FK_Entrada_Monitor_Xml_MonitorXmlId",
                table: "Entrada",
                column: "MonitorXmlId",
                principalTable: "Monitor_Xml",
                principalColumn: "Id");

            migrationBuilder.AddForeignKey(
                name: "FK_Entrada_Temp_Monitor_Xml_MonitorXmlId",
                table: "Entrada_Temp",
                column: "MonitorXmlId",
                principalTable: "Monitor_Xml",
                principalColumn: "Id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Both constraints are dropped before their indexes and columns, because a column
            // referenced by a constraint cannot be removed first.
            migrationBuilder.DropForeignKey(
                name: "FK_Entrada_Monitor_Xml_MonitorXmlId",
                table: "Entrada");

            migrationBuilder.DropForeignKey(
                name: "FK_Entrada_Temp_Monitor_Xml_MonitorXmlId",
                table: "Entrada_Temp");

            migrationBuilder.DropIndex(
                name: "IX_Entrada_Temp_MonitorXmlId",
                table: "Entrada_Temp");

            migrationBuilder.DropIndex(
                name: "IX_Entrada_MonitorXmlId",
                table: "Entrada");

            migrationBuilder.DropColumn(
                name: "MonitorXmlId",
                table: "Entrada_Temp");

            migrationBuilder.DropColumn(
                name: "Chave",
                table: "Entrada");

            migrationBuilder.DropColumn(
                name: "MonitorXmlId",
                table: "Entrada");
        }
    }
}
