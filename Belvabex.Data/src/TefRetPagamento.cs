using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace Belvabex.Data.Migrations;

[DbContext(typeof(MyContext))]
[Migration("20251114114427_TefRetPagamento")]
public partial class TefRetPagamento : Migration { }
