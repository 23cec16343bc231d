using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    public partial class DavMensagemRodape : Migration
    {
    }
}
