/*
 * Defines a partial Entity Framework Core migration class whose body holds one empty public
 * constructor.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

#nullable disable
namespace Belvabex.Data.Migrations
{
    public partial class ConfigComanda : Migration
    {
        /// <summary>
        /// Adds no logic; C# still runs the Migration base constructor first.
        /// </summary>
        public ConfigComanda()
        {
        }
    }
}
