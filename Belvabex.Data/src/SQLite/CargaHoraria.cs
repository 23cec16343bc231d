/*
 * An Entity Framework Core migration for the SQLite context that adds 28 non-null CHAR(5) text
 * columns to the Colaborador table and removes them again on rollback. There are four columns for
 * each of seven prefixes: Domingo, Segunda, Terca, Quarta, Quinta, Sexta and Sabado. Up adds them
 * in alphabetical order of name and gives each a default value. The Domingo columns default to
 * empty strings. Sabado fills only slots 1 and 2. The other five prefixes default to 08:00, 12:00,
 * 14:00 and 18:00. Down drops the same 28 names.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240616230041_CargaHoraria")]
    public partial class CargaHoraria : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each column is declared nullable: false, so it needs a defaultValue. SQLite will not
            // add a NOT NULL column without a non-null default, and rows that already exist in
            // Colaborador take this value when the column appears. All four Domingo columns get an
            // empty string rather than a time.
            migrationBuilder.AddColumn<string>(
                name: "Domingo1",
                table: "Colaborador",
                type: "CHAR(5)",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "Domingo2",
                table: "Colaborador",
                type: "CHAR(5)",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "Domingo3",
                table: "Colaborador",
                type: "CHAR(5)",
                nullable: false,
                defaultValue: "");

            // This is the last Domingo slot. Like the other three, it starts empty for existing
            // rows.
            migrationBuilder.AddColumn<string>(
                name: "Domingo4",
                table: "Colaborador",
                type: "CHAR(5)",
                nullable: false,
                defaultValue: "");

            // The four Quarta columns follow the weekday pattern of 08:00, 12:00, 14:00 and 18:00.
            // Each default is exactly five characters, matching CHAR(5). SQLite gives a CHAR
            // column TEXT affinity and does not enforce the declared length, so longer strings
            // would still be stored.
            migrationBuilder.AddColumn<string>(
                name: "Quarta1",
                table: "Colaborador",
                type: "CHAR(5)",
                nullable: false,
                defaultValue: "08:00");

            // The second Quarta slot defaults to 12:00. Together with slot 1 (08:00), this forms
            // the first pair of the day.
            migrationBuilder.AddColumn<string>(
                name: "Quarta2",
                table: "Colaborador",
                type: "CHAR(5)",
                nullable: false,
                defaultValue: "12:00");

            // The third Quarta slot defaults to 14:00, starting the second pair, which ends with
            // slot 4 at 18:00.
            migrationBuilder.AddColumn<string>(
                name: "Quarta3",
                table: "Colaborador",
                type: "CHAR(5)",
                nullable: false,
                defaultValue: "14:00");

            migrationBuilder.AddColumn<string>(
                name: "Quarta4",
                table: "Colaborador",
                type: "CHAR(5)",
                nullable: false,
                defaultValue: "18:00");

            // The Quinta columns use the same four defaults as Quarta: 08:00, 12:00, 14:00 and
            // 18:00.
            migrationBuilder.AddColumn<string>(
                name: "Quinta1",
                table: "Colaborador",
                type: "CHAR(5)",
                nullable: false,
                defaultValue: "08:00");

            migrationBuilder.AddColumn<string>(
                name: "Quinta2",
                table: "Colaborador",
                type: "CHAR(5)",
                nullable: false,
                defaultValue: "12:00");

            migrationBuilder.AddColumn<string>(
                name: "Quinta3",
                table: "Colaborador",
                type: "CHAR(5)",
                nullable: false,
                defaultValue: "14:00");

            migrationBuilder.AddColumn<string>(
                name: "Quinta4",
                table: "Colaborador",
                type: "CHAR(5)",
                nullable: false,
                defaultValue: "18:00");

            // Sabado differs from the weekday groups. Only slots 1 and 2 get times (08:00 and
            // 12:00), and slots 3 and 4 default to empty strings.
            migrationBuilder.AddColumn<string>(
                name: "Sabado1",
                table: "Colaborador",
                type: "CHAR(5)",
                nullable: false,
                defaultValue: "08:00");

            migrationBuilder.AddColumn<string>(
                name: "Sabado2",
                table: "Colaborador",
                type: "CHAR(5)",
                nullable: false,
                defaultValue: "12:00");

            // An empty default here, instead of 14:00, leaves the third Sabado slot blank for
            // existing rows, as with every Domingo slot.
            migrationBuilder.AddColumn<string>(
                name: "Sabado3",
                table: "Colaborador",
                type: "CHAR(5)",
                nullable: false,
                defaultValue: "");

            // The fourth Sabado slot is also empty by default, so existing rows end up with one
            // filled pair on Sabado.
            migrationBuilder.AddColumn<string>(
                name: "Sabado4",
                table: "Colaborador",
                type: "CHAR(5)",
                nullable: false,
                defaultValue: "");

            // The Segunda columns repeat the 08:00, 12:00, 14:00 and 18:00 defaults.
            migrationBuilder.AddColumn<string>(
                name: "Segunda1",
                table: "Colaborador",
                type: "CHAR(5)",
                nullable: false,
                defaultValue: "08:00");

            migrationBuilder.AddColumn<string>(
                name: "Segunda2",
                table: "Colaborador",
                type: "CHAR(5)",
                nullable: false,
                defaultValue: "12:00");

            migrationBuilder.AddColumn<string>(
                name: "Segunda3",
                table: "Colaborador",
                type: "CHAR(5)",
                nullable: false,
                defaultValue: "14:00");

            migrationBuilder.AddColumn<string>(
                name: "Segunda4",
                table: "Colaborador",
                type: "CHAR(5)",
                nullable: false,
                defaultValue: "18:00");

            // The Sexta columns take the same four defaults as the other weekday groups.
            migrationBuilder.AddColumn<string>(
                name: "Sexta1",
                table: "Colaborador",
                type: "CHAR(5)",
                nullable: false,
                defaultValue: "08:00");

            migrationBuilder.AddColumn<string>(
                name: "Sexta2",
                table: "Colaborador",
                type: "CHAR(5)",
                nullable: false,
                defaultValue: "12:00");

            migrationBuilder.AddColumn<string>(
                name: "Sexta3",
                table: "Colaborador",
                type: "CHAR(5)",
                nullable: false,
                defaultValue: "14:00");

            migrationBuilder.AddColumn<string>(
                name: "Sexta4",
                table: "Colaborador",
                type: "CHAR(5)",
                nullable: false,
                defaultValue: "18:00");

            // The Terca group comes last only because the calls run in alphabetical order of name.
            // Each ADD COLUMN is independent, so the order only affects where the columns are
            // appended in the table.
            migrationBuilder.AddColumn<string>(
                name: "Terca1",
                table: "Colaborador",
                type: "CHAR(5)",
                nullable: false,
                defaultValue: "08:00");

            migrationBuilder.AddColumn<string>(
                name: "Terca2",
                table: "Colaborador",
                type: "CHAR(5)",
                nullable: false,
                defaultValue: "12:00");

            migrationBuilder.AddColumn<string>(
                name: "Terca3",
                table: "Colaborador",
                type: "CHAR(5)",
                nullable: false,
                defaultValue: "14:00");

            // After this call, Colaborador has all 28 new columns. Every pre-existing row holds a
            // five-character time or an empty string in each of them, never NULL.
            migrationBuilder.AddColumn<string>(
                name: "Terca4",
                table: "Colaborador",
                type: "CHAR(5)",
                nullable: false,
                defaultValue: "18:00");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down reverses Up by dropping exactly the 28 column names added above. Any values
            // stored in these columns since the migration ran are discarded on rollback.
            migrationBuilder.DropColumn(
                name: "Domingo1",
                table: "Colaborador");

            migrationBuilder.DropColumn(
                name: "Domingo2",
                table: "Colaborador");

            migrationBuilder.DropColumn(
                name: "Domingo3",
                table: "Colaborador");

            migrationBuilder.DropColumn(
                name: "Domingo4",
                table: "Colaborador");

            migrationBuilder.DropColumn(
                name: "Quarta1",
                table: "Colaborador");

            migrationBuilder.DropColumn(
                name: "Quarta2",
                table: "Colaborador");

            migrationBuilder.DropColumn(
                name: "Quarta3",
                table: "Colaborador");

            migrationBuilder.DropColumn(
                name: "Quarta4",
                table: "Colaborador");

            migrationBuilder.DropColumn(
                name: "Quinta1",
                table: "Colaborador");

            migrationBuilder.DropColumn(
                name: "Quinta2",
                table: "Colaborador");

            migrationBuilder.DropColumn(
                name: "Quinta3",
                table: "Colaborador");

            migrationBuilder.DropColumn(
                name: "Quinta4",
                table: "Colaborador");

            // The Sabado columns are dropped the same way as the others, even though two of them
            // were created with empty defaults.
            migrationBuilder.DropColumn(
                name: "Sabado1",
                table: "Colaborador");

            migrationBuilder.DropColumn(
                name: "Sabado2",
                table: "Colaborador");

            migrationBuilder.DropColumn(
                name: "Sabado3",
                table: "Colaborador");

            migrationBuilder.DropColumn(
                name: "Sabado4",
                table: "Colaborador");

            migrationBuilder.DropColumn(
                name: "Segunda1",
                table: "Colaborador");

            migrationBuilder.DropColumn(
                name: "Segunda2",
                table: "Colaborador");

            migrationBuilder.DropColumn(
                name: "Segunda3",
                table: "Colaborador");

            migrationBuilder.DropColumn(
                name: "Segunda4",
                table: "Colaborador");

            migrationBuilder.DropColumn(
                name: "Sexta1",
                table: "Colaborador");

            migrationBuilder.DropColumn(
                name: "Sexta2",
                table: "Colaborador");

            migrationBuilder.DropColumn(
                name: "Sexta3",
                table: "Colaborador");

            migrationBuilder.DropColumn(
                name: "Sexta4",
                table: "Colaborador");

            migrationBuilder.DropColumn(
                name: "Terca1",
                table: "Colaborador");

            migrationBuilder.DropColumn(
                name: "Terca2",
                table: "Colaborador");

            migrationBuilder.DropColumn(
                name: "Terca3",
                table: "Colaborador");

            // This is the final drop. Once it runs, Colaborador is back to the column set it had
            // before Up, as far as this migration is concerned.
            migrationBuilder.DropColumn(
                name: "Terca4",
                table: "Colaborador");
        }
    }
}
