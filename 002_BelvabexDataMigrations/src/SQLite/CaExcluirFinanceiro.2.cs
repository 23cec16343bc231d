using Belvabex.Data.SQLite;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20251021123914_CaExcluirFinanceiro")]
    public partial class CaExcluirFinanceiro : Migration
    {
    }
}
