using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations
{
    /// <summary>
    /// Reforma1
    /// </summary>
    public partial class Reforma1 : Migration
    {
    }
}
