/*
 * Gives the partial VinculoPerda migration an empty public parameterless constructor that performs
 * no setup.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    public partial class VinculoPerda : Migration
    {
        public VinculoPerda()
        {
        }
    }
}
