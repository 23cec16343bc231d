using Belvabex.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

#pragma warning disable 219, 612, 618

namespace Belvabex.Data.Migrations.SQLite
{
    public partial class Contingencia : Migration
    {

    }
}
