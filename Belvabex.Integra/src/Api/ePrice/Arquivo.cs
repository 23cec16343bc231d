using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Belvabex.Integra.Api.ePrice.Arquivo
{
    /// <summary>One product of the file sent to ePrice's electronic shelf labels.</summary>
    public class ConteudoArquivo
    {
        public int Codigo { get; set; }
        public string Descricao { get; set; }
        public decimal Preco { get; set; }
        public decimal PrecoOriginal { get; set; }
        public bool Promocao { get; set; }
    }

    public static class Arquivo
    {
        /// <summary>
        /// Writes the products as ePrice's import file (UTF-8 text, ';'-separated, a header line, prices with a
        /// point) in the folder and returns its path.
        /// </summary>
        public static string Gerar(List<ConteudoArquivo> produtos, string pasta)
        {
            Directory.CreateDirectory(pasta);
            var caminho = Path.Combine(pasta, "ePrice_" + System.DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".csv");
            var linhas = new[] { "codigo;descricao;preco;preco_original;promocao" }.Concat(produtos.Select(x => string.Join(";",
                x.Codigo, (x.Descricao ?? "").Replace(";", ",").Trim(), x.Preco.ToString("0.00", CultureInfo.InvariantCulture),
                x.PrecoOriginal.ToString("0.00", CultureInfo.InvariantCulture), x.Promocao ? "1" : "0")));
            File.WriteAllLines(caminho, linhas, new UTF8Encoding(false));
            return caminho;
        }
    }
}
