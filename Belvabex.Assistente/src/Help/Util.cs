using Belvabex.Data;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace Belvabex.Assistente.Help
{
    public static class Util
    {
        /// <summary>Kept open for the life of the process: its lock marks the running instance.</summary>
        static FileStream instancia;

        /// <summary>
        /// Second guard of the single instance: a named Mutex is not shared between processes on Mono, a locked
        /// file in the temp folder is (and on Windows too).
        /// </summary>
        public static bool InstanciaUnica(string nome)
        {
            try
            {
                instancia = new FileStream(Path.Combine(Path.GetTempPath(), nome + ".lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
                instancia.Lock(0, 1);
                return true;
            }
            catch (IOException)
            {
                instancia?.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Raises the MySQL server's connection limit to Config.MySQLPool (never lowers it), so the backup's own
        /// connection and the terminals' pools fit. SQLite and a Config without the value are left as they are.
        /// </summary>
        public static void AplicarPoolMySQL()
        {
            if (!Banco.useMySql || !(Dados.Config.MySQLPool > 0))
                return;
            try
            {
                using (var con = Banco.Conexao())
                {
                    con.Database.ExecuteSqlRaw("SET GLOBAL max_connections = GREATEST(@@GLOBAL.max_connections, {0})", Dados.Config.MySQLPool.Value);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
            }
        }

        /// <summary>IBGE code of the state (SP gives 35), from the vendor library's table.</summary>
        public static int CodigoUf(string uf) => global::Belvabex.Util.Util.CodigoUf(uf);
    }
}
