/*
 * Gives the SerieInutilizacao Entity Framework Core migration an explicit public parameterless
 * constructor.
 */
using Belvabex.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    public partial class SerieInutilizacao : Migration
    {
        /// <summary>
        /// The empty body adds no setup, so only the base Migration constructor runs.
        /// </summary>
        public SerieInutilizacao()
        {
        }
    }
}
