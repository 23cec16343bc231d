/*
 * Gives the TipoNotaEntrada Entity Framework Core migration an empty public parameterless
 * constructor.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    public partial class TipoNotaEntrada : Migration
    {
        /// <summary>
        /// Has no body of its own, so only the base Migration constructor runs.
        /// </summary>
        public TipoNotaEntrada()
        {
        }
    }
}
