using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Belvabex.Data;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20260925125217_CNPJKey")]
    public partial class CNPJKey : Migration
    {
    }
}
