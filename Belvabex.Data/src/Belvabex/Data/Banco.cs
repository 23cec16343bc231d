/*
 * Builds a fresh database context on each call, picking MyContext or SQLiteContext by the static
 * useMySql flag, and stores it in a shared field.
 */
using Belvabex.Data.Context;
using Belvabex.Model.Interface;

namespace Belvabex.Data
{
    public static class Banco
    {
        /// <summary>
        /// Every call replaces _dbContext with a new instance rather than reusing the previous one.
        /// </summary>
        public static IDbContext Conexao()
        {
            if (useMySql)
            {
                _dbContext = new MyContext();
            }
            else
            {
                _dbContext = new SQLiteContext();
            }
            return _dbContext;
        }

        private static IDbContext _dbContext;
        #region PROPERTIES
        public static string Sistema = "";
        public static string LocalSistema = "";
        /// <summary>
        /// Defaults to true, so MyContext is used unless this is set false before calling Conexao.
        /// </summary>
        public static bool useMySql = true;
        #endregion
    }
}
