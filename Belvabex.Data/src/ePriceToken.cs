/*
 * Adds a required EPriceToken text column to the Config table for MyContext when migrating up, and
 * removes it when migrating down.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations;

/// <inheritdoc />
[DbContext(typeof(MyContext))]
[Migration("20241221035345_ePriceToken")]
public partial class ePriceToken : Migration
{
    /// <summary>
    /// The column is a non-nullable longtext, with the utf8 charset set by the MySQL annotation and
    /// utf8_general_ci collation.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder) => migrationBuilder
        .AddColumn<string>(
            name: "EPriceToken",
            table: "Config",
            type: "longtext",
            nullable: false,
            collation: "utf8_general_ci")
        .Annotation(
            "MySql:CharSet",
            "utf8");

    /// <summary>
    /// Dropping the column discards every stored token value.
    /// </summary>
    protected override void Down(MigrationBuilder migrationBuilder) => migrationBuilder
        .DropColumn(
            name: "EPriceToken",
            table: "Config");
}
