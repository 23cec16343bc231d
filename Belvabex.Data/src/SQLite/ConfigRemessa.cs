using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations.SQLite
{
    public partial class ConfigRemessa : Migration
    {
    }
}
