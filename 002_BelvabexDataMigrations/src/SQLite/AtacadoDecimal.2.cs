using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240301175851_AtacadoDecimal")]
    public partial class AtacadoDecimal : Migration
    {
    }
}
