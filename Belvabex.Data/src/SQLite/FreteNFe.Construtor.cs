/*
 * Gives the FreteNFe migration a public parameterless constructor that only calls Migration's base
 * constructor.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    public partial class FreteNFe : Migration
    {
        public FreteNFe() : base()
        {
        }
    }
}
