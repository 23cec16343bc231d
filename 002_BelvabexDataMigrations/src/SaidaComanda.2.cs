using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    /// <inheritdoc />
    public partial class SaidaComanda : Migration
    {
    }
}
