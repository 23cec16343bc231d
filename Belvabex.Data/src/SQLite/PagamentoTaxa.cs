#pragma warning disable IDE0058

using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [global::Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(Belvabex.Data.SQLiteContext))]
    [Microsoft.EntityFrameworkCore.Migrations.Migration("20250824020443_PagamentoTaxa")]
    public partial class PagamentoTaxa : Migration
    {
    }
}
