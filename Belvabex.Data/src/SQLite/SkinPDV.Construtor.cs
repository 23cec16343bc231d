/*
 * Gives the partial EF Core migration class SkinPDV a public parameterless constructor, with
 * analyzer warning CA1814 suppressed for this file.
 */
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional
namespace Belvabex.Data.Migrations.SQLite
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    
    /// <inheritdoc />
    public partial class SkinPDV : Migration
    {
        /// <summary>
        /// The body is empty, so creating the class runs only the base Migration constructor.
        /// </summary>
        public SkinPDV()
        {
        }
    }
}
#pragma warning restore CA1814 // Prefer jagged arrays over multidimensional
