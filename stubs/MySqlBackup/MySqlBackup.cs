// Stand-in for MySqlBackup.NET (MySql.Data flavour): ExportToFile writes the schema of the command's connection as
// SQL (DROP/CREATE of each table, then its rows as INSERTs) and reports progress to ExportProgressChanged.
using System.Data.Common;
using System.Diagnostics;
using System.Globalization;
using System.Text;

namespace MySql.Data.MySqlClient
{
    public class MySqlBackup : IDisposable
    {
        public delegate void exportProgressChange(object sender, ExportProgressArgs e);
        public event exportProgressChange ExportProgressChanged;
        public ExportInformations ExportInfo { get; } = new ExportInformations();

        readonly MySqlCommand cmd;
        volatile bool parar;

        public MySqlBackup(MySqlCommand cmd) { this.cmd = cmd; }

        public void StopAllProcess() => parar = true;

        List<object[]> Consultar(string sql)
        {
            cmd.CommandText = sql;
            var linhas = new List<object[]>();
            using (DbDataReader r = cmd.ExecuteReader())
                while (r.Read())
                {
                    var v = new object[r.FieldCount];
                    r.GetValues(v);
                    linhas.Add(v);
                }
            return linhas;
        }

        public void ExportToFile(string filePath)
        {
            parar = false;
            var tabelas = Consultar("SHOW FULL TABLES WHERE Table_type = 'BASE TABLE'").Select(x => x[0].ToString()).ToList();
            var totais = tabelas.Select(t => Convert.ToInt64(Consultar($"SELECT COUNT(*) FROM `{t}`")[0][0])).ToList();
            var args = new ExportProgressArgs { TotalTables = tabelas.Count, TotalRowsInAllTables = totais.Sum() };
            var relogio = Stopwatch.StartNew();
            using var w = new StreamWriter(filePath, false, new UTF8Encoding(false));
            w.WriteLine("/*!40101 SET NAMES utf8 */;\nSET FOREIGN_KEY_CHECKS=0;");
            for (var i = 0; i < tabelas.Count && !parar; i++)
            {
                var t = tabelas[i];
                args.CurrentTableIndex = i + 1;
                args.CurrentTableName = t;
                args.TotalRowsInCurrentTable = totais[i];
                args.CurrentRowIndexInCurrentTable = 0;
                w.WriteLine($"\nDROP TABLE IF EXISTS `{t}`;\n{Consultar($"SHOW CREATE TABLE `{t}`")[0][1]};");
                foreach (var linha in Consultar($"SELECT * FROM `{t}`"))
                {
                    if (parar) break;
                    w.WriteLine($"INSERT INTO `{t}` VALUES({string.Join(",", linha.Select(Valor))});");
                    args.CurrentRowIndexInCurrentTable++;
                    args.CurrentRowIndexInAllTables++;
                    if (relogio.ElapsedMilliseconds >= ExportInfo.IntervalForProgressReport)
                    {
                        ExportProgressChanged?.Invoke(this, args);
                        relogio.Restart();
                    }
                }
                ExportProgressChanged?.Invoke(this, args);
            }
            w.WriteLine("\nSET FOREIGN_KEY_CHECKS=1;");
        }

        static string Valor(object v) => v switch
        {
            null or DBNull => "NULL",
            bool b => b ? "1" : "0",
            byte[] bytes => bytes.Length == 0 ? "''" : "0x" + BitConverter.ToString(bytes).Replace("-", ""),
            DateTime d => $"'{d:yyyy-MM-dd HH:mm:ss.ffffff}'",
            TimeSpan ts => $"'{ts}'",
            IFormattable f when v is not Guid => f.ToString(null, CultureInfo.InvariantCulture),
            _ => "'" + v.ToString().Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n").Replace("\0", "\\0") + "'"
        };

        public void Dispose() { }
    }

    public class ExportInformations
    {
        /// <summary>Milliseconds between two progress reports.</summary>
        public int IntervalForProgressReport { get; set; } = 100;
    }

    public class ExportProgressArgs : EventArgs
    {
        public long CurrentRowIndexInAllTables { get; set; }
        public long CurrentRowIndexInCurrentTable { get; set; }
        public long TotalRowsInAllTables { get; set; }
        public long TotalRowsInCurrentTable { get; set; }
        public int CurrentTableIndex { get; set; }
        public int TotalTables { get; set; }
        public string CurrentTableName { get; set; }
    }
}
