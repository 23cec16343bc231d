#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240430100451_ControlePonto")]
    public partial class ControlePonto : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <summary>
        /// No Up or Down override, so applying this migration only records its id in the history
        /// table.
        /// </summary>
        public ControlePonto()
        {

        }
    }
}
