using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Sqlite.Migrations.Internal;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite;

public partial class AtacadoSaidaItem : Migration
{
}
