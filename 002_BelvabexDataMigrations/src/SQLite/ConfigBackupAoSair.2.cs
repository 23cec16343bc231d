using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Belvabex.Data;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240930013851_ConfigBackupAoSair")]
    public partial class ConfigBackupAoSair : Migration
    {
    }
}
