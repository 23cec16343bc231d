// Stand-in for the SEFAZ web services as stubs/ACBrLib calls them: POST <url><servico> with key=value lines
// (tpAmb first, ACBr's numbering: 0 production, 1 homologation), answered in the INI layout ACBrLib answers in.
//   NFeAutorizacao        xml=<NF-e> lines: checks key, environment, signature, required fields, duplicity (same key or
//                         same issuer, model, series and number) and voided
//                         numbers, then authorises (cStat 100, a protocol number) and keeps the nfeProc in nfe/
//   NFeConsultaProtocolo  chNFe: 100 authorised, 101 cancelled, 217 unknown
//   RecepcaoEvento        [EVENTOnnn] sections: cancellation 110111, CC-e 110110, recipient events 2102x0 (135)
//   NFeInutilizacao       CNPJ, ano, modelo, serie, nNFIni, nNFFin, xJust (102, or 241/256 when a number is taken)
//   NFeDistribuicaoDFe    chNFe, NSU or ultNSU for the CNPJ that asks: the notes of nfe/ addressed to it
// Everything it answers comes from the files under Pasta (nfe/, eventos/, inutilizacoes/).
using System.Globalization;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace SefazServer
{
    public sealed class Servidor : IDisposable
    {
        static readonly XNamespace Ns = "http://www.portalfiscal.inf.br/nfe";
        readonly HttpListener ouvinte = new HttpListener();
        readonly object trava = new object();
        public string Pasta { get; }
        string Nfe => Directory.CreateDirectory(Path.Combine(Pasta, "nfe")).FullName;
        string Eventos => Directory.CreateDirectory(Path.Combine(Pasta, "eventos")).FullName;
        string Inutilizacoes => Directory.CreateDirectory(Path.Combine(Pasta, "inutilizacoes")).FullName;

        /// <summary>url is the services' root, e.g. http://127.0.0.1:5096/sefaz/</summary>
        public Servidor(string url, string pasta)
        {
            Pasta = Directory.CreateDirectory(pasta).FullName;
            ouvinte.Prefixes.Add(url);
            ouvinte.Start();
            new Thread(Atender) { IsBackground = true }.Start();
        }

        /// <summary>Puts a note of another issuer (an nfeProc) where distribution finds it, as if SEFAZ had authorised it.</summary>
        public void Publicar(string chave, string xml) => File.WriteAllText(Path.Combine(Nfe, chave + ".xml"), xml);

        void Atender()
        {
            while (ouvinte.IsListening)
            {
                HttpListenerContext c;
                try { c = ouvinte.GetContext(); } catch (HttpListenerException) { return; } catch (ObjectDisposedException) { return; }
                string resposta;
                try
                {
                    string corpo;
                    using (var leitor = new StreamReader(c.Request.InputStream, Encoding.UTF8)) corpo = leitor.ReadToEnd();
                    var pedido = new Pedido(corpo);
                    lock (trava)
                        resposta = c.Request.Url.AbsolutePath.TrimEnd('/').Split('/').Last() switch
                        {
                            "NFeAutorizacao" => Autorizar(pedido),
                            "NFeConsultaProtocolo" => Consultar(pedido),
                            "RecepcaoEvento" => Evento(pedido),
                            "NFeInutilizacao" => Inutilizar(pedido),
                            "NFeDistribuicaoDFe" => Distribuir(pedido),
                            _ => null
                        };
                    if (resposta == null) c.Response.StatusCode = 404;
                }
                catch (Exception ex) { c.Response.StatusCode = 500; resposta = ex.Message; }
                var bytes = Encoding.UTF8.GetBytes(resposta ?? "");
                c.Response.ContentType = "text/plain; charset=utf-8";
                c.Response.OutputStream.Write(bytes, 0, bytes.Length);
                c.Response.Close();
            }
        }

        /// <summary>The request: key=value lines before any section, the [EVENTOnnn] sections, and every xml= line.</summary>
        sealed class Pedido
        {
            public readonly Dictionary<string, string> Geral = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            public readonly List<Dictionary<string, string>> Secoes = new List<Dictionary<string, string>>();
            public readonly List<string> Xmls = new List<string>();

            public Pedido(string corpo)
            {
                var atual = Geral;
                foreach (var bruta in corpo.Split('\n'))
                {
                    var linha = bruta.Trim();
                    if (linha.StartsWith("[") && linha.EndsWith("]")) Secoes.Add(atual = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase));
                    else if (linha.StartsWith("xml=")) Xmls.Add(linha.Substring(4));
                    else if (linha.IndexOf('=') > 0) atual[linha.Substring(0, linha.IndexOf('=')).Trim()] = linha.Substring(linha.IndexOf('=') + 1).Trim();
                }
            }

            /// <summary>SEFAZ's tpAmb (1 production, 2 homologation) from ACBr's (0, 1).</summary>
            public int TpAmb => Geral.TryGetValue("tpAmb", out var v) && v == "0" ? 1 : 2;
        }

        static string V(Dictionary<string, string> d, string chave) => d.TryGetValue(chave, out var v) ? v : "";

        static string C(XContainer x, string nome) => x.Descendants().FirstOrDefault(e => e.Name.LocalName == nome)?.Value;

        static string Data(DateTime d) => d.ToString("yyyy-MM-ddTHH:mm:sszzz", CultureInfo.InvariantCulture);

        string Protocolo(int tpAmb, string cUF) =>
            $"{tpAmb}{(cUF ?? "").PadLeft(2, '0')}{DateTime.Now:yy}{Directory.GetFiles(Pasta, "*.xml", SearchOption.AllDirectories).Length + 1:0000000000}";

        static bool ChaveValida(string chave)
        {
            if (chave == null || chave.Length != 44 || !chave.All(char.IsDigit)) return false;
            int soma = 0, peso = 2;
            for (int i = 42; i >= 0; i--, peso = peso == 9 ? 2 : peso + 1) soma += (chave[i] - '0') * peso;
            var dv = soma % 11 < 2 ? 0 : 11 - soma % 11;
            return chave[43] - '0' == dv;
        }

        string Autorizar(Pedido p)
        {
            var sb = new StringBuilder();
            var itens = p.Xmls.Select(x => AutorizarNota(x, p.TpAmb)).ToList();
            var unico = itens.Count == 1 ? itens[0] : ((int cStat, string xMotivo, string chave, string nProt)?)null;
            var agora = DateTime.Now;
            sb.Append($"[Envio]\nCStat={unico?.cStat ?? 104}\nXMotivo={unico?.xMotivo ?? "Lote processado"}\nMsg={unico?.xMotivo ?? "Lote processado"}\n" +
                      $"tpAmb={p.TpAmb}\nNRec={Protocolo(p.TpAmb, unico?.chave?.Substring(0, 2))}\nNProt={unico?.nProt}\nDhRecbto={Data(agora)}\n");
            foreach (var i in itens)
                sb.Append($"[NFe{i.chave}]\ncStat={i.cStat}\nxMotivo={i.xMotivo}\nchDFe={i.chave}\nnProt={i.nProt}\ndhRecbto={Data(agora)}\ntpAmb={p.TpAmb}\n");
            return sb.ToString();
        }

        (int cStat, string xMotivo, string chave, string nProt) AutorizarNota(string xml, int tpAmb)
        {
            XDocument doc;
            try { doc = XDocument.Parse(xml); } catch (Exception) { return (225, "Rejeição: Falha no Schema XML do lote de NFe", "", ""); }
            var inf = doc.Descendants(Ns + "infNFe").FirstOrDefault();
            var chave = ((string)inf?.Attribute("Id") ?? "").Replace("NFe", "");
            if (inf == null) return (225, "Rejeição: Falha no Schema XML da NFe (infNFe)", chave, "");
            if (!ChaveValida(chave) || chave.Substring(22, 3) != C(inf, "serie")?.PadLeft(3, '0') || chave.Substring(25, 9) != C(inf, "nNF")?.PadLeft(9, '0'))
                return (502, "Rejeição: Erro na Chave de Acesso - Campo Id não corresponde à concatenação dos campos correspondentes", chave, "");
            if (C(inf, "tpAmb") != tpAmb.ToString())
                return (252, "Rejeição: Ambiente informado diverge do Ambiente de recebimento", chave, "");
            // Only the presence of a Signature element is checked here, and the signature itself
            // is never verified, unlike SEFAZ, which rejects a note whose signature does not match
            // its signed content.
            if (!doc.Descendants().Any(x => x.Name.LocalName == "Signature"))
                return (225, "Rejeição: Falha no Schema XML da NFe (Signature)", chave, "");
            // Only the few fields that Faltando lists are required in this stub, unlike SEFAZ,
            // which validates the whole note against the NF-e schema before applying any business
            // rule.
            var faltando = Faltando(inf, C(inf, "mod"));
            if (faltando != null)
                return (225, $"Rejeição: Falha no Schema XML da NFe ({faltando})", chave, "");
            if (File.Exists(Path.Combine(Nfe, chave + ".xml")))
                return (204, "Rejeição: Duplicidade de NF-e", chave, "");
            if (Directory.GetFiles(Nfe, "*.xml").Select(Path.GetFileNameWithoutExtension).Any(c => c.Length == 44 && c.Substring(6, 28) == chave.Substring(6, 28)))
                return (539, "Rejeição: Duplicidade de NF-e, com diferença na Chave de Acesso", chave, "");
            if (Inutilizado(chave.Substring(6, 14), chave.Substring(20, 2), int.Parse(chave.Substring(22, 3)), int.Parse(chave.Substring(25, 9))))
                return (206, "Rejeição: NF-e já está inutilizada na Base de dados da SEFAZ", chave, "");
            var nProt = Protocolo(tpAmb, chave.Substring(0, 2));
            const string motivo = "Autorizado o uso da NF-e";
            var nfe = doc.Descendants(Ns + "NFe").First();
            var proc = new XElement(Ns + "nfeProc", new XAttribute("versao", "4.00"), nfe,
                new XElement(Ns + "protNFe", new XAttribute("versao", "4.00"), new XElement(Ns + "infProt",
                    new XElement(Ns + "tpAmb", tpAmb), new XElement(Ns + "verAplic", "SEFAZ-STANDIN"), new XElement(Ns + "chNFe", chave),
                    new XElement(Ns + "dhRecbto", Data(DateTime.Now)), new XElement(Ns + "nProt", nProt), new XElement(Ns + "cStat", 100), new XElement(Ns + "xMotivo", motivo))));
            File.WriteAllText(Path.Combine(Nfe, chave + ".xml"), "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + proc.ToString(SaveOptions.DisableFormatting));
            return (100, motivo, chave, nProt);
        }

        /// <summary>The first required field the note lacks, or null.</summary>
        static string Faltando(XElement inf, string modelo)
        {
            XElement G(string nome) => inf.Elements().FirstOrDefault(x => x.Name.LocalName == nome);
            var obrigatorios = new[] { ("ide", "natOp"), ("ide", "nNF"), ("ide", "dhEmi"), ("emit", "CNPJ"), ("emit", "xNome"), ("emit", "IE"), ("emit", "UF"), ("total", "vNF") };
            foreach (var (grupo, campo) in obrigatorios)
                if (string.IsNullOrWhiteSpace(G(grupo) == null ? null : C(G(grupo), campo))) return grupo + "/" + campo;
            if (modelo == "55" && (G("dest") == null || string.IsNullOrWhiteSpace(C(G("dest"), "CNPJ") ?? C(G("dest"), "CPF")) || string.IsNullOrWhiteSpace(C(G("dest"), "xNome"))))
                return "dest";
            var itens = inf.Elements().Where(x => x.Name.LocalName == "det").ToList();
            if (itens.Count == 0) return "det";
            foreach (var det in itens)
            {
                if ((C(det, "NCM") ?? "").Length != 8) return $"det[{(string)det.Attribute("nItem")}]/NCM";
                if ((C(det, "CFOP") ?? "").Length != 4) return $"det[{(string)det.Attribute("nItem")}]/CFOP";
            }
            return null;
        }

        bool Inutilizado(string cnpj, string modelo, int serie, int numero) =>
            Directory.GetFiles(Inutilizacoes, "*.xml").Select(Path.GetFileNameWithoutExtension).Select(n => n.Split('-'))
                .Any(f => f[0] == cnpj && f[1] == modelo && int.Parse(f[2]) == serie && int.Parse(f[3]) <= numero && numero <= int.Parse(f[4]));

        string Consultar(Pedido p)
        {
            var chave = V(p.Geral, "chNFe");
            var arquivo = Path.Combine(Nfe, chave + ".xml");
            int cStat; string motivo, nProt = "", dh = Data(DateTime.Now);
            if (!ChaveValida(chave)) { cStat = 236; motivo = "Rejeição: Chave de Acesso inválida"; }
            else if (!File.Exists(arquivo)) { cStat = 217; motivo = "Rejeição: NF-e não consta na base de dados da SEFAZ"; }
            else
            {
                var doc = XDocument.Load(arquivo);
                nProt = C(doc, "nProt");
                dh = C(doc, "dhRecbto");
                if (File.Exists(Path.Combine(Eventos, chave + "-110111-1.xml"))) { cStat = 101; motivo = "Cancelamento de NF-e homologado"; }
                else { cStat = 100; motivo = "Autorizado o uso da NF-e"; }
            }
            return $"[Consulta]\nCStat={cStat}\nXMotivo={motivo}\nMsg={motivo}\ntpAmb={p.TpAmb}\nchNFe={chave}\nnProt={nProt}\ndhRecbto={dh}\n";
        }

        string Evento(Pedido p)
        {
            var sb = new StringBuilder($"[Evento]\nCStat=128\nXMotivo=Lote de evento processado\nidLote={V(p.Geral, "lote")}\ntpAmb={p.TpAmb}\n");
            int n = 0;
            foreach (var e in p.Secoes)
            {
                n++;
                var chave = V(e, "chNFe");
                var tipo = V(e, "tpEvento");
                int.TryParse(V(e, "nSeqEvento"), out var seq);
                var arquivo = Path.Combine(Eventos, $"{chave}-{tipo}-{seq}.xml");
                var nota = Path.Combine(Nfe, chave + ".xml");
                int cStat; string motivo; string xml = "", nProt = "";
                var agora = DateTime.Now;
                // No deadline is applied to a cancellation 110111 in this stub, unlike SEFAZ,
                // which refuses a cancellation sent after the deadline that runs from the note's
                // authorisation.
                if (!File.Exists(nota)) { cStat = 494; motivo = "Rejeição: Chave de Acesso inexistente"; }
                else if (File.Exists(arquivo)) { cStat = 573; motivo = "Rejeição: Duplicidade de evento"; }
                else if (tipo == "110111" && V(e, "xJust").Length < 15) { cStat = 225; motivo = "Rejeição: Falha no Schema XML do evento (xJust com menos de 15 caracteres)"; }
                else if (tipo == "110110" && (V(e, "xCorrecao").Length < 15 || V(e, "xCorrecao").Length > 1000)) { cStat = 225; motivo = "Rejeição: Falha no Schema XML do evento (xCorrecao de 15 a 1000 caracteres)"; }
                else if (tipo == "110110" && File.Exists(Path.Combine(Eventos, chave + "-110111-1.xml"))) { cStat = 218; motivo = "Rejeição: NF-e já está cancelada na base de dados da SEFAZ"; }
                else if (tipo != "110111" && tipo != "110110" && !tipo.StartsWith("2102")) { cStat = 491; motivo = "Rejeição: O tpEvento informado inválido"; }
                else
                {
                    cStat = 135;
                    motivo = "Evento registrado e vinculado a NF-e";
                    nProt = Protocolo(p.TpAmb, chave.Substring(0, 2));
                    // Every 2102x0 recipient event gets the description Ciencia da Operacao here,
                    // and none of them needs xJust, unlike SEFAZ, where 210200, 210220 and 210240
                    // have their own descriptions and 210240 requires a justification.
                    var descricao = tipo == "110111" ? "Cancelamento" : tipo == "110110" ? "Carta de Correcao" : "Ciencia da Operacao";
                    var det = new XElement(Ns + "detEvento", new XAttribute("versao", "1.00"), new XElement(Ns + "descEvento", descricao),
                        tipo == "110111" ? new XElement(Ns + "nProt", C(XDocument.Load(nota), "nProt")) : null,
                        tipo == "110110" ? new XElement(Ns + "xCorrecao", V(e, "xCorrecao")) : null,
                        tipo == "110111" ? new XElement(Ns + "xJust", V(e, "xJust")) : null);
                    var proc = new XElement(Ns + "procEventoNFe", new XAttribute("versao", "1.00"),
                        new XElement(Ns + "evento", new XAttribute("versao", "1.00"), new XElement(Ns + "infEvento", new XAttribute("Id", $"ID{tipo}{chave}{seq:00}"),
                            new XElement(Ns + "cOrgao", V(e, "cOrgao")), new XElement(Ns + "tpAmb", p.TpAmb), new XElement(Ns + "CNPJ", V(e, "CNPJ")),
                            new XElement(Ns + "chNFe", chave), new XElement(Ns + "dhEvento", V(e, "dhEvento")), new XElement(Ns + "tpEvento", tipo),
                            new XElement(Ns + "nSeqEvento", seq), new XElement(Ns + "verEvento", "1.00"), det)),
                        new XElement(Ns + "retEvento", new XAttribute("versao", "1.00"), new XElement(Ns + "infEvento", new XElement(Ns + "tpAmb", p.TpAmb),
                            new XElement(Ns + "verAplic", "SEFAZ-STANDIN"), new XElement(Ns + "cOrgao", V(e, "cOrgao")), new XElement(Ns + "cStat", cStat),
                            new XElement(Ns + "xMotivo", motivo), new XElement(Ns + "chNFe", chave), new XElement(Ns + "tpEvento", tipo),
                            new XElement(Ns + "xEvento", descricao), new XElement(Ns + "nSeqEvento", seq), new XElement(Ns + "dhRegEvento", Data(agora)),
                            new XElement(Ns + "nProt", nProt))));
                    xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + proc.ToString(SaveOptions.DisableFormatting);
                    File.WriteAllText(arquivo, xml);
                }
                sb.Append($"[ItemEvento{n:000}]\nCStat={cStat}\nXMotivo={motivo}\nchNFe={chave}\ntpEvento={tipo}\nnSeqEvento={seq}\nnProt={nProt}\ndhRegEvento={Data(agora)}\nXML={xml}\n");
            }
            return sb.ToString();
        }

        string Inutilizar(Pedido p)
        {
            var g = p.Geral;
            var cnpj = V(g, "CNPJ");
            var modelo = V(g, "modelo");
            int.TryParse(V(g, "serie"), out var serie);
            int.TryParse(V(g, "nNFIni"), out var ini);
            int.TryParse(V(g, "nNFFin"), out var fim);
            int cStat; string motivo, xml = "", nProt = "";
            var agora = DateTime.Now;
            var usados = Directory.GetFiles(Nfe, "*.xml").Select(Path.GetFileNameWithoutExtension).Where(ChaveValida)
                .Any(c => c.Substring(6, 14) == cnpj && c.Substring(20, 2) == modelo && int.Parse(c.Substring(22, 3)) == serie && ini <= int.Parse(c.Substring(25, 9)) && int.Parse(c.Substring(25, 9)) <= fim);
            if (V(g, "xJust").Length < 15) { cStat = 225; motivo = "Rejeição: Falha no Schema XML (xJust com menos de 15 caracteres)"; }
            else if (ini < 1 || fim < ini) { cStat = 225; motivo = "Rejeição: Falha no Schema XML (faixa de numeração inválida)"; }
            else if (usados) { cStat = 241; motivo = "Rejeição: Um número da faixa já foi utilizado"; }
            else if (Enumerable.Range(ini, Math.Min(fim - ini + 1, 100000)).Any(n => Inutilizado(cnpj, modelo, serie, n))) { cStat = 256; motivo = "Rejeição: Uma NF-e da faixa já está inutilizada na Base de dados da SEFAZ"; }
            else
            {
                cStat = 102;
                motivo = "Inutilização de número homologado";
                nProt = Protocolo(p.TpAmb, "");
                var campos = new object[] { new XElement(Ns + "ano", V(g, "ano")), new XElement(Ns + "CNPJ", cnpj), new XElement(Ns + "mod", modelo),
                    new XElement(Ns + "serie", serie), new XElement(Ns + "nNFIni", ini), new XElement(Ns + "nNFFin", fim) };
                var proc = new XElement(Ns + "ProcInutNFe", new XAttribute("versao", "4.00"),
                    new XElement(Ns + "inutNFe", new XAttribute("versao", "4.00"), new XElement(Ns + "infInut", new XAttribute("Id", $"ID{cnpj}{modelo}{serie:000}{ini:000000000}{fim:000000000}"),
                        new XElement(Ns + "tpAmb", p.TpAmb), new XElement(Ns + "xServ", "INUTILIZAR"), campos, new XElement(Ns + "xJust", V(g, "xJust")))),
                    new XElement(Ns + "retInutNFe", new XAttribute("versao", "4.00"), new XElement(Ns + "infInut", new XElement(Ns + "tpAmb", p.TpAmb),
                        new XElement(Ns + "verAplic", "SEFAZ-STANDIN"), new XElement(Ns + "cStat", cStat), new XElement(Ns + "xMotivo", motivo), campos,
                        new XElement(Ns + "dhRecbto", Data(agora)), new XElement(Ns + "nProt", nProt))));
                xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + proc.ToString(SaveOptions.DisableFormatting);
                File.WriteAllText(Path.Combine(Inutilizacoes, $"{cnpj}-{modelo}-{serie}-{ini}-{fim}.xml"), xml);
            }
            return $"[Inutilizacao]\nCStat={cStat}\nXMotivo={motivo}\ntpAmb={p.TpAmb}\nnProt={nProt}\ndhRecbto={Data(agora)}\nXML={xml}\n";
        }

        /// <summary>The notes of nfe/ addressed to the CNPJ that asks, numbered (NSU) in the order they arrived.</summary>
        string Distribuir(Pedido p)
        {
            var cnpj = V(p.Geral, "CNPJCPF");
            var documentos = new DirectoryInfo(Nfe).GetFiles("*.xml").OrderBy(f => f.CreationTimeUtc).ThenBy(f => f.Name)
                .Select((f, i) => (nsu: i + 1, doc: XDocument.Load(f.FullName), chave: Path.GetFileNameWithoutExtension(f.Name)))
                .Where(d => d.doc.Descendants().Where(x => x.Name.LocalName == "dest" || x.Name.LocalName == "autXML").Any(x => C(x, "CNPJ") == cnpj || C(x, "CPF") == cnpj)).ToList();
            var maxNSU = documentos.Count == 0 ? 0 : documentos.Max(d => d.nsu);
            int.TryParse(V(p.Geral, "ultNSU"), out var ult);
            var achados = p.Geral.ContainsKey("chNFe") ? documentos.Where(d => d.chave == V(p.Geral, "chNFe")).ToList()
                : p.Geral.ContainsKey("NSU") ? documentos.Where(d => d.nsu.ToString() == V(p.Geral, "NSU").TrimStart('0')).ToList()
                : documentos.Where(d => d.nsu > ult).Take(50).ToList();
            var sb = new StringBuilder();
            if (p.Geral.ContainsKey("chNFe") && achados.Count == 0 && File.Exists(Path.Combine(Nfe, V(p.Geral, "chNFe") + ".xml")))
                sb.Append("[DistribuicaoDFe]\nCStat=640\nXMotivo=Rejeição: CNPJ/CPF do interessado não possui permissão para consultar esta NF-e\n");
            else if (achados.Count == 0)
                sb.Append("[DistribuicaoDFe]\nCStat=137\nXMotivo=Nenhum documento localizado\n");
            else
                sb.Append("[DistribuicaoDFe]\nCStat=138\nXMotivo=Documento localizado\n");
            sb.Append($"tpAmb={p.TpAmb}\nultNSU={(achados.Count > 0 ? achados.Max(d => d.nsu) : Math.Max(ult, maxNSU)):000000000000000}\nmaxNSU={maxNSU:000000000000000}\ndhResp={Data(DateTime.Now)}\n");
            int n = 0;
            foreach (var d in achados)
            {
                var emit = d.doc.Descendants().First(x => x.Name.LocalName == "emit");
                // Each note found carries its full XML here even if the recipient never registered
                // an event for it, unlike the real distribution service, which gives a recipient
                // only a summary (resNFe) until it manifests on the note.
                sb.Append($"[ResDFe{++n:000}]\nNSU={d.nsu:000000000000000}\nchDFe={d.chave}\nCNPJCPF={C(emit, "CNPJ") ?? C(emit, "CPF")}\nxNome={C(emit, "xNome")}\n" +
                          $"dhEmi={C(d.doc, "dhEmi")}\ndhRecbto={C(d.doc, "dhRecbto")}\nvNF={C(d.doc, "vNF")}\nnProt={C(d.doc, "nProt")}\n" +
                          $"XML={d.doc.ToString(SaveOptions.DisableFormatting)}\n");
            }
            return sb.ToString();
        }

        public void Dispose() => ouvinte.Close();
    }
}
