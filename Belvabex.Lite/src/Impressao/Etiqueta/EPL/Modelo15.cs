/*
 * Builds EPL text for price labels printed two across and sends each filled row to the configured
 * label printer as its own job. One StringBuilder holds the current row. The column counter and
 * the count of copies still to place are shared by every item, so a row can mix two products.
 * After each send the builder is replaced with a new setup header, which has to match the one
 * written before the loop. Each item's work sits in its own try/catch, so an error is logged and
 * the next item is still processed.
 */
using Belvabex.Data.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Belvabex.Util;

namespace Belvabex.Lite.Impressao.Etiqueta.EPL
{
    public static class Modelo15
    {
        
        /// <summary>
        /// Two-across layout whose barcode uses the raw Codigo, with no zero padding.
        /// </summary>
        public static void Imprimir(List<Data.Models.Etiqueta> etiquetas)
        {
            // The configured darkness is limited to 15 here, once, and the same value goes into
            // every header's D line.
            var temperatura = Properties.Settings.Default.etiquetaTemperatura;
            if (temperatura > 15)
            {
                temperatura = 15;
            }
            int etiquetaLinha = 1;
            // Example: items with 3 and 2 copies give a total of 5. Item one fills column 1 and
            // then column 2 (sent), then column 1. Item two fills column 2 (sent), then column 1
            // of a new row, which is sent half full because the total has reached 0.
            int totEtiqueatas = etiquetas.Sum(x => x.Etiquetas);
            StringBuilder sb = new();
            sb.AppendLine("I8,1,001");
            sb.AppendLine("q662");
            sb.AppendLine("O");
            sb.AppendLine("JF");
            sb.AppendLine("WN");
            sb.AppendLine("D" + temperatura);
            sb.AppendLine("ZT");
            sb.AppendLine("Q200,25");
            sb.AppendLine("N");
            
            foreach (var etiqueta in etiquetas)
            {
                try
                {
                    int etiq = etiqueta.Etiquetas;
                    int cont = 0;
                    string codBarras = etiqueta.Codigo.ToString();
                    string descricao = etiqueta.Descricao;
                    string descricao2 = string.Empty;
                    // Description is split into two lines of at most 28 characters. Text past 56
                    // characters is dropped.
                    if (descricao.Length >= 28)
                    {
                        // Example: a 40-character description prints its first 28 characters, then
                        // the remaining 12. A description of exactly 28 characters leaves the
                        // second line empty.
                        descricao = descricao.Substring(0, 28);
                        descricao2 = etiqueta.Descricao.Substring(28, etiqueta.Descricao.Length - 28);
                        if (descricao2.Length >= 28)
                        {
                            descricao2 = descricao2.Substring(0, 28);
                        }
                    }
                    descricao = Util.TextoEntreAspas(descricao);
                    descricao2 = Util.TextoEntreAspas(descricao2);
                    // The "C" format uses the current culture's currency symbol and decimal
                    // separator, so the printed price depends on the machine's regional settings.
                    string valor = string.Format("{0:C}", etiqueta.Produto.Preco1) ?? "";
                    while (cont < etiq)
                    {
                        // The counter reaches 3 right after a full row is sent, so this reset
                        // starts the next copy in the left column.
                        if (etiquetaLinha > 2) { etiquetaLinha = 1; }
                        if (etiquetaLinha == 1)
                        {
                            sb.AppendLine("A621,127,2,2,2,2,N,\"" + valor + "\"");
                            sb.AppendLine("A629,180,2,1,1,1,N,\"" + descricao + "\"");
                            sb.AppendLine("A629,156,2,1,1,1,N,\"" + descricao2 + "\"");
                            // Barcode with its readable text printed underneath, using Codigo as
                            // is. Its width therefore varies with the number of digits.
                            sb.AppendLine("B620,80,2,1,2,4,30,B,\"" + codBarras + "\"");
                        }
                        else if (etiquetaLinha == 2)
                        {
                            sb.AppendLine("A277,127,2,2,2,2,N,\"" + valor + "\"");
                            sb.AppendLine("A285,180,2,1,1,1,N,\"" + descricao + "\"");
                            sb.AppendLine("A285,156,2,1,1,1,N,\"" + descricao2 + "\"");
                            sb.AppendLine("B280,80,2,1,2,4,30,B,\"" + codBarras + "\"");
                        }
                        cont++;
                        totEtiqueatas--;
                        // Flushes on a full row of two or on the last label of the whole batch.
                        // Column state persists across products.
                        if (etiquetaLinha == 2 || totEtiqueatas <= 0)
                        {
                            sb.AppendLine("P1");
                            Util.EnviarStringParaImpressora(Properties.Settings.Default.etiquetaImpressora, sb.ToString());
                            // The new header repeats the lines written before the loop, so every
                            // later row is sent with the same setup.
                            sb = new();
                            sb.AppendLine("I8,1,001");
                            sb.AppendLine("q662");
                            sb.AppendLine("O");
                            sb.AppendLine("JF");
                            sb.AppendLine("WN");
                            sb.AppendLine("D" + temperatura);
                            sb.AppendLine("ZT");
                            sb.AppendLine("Q200,25");
                            sb.AppendLine("N");
                        }
                        etiquetaLinha++;
                        // Stops the item loop when nothing remains in the batch total.
                        if (totEtiqueatas == 0){
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The exception is logged and the next item is processed. The column position
                    // and remaining total keep the values they had when the error happened.
                    Serilog.Log.Error(ex, ex.Message);
                }
            }
        }
    }
}
