using Belvabex.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20250829021916_CaLimiteCredito")]
    public partial class CaLimiteCredito : Migration
    {
    }
}
