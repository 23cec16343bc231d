/*
 * Entity Framework Core migration for MySQL that links Entrada and Entrada_Temp rows to
 * Monitor_Xml rows and adds a required Chave text column to Entrada. Up adds the columns, then the
 * indexes, then the foreign keys. Down removes them in reverse order, so nothing is dropped while
 * a constraint still depends on it.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations {

    /// <inheritdoc />
    [DbContext(typeof(MyContext))]
    [Migration("20250430190936_VinculoMonitorNota")]
    public partial class VinculoMonitorNota : Migration {

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder) {
            // Nullable, so existing and new Entrada_Temp rows may have no Monitor_Xml link.
            migrationBuilder.AddColumn<int>(
                name: "MonitorXmlId",
                table: "Entrada_Temp",
                type: "int",
                nullable: true);

            // Required longtext column using the utf8 charset and utf8_general_ci collation, with
            // no default value given here.
            migrationBuilder.AddColumn<string>(
                name: "Chave",
                table: "Entrada",
                type: "longtext",
                nullable: false,
                collation: "utf8_general_ci")
                .Annotation("MySql:CharSet", "utf8");

            migrationBuilder.AddColumn<int>(
                name: "MonitorXmlId",
                table: "Entrada",
                type: "int",
                nullable: true);

            // The indexes come before the foreign keys that use these columns, because MySQL needs
            // an index on a foreign key column and would otherwise make its own.
            migrationBuilder.CreateIndex(
                name: "IX_Entrada_Temp_MonitorXmlId",
                table: "Entrada_Temp",
                column: "MonitorXmlId");

            migrationBuilder.CreateIndex(
                name: "IX_Entrada_MonitorXmlId",
                table: "Entrada",
                column: "MonitorXmlId");

            // NoAction makes the database reject deleting a Monitor_Xml row that is still
            // referenced, rather than cascading the delete or clearing the link.
            migrationBuilder.AddForeignKey(
                name: "FK_Entrada_Monitor_Xml_MonitorXmlId",
                table: "Entrada",
                column: "MonitorXmlId",
                principalTable: "Monitor_Xml",
                principalColumn: "Id",
                onDelete: ReferentialAction.NoAction);

            migrationBuilder.AddForeignKey(
                name: "FK_Entrada_Temp_Monitor_Xml_MonitorXmlId",
                table: "Entrada_Temp",
                column: "MonitorXmlId",
                principalTable: "Monitor_Xml",
                principalColumn: "Id",
                onDelete: ReferentialAction.NoAction);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder) {
            // The foreign keys are dropped first, because MySQL will not drop an index that a
            // foreign key still uses.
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

            // The columns are dropped last, once no index or key refers to them. Their stored
            // values are lost.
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
