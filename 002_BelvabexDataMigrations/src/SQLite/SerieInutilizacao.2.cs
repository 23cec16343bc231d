using Belvabex.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20250916001407_SerieInutilizacao")]
    public partial class SerieInutilizacao : Migration
    {
        /// <summary>
        /// Schema operations live in the other partial file; the attributes bind this migration to
        /// SQLiteContext under its fixed ID.
        /// </summary>
        public SerieInutilizacao()
        {
        }
    }
}
