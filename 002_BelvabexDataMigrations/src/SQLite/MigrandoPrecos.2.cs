using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Belvabex.Data;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    public partial class MigrandoPrecos : Migration
    {
    }
}
