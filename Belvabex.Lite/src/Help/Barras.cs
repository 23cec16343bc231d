/*
 * Renders a numeric code as an EAN-13 barcode, either as an Image or as bytes through
 * TratarImagem.ImagemParaByte. Both methods log any failure and return null instead of throwing.
 */
using br.com.arcnet.barcodegenerator;
using Serilog;

namespace Belvabex.Lite.Help
{
    public static class Barras
    {
        public static Image? Gerar(long codigo, int largura = 200, int altura = 20)
        {
            try
            {
                // Left-pads with zeros to 13 digits, for example 789 becomes "0000000000789";
                // longer numbers are not shortened.
                var barra = string.Format("{0:0000000000000}", codigo);
                Barcode barcode = new(barra, TypeBarcode.EAN13);
                return barcode.Encode(TypeBarcode.EAN13, barra, largura, altura);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return null;
            }
        }
        public static byte[]? GerarByte(long codigo, int largura = 200, int altura = 20)
        {
            try
            {
                var barra = string.Format("{0:0000000000000}", codigo);
                Barcode barcode = new(barra, TypeBarcode.EAN13);
                var imagem = barcode.Encode(TypeBarcode.EAN13, barra, largura, altura);
                return TratarImagem.ImagemParaByte(imagem);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return null;
            }
        }
    }
}
