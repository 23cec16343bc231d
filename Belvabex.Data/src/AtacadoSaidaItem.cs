using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(MyContext))]
    [Migration("20240301184859_AtacadoSaidaItem")]
    public partial class AtacadoSaidaItem : Migration
    {
    }
}
