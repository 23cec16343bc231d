/*
 * Part of the EF Core context: it returns the IDs of migrations already applied to the database
 * and exposes the context's change tracker and database facade through IDbContext methods. It also
 * holds two static flags and a static, thread-safe cache of ServerVersion values keyed by string,
 * all shared by every context instance.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;


namespace Belvabex.Data
{
    /// <summary>
    /// Contexto da solução
    /// </summary>
    public partial class MyContext : DbContext, IDbContext
    {
        public static bool isMigration = true;
        public static bool isTeste = false;

        public List<string> ListMigrations()
        {
            // Gets IHistoryRepository from the context's internal service provider and returns the
            // MigrationId of each migration recorded as applied, so pending migrations are left
            // out.
            return (from m in ((IHistoryRepository)this.GetInfrastructure().GetService(typeof(IHistoryRepository))).GetAppliedMigrations().ToList()
                    select m.MigrationId).ToList();
        }


        public ChangeTracker GetChangeTracker()
        {
            return ChangeTracker;
        }
        public DatabaseFacade GetDatabase()
        {
            return Database;
        }

        /// <summary>
        /// Static, so the cache is shared across all contexts; ConcurrentDictionary lets parallel
        /// threads read and add entries.
        /// </summary>
        private static readonly ConcurrentDictionary<string, ServerVersion> versoesServidor =
            new ConcurrentDictionary<string, ServerVersion>();
    }


}
