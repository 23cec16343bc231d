/*
 * Prints one large label per copy, and each copy is sent as its own job wrapped in xpml page tags.
 * A label shows a fixed graphic, the barcode with its digits, the description on up to three lines
 * and the price in currency format. The barcode text and the description lines are worked out once
 * per item, before the copy loop. Each copy is built and sent inside a try block, so a failure is
 * logged and the next copy still goes out.
 */
using Belvabex.Data.Models;
using System;
using System.Collections.Generic;
using System.Text;

namespace Belvabex.Lite.Impressao.Etiqueta.PPLA
{
    /// <summary>
    /// PPLA
    /// </summary>
    public static class Modelo10
    {
        /// <summary>
        /// An empty list sends nothing, and an item whose Etiquetas is zero or less is skipped by
        /// the copy loop.
        /// </summary>
        public static void Imprimir(List<Data.Models.Etiqueta> etiquetas)
        {
            var temperatura = Properties.Settings.Default.etiquetaTemperatura;
            foreach (var etiqueta in etiquetas)
            {
                string codBarras = etiqueta.CodigoBarras;
                // A null or empty CodigoBarras falls back to the product code, which then goes
                // through the same padding as a stored code.
                if (string.IsNullOrEmpty(codBarras))
                {
                    codBarras = etiqueta.Codigo.ToString();
                }
                // Pads a numeric code to 13 digits with leading zeros, e.g. 7891234 becomes
                // 0000007891234; any other code is left as it is.
                if (long.TryParse(codBarras, out long codNumerico))
                    codBarras = string.Format("{0:0000000000000}", codNumerico);
                string descricao = etiqueta.Descricao;
                string descricao2 = string.Empty;
                string descricao3 = string.Empty;
                // The description is first capped at 45 characters and then split into lines of
                // 21. For example, 45 letters with no spaces give lines of 21, 21 and 3.
                if (descricao.Length > 45)
                {
                    descricao = descricao.Substring(0, 45);
                }
                // Descriptions of 21 characters or fewer stay on one line, and the other two lines
                // stay empty.
                if (descricao.Length > 21)
                {
                    // The second line takes the text after character 21, trimmed.
                    descricao2 = descricao.Substring(21).Trim();
                    descricao = descricao.Substring(0, 21);
                    if (descricao2.Length > 21)
                    {
                        // descricao2 is already trimmed, so Trim().Length is its full length and
                        // the substring runs to its end. Because of the 45-character cap,
                        // descricao2 holds at most 24 characters, so this third line gets at most
                        // 3.
                        descricao3 = descricao2.Substring(21, descricao2.Trim().Length - 21).Trim();
                        descricao2 = descricao2.Substring(0, 21);
                    }
                }
                // Formatted once per item as currency in the current culture, so the symbol and
                // separators follow the machine's settings.
                string valor = string.Format("{0:C}", etiqueta.Produto.Preco1);
                // Each copy is a separate job, so five copies mean five sends to the printer named
                // in settings.
                for (int i = 0; i < etiqueta.Etiquetas; i++)
                {
                    try
                    {
                        StringBuilder sb = new();
                        sb.AppendLine("<xpml><page quantity='0' pitch='150.0 mm'></xpml>I8,A");
                        sb.AppendLine("ZN");
                        sb.AppendLine("q822");
                        sb.AppendLine("O");
                        sb.AppendLine("JF");
                        // The line begins with an escape character. In a C# string, \x takes up to
                        // four hex digits, and here K is not a hex digit, so only 1B is read and
                        // the result is a single ESC followed by "KI9+0.0".
                        sb.AppendLine("\x1BKI9+0.0");
                        sb.AppendLine("ZT");
                        sb.AppendLine("Q1199,25");
                        sb.AppendLine("<xpml></page></xpml><xpml><page quantity='1' pitch='150.0 mm'></xpml>N");
                        // A fixed bitmap embedded in the command string is printed on every copy
                        // and does not depend on the label's data.
                        sb.AppendLine("GW135,25,72,32,ÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿþ\u001FÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÇÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿþ?ÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿø\u001FÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÇÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿþ?ÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿùÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÇÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿþ?ÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿùÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÇÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿþ?ÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿü?ÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÇÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿþ?ÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿþ\u007FÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÇÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿþ?ÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿþ\u007Fÿÿÿÿÿÿÿÿÿÿÿð\u007F\u008E\u001FÆ\u000Fþ\u001FÁü\u0007ü\u001Fÿÿ\u000Fÿÿ\u001Cp?Ç\u008E\u001FÆ\u000Fÿÿ\u000Fàøþ8à|pþ0\u007F\u001FÇð\u007Fÿ\u008E\u0007Æ\u000FãÇ\u001C\u000Føÿÿø\u007F\u008E\u0007ü?ü?Çñü\u007F\u0087ÿ\u001FÿñÀ\u001F\u0088\u0007Ä\u0007ø\u0007Àø\u0003ð\u0007ÿü\u0003ÿÿ\u001E \u001FÇ\u0088\u0007Ä\u0007ÿü\u0003àxþ<@<@> ?\u001FÇÀ\u001FÿÄ\u0003Ä\u0007ãÇ\u0088\u0007øÿÿà\u001FÄ\u0003ð\u000Fð\u000FÇñü~\u0001ÿ\u001Fÿñ\u0080\u000F\u0088\u0007À\u0003ð\u0003Àð\u0001à\u0003ÿø\u0001ÿÿ\u001E\u3100\u000FÇ\u0088\u0007À\u0003ÿø\u0001àxþ<\u3100\u001C@>\u3100\u001F\u001FÇ\u0080\u000FÿÀ\u0001À\u0003ãÇ\u0080\u0003ð\u007FÿÀ\u000FÀ\u0001à\u0007à\u0007Çñü|\u3100ÿ\u001Fÿñ\u008F\u0087\u0083ÃÁáááøáðãáÿððÿÿ\u001E\u000F\u008FÇ\u0083ÃÁáÿððüxþ<\u001F\u001C\u001E\u001E\u000F\u000F\u001FÇ\u008F\u0087ÿÁñÁáãÇ\u0083ãò\u007Fÿ\u0087\u0087ÁñÃÃÃÃÇñüxx\u007F\u001Fÿñ\u001FÇ\u0087ãÃñãñøãøÇñÿñøÿÿ\u001E\u001F\u008FÇ\u0087ãÃñÿñøüxþ<?\u001C?\u001E\u001F\u008F\u001FÇ\u001FÇÿÃñÃñãÇ\u0087ãò\u007Fÿ\u008FÇÃñ\u0087ãÇãÇñüxü\u007F\u001Fÿñÿã\u008FãÇøÇøøãÿÿøÿãü\u007Fÿ\u001E?\u008FÇ\u008FãÇøÿãü|xþ<\u007F\u001C\u007F\u001E?Ç\u001FÇÿãÿÇñÇøãÇ\u008Fãâ?ÿ\u001FãÇñ\u008Fñ\u008FñÇñüqþ?\u001Fÿñÿã\u008FãÇøÇøøáÿÿøÿãü\u007Fÿ\u001E?\u001FÇ\u008FãÇøÿãü|xþ<~<\u007F\u001E?Ç\u001FÇÿãÿÇãÇøãÇ\u008FÇç?ÿ\u001FãÇãÿñ\u008FñÇñüqþ?\u001Fÿñ\u3100\u0003\u008FãÇøÇøøð\u001FÀ\u3100ÿãü\u007Fÿ\u001E0\u001FÇ\u008FãÇøÿãü|xþ<`<\u007F\u001E?Ç\u001FÇ\u3100\u0003ÿÆ\u0003ÇøãÇ\u008C\u0007Ç\u001Fÿ\u001FãÆ\u0003ÿñ\u008FñÇñüqþ?\u001Fÿñ\u3100\u0003\u008FãÇøÇøøø\u0003À\u3100ÿãü\u007Fÿ\u001E\u3100\u007FÇ\u008FãÇøÿãü|xþ<\u3100ü\u007F\u001E?Ç\u001FÇ\u3100\u0003ÿÀ\u000FÇøãÇ\u0080\u001FÇ\u001Fÿ\u001FãÀ\u000Fÿñ\u008FñÇñüqþ?\u001Fÿñ\u001Fã\u008FãÇøÇøøÿ\u0001Çøÿãü\u007Fÿ\u001E\u0007ÿÇ\u008FãÇøÿãü|xþ<\u000Fü\u007F\u001E?Ç\u001FÇ\u001FãÿÀÿÇøãÇ\u0081ÿÏ\u009Fÿ\u001FãÀÿÿñ\u008FñÇñüqþ?\u001FÀ\u0001\u001Fã\u008FãÇøÇøøÿðÇøÿãü\u007Fÿ\u001E?ÿÇ\u008FãÇøÿãü|xþ<\u007Fü\u007F\u001E?Ç\u001FÇ\u001FãÿÇÿÇøãÇ\u008Fÿ\u008F\u008Fÿ\u001FãÇÿÿñ\u008FñÇñüqþ?\u001F\u3100\u0001\u008FÇ\u008FãÃñãñøÿøãñÿñøÿþ\u001E?\u008F\u0087\u008FãÃñÿñøüxü<\u007F\u001C\u007F\u001E\u001F\u008F\u001F\u0087\u008FÇÿÇñÃñãÇ\u008Fã\u008F\u008Fÿ\u008FÇÇñ\u008FãÇãÇáøxü~\u001E\u3100\u0001\u0087\u0087\u008FãÁáááøñøááÿððÿþ\u001E\u001F\u000F\u0087\u008FãÁáÿððüxx<>\u001C\u007F\u001E\u000F\u000F\u000F\u0007\u0087\u0087ÿÃáÁáãÇ\u0087Ã\u001FÇÿ\u0087\u0087Ãá\u0087ÃÃÃÃÀðxx~\u001E\u001FñÀ\u000F\u008FãÀ\u0001ð\u0003À0að\u0003ÿø\u0001ÿð\u001F\u3100\u001C\u0007\u008FãÀ\u0003ÿø\u0001à\u001C\u3100>\u3100<\u007F\u001E\u3100\u000F\u0080\u0007À\u000Fÿà\u0003À\u0003ãÇÀ\u0007\u001FÇÿÀ\u000Fà\u0003À\u0007à\u0007à\u0008\u3100|\u3100ð\u001C?ñà\u001F\u008FãÄ\u0003ø\u0007À8\u0001ø\u0007ÿü\u0003ÿá\u001F\u31008G\u008FãÄ\u0003ÿü\u0003à\u001C\u0002>\u3100|\u007F\u001E \u001F\u0080Gà\u001Fÿà\u0007Ä\u0003ãÇÀ\u000F\u001FÇÿà\u001Fà\u0007à\u000Fð\u000Fà\u0018\u0004~\u0001á\u001C\u007Fñð\u007F\u008FãÆ\u000Fü\u001FÀ>\u0007ü\u001Fÿþ\u000Fÿá\u001FÀøG\u008FãÆ\u000Fÿþ\u000Fà\u001F\u0006?\u0081ü\u007F\u001E0\u007FàÇð\u007Fÿø\u001FÆ\u000FãÇð>?ãÿð\u007Fø\u001Fø?ø?ø>\u001C\u007F\u0007á\u001C\u007FñÿÿÿÿÿÿÿÿøÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÇÿÿÿÿü\u007FÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÇÿÿÇÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿü\u007FñÿÿÿÿÿÿÿÿøÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÇÿÿÿÿü\u007FÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÇÿÿÇÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿü?ñÿÿÿÿÿÿÿÿøÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÇÿÿÿÿü\u007FÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÇÿÿÇÿÿÿÿÿÿÿøgÿÿÿÿÿÿÿÿÿÿþ\u001FñÿÿÿÿÿÿÿÿøÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÇÿÿÿÿü\u007FÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÇÿãÇÿÿÿÿÿÿÿð\u0007ÿÿÿÿÿÿÿÿÿÿþ\u3100\u0001ÿÿÿÿÿÿÿÿùÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÇÿÿÿÿüÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÇÿãÇÿÿÿÿÿÿÿð\u000Fÿÿÿÿÿÿÿÿÿÿÿ\u3100\u0001ÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÇÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÇÿãÇÿÿÿÿÿÿÿó\u000FÿÿÿÿÿÿÿÿÿÿÿÀ\u0001ÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿÿ");
                        // The bars and the readable digits come from separate commands: B draws
                        // the bars with its human-readable option off, and the A line writes the
                        // same code as text.
                        sb.AppendLine("B791,250,2,1,6,12,132,N,\"" + codBarras + "\"");
                        sb.AppendLine("A682,112,2,1,4,2,N,\"" + codBarras + "\"");
                        // Backslashes and double quotes in the description are escaped, so they
                        // do not end the quoted field early.
                        sb.AppendLine("A769,881,2,5,1,2,N,\"" + Util.TextoEntreAspas(descricao) + "\"");
                        // An empty second or third line still sends an A command with an empty
                        // quoted field.
                        sb.AppendLine("A590,742,2,5,1,2,N,\"" + Util.TextoEntreAspas(descricao2) + "\"");
                        sb.AppendLine("A590,603,2,5,1,2,N,\"" + Util.TextoEntreAspas(descricao3) + "\"");
                        sb.AppendLine("A746,421,2,5,2,2,N,\"" + valor + "\"");
                        // P1 prints one copy of the buffered label, and the closing xpml tags end
                        // the page and the document before the job is sent.
                        sb.AppendLine("P1");
                        sb.AppendLine("<xpml></page></xpml><xpml><end/></xpml>");
                        Util.EnviarStringParaImpressora(Properties.Settings.Default.etiquetaImpressora, sb.ToString());
                    }
                    catch (Exception ex)
                    {
                        // Only this copy is lost; the loop goes on with the next copy and the next
                        // item.
                        Serilog.Log.Error(ex, ex.Message);
                    }
                }
            }
        }
    }
}
