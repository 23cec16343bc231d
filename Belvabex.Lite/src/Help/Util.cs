using System.Diagnostics;
using System.Text;

namespace Belvabex.Lite.Help
{
    /// <summary>
    /// General helpers of the screens: the encryption pair, the program's version and its validity, masks of
    /// typed values and small control helpers.
    /// </summary>
    public static partial class Util
    {
        /// <summary>Days a version stays valid from the day it was built.</summary>
        public const int DiasValidade = 180;

        /// <summary>
        /// Stored passwords, bancoPass and the licence file go through the vendor library's pair, so every
        /// program of the suite reads what another wrote.
        /// </summary>
        public static string Criptografar(string texto) => global::Belvabex.Util.Util.Criptografar(texto);

        public static string DeCriptografar(string texto) => global::Belvabex.Util.Util.DeCriptografar(texto);

        /// <summary>"v" and the assembly version, e.g. "v1.0.9478.21600"; the updater reads it without the "v".</summary>
        public static string Versao() => "v" + typeof(Util).Assembly.GetName().Version;

        /// <summary>
        /// The version is "1.0.*": its third part is the day of the build, counted in days from 1 Jan 2000.
        /// A version is valid DiasValidade days from that day.
        /// </summary>
        public static DateTime VersaoValidade() => new DateTime(2000, 1, 1).AddDays(typeof(Util).Assembly.GetName().Version.Build + DiasValidade);

        public static string LimparMascara(this string texto) => global::Belvabex.Util.Util.LimparMascara(texto);

        /// <summary>
        /// Money mask while typing: only the digits count, the last two are the decimals ("1234" shows
        /// "12,34" in pt-BR), and the caret goes to the end.
        /// </summary>
        public static void DuasDecimais(ref TextBox txt) => Decimais(txt, 2);

        public static void TresDecimais(ref TextBox txt) => Decimais(txt, 3);

        public static void QuatroDecimais(ref TextBox txt) => Decimais(txt, 4);

        private static void Decimais(TextBox txt, int casas)
        {
            var digitos = new string(txt.Text.Where(char.IsDigit).ToArray());
            var valor = decimal.Parse(digitos.Length == 0 ? "0" : digitos) / (decimal)Math.Pow(10, casas);
            var texto = valor.ToString("N" + casas);
            if (txt.Text != texto)
            {
                txt.Text = texto;
                txt.SelectionStart = texto.Length;
            }
        }

        /// <summary>Ticks or clears every check box inside the container, at any depth.</summary>
        public static void MarcarCheck(Control container, bool marcar)
        {
            foreach (Control c in container.Controls)
            {
                if (c is CheckBox ckb)
                    ckb.Checked = marcar;
                else if (c.HasChildren)
                    MarcarCheck(c, marcar);
            }
        }

        /// <summary>Opens the link in the system's browser.</summary>
        public static void OpenUrl(string url)
        {
            Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
        }

        public static void RemoverSelecao(DataGridView dgv)
        {
            dgv.ClearSelection();
            dgv.CurrentCell = null;
        }

        /// <summary>Breaks the text into lines no wider than the width, at spaces; a word wider than the line stands alone.</summary>
        public static IEnumerable<string> QuebrarTexto(string texto, Font fonte, int largura, Graphics g)
        {
            var linha = new StringBuilder();
            foreach (var palavra in (texto ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var tentativa = linha.Length == 0 ? palavra : linha + " " + palavra;
                if (linha.Length > 0 && g.MeasureString(tentativa, fonte).Width > largura)
                {
                    yield return linha.ToString();
                    linha.Clear().Append(palavra);
                }
                else
                    linha.Clear().Append(tentativa);
            }
            if (linha.Length > 0)
                yield return linha.ToString();
        }
    }
}
