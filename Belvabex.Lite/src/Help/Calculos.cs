/*
 * Pricing helpers: markup and margin as percentages, percentage change between two values, and the
 * price needed for a given margin or markup. AproximarPreco rounds prices to a 0.05 step and
 * avoids whole amounts.
 */
namespace Belvabex.Lite.Help
{
    public static class Calculos
    {
        /// <summary>
        /// The default of 100 remains when cost is zero or negative and price is positive; a zero
        /// price always gives 0.
        /// </summary>
        public static decimal CalcularMarkup(decimal preco, decimal custo)
        {
            decimal markup = 100;
            if (preco > 0 && custo > 0)
            {
                // The markup is the percentage from Percentual.CalcularPercentual(custo, preco)
                // minus 100.
                markup = Percentual.CalcularPercentual(custo, preco) - 100;
            }
            if (preco == 0)
            {
                markup = 0;
            }
            return markup;
        }
        /// <summary>
        /// Example: price 10, cost 8 gives (10 - 8) / 10 * 100 = 20. Zero cost always gives 100,
        /// even at price 0, and price 0 with cost 5 gives 0.
        /// </summary>
        public static decimal CalcularMargem(decimal preco, decimal custo)
        {
            decimal margem = 0;
            if (preco > 0 && custo > 0)
            {
                margem = (preco - custo) / preco * 100;
            }
            if (custo == 0)
            {
                margem = 100;
            }
            return margem;
        }
        /// <summary>
        /// Example: 50 to 75 gives 25 / 50 * 100 = 50. A zero base gives 0 instead of dividing by
        /// zero.
        /// </summary>
        public static decimal CalcularVariacaoPercentual(decimal valorMenor, decimal valorMaior)
        {
            decimal variacao = valorMaior - valorMenor;
            return valorMenor != 0 ? (variacao / valorMenor) * 100 : 0;
        }
        /// <summary>
        /// Example: margin 20, cost 80 gives 80 / 0.8 = 100. A margin of 100 or more makes the
        /// divisor zero or negative and returns 0.
        /// </summary>
        public static decimal CalcularPrecoPorMargem(decimal margem, decimal custo)
        {
            if (custo <= 0) return 0;
            if (margem < 0) return 0;
            decimal margemDecimal = margem / 100;
            decimal divisor = 1 - margemDecimal;
            if (divisor <= 0) return 0;
            return custo / divisor;
        }

        /// <summary>
        /// Example: markup 25, cost 80 gives 80 * 1.25 = 100.
        /// </summary>
        public static decimal CalcularPrecoPorMarkup(decimal markup, decimal custo)
        {
            if (custo <= 0) return 0;
            if (markup < 0) return 0;
            decimal markupDecimal = markup / 100;
            return custo * (1 + markupDecimal);
        }
        public static decimal AproximarPreco(decimal preco)
        {
            if (preco <= 0)
                return preco;
            if (preco < 0.05M)
                return 0.05M;
            // Rounds to the nearest 0.05: 12.97 * 20 = 259.4, which rounds to 259, and 259 / 20 =
            // 12.95.
            decimal arredondado = Math.Round(preco * 20, MidpointRounding.AwayFromZero) / 20;

            // Whole results drop one cent: 9.98 rounds to 10.00 and becomes 9.99.
            if (arredondado == Math.Truncate(arredondado))
                arredondado -= 0.01M;

            return arredondado;
        }
    }
}
