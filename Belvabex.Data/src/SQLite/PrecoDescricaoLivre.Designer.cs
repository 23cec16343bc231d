#nullable disable
using Belvabex.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

namespace Belvabex.Data.Migrations.SQLite
{
    public partial class PrecoDescricaoLivre : Migration
    {
    }
}
