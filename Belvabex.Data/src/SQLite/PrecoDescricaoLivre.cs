/*
 * An Entity Framework Core migration that adds three nullable boolean flags to the Produto table
 * in SQLite, and drops them again on rollback.
 */
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;


namespace Belvabex.Data.Migrations.SQLite;


[DbContext(typeof(SQLiteContext))]
[Migration("20240517235816_PrecoDescricaoLivre")]
public partial class PrecoDescricaoLivre : Migration
{
	protected override void Up(MigrationBuilder migrationBuilder)
	{
		// Each flag is stored as an SQLite INTEGER, and existing rows get the default false.
		migrationBuilder.AddColumn<bool>(
			"DescricaoLivre",
			"Produto",
			"INTEGER",
			nullable: true,
			defaultValue: false);

		migrationBuilder.AddColumn<bool>(
			"PrecoLivre",
			"Produto",
			"INTEGER",
			nullable: true,
			defaultValue: false);

		migrationBuilder.AddColumn<bool>(
			"UsoConsumo",
			"Produto",
			"INTEGER",
			nullable: true,
			defaultValue: false);
	}


	/// <summary>
	/// Reverses Up by dropping the same three columns, which discards any values stored in them.
	/// </summary>
	protected override void Down(MigrationBuilder migrationBuilder)
	{
		migrationBuilder.DropColumn(
			"DescricaoLivre",
			"Produto");

		migrationBuilder.DropColumn(
			"PrecoLivre",
			"Produto");

		migrationBuilder.DropColumn(
			"UsoConsumo",
			"Produto");
	}
}
