#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member 'CaLimiteCredito'

namespace Belvabex.Data.Migrations
{
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(MyContext))]
    [Microsoft.EntityFrameworkCore.Migrations.Migration("20250829021647_CaLimiteCredito")]
    public partial class CaLimiteCredito : global::Microsoft.EntityFrameworkCore.Migrations.Migration
    {
    }
}
#pragma warning restore CS1591
