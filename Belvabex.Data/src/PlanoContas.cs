namespace Belvabex.Data.Migrations;

[Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(MyContext))]
[Microsoft.EntityFrameworkCore.Migrations.Migration("20260512130134_PlanoContas")]
public partial class PlanoContas : Microsoft.EntityFrameworkCore.Migrations.Migration
{
}
