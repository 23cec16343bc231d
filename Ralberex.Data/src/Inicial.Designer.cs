using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ralberex.Data.Migrations
{
    [DbContext(typeof(MyContext))]
    [Migration("20240210014552_Inicial")]
    public partial class Inicial : Migration
    {
    }
}
