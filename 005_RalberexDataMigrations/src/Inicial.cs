using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ralberex.Data.Migrations
{
    /// <inheritdoc />
    public partial class Inicial : Migration
    {
        /// <summary>
        /// Public and parameterless so EF Core tooling can instantiate this migration.
        /// </summary>
        public Inicial()
        {
        }
    }
}
