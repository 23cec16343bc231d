using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    /// <inheritdoc />
    public partial class VinculoMonitorNota : Migration
    {
    }
}
