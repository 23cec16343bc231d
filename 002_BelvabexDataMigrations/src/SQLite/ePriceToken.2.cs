using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
#nullable disable

namespace Belvabex.Data.Migrations.SQLite;

[DbContext(typeof(SQLiteContext))]
[Migration("20241221035444_ePriceToken")]
public partial class ePriceToken : Migration
{
}
