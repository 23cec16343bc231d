using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Lite.Properties;
using Serilog;

namespace Belvabex.Lite.Help.Balanca
{
    /// <summary>
    /// The scale's load file: the products sold through the scale (Balanca, active, not deleted), one fixed-width
    /// line each, which the scale's own program loads:
    ///   type (1: P by weight, U by unit) · code (6) · price in cents (6, per kg for weight) · days of validity (3) ·
    ///   description (25, no accents).
    /// The code is the one the PDV looks the scale's label up by (ConfigBalanca.TipoCodigoBalanca), so it must fit
    /// the label's DigitosCodigo; a product whose code doesn't fit or is empty is left out (logged).
    /// </summary>
    public static class Arquivo
    {
        public static string Caminho => string.IsNullOrWhiteSpace(Settings.Default.balancaArquivo)
            ? Path.Combine(global::Belvabex.Util.Pastas.Raiz, "Balanca", "CARGA.TXT") : Settings.Default.balancaArquivo;

        /// <summary>Writes the file; false when there is nothing to load or the file can't be written.</summary>
        public static bool Carga()
        {
            try
            {
                List<string> linhas = new();
                using (var db = Banco.Conexao())
                {
                    var config = db.ConfigBalanca.OrderBy(x => x.Id).LastOrDefault();
                    var digitos = config == null || config.DigitosCodigo <= 0 ? 6 : Math.Min(config.DigitosCodigo, 6);
                    foreach (var produto in db.Produto.Where(x => x.Balanca && x.Ativo && !x.Excluido).OrderBy(x => x.Codigo).ToList())
                    {
                        var codigo = (config?.TipoCodigoBalanca switch
                        {
                            TipoCodigoBalanca.Interno => produto.Codigo.ToString(),
                            TipoCodigoBalanca.Barras => produto.Barras,
                            TipoCodigoBalanca.Referencia => produto.Referencia,
                            _ => produto.CodigoBalanca,
                        } ?? "").Trim();
                        if (codigo.Length == 0 || codigo.Length > digitos || !codigo.All(char.IsDigit))
                        {
                            Log.Information($"Carga da balança: o produto {produto.Codigo} ficou de fora, código \"{codigo}\"");
                            continue;
                        }
                        var descricao = global::Belvabex.Util.Util.RemoverAcentos(produto.Descricao ?? "").Trim().ToUpperInvariant();
                        linhas.Add((produto.Fracionado ? "P" : "U") + codigo.PadLeft(6, '0') + ((int)Math.Round(produto.Preco1 * 100)).ToString("D6")
                            + Math.Max(produto.DiasValidade, 0).ToString("D3") + (descricao.Length > 25 ? descricao.Substring(0, 25) : descricao.PadRight(25)));
                    }
                }
                if (linhas.Count == 0)
                    return false;
                Directory.CreateDirectory(Path.GetDirectoryName(Caminho));
                File.WriteAllLines(Caminho, linhas, System.Text.Encoding.ASCII);
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return false;
            }
        }
    }
}
