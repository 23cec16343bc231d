// Stand-in for ACBrLib's INI form of an NF-e (NotaFiscal.ToString / ACBrNFe.CarregarINI): each group is a section
// ([Identificacao], [Emitente], [Produto001], [ICMS001], [pag001], ...), each field a key=value line. Enums are written
// as their NF-e code (EnumValue), numbers in invariant culture.
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Text;
using ACBrLib.Core;

namespace ACBrLib.NFe
{
    internal static class IniNFe
    {
        static readonly Dictionary<string, string> prefixos = new()
        {
            ["Produtos"] = "Produto", ["Volumes"] = "Volume", ["Pagamentos"] = "pag", ["Duplicatas"] = "Duplicata", ["AutXML"] = "autXML", ["NFref"] = "NFRef"
        };

        public static string Escrever(object nota)
        {
            var sb = new StringBuilder();
            Secoes(sb, nota, "");
            return sb.ToString();
        }

        public static T Ler<T>(string texto) where T : new()
        {
            var nota = new T();
            LerSecoes(ACBrIni.Ler(texto), nota, "");
            return nota;
        }

        /// <summary>The fields and groups of a part: its auto-properties (a computed property is no field of the layout).</summary>
        static IEnumerable<PropertyInfo> Campos(object obj) => obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.GetMethod.IsDefined(typeof(System.Runtime.CompilerServices.CompilerGeneratedAttribute)));

        static bool Simples(Type t) => t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || Nullable.GetUnderlyingType(t) != null;

        static void Secoes(StringBuilder sb, object obj, string sufixo)
        {
            foreach (var p in Campos(obj).Where(p => !Simples(p.PropertyType)))
            {
                var valor = p.GetValue(obj);
                if (valor is IList lista)
                {
                    for (int i = 0; i < lista.Count; i++)
                        Secao(sb, lista[i], Prefixo(p.Name) + (i + 1).ToString("000"), (i + 1).ToString("000"));
                }
                else if (valor != null)
                    Secao(sb, valor, Nome(p.Name) + sufixo, sufixo);
            }
        }

        static void Secao(StringBuilder sb, object obj, string nome, string sufixo)
        {
            sb.Append('[').Append(nome).Append("]\n");
            foreach (var p in Campos(obj).Where(p => Simples(p.PropertyType)))
            {
                var valor = p.GetValue(obj);
                if (valor != null)
                    sb.Append(p.Name).Append('=').Append(Texto(valor)).Append('\n');
            }
            Secoes(sb, obj, sufixo);
        }

        static void LerSecoes(ACBrIni ini, object obj, string sufixo)
        {
            foreach (var p in Campos(obj).Where(p => !Simples(p.PropertyType)))
            {
                var valor = p.GetValue(obj);
                if (valor is IList lista)
                {
                    var tipo = p.PropertyType.GetGenericArguments()[0];
                    for (int i = 1; ini.Secoes(Prefixo(p.Name) + i.ToString("000")).Any(x => x.Equals(Prefixo(p.Name) + i.ToString("000"), StringComparison.OrdinalIgnoreCase)); i++)
                    {
                        var item = Activator.CreateInstance(tipo);
                        LerSecao(ini, item, Prefixo(p.Name) + i.ToString("000"), i.ToString("000"));
                        lista.Add(item);
                    }
                }
                else if (valor != null)
                    LerSecao(ini, valor, Nome(p.Name) + sufixo, sufixo);
            }
        }

        static void LerSecao(ACBrIni ini, object obj, string nome, string sufixo)
        {
            foreach (var p in Campos(obj).Where(p => Simples(p.PropertyType) && p.CanWrite))
            {
                var texto = ini.Texto(nome, p.Name);
                if (texto != null)
                    p.SetValue(obj, Valor(texto, p.PropertyType));
            }
            LerSecoes(ini, obj, sufixo);
        }

        static string Prefixo(string propriedade) => prefixos.TryGetValue(propriedade, out var v) ? v : propriedade;

        static string Nome(string propriedade) => propriedade == "InfNFe" ? "infNFe" : propriedade == "InfRespTec" ? "infRespTec" : propriedade;

        public static string Texto(object valor) => valor switch
        {
            Enum e => Codigo(e),
            DateTime d => d.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture),
            decimal d => d.ToString(CultureInfo.InvariantCulture),
            _ => Convert.ToString(valor, CultureInfo.InvariantCulture)?.Replace("\r", "").Replace("\n", "|")
        };

        /// <summary>The NF-e code of an enum member: its EnumValue, else its number (TipoAmbiente: 1 production, 2 homologation).</summary>
        public static string Codigo(Enum e)
        {
            if (e is Core.DFe.TipoAmbiente a) return a == Core.DFe.TipoAmbiente.taProducao ? "1" : "2";
            var campo = e.GetType().GetField(e.ToString());
            return campo?.GetCustomAttribute<EnumValueAttribute>()?.Value ?? Convert.ToInt32(e).ToString();
        }

        public static object Valor(string texto, Type tipo)
        {
            var t = Nullable.GetUnderlyingType(tipo) ?? tipo;
            if (t == typeof(string)) return texto;
            if (t.IsEnum) return Membro(t, texto.Trim());
            if (string.IsNullOrWhiteSpace(texto)) return tipo == t ? Activator.CreateInstance(t) : null;
            if (t == typeof(DateTime))
                return DateTime.TryParse(texto, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) || DateTime.TryParse(texto, out d) ? d : DateTime.MinValue;
            return Convert.ChangeType(decimal.Parse(texto, NumberStyles.Any, CultureInfo.InvariantCulture), t, CultureInfo.InvariantCulture);
        }

        static object Membro(Type t, string codigo)
        {
            if (t == typeof(Core.DFe.TipoAmbiente)) return codigo == "1" ? Core.DFe.TipoAmbiente.taProducao : Core.DFe.TipoAmbiente.taHomologacao;
            foreach (var campo in t.GetFields(BindingFlags.Public | BindingFlags.Static))
                if (campo.GetCustomAttribute<EnumValueAttribute>()?.Value == codigo || campo.Name == codigo)
                    return campo.GetValue(null);
            return int.TryParse(codigo, out var n) ? Enum.ToObject(t, n) : Activator.CreateInstance(t);
        }
    }
}
