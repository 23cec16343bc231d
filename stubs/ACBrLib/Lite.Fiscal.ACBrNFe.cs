// Stand-in for the NF-e engine calls of ACBrLib.NFe.ACBrNFe that Belvabex Lite makes. The local work is done here:
// an INI note becomes the NF-e XML with its access key (kept as a file under [Arquivos] PathSalvar, as the engine
// does), signing adds the digest of infNFe, validation checks the required fields. SEFAZ is asked through the web
// service of the ini ([WebService] URL, this machine), and a DANFE is "printed" as a plain PDF.
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using ACBrLib.Core;
using ACBrLib.Core.DFe;

namespace ACBrLib.NFe
{
    public partial class ACBrNFe
    {
        NFeConfig configuracao;

        public NFeConfig Config => configuracao ??= new NFeConfig(config);

        /// <summary>Reads the note, builds its XML and keeps it as the file &lt;key&gt;-nfe.xml under PathSalvar.</summary>
        public void CarregarINI(string eArquivoOuINI)
        {
            var nota = IniNFe.Ler<NotaFiscal>(File.Exists(eArquivoOuINI) ? File.ReadAllText(eArquivoOuINI) : eArquivoOuINI);
            var xml = XmlNFe.Gerar(nota);
            var arquivo = Path.Combine(Directory.CreateDirectory(Config.PathSalvar).FullName, nota.InfNFe.ID.Substring(3) + "-nfe.xml");
            File.WriteAllText(arquivo, xml);
            notas.Add(arquivo);
        }

        /// <summary>Adds to each loaded note the signature block carrying the SHA-1 digest of its infNFe (no certificate here).</summary>
        public void Assinar()
        {
            for (int i = 0; i < notas.Count; i++)
            {
                var doc = XDocument.Parse(ObterXml(i));
                var inf = doc.Descendants(XmlNFe.Ns + "infNFe").First();
                if (inf.Parent.Elements().Any(x => x.Name.LocalName == "Signature")) continue;
                XNamespace ds = "http://www.w3.org/2000/09/xmldsig#";
                using var sha = SHA1.Create();
                // Unlike ACBrLib, which signs infNFe with the configured certificate
                // (canonicalised XML, SignatureValue and X509 data), this digest is plain SHA-1
                // over the unformatted infNFe text. The Signature added here holds only
                // SignedInfo, Reference and DigestValue. A note that already has a Signature
                // beside its infNFe is left unchanged.
                var digest = Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(inf.ToString(SaveOptions.DisableFormatting))));
                inf.Parent.Add(new XElement(ds + "Signature", new XElement(ds + "SignedInfo", new XElement(ds + "Reference", new XAttribute("URI", "#" + (string)inf.Attribute("Id")),
                    new XElement(ds + "DigestValue", digest)))));
                Gravar(i, "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + doc.Root.ToString(SaveOptions.DisableFormatting));
            }
        }

        /// <summary>The schema check: throws with the list of missing required fields.</summary>
        public void Validar()
        {
            // ACBrLib validates each note against the NF-e XSD schemas. Here only the fixed list
            // in Obrigatorios is checked, so a note that fills those fields passes whatever its
            // other fields hold.
            var erros = string.Join(Environment.NewLine, Enumerable.Range(0, notas.Count).SelectMany(i => Obrigatorios(ObterNFe(i))));
            if (erros != "")
                throw new InvalidOperationException("Falha na validação dos dados da nota: " + Environment.NewLine + erros);
        }

        /// <summary>Missing required fields and totals that don't add up; empty when the note passes.</summary>
        public string ValidarRegrasdeNegocios()
        {
            // Beyond the required fields, only rejections 564 and 610 are checked, where ACBrLib
            // applies its full set of SEFAZ business rules.
            var erros = new List<string>();
            for (int i = 0; i < notas.Count; i++)
            {
                var n = ObterNFe(i);
                erros.AddRange(Obrigatorios(n));
                var soma = n.Produtos.Where(p => p.indTot != IndicadorTotal.itNaoSomaTotalNFe).Sum(p => p.vProd);
                if (soma != n.Total.vProd)
                    erros.Add($"Rejeição 564: Total do Produto / Serviço difere do somatório dos itens ({n.Total.vProd:0.00} x {soma:0.00})");
                var vNF = n.Total.vProd - n.Total.vDesc + n.Total.vST + n.Total.vFrete + n.Total.vSeg + n.Total.vOutro + n.Total.vIPI;
                if (vNF != n.Total.vNF)
                    erros.Add($"Rejeição 610: Total da NF difere do somatório dos Valores compõe o valor Total da NF ({n.Total.vNF:0.00} x {vNF:0.00})");
            }
            return string.Join(Environment.NewLine, erros);
        }

