/*
 * Declares a partial Entity Framework Core migration type.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    /// <inheritdoc />
    public partial class ConfigTEF : Migration
    {
        /// <summary>
        /// Empty body; the base Migration constructor still runs first.
        /// </summary>
        public ConfigTEF()
        {
        }
    }
}
