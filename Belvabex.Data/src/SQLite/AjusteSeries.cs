/*
 * Reshapes the SQLite Config_Faixa table as one EF Core migration tied to SQLiteContext. Up
 * renames four existing columns and adds eight non-nullable integer columns. Down drops those
 * eight columns and renames the four back. EF Core runs Up when applying this migration and Down
 * when rolling back past it, so the two must stay exact inverses in column names and table.
 */
using Belvabex.Data;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240303033453_AjusteSeries")]
    public partial class AjusteSeries : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A rename keeps each row's stored value, so whatever TipoNota held is now read as
            // OrcSerie; no data is converted or reset.
            migrationBuilder.RenameColumn(
                name: "TipoNota",
                table: "Config_Faixa",
                newName: "OrcSerie");

            migrationBuilder.RenameColumn(
                name: "Serie",
                table: "Config_Faixa",
                newName: "OrcNumero");

            migrationBuilder.RenameColumn(
                name: "Numero",
                table: "Config_Faixa",
                newName: "NFeSerieH");

            // Same value carry-over: a row whose Homologacao was 1 now has NFeSerie = 1, even
            // though the meaning the new name suggests may differ.
            migrationBuilder.RenameColumn(
                name: "Homologacao",
                table: "Config_Faixa",
                newName: "NFeSerie");

            // The default of 0 fills existing rows, since a NOT NULL column added to a table with
            // rows needs a non-null default in SQLite. Every row starts with 0 in each of the
            // eight new columns.
            migrationBuilder.AddColumn<int>(
                name: "DavNumero",
                table: "Config_Faixa",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "DavSerie",
                table: "Config_Faixa",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "NFCeNumero",
                table: "Config_Faixa",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "NFCeNumeroH",
                table: "Config_Faixa",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "NFCeSerie",
                table: "Config_Faixa",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "NFCeSerieH",
                table: "Config_Faixa",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "NFeNumero",
                table: "Config_Faixa",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            // This is the last added column; Down must drop all eight names listed here, or a
            // rollback would leave stray columns behind.
            migrationBuilder.AddColumn<int>(
                name: "NFeNumeroH",
                table: "Config_Faixa",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);
        }

        /// <summary>
        /// Down reverses Up: it removes the added columns, then restores the old column names.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping discards any values written to the new columns since Up ran; they cannot be
            // recovered by a later Up, which refills them with 0.
            migrationBuilder.DropColumn(
                name: "DavNumero",
                table: "Config_Faixa");

            migrationBuilder.DropColumn(
                name: "DavSerie",
                table: "Config_Faixa");

            migrationBuilder.DropColumn(
                name: "NFCeNumero",
                table: "Config_Faixa");

            migrationBuilder.DropColumn(
                name: "NFCeNumeroH",
                table: "Config_Faixa");

            migrationBuilder.DropColumn(
                name: "NFCeSerie",
                table: "Config_Faixa");

            migrationBuilder.DropColumn(
                name: "NFCeSerieH",
                table: "Config_Faixa");

            migrationBuilder.DropColumn(
                name: "NFeNumero",
                table: "Config_Faixa");

            migrationBuilder.DropColumn(
                name: "NFeNumeroH",
                table: "Config_Faixa");

            // The renamed columns keep their current values, so edits made under the new names
            // survive the rollback under the old ones.
            migrationBuilder.RenameColumn(
                name: "OrcSerie",
                table: "Config_Faixa",
                newName: "TipoNota");

            migrationBuilder.RenameColumn(
                name: "OrcNumero",
                table: "Config_Faixa",
                newName: "Serie");

            migrationBuilder.RenameColumn(
                name: "NFeSerieH",
                table: "Config_Faixa",
                newName: "Numero");

            migrationBuilder.RenameColumn(
                name: "NFeSerie",
                table: "Config_Faixa",
                newName: "Homologacao");
        }
    }
}
