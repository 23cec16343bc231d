/*
 * Supplies a public parameterless constructor for this partial EF Core migration.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations.SQLite
{
    public partial class BarrasSaida : Migration
    {
        /// <summary>
        /// The empty body adds nothing beyond the implicit Migration base constructor call.
        /// </summary>
        public BarrasSaida()
        {
            
        }
    }
}
