// Stand-in for the response classes of ACBrLib (ACBrLib.NFe and ACBrLib.Core.DFe): what the native library
// answers as INI text, read into the objects the wrapper hands to its callers.
using ACBrLib.Core;
using ACBrLib.Core.DFe;

namespace ACBrLib.NFe
{
    public partial class EnvioRetornoResposta
    {
        /// <summary>
        /// Carries only the Envio part, where ACBrLib's EnvioRetornoResposta also has a Retorno
        /// part for the answer of the receipt query.
        /// </summary>
        public EnvioResposta Envio { get; set; }
    }

    public partial class EnvioResposta
    {
        public int CStat { get; set; }
        public string XMotivo { get; set; }
        public string Msg { get; set; }
        public string NRec { get; set; }
        public string NProt { get; set; }
        public DateTime DhRecbto { get; set; }
        public RetornoItemResposta ItemResposta { get; set; }

        internal static EnvioResposta Ler(ACBrIni ini) => new EnvioResposta
        {
            CStat = ini.Inteiro("Envio", "CStat"),
            XMotivo = ini.Texto("Envio", "XMotivo"),
            Msg = ini.Texto("Envio", "Msg"),
            NRec = ini.Texto("Envio", "NRec"),
            NProt = ini.Texto("Envio", "NProt"),
            DhRecbto = ini.Data("Envio", "DhRecbto"),
            ItemResposta = ini.Secoes("NFe").Select(s => new RetornoItemResposta
            {
                cStat = ini.Inteiro(s, "cStat"),
                xMotivo = ini.Texto(s, "xMotivo"),
                chDFe = ini.Texto(s, "chDFe"),
                nProt = ini.Texto(s, "nProt"),
                dhRecbto = ini.Data(s, "dhRecbto"),
            }).FirstOrDefault()
        };
    }

    public partial class RetornoItemResposta
    {
        public int cStat { get; set; }
        public string xMotivo { get; set; }
        public string chDFe { get; set; }
        public string nProt { get; set; }
        public DateTime dhRecbto { get; set; }
    }

    public partial class EventoResposta
    {
        public int CStat { get; set; }
        public string XMotivo { get; set; }
        public List<EventoItemResposta> Items { get; set; } = new();

        internal static EventoResposta Ler(ACBrIni ini) => new EventoResposta
        {
            CStat = ini.Inteiro("Evento", "CStat"),
            XMotivo = ini.Texto("Evento", "XMotivo"),
            Items = ini.Secoes("ItemEvento").Select(s => new EventoItemResposta
            {
                CStat = ini.Inteiro(s, "CStat"),
                XMotivo = ini.Texto(s, "XMotivo"),
                chNFe = ini.Texto(s, "chNFe"),
                nProt = ini.Texto(s, "nProt"),
            }).ToList()
        };
    }

    public partial class EventoItemResposta
    {
        public int CStat { get; set; }
        public string XMotivo { get; set; }
        public string chNFe { get; set; }
        public string nProt { get; set; }
    }
}

namespace ACBrLib.Core.DFe
{
    public enum TipoAmbiente { taProducao, taHomologacao }

    public partial class DistribuicaoDFeResposta<TTipoEvento> where TTipoEvento : Enum
    {
        public int CStat { get; set; }
        public string XMotivo { get; set; }
        public TipoAmbiente tpAmb { get; set; }
        public string ultNSU { get; set; }
        public string maxNSU { get; set; }
        public DateTime DhRecbto { get; set; }
        public List<ResDFeResposta> ResDFeResposta { get; } = new();
        public List<ResEveResposta> ResEveResposta { get; } = new();
        public List<ProEveResposta> ProEveResposta { get; } = new();
        public List<InfEventoResposta> InfEventoResposta { get; } = new();

        /// <summary>tpAmb comes as the SEFAZ writes it: 1 production, 2 homologation.</summary>
        internal static DistribuicaoDFeResposta<TTipoEvento> Ler(ACBrIni ini)
        {
            const string d = "DistribuicaoDFe";
            var r = new DistribuicaoDFeResposta<TTipoEvento>
            {
                CStat = ini.Inteiro(d, "CStat"), XMotivo = ini.Texto(d, "XMotivo"), ultNSU = ini.Texto(d, "ultNSU"), maxNSU = ini.Texto(d, "maxNSU"),
                DhRecbto = ini.Data(d, "dhResp"), tpAmb = ini.Inteiro(d, "tpAmb") == 2 ? TipoAmbiente.taHomologacao : TipoAmbiente.taProducao
            };
            foreach (var s in ini.Secoes("ResDFe"))
                r.ResDFeResposta.Add(new ResDFeResposta { NSU = ini.Texto(s, "NSU"), chDFe = ini.Texto(s, "chDFe"), CNPJCPF = ini.Texto(s, "CNPJCPF"), xNome = ini.Texto(s, "xNome"),
                    dhEmi = ini.Data(s, "dhEmi"), dhRecbto = ini.Data(s, "dhRecbto"), vNF = ini.Decimal(s, "vNF"), nProt = ini.Texto(s, "nProt"), XML = ini.Texto(s, "XML") });
            foreach (var s in ini.Secoes("ResEve"))
                r.ResEveResposta.Add(new ResEveResposta { NSU = ini.Texto(s, "NSU"), chDFe = ini.Texto(s, "chDFe"), CNPJCPF = ini.Texto(s, "CNPJCPF"),
                    dhEvento = ini.Data(s, "dhEvento"), dhRecbto = ini.Data(s, "dhRecbto"), nProt = ini.Texto(s, "nProt"), XML = ini.Texto(s, "XML") });
            foreach (var s in ini.Secoes("ProEve"))
                r.ProEveResposta.Add(new ProEveResposta { NSU = ini.Texto(s, "NSU"), chDFe = ini.Texto(s, "chDFe"), CNPJ = ini.Texto(s, "CNPJ"),
                    dhEvento = ini.Data(s, "dhEvento"), XML = ini.Texto(s, "XML") });
            foreach (var s in ini.Secoes("InfEve"))
                r.InfEventoResposta.Add(new InfEventoResposta { NSU = ini.Texto(s, "NSU"), chDFe = ini.Texto(s, "chDFe"), CNPJDest = ini.Texto(s, "CNPJDest"),
                    dhRegEvento = ini.Data(s, "dhRegEvento"), XML = ini.Texto(s, "XML") });
            return r;
        }
    }

    public partial class ResDFeResposta
    {
        public string NSU { get; set; }
        public string chDFe { get; set; }
        public string CNPJCPF { get; set; }
        public string xNome { get; set; }
        public DateTime dhEmi { get; set; }
        public DateTime dhRecbto { get; set; }
        public decimal vNF { get; set; }
        public string nProt { get; set; }
        public string XML { get; set; }
    }

    public partial class ResEveResposta
    {
        public string NSU { get; set; }
        public string chDFe { get; set; }
        public string CNPJCPF { get; set; }
        public DateTime dhEvento { get; set; }
        public DateTime dhRecbto { get; set; }
        public string nProt { get; set; }
        public string XML { get; set; }
    }

    public partial class ProEveResposta
    {
        public string NSU { get; set; }
        public string chDFe { get; set; }
        public string CNPJ { get; set; }
        public DateTime dhEvento { get; set; }
        public string XML { get; set; }
    }

    public partial class InfEventoResposta
    {
        public string NSU { get; set; }
        public string chDFe { get; set; }
        public string CNPJDest { get; set; }
        public DateTime dhRegEvento { get; set; }
        public string XML { get; set; }
    }
}
