/*
 * Declares an Entity Framework Core migration with an empty constructor, suppressing warning
 * CS8981 around it.
 */
#pragma warning disable CS8981
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations;

public partial class ResponsavelEmpresa : Migration
{
    public ResponsavelEmpresa()
    {
    }
}
#pragma warning restore CS8981
