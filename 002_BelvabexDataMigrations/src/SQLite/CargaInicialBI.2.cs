using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Belvabex.Data;

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20261123022457_CargaInicialBI")]
    public partial class CargaInicialBI : Migration
    {
    }
}
