using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240229042519_CaMenu")]
    public partial class CaMenu : Migration
    {
    }
}
