/*
 * Declares an Entity Framework Core migration class whose only shown member is an empty
 * constructor.
 */
using Belvabex.Data;


using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    public partial class ConfigAtualizarTrib : Migration
    {
        /// <summary>
        /// Public and parameterless so EF Core can create the migration by reflection; it sets no
        /// state.
        /// </summary>
        public ConfigAtualizarTrib()
        {
        }
    }
}
