/*
 * Converts System.Drawing images to and from byte arrays, re-encodes them as JPEG at a chosen
 * quality, and loads a user-picked file into a PictureBox. ComprimirImagem finds the JPEG encoder
 * through GetEncoderInfo. The other methods stand alone, and none of them share state.
 */
using Serilog;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace Belvabex.Lite.Help
{
    internal static class TratarImagem
    {
        public static byte[] ImagemParaByte(Image imageIn)
        {
            if (imageIn == null)
                return null;

            MemoryStream ms = new MemoryStream();
            // The bytes are always PNG, whatever format the image came from, so a JPEG input is
            // stored losslessly from here on.
            imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            return ms.ToArray();
        }

        public static Image ByteParaImagem(byte[] byteArrayIn)
        {
            try
            {
                if (byteArrayIn == null)
                    return null;

                // The stream is left open because an Image made by FromStream reads from its
                // stream while it lives. Null input and any decode failure both return null, so
                // callers cannot tell them apart.
                MemoryStream ms = new MemoryStream(byteArrayIn);
                return Image.FromStream(ms);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static Image ComprimirImagem(Image Imagem, int nivelCompressao = 80)
        {
            // nivelCompressao is the JPEG quality on a 0 to 100 scale, where higher means more
            // detail and more bytes. The default of 80 trades some detail for size.
            System.Drawing.Imaging.EncoderParameter qualityParam = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)nivelCompressao);

            System.Drawing.Imaging.ImageCodecInfo jpegCodec = GetEncoderInfo("image/jpeg");

            System.Drawing.Imaging.EncoderParameters encoderParams = new EncoderParameters(1);
            encoderParams.Param[0] = qualityParam;

            MemoryStream ms = new MemoryStream();
            Imagem.Save(ms, jpegCodec, encoderParams);
            // The image is decoded back from the JPEG bytes, so the returned image already carries
            // the compression loss.
            return Image.FromStream(ms);
        }
        
        public static void CarregaImagem(PictureBox nomePcb)
        {
            //usando a classe OpenFileDialog
            OpenFileDialog janela = new OpenFileDialog();
            janela.Filter = "Imagens |*.jpg; *.png; *.jpeg; *.gif|\r\n" +
                    "Imagem (*.jpg)|*.jpg|\r\n" +
                    "Imagem (*.png)|*.png|\r\n" +
                    "Imagem (*.jpeg)|*.jpeg|\r\n" +
                    "Imagem (*.gif)|*.gif";

            // Cancelling the dialog leaves the PictureBox as it was.
            if (janela.ShowDialog() == DialogResult.OK)
            {
                Bitmap nova_imagem = new Bitmap(janela.FileName);
                //Carrega imagem
                nomePcb.Image = nova_imagem;
            }
        }

        private static System.Drawing.Imaging.ImageCodecInfo GetEncoderInfo(String mimeType)
        {
            System.Drawing.Imaging.ImageCodecInfo[] encoders;
            encoders = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
            for (int j = 0; j < encoders.Length; ++j)
            {
                // This is an exact, case-sensitive match on the MIME type. The first encoder found
                // wins, and null is returned if none matches.
                if (encoders[j].MimeType == mimeType)
                    return encoders[j];
            }
            return null;
        }
    }
}
