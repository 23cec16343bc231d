#pragma warning disable CS8981
#pragma warning disable CA1861
#pragma warning disable CA1062
#pragma warning disable CS8618
using Belvabex.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Belvabex.Data.Migrations
{
    [DbContext(typeof(MyContext))]
    [Migration("20250505014826_Credito")]
    public partial class Credito : Migration
    {
        public Credito()
        {
        }
    }
}
