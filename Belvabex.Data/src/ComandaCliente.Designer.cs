using Belvabex.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Belvabex.Data.Migrations
{
#pragma warning disable 612, 618
    [DbContext(typeof(MyContext))]
    [Migration("20241217201518_ComandaCliente")]
    public partial class ComandaCliente : Migration
    {
    }
}
#pragma warning restore 612, 618
