/*
 * Prints small price labels three across on an EPL printer, filling a row before sending it as one
 * job. A single buffer and a column counter are shared across all label records, so copies of
 * different products can share a row. A running count of remaining labels forces the last, partly
 * filled row to print. The barcode here encodes the product code, not a stored barcode.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
using Serilog;
using Belvabex.Data.Models;

namespace Belvabex.Lite.Impressao.Etiqueta.EPL
{
    public class Modelo9
    {
        public static void Imprimir(List<Data.Models.Etiqueta> etiquetas)
        {
            int temperatura = Properties.Settings.Default.etiquetaTemperatura;
            if (temperatura > 15)
            {
                temperatura = 15;
            }
            int colunaAtual = 1;
            // Total copies across all records. When this reaches zero, the current row is printed
            // even if it has fewer than three labels.
            var totalEtiquetas = etiquetas.Sum(x => x.Etiquetas);
            var sb = new StringBuilder();
            sb.AppendLine("I8,1,001");
            sb.AppendLine("q832");
            sb.AppendLine("O");
            sb.AppendLine("JF");
            sb.AppendLine("WN");
            sb.AppendLine($"D{temperatura}");
            sb.AppendLine("ZT");
            sb.AppendLine("Q184,25");
            sb.AppendLine("N");
            foreach (var e in etiquetas)
            {
                int copias = e.Etiquetas;
                int i = 0;
                string codigo = e.Codigo.ToString();
                string descricao = e.Descricao;
                string preco1 = e.Produto.Preco1.ToString("0.00");
                var descricao1 = "";
                var descricao2 = "";
                preco1 = string.Format("{0:0.00}", decimal.Parse(preco1));
                // Descriptions over 24 characters split into two lines: the first 24 characters,
                // then the rest trimmed, with no limit on its length.
                if(descricao.Length > 24)
                {
                    descricao1 = descricao.Substring(0, 24);
                    descricao2 = descricao.Substring(24).Trim();
                }
                else
                {
                    descricao1 = descricao;
                }
                // Double quotes become two single quotes so they cannot end the EPL string.
                descricao1 = descricao1.Replace("\"", "''");
                descricao2 = descricao2.Replace("\"", "''");
                while (i < copias)
                {
                    // colunaAtual is 4 after a full row was sent, and resetting it here starts the
                    // next row at column 1.
                    if(colunaAtual > 3)
                    {
                        colunaAtual = 1;
                    }
                    if(colunaAtual == 1)
                    {
                        // Each column repeats the same fields shifted left by about 276 dots, at x
                        // 801, 525 and 250.
                        sb.AppendLine($"A801,169,2,1,1,2,N,\"{descricao1}\"");
                        sb.AppendLine($"A801,137,2,1,1,2,N,\"{descricao2}\"");
                        sb.AppendLine("A801,107,2,2,1,1,N,\"R$\"");
                        sb.AppendLine($"A773,105,2,2,2,2,N,\"{preco1}\"");

                        sb.AppendLine($"B801,70,2,1,2,4,25,B,\"{codigo}\"");
                    }
                    else if (colunaAtual == 2)
                    {
                        sb.AppendLine($"A525,169,2,1,1,2,N,\"{descricao1}\"");
                        sb.AppendLine($"A525,137,2,1,1,2,N,\"{descricao2}\"");
                        sb.AppendLine("A525,107,2,2,1,1,N,\"R$\"");
                        sb.AppendLine($"A497,105,2,2,2,2,N,\"{preco1}\"");

                        sb.AppendLine($"B525,70,2,1,2,4,25,B,\"{codigo}\"");
                    }
                    else if(colunaAtual ==3)
                    {
                        sb.AppendLine($"A250,169,2,1,1,2,N,\"{descricao1}\"");
                        sb.AppendLine($"A250,137,2,1,1,2,N,\"{descricao2}\"");
                        sb.AppendLine("A250,107,2,2,1,1,N,\"R$\"");
                        sb.AppendLine($"A222,105,2,2,2,2,N,\"{preco1}\"");

                        sb.AppendLine($"B250,70,2,1,2,4,25,B,\"{codigo}\"");
                    }
                    i++;
                    totalEtiquetas--;
                    // Example: two records with 2 copies each give rows A,A,B and then B. The
                    // second row prints after its only label because the count hits zero.
                    if (colunaAtual == 3 || totalEtiquetas <= 0)
                    {
                        sb.AppendLine("P1");
                        Util.EnviarStringParaImpressora(Properties.Settings.Default.etiquetaImpressora, sb.ToString());
                        // The buffer is restarted with the same setup header so the next row is
                        // sent as a complete job.
                        sb = new StringBuilder();
                        sb.AppendLine("I8,1,001");
                        sb.AppendLine("q832");
                        sb.AppendLine("O");
                        sb.AppendLine("JF");
                        sb.AppendLine("WN");
                        sb.AppendLine($"D{temperatura}");
                        sb.AppendLine("ZT");
                        sb.AppendLine("Q184,25");
                        sb.AppendLine("N");
                    }
                    colunaAtual++;
                    if(totalEtiquetas == 0)
                    {
                        break;
                    }
                }
            }
        }
    }
}
