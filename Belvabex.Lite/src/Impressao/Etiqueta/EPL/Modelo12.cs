/*
 * Prints one narrow label per job, with optional weight and expiry lines for products sold by the
 * unit or by weight. For each item the text is prepared once: description, print and expiry dates,
 * weight, unit price and total. One job per copy is then sent to the configured printer. A failure
 * while building or sending a copy is logged, and the next copy is still attempted.
 */
using Belvabex.Data.Models;
using System;
using System.Collections.Generic;
using System.Text;

namespace Belvabex.Lite.Impressao.Etiqueta.EPL
{
    public static class Modelo12
    {
        
        public static void Imprimir(List<Data.Models.Etiqueta> etiquetas)
        {
            var temperatura = Properties.Settings.Default.etiquetaTemperatura;
            // Temperature is capped at 15 before it is written into both D commands of the header.
            if (temperatura > 15)
            {
                temperatura = 15;
            }
            foreach (var etiqueta in etiquetas)
            {
                string codBarras = etiqueta.CodigoBarras;
                if (string.IsNullOrEmpty(codBarras))
                {
                    codBarras = etiqueta.Codigo.ToString();
                }
                // A numeric code is padded to 13 digits; any other code is left as it is.
                if (long.TryParse(codBarras, out long codNumerico))
                    codBarras = string.Format("{0:0000000000000}", codNumerico);
                string descricao = etiqueta.Descricao;
                // Descriptions are cut to at most 45 characters and then passed through
                // Util.TextoEntreAspas before they go into a quoted field.
                if(descricao.Length >= 45)
                {
                    descricao = descricao.Substring(0, 45);
                }
                descricao = Util.TextoEntreAspas(descricao);
                string data = DateTime.Now.ToString("dd/MM/yy");
                // Expiry is today plus DiasValidade, and both dates print as dd/MM/yy. The expiry
                // line appears only when DiasValidade is above zero.
                string dataVal = DateTime.Now.AddDays(etiqueta.Produto.DiasValidade).ToString("dd/MM/yy");
                // The barcode data comes from Util.BarrasBalanca and not directly from Codigo or
                // CodigoBarras.
                string barras = Util.BarrasBalanca(etiqueta);
                string peso = string.Format("{0:0.000}", etiqueta.Quantidade);
                string unidade = etiqueta.Unidade;
                string valor = string.Format("{0:C}", etiqueta.Produto.Preco1) ?? "";
                // A zero quantity is raised to 1 so that the total equals the unit price. The
                // weight text was formatted earlier, so it still prints 0.000. The change is
                // written into the caller's Etiqueta object.
                if(etiqueta.Quantidade == 0)
                {
                    etiqueta.Quantidade = 1;
                }
                string valorTotal = string.Format("{0:C}", etiqueta.Quantidade*etiqueta.Produto.Preco1) ?? "";
                for (int i = 0; i < etiqueta.Etiquetas; i++)
                {
                    try
                    {
                        StringBuilder sb = new();
                        sb.AppendLine("D" + temperatura);
                        sb.AppendLine("I8,1,001");
                        sb.AppendLine("q316");
                        sb.AppendLine("O");
                        sb.AppendLine("JF");
                        sb.AppendLine("WN");
                        sb.AppendLine("D" + temperatura);
                        sb.AppendLine("ZT");
                        sb.AppendLine("Q320,25");
                        sb.AppendLine("N");
                        sb.AppendLine("A298,294,2,1,1,2,N,\"" + descricao + "\"");
                        sb.AppendLine("A298,256,2,1,1,1,N,\"Data: " + data + "\"");
                        sb.AppendLine("LO0,263,316,3");
                        if(etiqueta.Produto.DiasValidade > 0)
                            sb.AppendLine("A145,256,2,1,1,1,N,\"Val: " + dataVal + "\"");
                        // The weight line appears only for products with Balanca set.
                        if (etiqueta.Produto.Balanca)
                            sb.AppendLine("A276,235,2,1,1,2,N,\"PESO: " + peso + "kg\"");
                        sb.AppendLine("A276,198,2,1,1,2,N,\"PRE€O POR " + unidade + ": "+valor+"\"");
                        sb.AppendLine("A237,138,2,1,2,2,N,\""+ valorTotal + "\"");
                        sb.AppendLine("LO31,148,245,3");
                        sb.AppendLine("A182,163,2,1,1,1,R,TOTAL");
                        sb.AppendLine("B276,100,2,1,2,6,50,B,\"" + barras + "\"");
                        sb.AppendLine("P1");
                        sb.AppendLine("I8,1,001");
                        Util.EnviarStringParaImpressora(Properties.Settings.Default.etiquetaImpressora, sb.ToString());
                    }
                    catch(Exception e)
                    {
                        Serilog.Log.Error(e, e.Message);
                    }
                }
            }
        }
    }
}
