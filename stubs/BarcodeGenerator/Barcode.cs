// Stand-in for br.com.arcnet.barcodegenerator's Barcode: the image of a CODE128 or EAN-13 code, drawn by ZXing.Net.
using System.Drawing;
using ZXing;
using ZXing.Common;

namespace br.com.arcnet.barcodegenerator
{
    public enum TypeBarcode { CODE128, EAN13, EAN_13 }

    public class Barcode
    {
        public Barcode(string text, TypeBarcode type) { }

        public Image Encode(TypeBarcode type, string text, int width, int height)
        {
            var writer = new BarcodeWriter
            {
                Format = type == TypeBarcode.CODE128 ? BarcodeFormat.CODE_128 : BarcodeFormat.EAN_13,
                Options = new EncodingOptions { Width = width, Height = height, Margin = 0, PureBarcode = true }
            };
            return writer.Write(text);
        }
    }
}
