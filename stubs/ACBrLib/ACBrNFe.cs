// Stand-in for ACBrLib.NFe.ACBrNFe, the wrapper over the native ACBr NF-e library that signs, sends and receives
// documents at the SEFAZ web services. The fiscal engine itself is not rebuilt: this keeps the loaded notes and
// events, posts each request as text to the web service named in the ini ([WebService] URL, which points at this
// machine) and reads the answer, which the service gives in the INI layout ACBrLib answers in.
using System.Net;
using ACBrLib.Core;
using ACBrLib.Core.DFe;

namespace ACBrLib.NFe
{
    public partial class ACBrNFe : IDisposable
    {
        readonly ACBrIni config;
        readonly List<string> notas = new();
        readonly List<string> eventos = new();

        public ACBrNFe(string eArqConfig = "", string eChaveCrypt = "")
        {
            config = ACBrIni.Arquivo(string.IsNullOrEmpty(eArqConfig) ? "ACBrLib.ini" : eArqConfig);
        }

        /// <summary>The web service answers in the INI layout; no URL in the ini fails as an unreachable SEFAZ does.</summary>
        ACBrIni Sefaz(string servico, string corpo)
        {
            var url = config.Texto("WebService", "URL");
            if (string.IsNullOrEmpty(url))
                throw new InvalidOperationException("Serviço da SEFAZ não configurado: [WebService] URL");
            using var web = new WebClient { Encoding = System.Text.Encoding.UTF8 };
            return ACBrIni.Ler(web.UploadString(url.TrimEnd('/') + "/" + servico, $"tpAmb={config.Texto("NFe", "Ambiente") ?? "0"}\n{corpo}"));
        }

        public void LimparLista() => notas.Clear();

        public void CarregarXML(string eArquivoOuXML) => notas.Add(eArquivoOuXML);

        public EnvioRetornoResposta Enviar(int aLote, bool imprimir = false, bool sincrono = false, bool zipado = false)
        {
            var xmls = notas.Select(x => File.Exists(x) ? File.ReadAllText(x) : x);
            var ini = Sefaz("NFeAutorizacao", $"lote={aLote}\nsincrono={(sincrono ? 1 : 0)}\n" + string.Join("\n", xmls.Select(x => "xml=" + x.Replace("\r", "").Replace("\n", ""))));
            var resposta = new EnvioRetornoResposta { Envio = EnvioResposta.Ler(ini) };
            var item = resposta.Envio.ItemResposta;
            // An authorised note is stored as nfeProc, its protocol beside it, in the file it was loaded from.
            if (item != null && (item.cStat == 100 || item.cStat == 150))
                foreach (var arquivo in notas.Where(File.Exists))
                {
                    var xml = File.ReadAllText(arquivo);
                    if (xml.Contains("<protNFe") || !xml.Contains(item.chDFe)) continue;
                    xml = System.Text.RegularExpressions.Regex.Replace(xml, @"^\s*<\?xml[^>]*\?>", "");
                    File.WriteAllText(arquivo, $"<?xml version=\"1.0\" encoding=\"UTF-8\"?><nfeProc versao=\"4.00\" xmlns=\"http://www.portalfiscal.inf.br/nfe\">{xml}" +
                        $"<protNFe versao=\"4.00\"><infProt><chNFe>{item.chDFe}</chNFe><dhRecbto>{item.dhRecbto:yyyy-MM-ddTHH:mm:sszzz}</dhRecbto>" +
                        $"<nProt>{item.nProt}</nProt><cStat>{item.cStat}</cStat><xMotivo>{item.xMotivo}</xMotivo></infProt></protNFe></nfeProc>");
                }
            return resposta;
        }

        public void CarregarEventoINI(string eArquivoOuINI) =>
            eventos.Add(File.Exists(eArquivoOuINI) ? File.ReadAllText(eArquivoOuINI) : eArquivoOuINI);

        public EventoResposta EnviarEvento(int aLote)
        {
            var corpo = string.Join("\n", eventos.Select(x => string.Join("\n", x.Split('\n').Select(l => l.Trim()))));
            eventos.Clear();
            return EventoResposta.Ler(Sefaz("RecepcaoEvento", $"lote={aLote}\n{corpo}"));
        }

        public DistribuicaoDFeResposta<TipoEventoNFe> DistribuicaoDFePorUltNSU(int acUFAutor, string eCNPJCPF, string eultNSU) =>
            Distribuicao(acUFAutor, eCNPJCPF, "ultNSU=" + eultNSU);

        public DistribuicaoDFeResposta<TipoEventoNFe> DistribuicaoDFePorNSU(int acUFAutor, string eCNPJCPF, string eNSU) =>
            Distribuicao(acUFAutor, eCNPJCPF, "NSU=" + eNSU);

        public DistribuicaoDFeResposta<TipoEventoNFe> DistribuicaoDFePorChave(int acUFAutor, string eCNPJCPF, string echNFe) =>
            Distribuicao(acUFAutor, eCNPJCPF, "chNFe=" + echNFe);

        DistribuicaoDFeResposta<TipoEventoNFe> Distribuicao(int uf, string cnpj, string consulta) =>
            DistribuicaoDFeResposta<TipoEventoNFe>.Ler(Sefaz("NFeDistribuicaoDFe", $"cUFAutor={uf}\nCNPJCPF={cnpj}\n{consulta}"));

        public void Dispose() { }
    }

    public enum TipoEventoNFe { teNaoMapeado, teCCe, teCancelamento, teManifDestConfirmacao, teManifDestCiencia, teManifDestDesconhecimento, teManifDestOperNaoRealizada }
}
