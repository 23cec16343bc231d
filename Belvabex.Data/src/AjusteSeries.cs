/*
 * Reshapes the Config_Faixa table in place. Up removes the Homologacao flag, renames three
 * existing columns so their values carry over under new names, and adds nine non-null int columns.
 * Down undoes each step, but values in dropped columns are not restored.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(MyContext))]
    [Migration("20240303033423_AjusteSeries")]
    public partial class AjusteSeries : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping this column discards every row's Homologacao value. Down can re-add the
            // column but can only fill it with false.
            migrationBuilder.DropColumn(
                name: "Homologacao",
                table: "Config_Faixa");

            // A rename keeps each row's data and the column's type, so OrcNumero starts with
            // whatever TipoNota held. For example, a row with Numero 150 and Serie 2 ends up with
            // NFeNumero 150 and NFeNumeroH 2.
            migrationBuilder.RenameColumn(
                name: "TipoNota",
                table: "Config_Faixa",
                newName: "OrcNumero");

            migrationBuilder.RenameColumn(
                name: "Serie",
                table: "Config_Faixa",
                newName: "NFeNumeroH");

            migrationBuilder.RenameColumn(
                name: "Numero",
                table: "Config_Faixa",
                newName: "NFeNumero");

            // These columns are non-null, so existing rows need a default when each column is
            // added. The numero columns start at 0 and the serie columns at 1.
            migrationBuilder.AddColumn<int>(
                name: "DavNumero",
                table: "Config_Faixa",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // The serie columns default to 1 rather than 0, so a row that existed before this
            // migration reads as serie 1.
            migrationBuilder.AddColumn<int>(
                name: "DavSerie",
                table: "Config_Faixa",
                type: "int",
                nullable: false,
                defaultValue: 1);

            migrationBuilder.AddColumn<int>(
                name: "NFCeNumero",
                table: "Config_Faixa",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // NFCeNumeroH gets 0 like the other numero columns, while its paired NFCeSerieH gets
            // 1.
            migrationBuilder.AddColumn<int>(
                name: "NFCeNumeroH",
                table: "Config_Faixa",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "NFCeSerie",
                table: "Config_Faixa",
                type: "int",
                nullable: false,
                defaultValue: 1);

            migrationBuilder.AddColumn<int>(
                name: "NFCeSerieH",
                table: "Config_Faixa",
                type: "int",
                nullable: false,
                defaultValue: 1);

            migrationBuilder.AddColumn<int>(
                name: "NFeSerie",
                table: "Config_Faixa",
                type: "int",
                nullable: false,
                defaultValue: 1);

            migrationBuilder.AddColumn<int>(
                name: "NFeSerieH",
                table: "Config_Faixa",
                type: "int",
                nullable: false,
                defaultValue: 1);

            migrationBuilder.AddColumn<int>(
                name: "OrcSerie",
                table: "Config_Faixa",
                type: "int",
                nullable: false,
                defaultValue: 1);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down first drops the nine columns added by Up, losing their values, and then renames
            // the three columns back. No added name matches an old one, so this order causes no
            // clash.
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
                name: "NFeSerie",
                table: "Config_Faixa");

            migrationBuilder.DropColumn(
                name: "NFeSerieH",
                table: "Config_Faixa");

            migrationBuilder.DropColumn(
                name: "OrcSerie",
                table: "Config_Faixa");

            // Reversing the renames returns the data under the old names, so NFeNumero 150 goes
            // back to Numero 150.
            migrationBuilder.RenameColumn(
                name: "OrcNumero",
                table: "Config_Faixa",
                newName: "TipoNota");

            migrationBuilder.RenameColumn(
                name: "NFeNumeroH",
                table: "Config_Faixa",
                newName: "Serie");

            migrationBuilder.RenameColumn(
                name: "NFeNumero",
                table: "Config_Faixa",
                newName: "Numero");

            // Every existing row receives false because the column is non-null, and tinyint(1) is
            // the column type used to store the bool.
            migrationBuilder.AddColumn<bool>(
                name: "Homologacao",
                table: "Config_Faixa",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);
        }
    }
}
