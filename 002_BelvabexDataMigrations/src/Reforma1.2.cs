using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations
{
    /// <summary>
    /// Reforma1
    /// </summary>
    [DbContext(typeof(MyContext))]
    [Migration("20261002025118_Reforma1")]
    public partial class Reforma1 : Migration
    {
    }
}
