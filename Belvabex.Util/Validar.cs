namespace Belvabex.Util
{
    /// <summary>Check digits of Brazilian documents. Masked input is accepted ("123.456.789-09").</summary>
    public static class Validar
    {
        public static bool Cpf(string cpf) => Documento(cpf, 11, new[] { 10, 9, 8, 7, 6, 5, 4, 3, 2 });

        public static bool Cnpj(string cnpj) => Documento(cnpj, 14, new[] { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 });

        // Both digits are mod 11 over the weights (the second digit's weights start one higher); a remainder
        // below 2 gives 0. A number of one repeated digit passes the sums but is no document.
        private static bool Documento(string texto, int tamanho, int[] pesos)
        {
            var numero = Util.LimparMascara(texto);
            if (numero.Length != tamanho || !numero.All(char.IsDigit) || numero.Distinct().Count() == 1) return false;
            for (int d = 0; d < 2; d++)
            {
                int soma = 0, n = tamanho - 2 + d;
                for (int i = 0; i < n; i++)
                    soma += (numero[i] - '0') * (i == 0 && d == 1 ? pesos[0] + 1 : pesos[i - d]);
                int resto = soma % 11;
                if (numero[n] - '0' != (resto < 2 ? 0 : 11 - resto)) return false;
            }
            return true;
        }
    }
}
