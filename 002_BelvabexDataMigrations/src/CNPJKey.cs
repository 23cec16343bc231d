using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable
namespace Belvabex.Data.Migrations;

/// <inheritdoc />
[DbContext(typeof(MyContext))]
[Migration("20260925115406_CNPJKey")]
public partial class CNPJKey : Migration
{
}
