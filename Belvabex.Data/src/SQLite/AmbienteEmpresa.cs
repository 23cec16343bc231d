/*
 * Adds a non-nullable integer Ambiente column to the Empresa table of the SQLite database, and
 * drops it on rollback.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations.SQLite;

[DbContext(typeof(SQLiteContext))] [Migration("20240424002316_AmbienteEmpresa")]
public partial class AmbienteEmpresa : Migration {
    /// <summary>
    /// Existing Empresa rows receive 0 through the default.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder) 
        => migrationBuilder.AddColumn<int>("Ambiente", "Empresa", "INTEGER", defaultValue: 0);

    /// <summary>
    /// Dropping the column discards its stored values.
    /// </summary>
    protected override void Down(MigrationBuilder migrationBuilder)
        => migrationBuilder.DropColumn("Ambiente", "Empresa");
}
