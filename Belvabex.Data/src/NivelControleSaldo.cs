using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations;

[DbContext(typeof(MyContext))]
[Migration("20240530151016_NivelControleSaldo")]
public partial class NivelControleSaldo : Migration
{
}
