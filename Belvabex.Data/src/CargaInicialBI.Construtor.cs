/*
 * Gives the partial Entity Framework Core migration class CargaInicialBI an explicit parameterless
 * constructor.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    public partial class CargaInicialBI : Migration
    {
        /// <summary>
        /// Empty body, so construction runs only the Migration base constructor.
        /// </summary>
        public CargaInicialBI()
        {
        }
    }
}
