/*
 * Extends the SQLite EF Core context with accessors that return its change tracker, database
 * facade and entity sets. It also lists the IDs of migrations already applied.
 */
using System.Collections.Generic;
using System.Linq;
using Belvabex.Data.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace Belvabex.Data;

public partial class SQLiteContext : DbContext, IDbContext
{
    public static bool isMigration = true;

    #region Função para listar os nomes das migrações que já foram aplicadas

    /// <summary>
    /// Reads the migration history through EF Core's history repository and keeps only each entry's
    /// MigrationId, in the order the repository returns them.
    /// </summary>
    public List<string> ListMigrations() => this.GetService<Microsoft.EntityFrameworkCore.Migrations.IHistoryRepository>().GetAppliedMigrations().ToList().Select(x => x.MigrationId).ToList();

    #endregion

    #region Função para pegar o ChangeTracker

    public Microsoft.EntityFrameworkCore.ChangeTracking.ChangeTracker GetChangeTracker()
    {
        return base.ChangeTracker;
    }

    #endregion

    #region Função para pegar o Database

    public Microsoft.EntityFrameworkCore.Infrastructure.DatabaseFacade GetDatabase()
    {
        return base.Database;
    }

    #endregion

    #region Função para pegar o Set

    public new Microsoft.EntityFrameworkCore.DbSet<TEntity> Set<TEntity>() where TEntity : class
    {
        return base.Set<TEntity>();
    }

    #endregion
}
