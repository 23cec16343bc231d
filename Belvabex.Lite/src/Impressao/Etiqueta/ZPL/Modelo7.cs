/*
 * Prints product labels in ZPL, three labels across per printed row, one command string per row
 * sent through Util.EnviarStringParaImpressora to the printer in
 * Settings.Default.etiquetaImpressora. Each entry's Etiquetas sets how many labels are printed,
 * with price, a description split over two lines, and a Code 128 barcode of the product code. The
 * print temperature from the settings is capped at 15 and placed after ~SD in the setup block that
 * starts each row's command.
 */
using Belvabex.Data.Models;
using Belvabex.Lite.Properties;
using System.Collections.Generic;
using System.Text;

namespace Belvabex.Lite.Impressao.Etiqueta.ZPL
{
    public class Modelo7
    {
        public static void Imprimir(List<Data.Models.Etiqueta> etiquetas)
        {

            int temperatura = Settings.Default.etiquetaTemperatura;
            if (temperatura > 15) temperatura = 15;


            foreach (Data.Models.Etiqueta etiqueta in etiquetas)
            {
                int i = 0;
                int codigoProduto = etiqueta.Codigo;

                string descricao = etiqueta.Descricao;
                string preco = etiqueta.Produto.Preco1.ToString("0.00");
                string desc1 = "";
                string desc2 = "";

                preco = string.Format("{0:0.00}", decimal.Parse(preco));

                // Descriptions over 20 characters are split. A 30-character description gives its
                // first 20 characters on one line and the remaining 10, trimmed, on the second.
                // The second line has no length limit.
                if (descricao.Length > 20)
                {
                    desc1 = descricao.Substring(0, 20);
                    desc2 = descricao.Substring(20).Trim();
                }
                else
                    desc1 = descricao;

                // Each double quote becomes two single quotes.
                desc1 = desc1.Replace("\"", "''");
                desc2 = desc2.Replace("\"", "''");

                // Each pass fills three column slots, so Etiquetas = 5 gives two passes with the
                // sixth slot left empty. With Etiquetas = 0 the j == 0 test still runs one pass,
                // which sends a command with no label fields. A negative count runs no pass.
                for (var j = 0; (j == 0 && etiqueta.Etiquetas >= 0) || i < etiqueta.Etiquetas; j++)
                {
                    // Each pass builds a setup block, then one ^XA...^XZ format holding up to
                    // three labels, ended by ^PQ1 for one copy.
                    StringBuilder command = new();

                    //inicio
                    command.AppendLine(@"" + (char)16 + "CT~~CD,~CC^~CT~");
                    command.AppendLine("^XA~TA000~JSN^LT0^MNW^MTT^PON^PMN^LH0,0^JMA^PR2,2~SD"
                        + temperatura.ToString() + "^JUS^LRN^CI0^XZ");
                    command.AppendLine("^XA");
                    command.AppendLine("^MMT");
                    command.AppendLine("^PW831");
                    command.AppendLine("^LL0200");
                    command.AppendLine("^LS0");

                    //para repetir a etiqueta conforme for solicitado
                    for (int l = 1; l <= 3; l++)
                    {
                        // Only slots below Etiquetas get fields, so the last row may have empty
                        // columns on the right.
                        if (i < etiqueta.Etiquetas)
                        {
                            if (l == 1)
                            {
                                command.AppendLine("^FT726,98^A0I,25,24^FB43,1,0,R^FH\\^FD" + preco + "^FS");
                                command.AppendLine("^FT788,98^A0I,25,24^FH\\^FDVA^FS");
                                command.AppendLine("^FT788,129^A0I,25,24^FH\\^FD" + desc2 + "^FS");
                                command.AppendLine("^FT787,154^A0I,25,24^FH\\^FD" + desc1 + "^FS");
                                command.AppendLine("^BY2,3,50^FT789,39^BCI,,Y,N");
                                // In a ZPL Code 128 field, ">:" selects subset B before the digits
                                // of the code.
                                command.AppendLine("^FD>:" + codigoProduto.ToString() + "^FS");
                            }

                            else if (l == 2)
                            {
                                command.AppendLine("^FT454,98^A0I,25,24^FB43,1,0,R^FH\\^FD" + preco + "^FS");
                                command.AppendLine("^FT516,98^A0I,25,24^FH\\^FDVA^FS");
                                command.AppendLine("^FT516,129^A0I,25,24^FH\\^FD" + desc2 + "^FS");
                                command.AppendLine("^FT515,154^A0I,25,24^FH\\^FD" + desc1 + "^FS");
                                command.AppendLine("^BY2,3,50^FT517,39^BCI,,Y,N");
                                command.AppendLine("^FD>:" + codigoProduto.ToString() + "^FS");
                            }

                            else if (l == 3)
                            {
                                command.AppendLine("^FT183,98^A0I,25,24^FB43,1,0,R^FH\\^FD" + preco + "^FS");
                                command.AppendLine("^FT245,98^A0I,25,24^FH\\^FDVA^FS");
                                command.AppendLine("^FT245,129^A0I,25,24^FH\\^FD" + desc2 + "^FS");
                                command.AppendLine("^FT244,154^A0I,25,24^FH\\^FD" + desc1 + "^FS");
                                command.AppendLine("^BY2,3,50^FT246,39^BCI,,Y,N");
                                command.AppendLine("^FD>:" + codigoProduto.ToString() + "^FS");
                            }
                            j++;
                        }
                        // The slot counter advances for every column, including empty ones. This
                        // stops the outer loop once Etiquetas slots have been used.
                        i++;
                    }
                    //fim
                    command.AppendLine("^PQ1,0,1,Y^XZ");

                    string comandos = command.ToString();

                    //Envia comando zpl para impressora
                    Util.EnviarStringParaImpressora(Settings.Default.etiquetaImpressora, comandos);
                }
            }
        }
    }
}
