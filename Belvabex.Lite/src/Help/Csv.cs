/*
 * Loads a delimited text file into a DataTable with every value as text. The first line gives the
 * column names. Each non-blank line after it is split by ParseCsvRow, which keeps separators
 * inside double quotes, and fills one row. Any error is logged and rethrown to the caller.
 */
using Serilog;
using System.Data;
using System.Text;

namespace Belvabex.Lite.Help
{
    public static class Csv
    {
        public class Produto
        {
            public int Codigo { get; set; }
            public string Descricao { get; set; }
            public string Unidade { get; set; }
            public decimal Preco { get; set; }
            public string Marca { get; set; }
            public string Grupo { get; set; }
            public string Subgrupo { get; set; }

            public Produto()
            {

            }
        }


        /// <summary>
        /// Separador must be exactly one character, or char.Parse throws. An empty file makes the
        /// first ReadLine return null, which throws here and is rethrown. Repeated header names
        /// make Columns.Add throw.
        /// </summary>
        public static DataTable LerCsv(string Arquivo, string Separador)
        {
            DataTable CsvData = new DataTable();
            try
            {
                using (StreamReader sr = new StreamReader(Arquivo))
                {
                    // Headers are split with a plain Split, so a quoted header containing the
                    // separator becomes two columns.
                    string[] headers = sr.ReadLine().Split(char.Parse(Separador));
                    foreach (string header in headers)
                    {
                        CsvData.Columns.Add(header.Replace("\"", ""));
                    }

                    while (!sr.EndOfStream)
                    {
                        string linha = sr.ReadLine();
                        if (string.IsNullOrWhiteSpace(linha))
                        {
                            continue;
                        }
                        string[] rows = ParseCsvRow(linha, char.Parse(Separador));
                        DataRow dr = CsvData.NewRow();
                        // Only as many fields as there are headers are read: extra fields are
                        // dropped, and a row with fewer fields throws.
                        for (int i = 0; i < headers.Length; i++)
                        {
                            dr[i] = rows[i].Replace("\"", "");
                        }
                        CsvData.Rows.Add(dr);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Erro ao processar o arquivo CSV: " + ex.Message);
                throw;
            }

            return CsvData;
        }

        private static string[] ParseCsvRow(string line, char separator)
        {
            List<string> result = new List<string>();
            StringBuilder currentField = new StringBuilder();
            bool insideQuotes = false;

            foreach (char c in line)
            {
                if (c == '\"')
                {
                    insideQuotes = !insideQuotes;
                }
                else
                {
                    if (c == separator && !insideQuotes)
                    {
                        result.Add(currentField.ToString());
                        currentField.Clear();
                    }
                    else
                    {
                        currentField.Append(c);
                    }
                }
            }

            result.Add(currentField.ToString());
            return result.ToArray();
        }
    }
}
