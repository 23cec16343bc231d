using Belvabex.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Storage.Json;

#nullable disable

namespace Belvabex.Data.Migrations
{
    [DbContext(typeof(MyContext))]
    [Migration("20240814041232_ApiWhatsapp")]
    public partial class ApiWhatsapp : Migration
    {
    }
}