        static IEnumerable<string> Obrigatorios(NotaFiscal n)
        {
            if (n.Identificacao.nNF <= 0) yield return "ide/nNF: número da nota não informado";
            if (string.IsNullOrWhiteSpace(n.Identificacao.natOp)) yield return "ide/natOp: natureza da operação não informada";
            if (string.IsNullOrWhiteSpace(n.Emitente.CNPJCPF)) yield return "emit/CNPJ: CNPJ do emitente não informado";
            if (string.IsNullOrWhiteSpace(n.Emitente.IE)) yield return "emit/IE: inscrição estadual do emitente não informada";
            if (string.IsNullOrWhiteSpace(n.Emitente.UF)) yield return "enderEmit/UF: UF do emitente não informada";
            if (n.Identificacao.modelo == Core.NFe.ModeloNFe.moNFe && (string.IsNullOrWhiteSpace(n.Destinatario.CNPJCPF) || string.IsNullOrWhiteSpace(n.Destinatario.xNome)))
                yield return "dest: destinatário (CNPJ/CPF e nome) não informado";
            if (n.Produtos.Count == 0) yield return "det: nenhum item informado";
            foreach (var p in n.Produtos)
            {
                if (string.IsNullOrWhiteSpace(p.NCM) || p.NCM.Length != 8) yield return $"det[{p.nItem}]/NCM: NCM inválido ou não informado";
                if (string.IsNullOrWhiteSpace(p.CFOP) || p.CFOP.Length != 4) yield return $"det[{p.nItem}]/CFOP: CFOP inválido ou não informado";
            }
        }

        public NotaFiscal ObterNFe(int aIndex = 0) => XmlNFe.Ler(ObterXml(aIndex));

        public string ObterXml(int aIndex = 0)
        {
            if (aIndex < 0 || aIndex >= notas.Count)
                throw new IndexOutOfRangeException("Nenhuma NF-e carregada no índice " + aIndex);
            return File.Exists(notas[aIndex]) ? File.ReadAllText(notas[aIndex]) : notas[aIndex];
        }

        void Gravar(int i, string xml)
        {
            if (File.Exists(notas[i])) File.WriteAllText(notas[i], xml);
            else notas[i] = xml;
        }

        /// <summary>
        /// Unlike ACBrLib, where the first argument of Enviar is the lot number, this overload
        /// reads it as the synchronous flag (1 means synchronous) and always sends lot 1.
        /// </summary>
        public EnvioRetornoResposta Enviar(int indSinc, bool imprimir, bool zipar) => Enviar(1, imprimir, indSinc == 1, zipar);

        /// <summary>Asks SEFAZ about a key (or the key of a note XML); an authorised loaded note gets its protocol.</summary>
        public ConsultaNFeResposta Consultar(string eChaveOuNFe, bool AExtrairEventos = false)
        {
            var chave = eChaveOuNFe?.TrimStart().StartsWith("<") == true
                ? ((string)XDocument.Parse(eChaveOuNFe).Descendants().First(x => x.Name.LocalName == "infNFe").Attribute("Id")).Substring(3)
                : eChaveOuNFe;
            var ini = Sefaz("NFeConsultaProtocolo", "chNFe=" + chave);
            var r = new ConsultaNFeResposta
            {
                CStat = ini.Inteiro("Consulta", "CStat"), XMotivo = ini.Texto("Consulta", "XMotivo"), Msg = ini.Texto("Consulta", "Msg"), ChNFe = ini.Texto("Consulta", "chNFe"),
                NProt = ini.Texto("Consulta", "nProt"), DhRecbto = ini.Data("Consulta", "dhRecbto"), tpAmb = ini.Inteiro("Consulta", "tpAmb") == 1 ? TipoAmbiente.taProducao : TipoAmbiente.taHomologacao
            };
            if (r.CStat == 100 || r.CStat == 150)
                for (int i = 0; i < notas.Count; i++)
                {
                    var xml = ObterXml(i);
                    if (!xml.Contains(chave) || xml.Contains("<protNFe")) continue;
                    xml = System.Text.RegularExpressions.Regex.Replace(xml, @"^\s*<\?xml[^>]*\?>", "");
                    Gravar(i, $"<?xml version=\"1.0\" encoding=\"UTF-8\"?><nfeProc versao=\"4.00\" xmlns=\"http://www.portalfiscal.inf.br/nfe\">{xml}" +
                        $"<protNFe versao=\"4.00\"><infProt><chNFe>{chave}</chNFe><dhRecbto>{r.DhRecbto:yyyy-MM-ddTHH:mm:sszzz}</dhRecbto>" +
                        $"<nProt>{r.NProt}</nProt><cStat>{r.CStat}</cStat><xMotivo>{r.XMotivo}</xMotivo></infProt></protNFe></nfeProc>");
                }
            return r;
        }

