/*
 * Declares an Entity Framework Core migration class with a constructor that does nothing.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable


namespace Belvabex.Data.Migrations.SQLite
{
    public partial class PontoAutoConfirmacao : Migration
    {
        /// <summary>
        /// EF Core creates migration instances through a public parameterless constructor.
        /// </summary>
        public PontoAutoConfirmacao()
        {
        }
    }
}
