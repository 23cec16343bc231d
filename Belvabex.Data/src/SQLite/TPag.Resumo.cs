using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations.SQLite
{
    /// <summary>
    /// Represents a migration class for updating the database schema.
    /// </summary>
    public partial class TPag : Migration
    {
    }
}