        public CancelamentoResposta Cancelar(string eChave, string eJustificativa, string eCNPJ, int aLote)
        {
            var ini = Sefaz("RecepcaoEvento", $"lote={aLote}\n[EVENTO001]\ncOrgao={eChave?.Substring(0, Math.Min(2, eChave.Length))}\nCNPJ={eCNPJ}\nchNFe={eChave}\n" +
                $"dhEvento={DateTime.Now:yyyy-MM-ddTHH:mm:ss}\ntpEvento=110111\nnSeqEvento=1\nversaoEvento=1.00\nxJust={eJustificativa?.Replace("\r", "").Replace("\n", " ")}");
            return new CancelamentoResposta
            {
                CStat = ini.Inteiro("ItemEvento001", "CStat"), XMotivo = ini.Texto("ItemEvento001", "XMotivo") ?? ini.Texto("Evento", "XMotivo"), ChNFe = eChave,
                NProt = ini.Texto("ItemEvento001", "nProt"), DhRecbto = ini.Data("ItemEvento001", "dhRegEvento"), XML = ini.Texto("ItemEvento001", "XML")
            };
        }

        public InutilizarResposta Inutilizar(string aCNPJ, string aJustificativa, int ano, int modelo, int serie, int numeroInicial, int numeroFinal)
        {
            var ini = Sefaz("NFeInutilizacao", $"CNPJ={aCNPJ}\nano={ano}\nmodelo={modelo}\nserie={serie}\nnNFIni={numeroInicial}\nnNFFin={numeroFinal}\n" +
                $"xJust={aJustificativa?.Replace("\r", "").Replace("\n", " ")}");
            return new InutilizarResposta
            {
                CStat = ini.Inteiro("Inutilizacao", "CStat"), XMotivo = ini.Texto("Inutilizacao", "XMotivo"), NProt = ini.Texto("Inutilizacao", "nProt"),
                DhRecbto = ini.Data("Inutilizacao", "dhRecbto"), Xml = ini.Texto("Inutilizacao", "XML")
            };
        }

        /// <summary>Printing is a plain stand-in: the DANFE of each loaded note goes to the PDF file the engine would write.</summary>
        public void Imprimir(string cImpressora = "", int nNumCopias = 1, string cProtocolo = "", bool? bMostrarPreview = null, bool? cMarcaDagua = null,
            bool? bViaConsumidor = null, bool? bSimplificado = null)
        {
            // Every argument is ignored: printer, copies, protocol, preview, watermark and the
            // DANFE options. ACBrLib prints to the named printer, while this call only writes the
            // PDFs.
            ImprimirPDF();
        }

        public void ImprimirPDF()
        {
            for (int i = 0; i < notas.Count; i++)
            {
                var n = ObterNFe(i);
                var linhas = new List<string>
                {
                    "DANFE - Documento Auxiliar da Nota Fiscal Eletronica",
                    $"Chave de acesso: {n.InfNFe.ID?.Replace("NFe", "")}",
                    $"Numero: {n.Identificacao.nNF}  Serie: {n.Identificacao.Serie}  Emissao: {n.Identificacao.dhEmi:dd/MM/yyyy HH:mm}",
                    $"Natureza da operacao: {n.Identificacao.natOp}",
                    $"Emitente: {n.Emitente.xNome}  CNPJ: {n.Emitente.CNPJCPF}  IE: {n.Emitente.IE}",
                    $"Destinatario: {n.Destinatario.xNome}  CNPJ/CPF: {n.Destinatario.CNPJCPF}",
                    ""
                };
                linhas.AddRange(n.Produtos.Select(p => $"{p.nItem,3} {p.cProd,-8} {p.xProd,-40} {p.qCom,8:0.###} {p.uCom,-3} {p.vUnCom,10:0.00} {p.vProd,10:0.00}"));
                linhas.Add("");
                linhas.Add($"Valor dos produtos: {n.Total.vProd:0.00}  Desconto: {n.Total.vDesc:0.00}  Valor total da nota: {n.Total.vNF:0.00}");
                var protocolo = System.Text.RegularExpressions.Regex.Match(ObterXml(i), "<nProt>([^<]*)</nProt>");
                linhas.Add(protocolo.Success ? "Protocolo de autorizacao: " + protocolo.Groups[1].Value : "Sem valor fiscal: nota nao autorizada");
                Pdf.Escrever(Path.Combine(Directory.CreateDirectory(Config.PathPDF).FullName, n.InfNFe.ID?.Replace("NFe", "") + "-nfe.pdf"), linhas);
            }
        }

