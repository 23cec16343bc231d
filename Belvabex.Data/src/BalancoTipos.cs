/*
 * Declares a partial Entity Framework Core migration class with an empty public constructor.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations
{
    public partial class BalancoTipos : Migration
    {
        /// <summary>
        /// Runs only the implicit base Migration constructor.
        /// </summary>
        public BalancoTipos()
        {
        }
    }
}
