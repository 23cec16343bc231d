#pragma warning disable IDE0300 // C# 12 introduces collection literals that aren't supported in .NET Core 3 and .NET Standard 2.x.
#pragma warning disable IDE0301 // C# 12 introduces collection literals that aren't supported in .NET Core 3 and .NET Standard 2.x.
#pragma warning disable IDE0028 // C# 12 introduces collection literals that aren't supported in .NET Core 3 and .NET Standard 2.x.
#pragma warning disable IDE0305 // C# 12 introduces collection literals that aren't supported in .NET Core 3 and .NET Standard 2.x.
#pragma warning disable CA1307 // Specify StringComparison for clarity. Not added in older versions of .NET Framework.

using Belvabex.Data.Migrations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    public partial class RemovRelacionamentoId : Migration
    {

    }
}
