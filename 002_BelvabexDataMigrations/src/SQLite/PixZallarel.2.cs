#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    public partial class PixZallarel : Migration
    {
    }
}
