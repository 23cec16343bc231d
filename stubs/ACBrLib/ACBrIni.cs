// Stand-in for ACBrLib's INI handling (ACBrLib.Core): the native library takes its settings from an INI file and
// answers every call with INI text; this reads both into sections of key=value pairs.
namespace ACBrLib.Core
{
    public partial class ACBrIni
    {
        readonly Dictionary<string, Dictionary<string, string>> secoes = new(StringComparer.OrdinalIgnoreCase);

        public static ACBrIni Ler(string texto)
        {
            var ini = new ACBrIni();
            Dictionary<string, string> atual = null;
            foreach (var bruta in (texto ?? "").Split('\n'))
            {
                var linha = bruta.Trim();
                if (linha.StartsWith("[") && linha.EndsWith("]"))
                    ini.secoes[linha.Substring(1, linha.Length - 2)] = atual = new(StringComparer.OrdinalIgnoreCase);
                else if (atual != null && linha.IndexOf('=') > 0)
                    atual[linha.Substring(0, linha.IndexOf('=')).Trim()] = linha.Substring(linha.IndexOf('=') + 1).Trim();
            }
            return ini;
        }

        public static ACBrIni Arquivo(string caminho)
        {
            var ini = Ler(File.Exists(caminho) ? File.ReadAllText(caminho) : "");
            ini.Caminho = caminho;
            return ini;
        }

        public IEnumerable<string> Secoes(string prefixo) => secoes.Keys.Where(x => x.StartsWith(prefixo, StringComparison.OrdinalIgnoreCase));

        public string Texto(string secao, string chave) =>
            secoes.TryGetValue(secao, out var s) && s.TryGetValue(chave, out var v) ? v : null;

        public int Inteiro(string secao, string chave) => int.TryParse(Texto(secao, chave), out var v) ? v : 0;

        public decimal Decimal(string secao, string chave) =>
            decimal.TryParse(Texto(secao, chave), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v) ? v : 0;

        public DateTime Data(string secao, string chave) =>
            DateTime.TryParse(Texto(secao, chave), System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var v) ? v : DateTime.MinValue;
    }
}
