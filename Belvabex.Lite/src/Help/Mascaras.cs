namespace Belvabex.Lite.Help
{
    /// <summary>
    /// Brazilian masks of documents and phones, from the digits of the value. With rotulo the text starts with
    /// its label ("CNPJ: ", "Cel: "), as the receipts print it on its own line. A value of another length is
    /// given back as it came.
    /// </summary>
    public static class Mascaras
    {
        public static string CpfCnpj(string valor, bool rotulo = false)
        {
            var d = Digitos(valor);
            if (d.Length == 11)
                return (rotulo ? "CPF: " : "") + Convert.ToUInt64(d).ToString(@"000\.000\.000\-00");
            if (d.Length == 14)
                return (rotulo ? "CNPJ: " : "") + Convert.ToUInt64(d).ToString(@"00\.000\.000\/0000\-00");
            return valor ?? "";
        }

        public static string CelularTelefone(string valor, bool rotulo = false)
        {
            var d = Digitos(valor);
            if (d.Length == 11)
                return (rotulo ? "Cel: " : "") + Convert.ToUInt64(d).ToString(@"\(00\) 00000\-0000");
            if (d.Length == 10)
                return (rotulo ? "Tel: " : "") + Convert.ToUInt64(d).ToString(@"\(00\) 0000\-0000");
            return valor ?? "";
        }

        private static string Digitos(string valor) => new string((valor ?? "").Where(char.IsDigit).ToArray());
    }
}
