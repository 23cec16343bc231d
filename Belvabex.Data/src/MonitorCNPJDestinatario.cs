using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations
{
    public partial class MonitorCNPJDestinatario : Migration
    {
    }
}
