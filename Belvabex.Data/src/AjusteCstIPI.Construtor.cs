/*
 * Gives this Entity Framework Core migration an explicit public parameterless constructor.
 */
namespace Belvabex.Data.Migrations {
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Migrations;

    public partial class AjusteCstIPI : Migration {
        /// <summary>
        /// Empty body; only the base Migration constructor runs.
        /// </summary>
        public AjusteCstIPI() { }
    }
}
