#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite;

/// <inheritdoc />
[DbContext(typeof(SQLiteContext))]
[Migration("20240301203814_LoteValidade")]
public partial class LoteValidade : Migration
{
}
