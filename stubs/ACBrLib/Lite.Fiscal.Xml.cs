// Stand-in for the XML side of ACBrLib's NF-e engine: the 44-digit access key with its check digit, the NF-e XML
// (layout 4.00, the groups Belvabex Lite fills) built from a NotaFiscal, and a NotaFiscal read back from an NF-e or
// nfeProc XML (the engine's ObterNFe).
using System.Globalization;
using System.Reflection;
using System.Xml.Linq;

namespace ACBrLib.NFe
{
    internal static class XmlNFe
    {
        public static readonly XNamespace Ns = "http://www.portalfiscal.inf.br/nfe";

        /// <summary>cUF, AAMM, CNPJ, modelo, série, número, tpEmis and cNF, then the modulus-11 check digit.</summary>
        public static string Chave(NotaFiscal n)
        {
            var cnpj = new string((n.Emitente.CNPJCPF ?? "").Where(char.IsDigit).ToArray()).PadLeft(14, '0');
            var serie = int.TryParse(n.Identificacao.Serie, out var s) ? s : 0;
            var corpo = $"{(n.Identificacao.cUF > 0 ? n.Identificacao.cUF : n.Emitente.cUF):00}{n.Identificacao.dhEmi:yyMM}{cnpj}{IniNFe.Codigo(n.Identificacao.modelo)}" +
                        $"{serie:000}{n.Identificacao.nNF:000000000}{IniNFe.Codigo(n.Identificacao.tpEmis)}{n.Identificacao.cNF % 100000000:00000000}";
            return corpo + DigitoVerificador(corpo);
        }

        public static int DigitoVerificador(string corpo)
        {
            int soma = 0, peso = 2;
            for (int i = corpo.Length - 1; i >= 0; i--, peso = peso == 9 ? 2 : peso + 1)
                soma += (corpo[i] - '0') * peso;
            var resto = soma % 11;
            return resto < 2 ? 0 : 11 - resto;
        }

