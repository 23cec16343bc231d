#pragma warning disable 1591

using Belvabex.Integra.Data;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20250223135137_AjusteCstIPI")]
    public partial class AjusteCstIPI : Migration
    {
    }
}
