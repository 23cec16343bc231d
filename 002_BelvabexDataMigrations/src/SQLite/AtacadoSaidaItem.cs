using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Sqlite.Migrations.Internal;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite;

[DbContext(typeof(SQLiteContext))]
[Migration("20240301184930_AtacadoSaidaItem")]
public partial class AtacadoSaidaItem : Migration
{
}
