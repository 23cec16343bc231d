using Microsoft.EntityFrameworkCore.Migrations;
using Belvabex.Data;
using Belvabex.Data.Migrations.SQLite;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240727014616_PadraoImp")]
    public partial class PadraoImp : Migration
    {
    }
}
