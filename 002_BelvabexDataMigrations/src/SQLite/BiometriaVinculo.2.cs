#pragma warning disable IDE0160

#pragma warning disable

using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations.SQLite;

public partial class BiometriaVinculo : Migration
{
}
