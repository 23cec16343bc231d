using Belvabex.Data;
using Belvabex.Data.Migrations.SQLite;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.Storage;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    public partial class CabNFe : Migration
    {

    }
}
