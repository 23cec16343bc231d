/*
 * Declares an Entity Framework Core migration for MyContext; its attribute id sets its order among
 * migrations.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    [DbContext(typeof(MyContext))]
    [Migration("20241119142521_ObsSaida")]
    public partial class ObsSaida : Migration
    {
        /// <summary>
        /// Empty parameterless constructor, so EF Core can create the migration.
        /// </summary>
        public ObsSaida() {}
    }
}
