/*
 * Gives the Entity Framework Core migration class SincControle a public parameterless constructor
 * with an empty body.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    public partial class SincControle : Migration
    {
        /// <summary>
        /// Sets no state of its own; only the implicit base Migration constructor runs.
        /// </summary>
        public SincControle()
        {
        }
    }
}
