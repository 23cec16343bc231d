/*
 * EF Core migration for the SQLite context that renames the Saida_Item column IpiCodigo to IpiCST,
 * with Down restoring the earlier name.
 */
using Belvabex.Data;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
  /// <inheritdoc />
  [DbContext(typeof(SQLiteContext))]
  [Migration("20250223135137_AjusteCstIPI")]
  public partial class AjusteCstIPI : Migration
  {
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
      // A rename, rather than drop and add, keeps the values already stored in the column.
      migrationBuilder.RenameColumn(
          name: "IpiCodigo",
          table: "Saida_Item",
          newName: "IpiCST");
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
      // Reverses Up exactly, so reverting this migration brings back the previous schema without
      // data loss.
      migrationBuilder.RenameColumn(
          name: "IpiCST",
          table: "Saida_Item",
          newName: "IpiCodigo");
    }
  }
}
