/*
 * Prints product price labels on an EPL thermal printer, sending one complete job per copy. For
 * each label record a barcode value is chosen first. Then a fixed layout with description,
 * currency, unit, price and barcode is built and sent to the printer named in application
 * settings. A failure on one copy is logged, and the remaining copies still print.
 */
using System;
using System.Text;
using System.Collections.Generic;
using Microsoft.Win32;
using Serilog;
using Belvabex.Data.Models;

namespace Belvabex.Lite.Impressao.Etiqueta.EPL
{
    public static class Modelo2
    {
        /// <summary>
        /// Imprime o modelo 2
        /// </summary>
        public static void Imprimir(List<Data.Models.Etiqueta> etiquetas)
        {
            // The density setting goes into the EPL D command. Values above 15 are capped at 15,
            // and lower values pass through unchanged.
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
                    // Only this fallback code is padded, to 13 digits: code 12345 becomes
                    // "0000000012345". A stored barcode is printed exactly as stored.
                    codBarras = string.Format("{0:0000000000000}", long.Parse(codBarras));
                }
                // Zero copies print nothing, and each copy rebuilds and resends the whole job.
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

                        // Description goes inside EPL quotes, with backslashes and double quotes
                        // escaped.
                        var descricao = Util.TextoEntreAspas(e.Descricao);
                        sb.AppendLine($"A686,227,2,4,1,2,N,\"{descricao}\"");
                        sb.AppendLine($"A686,139,2,1,1,2,N,\"R$\"");
                        sb.AppendLine($"A686,106,2,1,1,2,N,\"UN\"");
                        // Price formatting uses the current culture, so 12.5 prints as 12.50 or
                        // 12,50 depending on the machine.
                        sb.AppendLine($"A652,140,2,4,2,4,N,\"{string.Format("{0:0.00}", e.Produto.Preco1)}\"");
                        sb.AppendLine($"B400,140,2,1,2,6,80,B,\"{codBarras}\"");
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
