#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    public partial class Reforma1 : Migration
    {
    }
}
