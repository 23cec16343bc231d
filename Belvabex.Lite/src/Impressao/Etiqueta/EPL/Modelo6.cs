/*
 * Prints wide price labels on an EPL printer, one job per copy. The barcode value and a
 * description cut to 45 characters are prepared once per label record. Each copy then builds a
 * layout with the description in white on a black band, the price and a barcode, and sends it to
 * the configured printer. A failed copy is logged and the loop continues.
 */
using System;
using System.Text;
using System.Collections.Generic;
using Microsoft.Win32;
using Serilog;
using Belvabex.Data.Models;

namespace Belvabex.Lite.Impressao.Etiqueta.EPL
{
    public static class Modelo6
    {
        /// <summary>
        /// Imprime o modelo 6
        /// </summary>
        public static void Imprimir(List<Data.Models.Etiqueta> etiquetas)
        {
            // Density is capped at 15 for the EPL D command.
            int temperatura = Properties.Settings.Default.etiquetaTemperatura;
            if (temperatura > 15)
            {
                temperatura = 15;
            }
            foreach (var e in etiquetas)
            {
                var codBarras = e.CodigoBarras;
                if (string.IsNullOrEmpty(codBarras))
                {
                    codBarras = e.Codigo.ToString();
                }
                // A numeric code is padded to 13 digits; any other code is left as it is.
                if (long.TryParse(codBarras, out long codNumerico))
                    codBarras = string.Format("{0:0000000000000}", codNumerico);

                var descricao = e.Descricao;
                // Descriptions longer than 45 characters keep only their first 45. The cut happens
                // before quote escaping, so escape characters do not count toward the limit.
                if (descricao.Length >= 45)
                {
                    descricao = descricao.Substring(0, 45);
                }

                for (int i = 0; i < e.Etiquetas; i++)
                {
                    try
                    {
                        var sb = new StringBuilder();
                        sb.AppendLine("I8,1,001");
                        sb.AppendLine("q799");
                        sb.AppendLine("O");
                        sb.AppendLine("JF");
                        sb.AppendLine("WN");
                        sb.AppendLine($"D{temperatura}");
                        sb.AppendLine("ZT");
                        // Label length is 240 dots with a 25-dot gap and an 8-dot offset. The
                        // width is set to 799 by q799, wider than the 699 of models 2 and 3.
                        sb.AppendLine("Q240,25+8");
                        sb.AppendLine("N");
                        // Solid black band behind the description. The R flag on the next field
                        // prints the text reversed, white on black.
                        sb.AppendLine("LO29,178,737,38");
                        sb.AppendLine($"A764,213,2,4,1,1,R,\"{Util.TextoEntreAspas(descricao)}\"");
                        sb.AppendLine($"A718,141,2,5,1,2,N,\"{string.Format("{0:0.00}", e.Produto.Preco1)}\"");
                        sb.AppendLine($"B292,141,2,1,2,6,80,B,\"{codBarras}\"");
                        sb.AppendLine($"A764,134,2,2,1,2,N,\"R$\"");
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
