using Belvabex.Data.Context;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20260301232259_PdvTelaCheia")]
    public partial class PdvTelaCheia : Migration
    {
        /// <summary>
        /// EF Core creates migrations through this parameterless constructor; the Migration
        /// attribute's identifier sets their apply order.
        /// </summary>
        public PdvTelaCheia()
        {
        }
    }
}
