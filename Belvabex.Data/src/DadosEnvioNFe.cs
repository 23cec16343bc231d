/*
 * Declares an Entity Framework Core migration class, with only an empty public parameterless
 * constructor defined here.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    public partial class DadosEnvioNFe : Migration
    {
        public DadosEnvioNFe()
        {
        }
    }
}