        public void ImprimirInutilizacao(string eArquivoXml)
        {
            var xml = XDocument.Parse(File.Exists(eArquivoXml) ? File.ReadAllText(eArquivoXml) : eArquivoXml);
            string C(string nome) => xml.Descendants().FirstOrDefault(x => x.Name.LocalName == nome)?.Value;
            Pdf.Escrever(Path.Combine(Directory.CreateDirectory(Config.PathPDF).FullName, $"{C("CNPJ")}{C("mod")}{C("serie")}{C("nNFIni")}{C("nNFFin")}-inu.pdf"), new[]
            {
                "Inutilizacao de numeracao da NF-e", $"CNPJ: {C("CNPJ")}  Ano: {C("ano")}  Modelo: {C("mod")}  Serie: {C("serie")}",
                $"Numeracao: {C("nNFIni")} a {C("nNFFin")}", $"Justificativa: {C("xJust")}", $"Protocolo: {C("nProt")}  {C("xMotivo")}"
            });
        }
    }

    /// <summary>The engine's settings, read from its ini.</summary>
    public partial class NFeConfig
    {
        readonly ACBrIni ini;

        internal NFeConfig(ACBrIni ini)
        {
            this.ini = ini;
            // Read once, when the config is built. Unlike ACBrLib, whose config properties write
            // through to the library's settings, assigning Ambiente later changes only this object
            // and is never written back to the ini.
            Ambiente = ini.Texto("NFe", "Ambiente") == "0" ? TipoAmbiente.taProducao : TipoAmbiente.taHomologacao;
        }

        public TipoAmbiente Ambiente { get; set; }

        /// <summary>Relative folders are taken from the program's folder, as the native library does.</summary>
        public string PathSalvar => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ini.Texto("Arquivos", "PathSalvar") is { Length: > 0 } p ? p : "Docs");

        public string PathPDF => ini.Texto("DANFE", "PathPDF") is { Length: > 0 } p ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, p) : PathSalvar;
    }

    public partial class ConsultaNFeResposta
    {
        public int CStat { get; set; }
        public string XMotivo { get; set; }
        public string Msg { get; set; }
        public string ChNFe { get; set; }
        public string NProt { get; set; }
        public DateTime DhRecbto { get; set; }
        public TipoAmbiente tpAmb { get; set; }
    }

    public partial class CancelamentoResposta
    {
        public int CStat { get; set; }
        public string XMotivo { get; set; }
        public string ChNFe { get; set; }
        public string NProt { get; set; }
        public DateTime DhRecbto { get; set; }
        public string XML { get; set; }
    }

    public partial class InutilizarResposta
    {
        public int CStat { get; set; }
        public string XMotivo { get; set; }
        public string NProt { get; set; }
        public DateTime DhRecbto { get; set; }
        public string Xml { get; set; }
    }

    /// <summary>A one-page PDF of plain text lines (Courier), enough to read the printed document.</summary>
    internal static class Pdf
    {
        public static void Escrever(string arquivo, IEnumerable<string> linhas)
        {
            string Escapar(string s) => (s ?? "").Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
            var texto = new StringBuilder("BT /F1 9 Tf 11 TL 36 800 Td\n");
            foreach (var l in linhas) texto.Append('(').Append(Escapar(l)).Append(") Tj T*\n");
            texto.Append("ET");
            var objetos = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>", "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 5 0 R >> >> /Contents 4 0 R >>",
                $"<< /Length {Encoding.GetEncoding(1252).GetByteCount(texto.ToString())} >>\nstream\n{texto}\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>"
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var posicoes = new List<int>();
            var enc = Encoding.GetEncoding(1252);
            for (int i = 0; i < objetos.Length; i++)
            {
                posicoes.Add(enc.GetByteCount(pdf.ToString()));
                pdf.Append($"{i + 1} 0 obj\n{objetos[i]}\nendobj\n");
            }
            var xref = enc.GetByteCount(pdf.ToString());
            pdf.Append($"xref\n0 {objetos.Length + 1}\n0000000000 65535 f \n");
            foreach (var p in posicoes) pdf.Append($"{p:0000000000} 00000 n \n");
            pdf.Append($"trailer\n<< /Size {objetos.Length + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
            File.WriteAllBytes(arquivo, enc.GetBytes(pdf.ToString()));
        }
    }
}
