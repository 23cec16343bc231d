/*
 * Builds one print job per label copy and sends each one to the printer named in settings. Each
 * job holds a printer setup block and then a label with the barcode, the description and the price
 * after an "R$" caption. Jobs go out one at a time through Util.EnviarStringParaImpressora, so N
 * copies of an item mean N separate sends.
 */
using Belvabex.Data.Models;
using Belvabex.Util;
using System;
using System.Collections.Generic;
using System.Text;

namespace Belvabex.Lite.Impressao.Etiqueta.EPL
{
    public static class Modelo1
    {

        public static void Imprimir(List<Data.Models.Etiqueta> etiquetas)
        {
            var temperatura = Properties.Settings.Default.etiquetaTemperatura;
            // The configured temperature is capped at 25 before it goes into the ~SD command, so a
            // setting of 30 is sent as 25 and lower values pass unchanged.
            if (temperatura > 25)
            {
                temperatura = 25;
            }
            foreach (var etiqueta in etiquetas)
            {
                string codBarras = etiqueta.CodigoBarras;
                // Only an empty barcode falls back to the product code, zero-padded to 13 digits:
                // code 123 becomes 0000000000123. A filled CodigoBarras is printed as stored.
                if (string.IsNullOrEmpty(codBarras))
                {
                    codBarras = etiqueta.Codigo.ToString();
                    codBarras = string.Format("{0:0000000000000}", long.Parse(codBarras));
                }
                for (int i = 0; i < etiqueta.Etiquetas; i++)
                {
                    StringBuilder sb = new();
                    sb.AppendLine(Convert.ToChar(16) + "CT~~CD,~CC^~CT~");
                    sb.AppendLine("^XA~TA000~JSN^LT0^MNW^MTT^PON^PMN^LH0,0^JMA^PR2,2~SD" + temperatura + "^JUS^LRN^CI0^XZ");
                    sb.AppendLine("^XA");
                    sb.AppendLine("^MMT");
                    sb.AppendLine("^PW639");
                    sb.AppendLine("^LL0240");
                    sb.AppendLine("^LS0");
                    sb.AppendLine("^BY3,3,97^FT295,186^BCN,,Y,N");
                    sb.AppendLine("^FD" + codBarras + "^FS");
                    sb.AppendLine("^FT31,80^A0N,63,28^FH\\^FD" + etiqueta.Descricao + "^FS");
                    sb.AppendLine("^FT31,194^A0N,37,36^FH\\^FDR$^FS");
                    sb.AppendLine("^FT91,200^A0N,100,55^FH\\^FD" + etiqueta.Produto.Preco1 + "^FS");
                    sb.AppendLine("^PQ1,0,1,Y^XZ");
                    Util.EnviarStringParaImpressora(Properties.Settings.Default.etiquetaImpressora, sb.ToString());
                }
            }
        }
    }
}
