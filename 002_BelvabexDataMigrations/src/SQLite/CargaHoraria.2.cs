using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240616230041_CargaHoraria")]
    public partial class CargaHoraria : Migration
    {
    }
}
