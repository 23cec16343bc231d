using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using Belvabex.Data;

#nullable disable

namespace Belvabex.Data.Migrations
{
    /// <inheritdoc />
    public partial class ConfigFinanceiro : Migration
    {
    }
}
