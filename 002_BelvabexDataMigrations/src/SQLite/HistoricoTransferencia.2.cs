using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20250414142959_HistoricoTransferencia")]
    public partial class HistoricoTransferencia : Migration
    {
    }
}
