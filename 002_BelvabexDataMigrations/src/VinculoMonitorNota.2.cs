using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(MyContext))]
    [Migration("20250430190936_VinculoMonitorNota")]
    public partial class VinculoMonitorNota : Migration
    {
    }
}
