using Belvabex.Data;
using Belvabex.Data.Models;

namespace Belvabex.Lite.Help
{
    /// <summary>What uscPDV reads from a scale label and the product's promotion.</summary>
    public static partial class Util
    {
        /// <summary>
        /// The product field of a scale label: DigitosCodigo digits after the leading digit (the label is "2", the
        /// product field, the weight or price field; Impressao.Etiqueta.Util.BarrasBalanca writes it). 0 when unreadable.
        /// </summary>
        public static int RetornarCodigoBalanca(string codigo)
        {
            var digitos = Dados.ConfigBalanca?.DigitosCodigo ?? 0;
            if (string.IsNullOrEmpty(codigo) || digitos <= 0 || codigo.Length < 1 + digitos)
                return 0;
            int.TryParse(codigo.Substring(1, digitos), out int produto);
            return produto;
        }

        /// <summary>
        /// The quantity a scale label carries: its weight field with Decimais decimals, or, when the scale prints the
        /// price (ConfigBalanca.Peso false), that price over the product's Preco1.
        /// </summary>
        public static decimal RetornarQuantidadeBalanca(string codigo, Produto produto)
        {
            var cfg = Dados.ConfigBalanca;
            if (cfg == null || string.IsNullOrEmpty(codigo))
                return 0;
            // A 13-digit label keeps a 6-digit product field; a shorter one packs the fields with no padding.
            var inicio = codigo.Length >= 13 ? 7 : 1 + cfg.DigitosCodigo;
            var tamanho = Math.Min(cfg.DigitosPesoPreco, codigo.Length - inicio);
            if (tamanho <= 0 || !decimal.TryParse(codigo.Substring(inicio, tamanho), out decimal campo))
                return 0;
            var valor = campo / (decimal)Math.Pow(10, cfg.Decimais);
            if (cfg.Peso)
                return valor;
            return produto.Preco1 > 0 ? Math.Round(valor / produto.Preco1, 3) : 0;
        }

        /// <summary>The product's promotion, the latest one when there are several; null without one.</summary>
        public static Promocao ValorPromocional(int produtoId)
        {
            using var db = Banco.Conexao();
            return db.Promocao.Where(x => x.ProdutoId == produtoId).OrderBy(x => x.Id).ToList().LastOrDefault();
        }
    }
}