        public static string Gerar(NotaFiscal n)
        {
            var chave = Chave(n);
            n.InfNFe.ID = "NFe" + chave;
            n.Identificacao.cDV = chave[43] - '0';
            var i = n.Identificacao;
            var ide = E("ide", V("cUF", chave.Substring(0, 2)), V("cNF", chave.Substring(35, 8)), V("natOp", i.natOp), V("mod", i.modelo), V("serie", i.Serie),
                V("nNF", i.nNF), V("dhEmi", i.dhEmi), V("dhSaiEnt", i.dhSaiEnt), V("tpNF", i.tpNF), V("idDest", i.idDest), V("cMunFG", i.cMunFG), V("tpImp", i.tpImp),
                V("tpEmis", i.tpEmis), V("cDV", i.cDV), V("tpAmb", i.tpAmb), V("finNFe", i.finNFe), V("indFinal", i.indFinal), V("indPres", i.indPres),
                V("indIntermed", i.indIntermed), V("procEmi", i.procEmi), V("verProc", i.verProc), V("dhCont", i.dhCont), V("xJust", i.xJust),
                i.NFref.Select(r => E("NFref", V("refNFe", r.refNFe))));
            var m = n.Emitente;
            var emit = E("emit", Documento(m.CNPJCPF), V("xNome", m.xNome), V("xFant", m.xFant),
                E("enderEmit", V("xLgr", m.xLgr), V("nro", m.nro), V("xCpl", m.xCpl), V("xBairro", m.xBairro), V("cMun", m.cMun), V("xMun", m.xMun), V("UF", m.UF),
                    V("CEP", m.CEP), V("cPais", m.cPais), V("xPais", m.xPais), V("fone", m.Fone)),
                V("IE", m.IE), V("IEST", m.IEST), V("IM", m.IM), V("CNAE", m.CNAE), V("CRT", m.CRT));
            var d = n.Destinatario;
            var dest = string.IsNullOrEmpty(d.CNPJCPF) && string.IsNullOrEmpty(d.xNome) ? null : E("dest", Documento(d.CNPJCPF), V("xNome", d.xNome),
                string.IsNullOrEmpty(d.xLgr) ? null : E("enderDest", V("xLgr", d.xLgr), V("nro", d.nro), V("xCpl", d.xCpl), V("xBairro", d.xBairro), V("cMun", d.cMun),
                    V("xMun", d.xMun), V("UF", d.UF), V("CEP", d.CEP), V("cPais", d.cPais), V("xPais", d.xPais), V("fone", d.Fone)),
                V("indIEDest", d.indIEDest), V("IE", d.IE), V("ISUF", d.ISUF), V("email", d.Email));
            var t = n.Total;
            var infNFe = new XElement(Ns + "infNFe", new XAttribute("Id", n.InfNFe.ID), new XAttribute("versao", "4.00"), ide, emit, dest,
                n.AutXML.Where(a => !string.IsNullOrEmpty(a.CNPJCPF)).Select(a => E("autXML", Documento(a.CNPJCPF))),
                n.Produtos.Select(Item),
                E("total", E("ICMSTot", V("vBC", t.vBC), V("vICMS", t.vICMS), V("vBCST", t.vBCST), V("vST", t.vST), V("vProd", t.vProd), V("vFrete", t.vFrete),
                    V("vSeg", t.vSeg), V("vDesc", t.vDesc), V("vIPI", t.vIPI), V("vPIS", t.vPIS), V("vCOFINS", t.vCOFINS), V("vOutro", t.vOutro), V("vNF", t.vNF),
                    V("vTotTrib", t.vTotTrib)),
                    n.Produtos.Any(p => !string.IsNullOrEmpty(p.IBSCBS.cClassTrib)) ? E("IBSCBSTot", V("vBCIBSCBS", t.IBSCBSTot.vBCIBSCBS),
                        E("gIBS", V("vIBS", t.IBSCBSTot.gIBS.vIBS)), E("gCBS", V("vCBS", t.IBSCBSTot.gCBS.vCBS))) : null),
                E("transp", V("modFrete", n.Transportador.modFrete), n.Volumes.Select(v => E("vol", V("qVol", v.qVol), V("esp", v.esp), V("marca", v.Marca),
                    V("nVol", v.nVol), V("pesoL", v.pesoL), V("pesoB", v.pesoB)))),
                string.IsNullOrEmpty(n.Fatura.nFat) && n.Duplicatas.Count == 0 ? null : E("cobr",
                    string.IsNullOrEmpty(n.Fatura.nFat) ? null : E("fat", V("nFat", n.Fatura.nFat), V("vOrig", n.Fatura.vOrig), V("vDesc", n.Fatura.vDesc), V("vLiq", n.Fatura.vLiq)),
                    n.Duplicatas.Select(x => E("dup", V("nDup", x.nDup), V("dVenc", x.dVenc.ToString("yyyy-MM-dd")), V("vDup", x.vDup)))),
                E("pag", n.Pagamentos.Select(p => E("detPag", V("indPag", p.indPag), V("tPag", p.tPag), V("vPag", p.vPag),
                    p.tpIntegra == TpIntegra.tiNaoInformado ? null : E("card", V("tpIntegra", p.tpIntegra), V("CNPJ", p.CNPJ), V("tBand", p.tBand), V("cAut", p.cAut))))),
                string.IsNullOrEmpty(n.DadosAdicionais.infCpl) ? null : E("infAdic", V("infCpl", n.DadosAdicionais.infCpl)),
                E("infRespTec", V("CNPJ", n.InfRespTec.CNPJ), V("xContato", n.InfRespTec.xContato), V("email", n.InfRespTec.email), V("fone", n.InfRespTec.fone)));
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + new XElement(Ns + "NFe", infNFe).ToString(SaveOptions.DisableFormatting);
        }

