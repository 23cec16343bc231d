using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    [DbContext(typeof(MyContext))]
    [Migration("20261005163225_TipoNotaEntrada")]
    public partial class TipoNotaEntrada : Migration
    {
        /// <summary>
        /// Parameterless constructor lets EF Core's migrations tooling instantiate this migration
        /// when discovered via the Migration attribute.
        /// </summary>
        public TipoNotaEntrada()
        {
        }
    }
}
