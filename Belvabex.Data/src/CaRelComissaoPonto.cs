using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations;

[DbContext(typeof(MyContext))]
[Migration("20240620011814_CaRelComissaoPonto")]
public partial class CaRelComissaoPonto : Migration
{
}
