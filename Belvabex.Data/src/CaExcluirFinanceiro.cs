#nullable disable
using Microsoft.EntityFrameworkCore.Migrations;
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Belvabex.Data.Migrations
{
    /// <inheritdoc />
    public partial class CaExcluirFinanceiro : Migration
    {
    }
}
