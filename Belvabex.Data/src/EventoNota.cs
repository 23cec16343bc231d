/*
 * Declares an Entity Framework Core migration bound to MyContext; EF Core orders migrations by the
 * attribute's id string.
 */
using Belvabex.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    [DbContext(typeof(MyContext))]
    [Migration("20251205030626_EventoNota")]
    public partial class EventoNota : Migration
    {
        /// <summary>
        /// Empty public parameterless constructor, the form EF Core uses to create migration
        /// instances.
        /// </summary>
        public EventoNota()
        {
        }
    }
}
