/*
 * Declares an Entity Framework Core migration class for SQLite with an empty constructor.
 */
using Belvabex.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    public partial class Composicao : Migration
    {
        /// <summary>
        /// Parameterless constructor; its body is empty, so it sets no state.
        /// </summary>
        public Composicao()
        {
        }
    }
}
