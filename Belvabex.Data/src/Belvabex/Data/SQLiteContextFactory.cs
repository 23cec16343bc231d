/*
 * Lets EF Core design-time tools such as migrations build the SQLite context with a fixed
 * connection string, resolved against the current working directory.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;

namespace Belvabex.Data;

public class SQLiteContextFactory : IDesignTimeDbContextFactory<SQLiteContext>
{
    public SQLiteContext CreateDbContext(string[] args)
    {
        DbContextOptionsBuilder<SQLiteContext> optionsBuilder = new();
        optionsBuilder.UseSqlite("Data Source=.\\Belvabex.dll;");
        return new SQLiteContext(optionsBuilder.Options);
    }
}
