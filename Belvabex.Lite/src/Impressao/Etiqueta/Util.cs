/*
 * Sends command text to a Windows printer through the spooler and prepares content for label
 * commands. EnviarStringParaImpressora copies the text into unmanaged ANSI memory, hands the
 * pointer to SendBytesToPrinter, and frees it afterwards. SendBytesToPrinter opens the printer, a
 * RAW document and a page, writes the bytes, and then ends and closes these in reverse order.
 * Other helpers turn a bitmap into a one-bit-per-pixel "GW" graphic command, rotate a bitmap onto
 * a white canvas, escape quoted fields, build scale barcodes from the ConfigBalanca settings, and
 * render Code 128 images.
 */
using br.com.arcnet.barcodegenerator;
using Belvabex.Data.Enuns;
using static Belvabex.Lite.Help.Dados;
using Serilog;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Image = System.Drawing.Image;

namespace Belvabex.Lite.Impressao.Etiqueta
{
    public static class Util
    {
        #region ENVIAR STRING OU ARRAY BYTES PARA IMPRIMIR

        /// <summary>
        /// Sequential layout so the marshaller passes the three ANSI string pointers in the order
        /// the spooler expects for a level 1 document info. StartDocPrinter is called with level 1.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class DOCINFOA
        {
            [MarshalAs(UnmanagedType.LPStr)]
            public string pDocName;
            [MarshalAs(UnmanagedType.LPStr)]
            public string pOutputFile;
            [MarshalAs(UnmanagedType.LPStr)]
            public string pDataType;
        }

