/*
 * Gives the PdvTelaCheia Entity Framework Core migration an explicit public parameterless
 * constructor with no body.
 */
using Belvabex.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    public partial class PdvTelaCheia : Migration
    {
        /// <summary>
        /// The base Migration constructor runs implicitly before this empty body.
        /// </summary>
        public PdvTelaCheia()
        {
        }
    }
}
