#nullable disable

namespace Belvabex.Data.Migrations;

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

[DbContext(typeof(MyContext))]
[Migration("20240301175329_AtacadoDecimal")]
public partial class AtacadoDecimal : Migration
{
}
