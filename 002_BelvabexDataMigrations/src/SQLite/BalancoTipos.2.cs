namespace Belvabex.Data.Migrations.SQLite
{
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(SQLiteContext))]
    [Microsoft.EntityFrameworkCore.Migrations.Migration("20261126123210_BalancoTipos")]
    
    /// <inheritdoc />
    public partial class BalancoTipos : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
    }
}
