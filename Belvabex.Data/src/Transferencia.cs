/*
 * Reverts the Transferencia migration for MyContext when the database is migrated back below it,
 * dropping the Transferencia_Item table first and then the Transferencia table.
 */
using Belvabex.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations;

[DbContext(typeof(MyContext))]
[Migration("20250402024640_Transferencia")]
public partial class Transferencia : Migration
{
	/// <inheritdoc />
	protected override void Down(MigrationBuilder migrationBuilder)
	{
		migrationBuilder.DropTable("Transferencia_Item");

		migrationBuilder.DropTable("Transferencia");
	}
}
