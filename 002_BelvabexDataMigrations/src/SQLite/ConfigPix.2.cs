using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    public partial class ConfigPix : Migration
    {
    }
}
