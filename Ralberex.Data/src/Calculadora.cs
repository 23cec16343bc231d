using Ralberex.Data.Enuns;
using System;

namespace Ralberex.Data
{
    public static class Calculadora
    {
        /// <summary>
        /// What is left of an amount paid after the Ralberex fee. Pix (the only means Ralberex takes) costs 1.01 %:
        /// 100.00 paid gives 98.99 net. Rounded to the cent.
        /// </summary>
        public static decimal ValorLiquido(decimal valorPago, MeioPagamento.Tipo tipo)
        {
            return Math.Round(valorPago * 0.9899m, 2, MidpointRounding.AwayFromZero);
        }
    }
}
