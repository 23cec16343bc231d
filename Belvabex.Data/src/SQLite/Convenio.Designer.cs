using Belvabex.Data.Context;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(Belvabex.Data.Context.SQLiteContext))]
    [Migration("20260301235559_Convenio")]
    public partial class Convenio : Migration { }
}