        static XElement Item(ProdutoNFe p)
        {
            var c = p.ICMS;
            // The group is named ICMS or ICMSSN plus the code of the CST or CSOSN, and it always
            // carries every field. ACBr instead follows the NF-e layout, where several codes share
            // one group (CST 40, 41 and 50 all go under ICMS40) and each group holds only its own
            // fields.
            var icms = c.CSOSN != Core.DFe.CSOSNIcms.csosnVazio
                ? E("ICMSSN" + IniNFe.Codigo(c.CSOSN), V("orig", c.orig), V("CSOSN", c.CSOSN), V("vBCST", c.vBCST), V("pICMSST", c.pICMSST), V("vICMSST", c.vICMSST),
                    V("vBCSTRet", c.vBCSTRet), V("pST", c.pST), V("vICMSSubstituto", c.vICMSSubstituto), V("vICMSSTRet", c.vICMSSTRet), V("vBC", c.vBC), V("pICMS", c.pICMS), V("vICMS", c.vICMS))
                : E("ICMS" + IniNFe.Codigo(c.CST), V("orig", c.orig), V("CST", c.CST), V("vBC", c.vBC), V("pICMS", c.pICMS), V("vICMS", c.vICMS), V("vBCST", c.vBCST),
                    V("pICMSST", c.pICMSST), V("vICMSST", c.vICMSST), V("vBCSTRet", c.vBCSTRet), V("pST", c.pST), V("vICMSSubstituto", c.vICMSSubstituto), V("vICMSSTRet", c.vICMSSTRet));
            var g = p.IBSCBS.gIBSCBS;
            // IPI is always written as IPITrib, and PIS and COFINS always as PISAliq and
            // COFINSAliq, whatever their CST. ACBr picks the layout's group by CST, for example
            // PISQtde, PISNT or PISOutr for the PIS codes that PISAliq does not cover.
            return new XElement(Ns + "det", new XAttribute("nItem", p.nItem),
                E("prod", V("cProd", p.cProd), V("cEAN", string.IsNullOrEmpty(p.cEAN) ? "SEM GTIN" : p.cEAN), V("xProd", p.xProd), V("NCM", p.NCM), V("CEST", p.CEST),
                    V("EXTIPI", p.EXTIPI), V("CFOP", p.CFOP), V("uCom", p.uCom), V("qCom", p.qCom), V("vUnCom", p.vUnCom), V("vProd", p.vProd),
                    V("cEANTrib", string.IsNullOrEmpty(p.cEANTrib) ? "SEM GTIN" : p.cEANTrib), V("uTrib", p.uTrib), V("qTrib", p.qTrib), V("vUnTrib", p.vUnTrib),
                    V("vFrete", p.vFrete), V("vSeg", p.vSeg), V("vDesc", p.vDesc), V("vOutro", p.vOutro), V("indTot", p.indTot)),
                E("imposto", V("vTotTrib", p.vTotTrib), E("ICMS", icms),
                    string.IsNullOrEmpty(p.IPI.cEnq) ? null : E("IPI", V("cEnq", p.IPI.cEnq), E("IPITrib", V("CST", p.IPI.CST), V("vBC", p.IPI.vBC), V("pIPI", p.IPI.pIPI), V("vIPI", p.IPI.vIPI))),
                    E("PIS", E("PISAliq", V("CST", p.PIS.CST), V("vBC", p.PIS.vBC), V("pPIS", p.PIS.pPIS), V("vAliqProd", p.PIS.vAliqProd), V("vPIS", p.PIS.vPIS))),
                    E("COFINS", E("COFINSAliq", V("CST", p.COFINS.CST), V("vBC", p.COFINS.vBC), V("pCOFINS", p.COFINS.pCOFINS), V("vAliqProd", p.COFINS.vAliqProd), V("vCOFINS", p.COFINS.vCOFINS))),
                    string.IsNullOrEmpty(p.IBSCBS.cClassTrib) ? null : E("IBSCBS", V("CST", p.IBSCBS.CST), V("cClassTrib", p.IBSCBS.cClassTrib),
                        E("gIBSCBS", V("vBC", g.vBC), E("gIBSUF", V("pIBSUF", g.gIBSUF.pIBSUF), V("vIBSUF", g.gIBSUF.vIBSUF)),
                            E("gIBSMun", V("pIBSMun", g.gIBSMun.pIBSMun), V("vIBSMun", g.gIBSMun.vIBSMun)), V("vIBS", g.vIBS), E("gCBS", V("pCBS", g.gCBS.pCBS), V("vCBS", g.gCBS.vCBS))))),
                V("infAdProd", p.infAdProd));
        }

        static XElement E(string nome, params object[] filhos) => new(Ns + nome, filhos);

        /// <summary>An element for a filled value; empty text, null and an enum whose code is empty leave it out.</summary>
        static XElement V(string nome, object valor)
        {
            var texto = valor switch
            {
                null => null,
                DateTime dt => dt.ToString("yyyy-MM-ddTHH:mm:sszzz", CultureInfo.InvariantCulture),
                decimal dc => dc.ToString("0.00########", CultureInfo.InvariantCulture),
                _ => IniNFe.Texto(valor)
            };
            return string.IsNullOrEmpty(texto) ? null : new XElement(Ns + nome, texto);
        }

        static XElement Documento(string doc) =>
            string.IsNullOrEmpty(doc) ? null : new XElement(Ns + (doc.Length == 14 ? "CNPJ" : "CPF"), doc);

