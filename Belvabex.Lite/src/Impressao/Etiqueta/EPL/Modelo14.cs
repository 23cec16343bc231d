/*
 * Prints labels two across on one row, and copies of different items share rows. Each copy fills
 * the next of two slots. The row is sent when the second slot is filled or when the last copy
 * overall has been placed, and the builder then restarts with the setup header. The work for each
 * item runs in its own try block, so a failing item is logged and the next item continues.
 */
using Belvabex.Data.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Belvabex.Util;

namespace Belvabex.Lite.Impressao.Etiqueta.EPL
{
    public static class Modelo14
    {
        
        public static void Imprimir(List<Data.Models.Etiqueta> etiquetas)
        {
            var temperatura = Properties.Settings.Default.etiquetaTemperatura;
            // Temperature is capped at 15 for the D command. The first header also carries a fixed
            // D15 line before it, while the headers rebuilt after each send carry only the
            // configured value.
            if (temperatura > 15)
            {
                temperatura = 15;
            }
            int etiquetaLinha = 1;
            // Counts down once per placed copy across all items, so the final row is sent even
            // when only its first slot is filled. For example, copies 3 and 0 give two jobs, and
            // the second one holds a single label.
            int totEtiqueatas = etiquetas.Sum(x => x.Etiquetas);
            StringBuilder sb = new();
            sb.AppendLine("I8,1,001");
            sb.AppendLine("q691");
            sb.AppendLine("D15");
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
                    // The barcode here always comes from Codigo, padded to 13 digits, so 45 gives
                    // 0000000000045, and CodigoBarras is not used. A code that does not parse as a
                    // long throws, and the catch below skips that item.
                    string codBarras = etiqueta.Codigo.ToString();
                    codBarras = string.Format("{0:0000000000000}", long.Parse(codBarras));
                    string descricao = etiqueta.Descricao;
                    string descricao2 = string.Empty;
                    // Descriptions of 28 characters or more are split into two lines of up to 28
                    // characters each, and anything past 56 characters is dropped. For example, 60
                    // characters give 28 and 28, and the last 4 are lost. Exactly 28 characters
                    // leave the second line empty.
                    if (descricao.Length >= 28)
                    {
                        descricao = descricao.Substring(0, 28);
                        descricao2 = etiqueta.Descricao.Substring(28, etiqueta.Descricao.Length - 28);
                        if (descricao2.Length >= 28)
                        {
                            descricao2 = descricao2.Substring(0, 28);
                        }
                    }
                    descricao = Util.TextoEntreAspas(descricao);
                    descricao2 = Util.TextoEntreAspas(descricao2);
                    string valor = string.Format("{0:C}", etiqueta.Produto.Preco1) ?? "";
                    while (cont < etiq)
                    {
                        // etiquetaLinha keeps its value from one item to the next and wraps from 2
                        // back to 1, choosing the x positions of the slot.
                        if (etiquetaLinha > 2) { etiquetaLinha = 1; }
                        if (etiquetaLinha == 1){
                            sb.AppendLine("A627,98,2,2,1,1,N,\"Valor\"");
                            sb.AppendLine("A627,70,2,2,1,2,N,\"" + valor + "\"");
                            sb.AppendLine("A640,173,2,1,1,1,N,\"" + descricao + "\"");
                            sb.AppendLine("A640,156,2,1,1,1,N,\"" + descricao2 + "\"");
                            sb.AppendLine("B501,110,2,1,1,2,60,N,\"" + codBarras + "\"");
                            sb.AppendLine("A501,46,2,1,1,1,N,\"" + codBarras + "\"");
                        }
                        else if (etiquetaLinha == 2)
                        {
sb.AppendLine("A266,98,2,2,1,1,N,\"Valor\"");
sb.AppendLine("A266,70,2,2,1,2,N,\"" + valor + "\"");
                            sb.AppendLine("A290,173,2,1,1,1,N,\"" + descricao + "\"");
                            sb.AppendLine("A290,156,2,1,1,1,N,\"" + descricao2 + "\"");
                            sb.AppendLine("B152,110,2,1,1,2,60,N,\"" + codBarras + "\"");
                            sb.AppendLine("A152,46,2,1,1,1,N,\"" + codBarras + "\"");
                        }
                        cont++;
                        totEtiqueatas--;
                        // The row is flushed when its second slot is used or when no copies remain
                        // overall, and the builder then gets a fresh header.
                        if (etiquetaLinha == 2 || totEtiqueatas <= 0)
                        {
                            sb.AppendLine("P1");
                            Util.EnviarStringParaImpressora(Properties.Settings.Default.etiquetaImpressora, sb.ToString());

                            sb = new();
                            sb.AppendLine("I8,1,001");
                            sb.AppendLine("q691");
                            sb.AppendLine("O");
                            sb.AppendLine("JF");
                            sb.AppendLine("WN");
                            sb.AppendLine("D" + temperatura);
                            sb.AppendLine("ZT");
                            sb.AppendLine("Q200,25");
                            sb.AppendLine("N");
                        }
                        etiquetaLinha++;
                        if (totEtiqueatas == 0)
                        {
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Serilog.Log.Error(ex, ex.Message);
                }
            }
        }
    }
}
