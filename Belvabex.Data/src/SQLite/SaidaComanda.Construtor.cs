/*
 * Gives the SaidaComanda Entity Framework Core migration an explicit parameterless constructor.
 */
namespace Belvabex.Data.Migrations.SQLite;

using EFMigration = Microsoft.EntityFrameworkCore.Migrations.Migration;

public partial class SaidaComanda : EFMigration
{
    /// <summary>
    /// Empty body, so construction runs only the base Migration constructor.
    /// </summary>
    public SaidaComanda()
    {

    }
}
