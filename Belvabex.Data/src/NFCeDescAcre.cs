/*
 * Declares an Entity Framework Core migration; its attributes bind it to MyContext and give
 * tooling its identifier.
 */
#nullable disable

namespace Belvabex.Data.Migrations
{
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(MyContext))]
    [Microsoft.EntityFrameworkCore.Migrations.Migration("20260203231413_NFCeDescAcre")]
    public partial class NFCeDescAcre : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <summary>
        /// Parameterless constructor that does no setup.
        /// </summary>
        public NFCeDescAcre()
        {
        }
    }
}
