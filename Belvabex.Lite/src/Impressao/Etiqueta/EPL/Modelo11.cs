/*
 * Prints labels three across on one row, and copies of different items share rows. A single
 * StringBuilder holds the current row, and each copy writes its fields into the next of three
 * slots. The row is sent to the configured printer once the third slot is filled or the last copy
 * overall has been placed. After each send the builder is replaced by a new one holding the same
 * setup header, so every job starts with the same settings.
 */
using Belvabex.Data.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Belvabex.Util;

namespace Belvabex.Lite.Impressao.Etiqueta.EPL
{
    public class Modelo11
    {
        
        public static void Imprimir(List<Data.Models.Etiqueta> etiquetas)
        {
            var temperatura = Properties.Settings.Default.etiquetaTemperatura;
            // The temperature goes into the D command and is capped at 15, so a setting of 20 is
            // sent as 15.
            if (temperatura > 15)
            {
                temperatura = 15;
            }
            int etiquetaLinha = 1;
            // Total copies across all items. It counts down once per copy so that a final, partly
            // filled row is still sent. With copies 2 and 2 the rows are item 1, item 1, item 2
            // (sent), and then item 2 alone (sent).
            int totEtiqueatas = etiquetas.Sum(x => x.Etiquetas);
            StringBuilder sb = new();
            sb.AppendLine("I8,1,001");
            sb.AppendLine("q832");
            sb.AppendLine("O");
            sb.AppendLine("JF");
            sb.AppendLine("WN");
            sb.AppendLine("D" + temperatura);
            sb.AppendLine("ZT");
            sb.AppendLine("Q184,25");
            sb.AppendLine("N");

            // An empty list, or one where every count is zero, sends nothing, because the header
            // built above is never flushed on its own.
            foreach (var etiqueta in etiquetas)
            {
                int etiq = etiqueta.Etiquetas;
                int cont = 0;

                // The barcode defaults to the product code padded to 13 digits. CodigoBarras
                // replaces it only when it parses as a whole number, so "789123" gives
                // 0000000789123, and a non-numeric CodigoBarras is ignored.
                string codBarras = string.Format("{0:0000000000000}", etiqueta.Codigo);
                if (!string.IsNullOrEmpty(etiqueta.CodigoBarras) && long.TryParse(etiqueta.CodigoBarras, out long codBarraLong)){
                    codBarras = string.Format("{0:0000000000000}", codBarraLong);
                }
                string descricao = etiqueta.Descricao;
                string littleDesk = etiqueta.Produto.Preco1.ToString("0.00");
                string desc1 = "";
                string desc2 = "";

                // The price ends up with exactly two decimals in the current culture, so 5.5
                // prints as 5.50.
                littleDesk = string.Format("{0:0.00}", decimal.Parse(littleDesk));
                // Descriptions over 20 characters are split into two lines. The first 20
                // characters go on the first line, and the whole trimmed rest goes on the second
                // line without being shortened.
                if (descricao.Length > 20)
                {
                    desc1 = descricao.Substring(0, 20);
                    desc2 = descricao.Substring(20).Trim();
                }
                else
                {
                    desc1 = descricao;
                }
                // Double quotes become two single quotes so that they cannot close the quoted text
                // field of the A command.
                desc1 = desc1.Replace("\"", "''");
                desc2 = desc2.Replace("\"", "''");
                while (cont < etiq)
                {
                    // etiquetaLinha keeps its value from one item to the next and wraps from 3
                    // back to 1. Each value selects the x positions of one slot, 798, 522 or 247
                    // for the text.
                    if (etiquetaLinha > 3) { etiquetaLinha = 1; }
                    if (etiquetaLinha == 1)
                    {
                        sb.AppendLine("A798,169,2,1,1,2,N,\"" + desc1 + "\"");
                        sb.AppendLine("A798,137,2,1,1,2,N,\"" + desc2 + "\"");
                        sb.AppendLine("A798,82,2,1,1,1,N,\"Valor\"");
                        sb.AppendLine("A798,62,2,2,1,2,N,\"" + littleDesk + "\"");
                        sb.AppendLine("B698,105,2,1,1,2,60,N,\"" + codBarras + "\"");
                        sb.AppendLine("A698,41,2,1,1,1,N,\"" + codBarras + "\"");
                    }
                    else if (etiquetaLinha == 2)
                    {
                        sb.AppendLine("A522,169,2,1,1,2,N,\"" + desc1 + "\"");
                        sb.AppendLine("A522,137,2,1,1,2,N,\"" + desc2 + "\"");
                        sb.AppendLine("A522,82,2,1,1,1,N,\"Valor\"");
                        sb.AppendLine("A522,62,2,2,1,2,N,\"" + littleDesk + "\"");
                        sb.AppendLine("B422,105,2,1,1,2,60,N,\"" + codBarras + "\"");
                        sb.AppendLine("A422,41,2,1,1,1,N,\"" + codBarras + "\"");
                    }
                    else if (etiquetaLinha == 3)
                    {
                        sb.AppendLine("A247,169,2,1,1,2,N,\"" + desc1 + "\"");
                        sb.AppendLine("A247,137,2,1,1,2,N,\"" + desc2 + "\"");
                        sb.AppendLine("A247,82,2,1,1,1,N,\"Valor\"");
                        sb.AppendLine("A247,62,2,2,1,2,N,\"" + littleDesk + "\"");
                        sb.AppendLine("B147,105,2,1,1,2,60,N,\"" + codBarras + "\"");
                        sb.AppendLine("A147,41,2,1,1,1,N,\"" + codBarras + "\"");
                    }
                    cont++;
                    totEtiqueatas--;
                    // The row is flushed either when it is full or when this copy was the last one
                    // overall, and the builder is then rebuilt from scratch with the same header
                    // lines.
                    if (etiquetaLinha == 3 || totEtiqueatas <= 0)
                    {
                        sb.AppendLine("P1");
                        Util.EnviarStringParaImpressora(Properties.Settings.Default.etiquetaImpressora, sb.ToString());
                        sb = new();
                        sb.AppendLine("I8,1,001");
                        sb.AppendLine("q832");
                        sb.AppendLine("O");
                        sb.AppendLine("JF");
                        sb.AppendLine("WN");
                        sb.AppendLine("D" + temperatura);
                        sb.AppendLine("ZT");
                        sb.AppendLine("Q184,25");
                        sb.AppendLine("N");
                    }
                    etiquetaLinha++;
                    if (totEtiqueatas == 0)
                    {
                        break;
                    }
                }
            }
        }
    }

}
