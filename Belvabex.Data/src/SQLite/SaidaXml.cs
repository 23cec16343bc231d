/*
 * Declares an Entity Framework Core migration type whose public constructor does nothing.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    public partial class SaidaXml : Migration
    {
        public SaidaXml()
        {
        }
    }
}
