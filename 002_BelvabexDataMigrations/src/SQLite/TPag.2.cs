using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240409025617_TPag")]
    /// <summary>
    /// Represents a migration class for updating the database schema.
    /// </summary>
    public partial class TPag : Migration
    {
    }
}
