/*
 * Declares an Entity Framework Core migration tied to SQLiteContext; the Migration attribute's id
 * string sets where it falls in the ordered migration history.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20241208134340_ReferenciaNota")]
    public partial class ReferenciaNota : Migration
    {
        /// <summary>
        /// The body is empty, so construction only runs the base Migration constructor.
        /// </summary>
        public ReferenciaNota()
        {
        }
    }
}
