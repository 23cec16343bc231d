using System.IO.Ports;
using Belvabex.Lite.Properties;
using Serilog;

namespace Belvabex.Lite.Help.Balanca
{
    /// <summary>The checkout scale (Settings.balancaCheckout): the weight read from its serial port.</summary>
    public static class Util
    {
        /// <summary>
        /// Asks the scale for the weight (ENQ) on the port of Settings.balancaPorta and reads the kilograms it answers
        /// (digits, with or without a decimal point; without one the last three digits are grams). 0 when nothing is
        /// read; tentativas more reads are tried after a failed one.
        /// </summary>
        public static decimal LerPeso(int tentativas)
        {
            for (int i = 0; i <= tentativas; i++)
            {
                try
                {
                    using var porta = new SerialPort(Settings.Default.balancaPorta, 9600, Parity.None, 8, StopBits.One) { ReadTimeout = 2000, WriteTimeout = 2000 };
                    porta.Open();
                    porta.Write(new byte[] { 0x05 }, 0, 1);
                    var resposta = porta.ReadTo("\u0003");
                    var texto = new string(resposta.Where(c => char.IsDigit(c) || c == '.' || c == ',').ToArray()).Replace(',', '.');
                    if (decimal.TryParse(texto, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal peso))
                        return texto.Contains(".") ? peso : peso / 1000;
                }
                catch (Exception ex)
                {
                    Log.Error(ex, ex.Message);
                }
            }
            return 0;
        }
    }
}
