namespace Belvabex.Data.Migrations.SQLite
{
    
    /// <inheritdoc />
    public partial class BalancoTipos : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
    }
}
