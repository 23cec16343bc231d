using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations
{
    [DbContext(typeof(MyContext))]
    [Migration("20241208132324_ReferenciaNota")]
    public partial class ReferenciaNota : Migration
    {
    }
}
