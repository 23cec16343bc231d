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
    
        /// <summary>Opens the partner's support chat (WhatsApp), as frmPrincipalPDV's support button does.</summary>
        public static void ChamarSuporte()
        {
            OpenUrl("https://api.whatsapp.com/send?phone=55" + Dados.Parceiro.Whatsapp + "&text=Bom%20dia%2C%20tudo%20bem%3F%0AEstou%20precisando%20de%20um%20aux%C3%ADlio");
        }

        private static readonly string[] Unidades = { "", "um", "dois", "três", "quatro", "cinco", "seis", "sete", "oito", "nove", "dez", "onze", "doze", "treze", "quatorze", "quinze", "dezesseis", "dezessete", "dezoito", "dezenove" };
        private static readonly string[] Dezenas = { "", "", "vinte", "trinta", "quarenta", "cinquenta", "sessenta", "setenta", "oitenta", "noventa" };
        private static readonly string[] Centenas = { "", "cento", "duzentos", "trezentos", "quatrocentos", "quinhentos", "seiscentos", "setecentos", "oitocentos", "novecentos" };

        /// <summary>The amount in words for the promissory note, e.g. 1234.56 gives "um mil, duzentos e trinta e quatro reais e cinquenta e seis centavos".</summary>
        public static string ValorPorExtenso(decimal valor)
        {
            valor = Math.Round(Math.Abs(valor), 2);
            var inteiro = (long)Math.Truncate(valor);
            var centavos = (int)((valor - inteiro) * 100);
            var partes = new List<string>();
            if (inteiro > 0)
                partes.Add(Extenso(inteiro) + (inteiro == 1 ? " real" : " reais"));
            if (centavos > 0)
                partes.Add(Extenso(centavos) + (centavos == 1 ? " centavo" : " centavos"));
            return partes.Count == 0 ? "zero reais" : string.Join(" e ", partes);
        }

        private static string Extenso(long n)
        {
            var grupos = new[] { (1000000000L, "bilhão", "bilhões"), (1000000L, "milhão", "milhões"), (1000L, "mil", "mil") };
            var partes = new List<string>();
            foreach (var (escala, singular, plural) in grupos)
            {
                if (n >= escala)
                {
                    var q = n / escala;
                    partes.Add(Centena((int)q) + " " + (q == 1 ? singular : plural));
                    n %= escala;
                }
            }
            if (n > 0)
                partes.Add(Centena((int)n));
            return string.Join(", ", partes);
        }

        private static string Centena(int n)
        {
            if (n == 100) return "cem";
            var partes = new List<string>();
            if (n >= 100) { partes.Add(Centenas[n / 100]); n %= 100; }
            if (n >= 20) { partes.Add(Dezenas[n / 10]); n %= 10; }
            if (n > 0) partes.Add(Unidades[n]);
            return string.Join(" e ", partes);
        }
    }
}
