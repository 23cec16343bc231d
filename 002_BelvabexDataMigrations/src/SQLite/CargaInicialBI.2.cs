using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Belvabex.Data;

namespace Belvabex.Data.Migrations.SQLite
{
    public partial class CargaInicialBI : Migration
    {
    }
}
