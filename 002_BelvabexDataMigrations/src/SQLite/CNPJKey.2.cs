using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Belvabex.Data;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    public partial class CNPJKey : Migration
    {
    }
}
