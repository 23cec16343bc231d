#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Belvabex.Data;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Belvabex.Data.Migrations.SQLite
{
    public partial class EntregaProducao : Migration
    {
    }
}
