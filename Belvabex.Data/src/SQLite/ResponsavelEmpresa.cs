#region

using Microsoft.EntityFrameworkCore.Migrations;

#endregion

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    public partial class ResponsavelEmpresa : Migration
    {
    }
}