        /// <summary>Reads an NF-e (or nfeProc) XML back into a NotaFiscal.</summary>
        public static NotaFiscal Ler(string xml)
        {
            var n = new NotaFiscal();
            var inf = XDocument.Parse(xml).Descendants().FirstOrDefault(x => x.Name.LocalName == "infNFe");
            if (inf == null) return n;
            n.InfNFe.ID = (string)inf.Attribute("Id");
            n.InfNFe.Versao = (string)inf.Attribute("versao");
            XElement F(XElement pai, string nome) => pai?.Elements().FirstOrDefault(x => x.Name.LocalName == nome);
            IEnumerable<XElement> T(XElement pai, string nome) => pai?.Elements().Where(x => x.Name.LocalName == nome) ?? Enumerable.Empty<XElement>();
            Preencher(n.Identificacao, F(inf, "ide"));
            foreach (var r in T(F(inf, "ide"), "NFref"))
                n.Identificacao.NFref.Add(new NFRef { Tipo = TipoRef.NFE, refNFe = (string)F(r, "refNFe") });
            Preencher(n.Emitente, F(inf, "emit"));
            n.Emitente.cUF = n.Identificacao.cUF;
            Preencher(n.Destinatario, F(inf, "dest"));
            foreach (var a in T(inf, "autXML"))
                Preencher(n.AutXML.Adicionar(), a);
            foreach (var det in T(inf, "det"))
            {
                var p = n.Produtos.Adicionar();
                p.nItem = (int?)det.Attribute("nItem") ?? n.Produtos.Count;
                Preencher(p, F(det, "prod"));
                var imposto = F(det, "imposto");
                Preencher(p.ICMS, F(imposto, "ICMS"));
                Preencher(p.IPI, F(imposto, "IPI"));
                Preencher(p.PIS, F(imposto, "PIS"));
                Preencher(p.COFINS, F(imposto, "COFINS"));
                p.vTotTrib = (decimal?)F(imposto, "vTotTrib") ?? 0;
                p.infAdProd = (string)F(det, "infAdProd");
            }
            Preencher(n.Total, F(F(inf, "total"), "ICMSTot"));
            Preencher(n.Transportador, F(inf, "transp"));
            foreach (var v in T(F(inf, "transp"), "vol"))
                Preencher(n.Volumes.Adicionar(), v);
            Preencher(n.Fatura, F(F(inf, "cobr"), "fat"));
            foreach (var d in T(F(inf, "cobr"), "dup"))
                Preencher(n.Duplicatas.Adicionar(), d);
            foreach (var p in T(F(inf, "pag"), "detPag"))
                Preencher(n.Pagamentos.Adicionar(), p);
            Preencher(n.DadosAdicionais, F(inf, "infAdic"));
            Preencher(n.InfRespTec, F(inf, "infRespTec"));
            return n;
        }

        static T Adicionar<T>(this List<T> lista) where T : new()
        {
            var item = new T();
            lista.Add(item);
            return item;
        }

        static readonly Dictionary<string, string> apelidos = new(StringComparer.OrdinalIgnoreCase) { ["CNPJ"] = "CNPJCPF", ["CPF"] = "CNPJCPF", ["mod"] = "modelo" };

        /// <summary>Sets each simple field of obj from the element of the same name anywhere under origem.</summary>
        static void Preencher(object obj, XElement origem)
        {
            if (origem == null) return;
            var campos = obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanWrite).ToDictionary(p => p.Name, StringComparer.OrdinalIgnoreCase);
            foreach (var el in origem.Descendants().Where(x => !x.HasElements))
            {
                var nome = el.Name.LocalName;
                if (!campos.TryGetValue(nome, out var campo) && !(apelidos.TryGetValue(nome, out var outro) && campos.TryGetValue(outro, out campo)))
                    continue;
                if (campo.PropertyType == typeof(string) && campo.Name == "CNPJCPF" && campo.GetValue(obj) != null) continue;
                var texto = el.Value;
                if (campo.PropertyType == typeof(DateTime) || campo.PropertyType == typeof(DateTime?))
                    campo.SetValue(obj, DateTimeOffset.TryParse(texto, CultureInfo.InvariantCulture, DateTimeStyles.None, out var dt) ? dt.LocalDateTime : (object)null ?? default(DateTime));
                else
                    campo.SetValue(obj, IniNFe.Valor(texto, campo.PropertyType));
            }
        }
    }
}
