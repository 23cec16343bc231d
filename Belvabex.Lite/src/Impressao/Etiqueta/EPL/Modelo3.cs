/*
 * Prints retail price labels on an EPL printer, one job per copy, adding a wholesale section when
 * the product has a wholesale quantity. Barcode selection and padding happen once per label
 * record. Each copy then builds the header, the retail fields and the optional wholesale block,
 * and sends them to the printer named in settings. Errors on a copy are logged, and printing moves
 * on to the next copy.
 */
using System;
using System.Text;
using System.Collections.Generic;
using Microsoft.Win32;
using Serilog;
using Belvabex.Data.Models;

namespace Belvabex.Lite.Impressao.Etiqueta.EPL
{
    public static class Modelo3
    {
        /// <summary>
        /// Imprime o modelo 3
        /// </summary>
        public static void Imprimir(List<Data.Models.Etiqueta> etiquetas)
        {
            // Density is capped at 15 for the EPL D command, and lower values pass through
            // unchanged.
            int temperatura = Properties.Settings.Default.etiquetaTemperatura;
            if (temperatura > 15)
            {
                temperatura = 15;
            }
            foreach (var e in etiquetas)
            {
                var codBarras = e.CodigoBarras;
                // Unlike model 2, the padding applies to a stored barcode too: a numeric code is
                // padded to at least 13 digits; any other code is left as it is.
                if (string.IsNullOrEmpty(codBarras))
                {
                    codBarras = e.Codigo.ToString();
                }
                // Example: the stored code "789123" becomes "0000000789123", while a code
                // containing letters fails TryParse and is printed unchanged.
                if (long.TryParse(codBarras, out long codNumerico))
                    codBarras = string.Format("{0:0000000000000}", codNumerico);

                for (int i = 0; i < e.Etiquetas; i++)
                {
                    try
                    {
                        var sb = new StringBuilder();
                        sb.AppendLine("I8,1,001");
                        sb.AppendLine("q699");
                        sb.AppendLine("O");
                        sb.AppendLine("JF");
                        sb.AppendLine("WN");
                        sb.AppendLine($"D{temperatura}");
                        sb.AppendLine("ZT");
                        sb.AppendLine("Q240,25");
                        sb.AppendLine("N");

                        var descricao = Util.TextoEntreAspas(e.Descricao);
                        sb.AppendLine($"A686,227,2,4,1,2,N,\"{descricao}\"");
                        sb.AppendLine("A686,176,2,1,1,2,N,\"Varejo\"");
                        sb.AppendLine("A686,139,2,1,1,2,N,\"R$\"");
                        sb.AppendLine("A686,106,2,1,1,2,N,\"UN\"");
                        sb.AppendLine($"A658,134,2,3,3,3,N,\"{string.Format("{0:0.00}", e.Produto.Preco1)}\"");
                        sb.AppendLine($"B680,70,2,1,2,6,35,B,\"{codBarras}\"");
                        // The wholesale block only appears for a positive quantity, which also
                        // keeps the per-unit division below from dividing by zero.
                        if (e.Produto.Preco2Quantidade > 0)
                        {
                            // Fills a black rectangle, and the wholesale texts that follow use the
                            // R (reverse) flag so they print white on it.
                            sb.AppendLine("LO22,10,372,164");

                            sb.AppendLine("A168,163,2,1,1,2,R,\"LEVE + PAGUE -\"");
                            sb.AppendLine("A384,98,2,1,1,2,R,\"UN\"");
                            sb.AppendLine("A384,163,2,1,1,2,R,\"Atacado\"");
                            sb.AppendLine("A384,131,2,1,1,2,R,\"R$\"");
                            var atacadoQuantidade = string.Format("{0:0}", e.Produto.Preco2Quantidade);
                            // Fractional products show the quantity with three decimals, so 2.5
                            // prints as 2.500. Other products show it without decimals.
                            if (e.Produto.Fracionado)
                            {
                                atacadoQuantidade = string.Format("{0:0.000}", e.Produto.Preco2Quantidade);
                            }
                            // The large figure is the wholesale unit price: Preco2 50.00 for
                            // quantity 10 prints 5.00, and the line below reads R$ 50.00 C/ 10 UN.
                            sb.AppendLine($"A355,126,2,3,3,3,R,\"{string.Format("{0:0.00}", e.Produto.Preco2/e.Produto.Preco2Quantidade)}\"");
                            sb.AppendLine($"A384,56,2,3,1,2,R,\"R$ {string.Format("{0:0.00}", e.Produto.Preco2)} C/ {atacadoQuantidade} UN\"");
                        }
                        sb.AppendLine($"A17,13,1,1,1,1,N,\"www.belvabex.io\"");
                        sb.AppendLine("P1");

                        Util.EnviarStringParaImpressora(Properties.Settings.Default.etiquetaImpressora, sb.ToString());

                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, ex.Message);
                    }
                }
            }
        }
    }
}
