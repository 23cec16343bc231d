#nullable disable

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable CA1814 // Preferir matrices dentadas sobre matrices multidimensionales

namespace Belvabex.Data.Migrations.SQLite
{
    public partial class AmbienteEmpresa : Migration
    {
    }
}