        /// <summary>
        /// SetLastError on these imports lets Marshal.GetLastWin32Error read the failure code after
        /// a false return.
        /// </summary>
        [DllImport("winspool.Drv", EntryPoint = "OpenPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool OpenPrinter([MarshalAs(UnmanagedType.LPStr)] string szPrinter, out IntPtr hPrinter, IntPtr pd);

        [DllImport("winspool.Drv", EntryPoint = "ClosePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool ClosePrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", EntryPoint = "StartDocPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool StartDocPrinter(IntPtr hPrinter, Int32 level, [In, MarshalAs(UnmanagedType.LPStruct)] DOCINFOA di);

        [DllImport("winspool.Drv", EntryPoint = "EndDocPrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool EndDocPrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", EntryPoint = "StartPagePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool StartPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", EntryPoint = "EndPagePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool EndPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", EntryPoint = "WritePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool WritePrinter(IntPtr hPrinter, IntPtr pBytes, Int32 dwCount, out Int32 dwWritten);

        public static bool EnviarStringParaImpressora(string NomeImpressora, string ComandoImpressora)
        {
            // The byte count is (Length + 1) times SystemMaxDBCSCharSize: a 10-character command
            // on a system where that size is 1 gives 11. A null command throws on Length before
            // any memory is allocated.
            Int32 iLenght;
            IntPtr pBytes;

            //converte String em Bytes
            iLenght = (ComandoImpressora.Length + 1) * Marshal.SystemMaxDBCSCharSize;
            // StringToCoTaskMemAnsi allocates unmanaged memory in the system ANSI code page. It
            // stays valid until FreeCoTaskMem below, so the spooler can read it during
            // WritePrinter.
            pBytes = Marshal.StringToCoTaskMemAnsi(ComandoImpressora);

            //envia os Bytes para a impressora
            _ = SendBytesToPrinter(NomeImpressora, pBytes, iLenght);
            Marshal.FreeCoTaskMem(pBytes);

            // The value returned here does not depend on whether the write worked, because the
            // result of SendBytesToPrinter is discarded.
            return true;
        }

        /// <summary>
        /// Each stage runs only if the one before it succeeded. Every stage that was opened is
        /// closed on the way out, so a failed write still ends the page and document and closes the
        /// handle. dwCount bytes are read from pBytes.
        /// </summary>
        public static bool SendBytesToPrinter(string szPrinterName, IntPtr pBytes, Int32 dwCount)
        {
            Int32 dwError = 0, dwWritten = 0;
            IntPtr hPrinter = new(0);
            DOCINFOA di = new();
            bool bSuccess = false;

            di.pDocName = "Labels";
            // RAW makes the spooler pass the bytes to the device unchanged, so the printer
            // receives the command language as written.
            di.pDataType = "RAW";

            //Abre a impressora
            if (OpenPrinter(szPrinterName.Normalize(), out hPrinter, IntPtr.Zero))
            {
                //Inicia Documento
                if (StartDocPrinter(hPrinter, 1, di))
                {
                    //Inicia página
                    if (StartPagePrinter(hPrinter))
                    {
                        //Escreve Bytes
                        bSuccess = WritePrinter(hPrinter, pBytes, dwCount, out dwWritten);

                        // Called whether or not WritePrinter succeeded, so the page is ended
                        // before the document.
                        EndPagePrinter(hPrinter);
                    }
                    EndDocPrinter(hPrinter);
                }
                ClosePrinter(hPrinter);
            }
            if (bSuccess == false)
                dwError = Marshal.GetLastWin32Error();

            // True only when WritePrinter reported success. A failure to open the printer, start
            // the document or start the page leaves it false.
            return bSuccess;
        }

        #endregion

        #region IMPRIMIR IMAGEM ESTILO LIST CONTROLLER

        //Imprimindo imagens no estilo ListController
        public static string SendImageToPrinter(int top, int left, Bitmap bitmap)
        {
            // Output is the header "GW top,left,stride,height," followed by height rows of stride
            // bytes, one bit per pixel. The bytes are returned as a string.
            using (var ms = new MemoryStream())

            using (var writer = new BinaryWriter(ms, Encoding.ASCII))
            {
                // Bytes per row, with the width rounded up to whole bytes. For example, 100 pixels
                // gives 13 bytes (104 bits), and the last 4 bits of each row are padding.
                int stride = (int)Math.Ceiling((double)bitmap.Width / 8);

                writer.Write(Encoding.ASCII.GetBytes(string.Format("GW{0},{1},{2},{3},", top, left, stride, bitmap.Height)));

                int width = stride * 8;

                for (int y = 0; y < bitmap.Height; y++)
                {
                    for (int x = 0; x < width; x += 8)
                    {
                        byte b = 0;

                        for (int z = 0; z < 8; z++)
                        {
                            // Padding bits past the bitmap width stay 1. In this encoding 1 is
                            // white and 0 is black, so the padding prints as white.
                            int pixel = 1;//1 BRANCO
                            if (x + z < bitmap.Width)
                            {
                                var c = bitmap.GetPixel(x + z, y);
                                // Weighted luminance above 127 is white. Pure red (255,0,0) gives
                                // 0.3 × 255 = 76, so it prints black.
                                pixel = (int)((c.R * 0.3) + (c.G * 0.59) + (c.B * 0.11)) > 127 ? 1 : 0;
                            }
                            // The leftmost of the eight pixels lands in the most significant bit:
                            // z = 0 shifts by 7.
                            b |= (byte)(pixel << (7 - z));
                        }
                        writer.Write(b);
                    }
                }
                writer.Write("\n");//para imprimir na zebrão importante incluir o \n

                writer.Flush();

                ms.Position = 0;

                // Code page 1252 maps each byte to one character, so the string has as many
                // characters as the stream has bytes.
                return Encoding.GetEncoding(1252).GetString(ms.ToArray());
            }
        }

        /// <summary>
        /// Angles above 180 after the modulo are moved to their negative equivalent, so 270 becomes
        /// -90. The sign is kept by %, so -370 becomes -10.
        /// </summary>
        public static Bitmap RotateImg(Bitmap bmp, float angle)
        {
            angle %= 360f;
            if (angle > 180.0)
                angle -= 360f;

            float seno = (float)Math.Abs(Math.Sin((double)angle * Math.PI / 180.0));
            float cosseno = (float)Math.Abs(Math.Cos((double)angle * Math.PI / 180.0));

            // This is the bounding box of the rotated rectangle. A 200x100 bitmap at 90° has sine
            // 1 and cosine near 0, which gives a 100 by 200 canvas.
            float width = (float)((double)cosseno * bmp.Width + (double)seno * bmp.Height);
            float height = (float)((double)seno * bmp.Width + (double)cosseno * bmp.Height);

            float x = 0.0f, y = 0.0f;
            // The offset moves the rotated image back inside the canvas. At 90° the 200x100 bitmap
            // spans x from -100 to 0 after rotation, and x = sine × 100 = 100 shifts it into
            // 0..100.
            if ((double)angle > 0.0)
            {
                if ((double)angle <= 90.0)
                    x = seno * bmp.Height;
                else
                {
                    x = width;
                    y = height - seno * bmp.Width;
                }
            }
            else if ((double)angle >= -90.0)
                y = seno * bmp.Width;
            else
            {
                x = width - seno * bmp.Height;
                y = height;
            }

            // Casting to int drops any fractional pixel of the computed size.
            Bitmap adjustedImage = new Bitmap((int)width, (int)height);
            Graphics graphics = Graphics.FromImage(adjustedImage);
            // White background, so the corners the rotated image does not cover come out white
            // when converted by SendImageToPrinter.
            graphics.Clear(Color.White);
            graphics.TranslateTransform(x, y);
            graphics.RotateTransform(angle);
            graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
            graphics.DrawImageUnscaled(bmp, 0, 0);
            // The input bitmap is not disposed. The caller owns both the input and the returned
            // bitmap.
            graphics.Dispose();

            return adjustedImage;
        }

        #endregion

        /// <summary>
        /// A text for a quoted field of an EPL or PPLA command: backslashes and double quotes escaped
        /// with a backslash, so a quote in the text does not close the field.
        /// </summary>
        public static string TextoEntreAspas(string texto)
        {
            // Returns null for null input. Backslashes are doubled before quotes are escaped, so
            // the backslash added for a quote is not doubled again: a"b becomes a\"b.
            return texto?.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }

        /// <summary>
        /// Non-scale products return the barcode, or the code, padded to 13 digits when numeric and
        /// as it is otherwise. Scale products return "2" + a 6-digit product field + a 6-digit
        /// weight or price field.
        /// </summary>
        public static string BarrasBalanca(Belvabex.Data.Models.Etiqueta etiqueta)
        {
            string retorno = etiqueta.CodigoBarras;

            // The product code is used when CodigoBarras is null or empty.
            if (string.IsNullOrEmpty(retorno))
                retorno = etiqueta.Codigo.ToString();

            // A numeric value is zero-padded to 13 digits, so "789" becomes "0000000000789". A
            // longer number keeps all its digits, and a non-numeric value is left as is.
            string idProduto = long.TryParse(retorno, out long codigo) ? string.Format("{0:0000000000000}", codigo) : retorno;

            if (etiqueta.Produto.Balanca)
            {
                // The product number comes from Produto.Codigo by default.
                // ConfigBalanca.TipoCodigoBalanca can switch it to CodigoBalanca or Barras, and a
                // null there becomes an empty string.
                string iProduto = $"{etiqueta.Produto.Codigo}";

                if (ConfigBalanca.TipoCodigoBalanca == TipoCodigoBalanca.CodBalanca)
                {
                    iProduto = etiqueta.Produto.CodigoBalanca ?? "";
                }
                else if (ConfigBalanca.TipoCodigoBalanca == TipoCodigoBalanca.Barras)
                {
                    iProduto = etiqueta.Produto.Barras ?? "";
                }

                // A failed parse (empty, non-numeric or out of int range) leaves 0, so the product
                // field becomes zeros.
                _ = int.TryParse(iProduto, out int iProdutoInt);

                string campoProduto = "000000";
                // The number is padded to DigitosCodigo digits, then zeros are added on the right
                // up to six. For example, 42 with 4 digits gives "0042" + "00" = "004200". A
                // number with more digits than configured is not cut. Values outside 1 to 6 keep
                // "000000".
                switch (ConfigBalanca.DigitosCodigo)
                {
                    case 1:
                        campoProduto = $"{iProdutoInt:0}" + "00000";
                        break;
                    case 2:
                        campoProduto = $"{iProdutoInt:00}" + "0000";
                        break;
                    case 3:
                        campoProduto = $"{iProdutoInt:000}" + "000";
                        break;
                    case 4:
                        campoProduto = $"{iProdutoInt:0000}" + "00";
                        break;
                    case 5:
                        campoProduto = $"{iProdutoInt:00000}" + "0";
                        break;
                    case 6:
                        campoProduto = $"{iProdutoInt:000000}";
                        break;
                }

                decimal iPeso = 0;

                // With Peso the field carries the quantity as a weight. Otherwise it carries the
                // quantity times Preco1 as a price.
                if (ConfigBalanca.Peso)
                {
                    iPeso = etiqueta.Quantidade;
                }
                else
                {
                    iPeso = etiqueta.Quantidade * etiqueta.Produto.Preco1;
                }

                string campoPesoPreco = "000000";
                // For example, 1.25 with 3 decimals formats as "1,250", and removing the comma
                // gives 1250. Both a comma and a point are removed, whatever the current culture.
                switch (ConfigBalanca.Decimais)
                {
                    case 1:
                        campoPesoPreco = $"{iPeso:0.0}";
                        break;
                    case 2:
                        campoPesoPreco = $"{iPeso:0.00}";
                        break;
                    case 3:
                        campoPesoPreco = $"{iPeso:0.000}";
                        break;
                    case 4:
                        campoPesoPreco = $"{iPeso:0.0000}";
                        break;
                    case 5:
                        campoPesoPreco = $"{iPeso:0.00000}";
                        break;
                    case 6:
                        campoPesoPreco = $"{iPeso:0.000000}";
                        break;
                }
                campoPesoPreco = campoPesoPreco.Replace(",", "").Replace(".", "");

                string pesoPrecoFormat = "000000";
                // For example, with 2 decimals 12.5 becomes "1250", and with 5 digits it becomes
                // "01250" + "0" = "012500". When Decimais is outside 1 to 6 the field stays
                // "000000" and parses to 0.
                switch (ConfigBalanca.DigitosPesoPreco)
                {
                    case 1:
                        pesoPrecoFormat = $"{int.Parse(campoPesoPreco):0}" + "00000";
                        break;
                    case 2:
                        pesoPrecoFormat = $"{int.Parse(campoPesoPreco):00}" + "0000";
                        break;
                    case 3:
                        pesoPrecoFormat = $"{int.Parse(campoPesoPreco):000}" + "000";
                        break;
                    case 4:
                        pesoPrecoFormat = $"{int.Parse(campoPesoPreco):0000}" + "00";
                        break;
                    case 5:
                        pesoPrecoFormat = $"{int.Parse(campoPesoPreco):00000}" + "0";
                        break;
                    case 6:
                        pesoPrecoFormat = $"{int.Parse(campoPesoPreco):000000}";
                        break;
                }

                // With six-character fields the result is 13 characters: "2", then the product
                // field, then the weight or price field.
                idProduto = "2" + campoProduto + pesoPrecoFormat.Replace(",", "");
            }

            return idProduto;
        }

        #region CODIGO BARRAS

        /// <summary>
        /// Renders the text as a Code 128 image of the given width and height. Any exception is
        /// logged and null is returned, so callers must handle null.
        /// </summary>
        public static Image Barras(string codigo, int largura, int altura)
        {
            try
            {
                var barras = new Barcode(codigo, TypeBarcode.CODE128);

                return barras.Encode(TypeBarcode.CODE128, codigo, largura, altura); // Gera o código de barras
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
            }

            return null;
        }

        #endregion

    }
}
