// Stand-in pieces of ACBrLib that the settings screens write: the DANFE options of the engine's settings and
// ConfigGravar, which keeps them and the environment in the engine's ini file, as the native library does
// ([NFe] Ambiente, [DANFE] and [DANFENFCe]); a new ACBrNFe on the same file reads them back.
namespace ACBrLib.Core
{
    public partial class ACBrIni
    {
        /// <summary>The file the settings were read from (Arquivo), where Salvar writes them.</summary>
        public string Caminho { get; private set; }

        public void Gravar(string secao, string chave, object valor)
        {
            if (!secoes.TryGetValue(secao, out var s))
                secoes[secao] = s = new(StringComparer.OrdinalIgnoreCase);
            s[chave] = Convert.ToString(valor, System.Globalization.CultureInfo.InvariantCulture);
        }

        public void Salvar(string caminho) =>
            File.WriteAllLines(caminho, secoes.SelectMany(x => new[] { $"[{x.Key}]" }.Concat(x.Value.Select(v => $"{v.Key}={v.Value}"))));
    }
}

namespace ACBrLib.Core.NFe
{
    public enum TipoRelatorioBobina { tpFortes, tpEscPos, tpFortesA4 }
}

namespace ACBrLib.NFe
{
    using ACBrLib.Core;
    using ACBrLib.Core.NFe;

    public partial class NFeConfig
    {
        DANFeConfig danfe;

        public DANFeConfig DANFe => danfe ??= new DANFeConfig(ini);

        internal void Gravar()
        {
            ini.Gravar("NFe", "Ambiente", Ambiente == Core.DFe.TipoAmbiente.taProducao ? 0 : 1);
            DANFe.Gravar(ini);
        }
    }

    public class DANFeConfig
    {
        internal DANFeConfig(ACBrIni ini)
        {
            PathLogo = ini.Texto("DANFE", "PathLogo") ?? "";
            ExpandeLogoMarca = ini.Texto("DANFE", "ExpandeLogoMarca") == "1";
            LogoMarca.Dimensionar = ini.Texto("DANFE", "Dimensionar") == "1";
            NFCe.TipoRelatorioBobina = (TipoRelatorioBobina)ini.Inteiro("DANFENFCe", "TipoRelatorioBobina");
            NFCe.ImprimeLogoLateral = ini.Texto("DANFENFCe", "ImprimeLogoLateral") == "1";
            NFCe.LarguraBobina = ini.Inteiro("DANFENFCe", "LarguraBobina");
            NFCe.ImprimeDescAcrescItem = ini.Texto("DANFENFCe", "ImprimeDescAcrescItem") == "1";
            NFCe.ImprimeEmUmaLinha = ini.Texto("DANFENFCe", "ImprimeEmUmaLinha") == "1";
        }

        public string PathLogo { get; set; }
        public bool ExpandeLogoMarca { get; set; }
        public LogoMarcaConfig LogoMarca { get; } = new();
        public DANFeNFCeConfig NFCe { get; } = new();

        internal void Gravar(ACBrIni ini)
        {
            ini.Gravar("DANFE", "PathLogo", PathLogo);
            ini.Gravar("DANFE", "ExpandeLogoMarca", ExpandeLogoMarca ? 1 : 0);
            ini.Gravar("DANFE", "Dimensionar", LogoMarca.Dimensionar ? 1 : 0);
            ini.Gravar("DANFENFCe", "TipoRelatorioBobina", (int)NFCe.TipoRelatorioBobina);
            ini.Gravar("DANFENFCe", "ImprimeLogoLateral", NFCe.ImprimeLogoLateral ? 1 : 0);
            ini.Gravar("DANFENFCe", "LarguraBobina", NFCe.LarguraBobina);
            ini.Gravar("DANFENFCe", "ImprimeDescAcrescItem", NFCe.ImprimeDescAcrescItem ? 1 : 0);
            ini.Gravar("DANFENFCe", "ImprimeEmUmaLinha", NFCe.ImprimeEmUmaLinha ? 1 : 0);
        }
    }

    public class LogoMarcaConfig
    {
        public bool Dimensionar { get; set; }
    }

    public class DANFeNFCeConfig
    {
        public TipoRelatorioBobina TipoRelatorioBobina { get; set; }
        public bool ImprimeLogoLateral { get; set; }
        public int LarguraBobina { get; set; }
        public bool ImprimeDescAcrescItem { get; set; }
        public bool ImprimeEmUmaLinha { get; set; }
    }

    public partial class ACBrNFe
    {
        /// <summary>Writes the settings to eArqConfig, or to the file the engine was started with when it is empty.</summary>
        public void ConfigGravar(string eArqConfig = "")
        {
            Config.Gravar();
            config.Salvar(string.IsNullOrEmpty(eArqConfig) ? config.Caminho : eArqConfig);
        }
    }
}
