using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Belvabex.Integra;
using Belvabex.Domain.Huespedes;
using Belvabex.Domain.Reservas;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using WhereCondition = Belvabex.Integra.WhereCondition;

#nullable disable

namespace Belvabex.Data.Migrations
{
    [DbContext(typeof(MyContext))]
    [Migration("20251217133244_OrdemEstoque")]
    public partial class OrdemEstoque : Migration
    {
    }
}
