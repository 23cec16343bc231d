/*
 * Declares an Entity Framework Core migration class under the SQLite migrations namespace.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    public partial class Biometria : Migration
    {
        /// <summary>
        /// Does nothing itself; only the implicit base Migration constructor runs.
        /// </summary>
        public Biometria()
        {
        }
    }
}
