using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Belvabex.Util
{
    public static class Util
    {
        // One key and IV for every install: the same text always gives the same cipher, which the programs
        // rely on (a typed password is encrypted and compared with the stored one in a query) and stored
        // values (settings, user passwords, licence files) stay readable by every program of the suite.
        private static readonly byte[] chave, vetor;

        static Util()
        {
            using var derivada = new Rfc2898DeriveBytes("Belvabex.Util", Encoding.UTF8.GetBytes("Belvabex-Sistemas"), 1000);
            chave = derivada.GetBytes(32);
            vetor = derivada.GetBytes(16);
        }

        /// <summary>AES-256 of the UTF-8 text, as Base64. Null or empty gives an empty string.</summary>
        public static string Criptografar(string texto)
        {
            if (string.IsNullOrEmpty(texto)) return "";
            using var aes = Aes.Create();
            using var cripto = aes.CreateEncryptor(chave, vetor);
            var dados = Encoding.UTF8.GetBytes(texto);
            return Convert.ToBase64String(cripto.TransformFinalBlock(dados, 0, dados.Length));
        }

        /// <summary>The reverse of Criptografar. Null or empty gives an empty string.</summary>
        public static string DeCriptografar(string texto)
        {
            if (string.IsNullOrEmpty(texto)) return "";
            using var aes = Aes.Create();
            using var cripto = aes.CreateDecryptor(chave, vetor);
            var dados = Convert.FromBase64String(texto);
            return Encoding.UTF8.GetString(cripto.TransformFinalBlock(dados, 0, dados.Length));
        }

        /// <summary>"Razão Ação" becomes "Razao Acao". Null gives an empty string, so callers can chain.</summary>
        public static string RemoverAcentos(string texto)
        {
            var sb = new StringBuilder();
            foreach (var c in (texto ?? "").Normalize(NormalizationForm.FormD))
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                    sb.Append(c);
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }

        /// <summary>
        /// Keeps letters and digits only: "12.345.678/0001-90" gives "12345678000190", "(11) 9876-5432" gives
        /// "1198765432", an empty mask "___.___" gives "" and "RAZAO SOCIAL" gives "RAZAOSOCIAL".
        /// </summary>
        public static string LimparMascara(string texto) => new string((texto ?? "").Where(char.IsLetterOrDigit).ToArray());

        private static readonly Dictionary<string, int> ufs = new()
        {
            ["RO"] = 11, ["AC"] = 12, ["AM"] = 13, ["RR"] = 14, ["PA"] = 15, ["AP"] = 16, ["TO"] = 17,
            ["MA"] = 21, ["PI"] = 22, ["CE"] = 23, ["RN"] = 24, ["PB"] = 25, ["PE"] = 26, ["AL"] = 27, ["SE"] = 28, ["BA"] = 29,
            ["MG"] = 31, ["ES"] = 32, ["RJ"] = 33, ["SP"] = 35, ["PR"] = 41, ["SC"] = 42, ["RS"] = 43,
            ["MS"] = 50, ["MT"] = 51, ["GO"] = 52, ["DF"] = 53,
        };

        /// <summary>IBGE code of a state ("SP" gives 35), as the fiscal documents want it; 0 for an unknown one.</summary>
        public static int CodigoUf(string uf) => ufs.TryGetValue((uf ?? "").Trim().ToUpperInvariant(), out var codigo) ? codigo : 0;

        /// <summary>1536 gives "1,5 KB" (current culture), 0 gives "0 B".</summary>
        public static string FormatFileSize(long bytes)
        {
            string[] unidades = { "B", "KB", "MB", "GB", "TB" };
            double tamanho = bytes;
            int i = 0;
            while (tamanho >= 1024 && i < unidades.Length - 1)
            {
                tamanho /= 1024;
                i++;
            }
            return $"{tamanho:0.##} {unidades[i]}";
        }
    }
}
