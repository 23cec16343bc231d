namespace Belvabex.Data.Migrations
{
    using Microsoft.EntityFrameworkCore.Migrations;
    public partial class ImpTEF : Migration
    {
    }
}
