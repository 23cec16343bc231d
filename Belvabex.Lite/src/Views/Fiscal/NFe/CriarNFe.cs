/*
 * Assembles an electronic fiscal note from a sale header, its items, payments, referenced keys and
 * volumes, and returns the note's ToString text. Issuer data come from the shared Dados.Empresa
 * record and the environment from Dados.ACBrNFe configuration, so both must be loaded before the
 * call. Item tax values and document totals are copied as given, not recomputed, so the caller
 * must pass numbers that agree. Payments come from the payment list or, when it is empty, from the
 * sale's indPag code; only the NFe model with payments also gets an invoice and duplicates.
 */
using ACBrLib.Core.DFe;
using ACBrLib.Core.NFe;
using ACBrLib.NFe;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Util;

namespace Belvabex.Lite.Views.Fiscal.NFe;

public static class CriarNFe
{
    public static string CriarNFCe(Saida saida, List<SaidaItem> produtos,
        List<Pagamento> pagamentos, List<SaidaReferencia> referencias, List<SaidaVolume> volumes)
    {
        // Divisor that turns a percentage rate into a fraction in the ST retention formula below.
        var hdc = 100;
        var nota = new NotaFiscal();

        // The model is set to moNFe for every call, whatever the method name says.
        nota.InfNFe.Versao = "4.0";

        nota.Identificacao.cNF = saida.cNF;
        nota.Identificacao.natOp = saida.natOp;
        nota.Identificacao.indPag = IndicadorPagamento.ipVista;
        nota.Identificacao.modelo = ModeloNFe.moNFe;
        nota.Identificacao.Serie = saida.Serie.ToString();
        nota.Identificacao.nNF = saida.Numero;
        // Emission time is the closing date when the sale has one, otherwise the sale date.
        nota.Identificacao.dhEmi = saida.DataEncerramento ?? saida.Data;
        // Exit time is the moment the note is built, not a stored value.
        nota.Identificacao.dhSaiEnt = DateTime.Now;
        nota.Identificacao.tpNF = (TipoNFe) saida.tpNF;
        nota.Identificacao.idDest = (DestinoOperacao) saida.idDest;
        nota.Identificacao.tpAmb = Dados.ACBrNFe.Config.Ambiente;
        nota.Identificacao.tpImp = TipoDANFE.tiRetrato;
        nota.Identificacao.tpEmis = (TipoEmissao) saida.tpEmis;
        nota.Identificacao.finNFe = (FinalidadeNFe) saida.finNFe;
        nota.Identificacao.indFinal = (ConsumidorFinal) saida.indFinal;
        nota.Identificacao.indPres = (PresencaComprador) saida.indPres;
        nota.Identificacao.procEmi = ProcessoEmissao.peAplicativoContribuinte;
        nota.Identificacao.indIntermed = IndIntermed.iiSemOperacao;
        nota.Identificacao.verProc = Help.Util.Versao() ?? "";

        nota.Transportador.modFrete = ModalidadeFrete.mfSemFrete;

        // Observation line breaks become "|" so the text fits one field.
        nota.DadosAdicionais.infCpl = saida.Obs.Replace("\r\n", "|");

        nota.Emitente.CRT = (CRT) Dados.Empresa.CRT;
        nota.Emitente.CNPJCPF = Dados.Empresa.CNPJ;
        nota.Emitente.xNome = Dados.Empresa.Razao;
        nota.Emitente.xFant = Dados.Empresa.Fantasia;
        nota.Emitente.IE = Dados.Empresa.IE;
        nota.Emitente.IEST = "";
        nota.Emitente.IM = "";
        nota.Emitente.CNAE = "";
        nota.Emitente.xLgr = Dados.Empresa.Endereco.Logradouro;
        nota.Emitente.nro = Dados.Empresa.Endereco.Numero;
        nota.Emitente.xCpl = "";
        nota.Emitente.xBairro = Dados.Empresa.Endereco.Bairro;
        // An empty IBGE code yields 0; a non-numeric code makes int.Parse throw. The same code
        // also fills cMunFG below.
        nota.Emitente.cMun = !string.IsNullOrEmpty(Dados.Empresa.Endereco.IBGE)
            ? int.Parse(Dados.Empresa.Endereco.IBGE)
            : 0;
        nota.Identificacao.cMunFG = !string.IsNullOrEmpty(Dados.Empresa.Endereco.IBGE)
            ? int.Parse(Dados.Empresa.Endereco.IBGE)
            : 0;
        nota.Emitente.xMun = Dados.Empresa.Endereco.Cidade;
        nota.Emitente.cUF = Belvabex.Util.Util.CodigoUf(Dados.Empresa.Endereco.UF);
        nota.Emitente.UF = Dados.Empresa.Endereco.UF;
        nota.Emitente.CEP = Dados.Empresa.Endereco.CEP;
        // 1058 is the country code paired with "BRASIL"; the recipient uses the same pair.
        nota.Emitente.cPais = 1058;
        nota.Emitente.xPais = "BRASIL";
        nota.Emitente.Fone = Dados.Empresa.Contato.Phone1;

        // The accounting office's CNPJ is listed as authorised to obtain the XML.
        nota.AutXML.Add(new AutXML
        {
            CNPJCPF = Dados.Empresa.ContabilidadeCnpj
        });

        // The technical-responsible block is filled with fixed values, not company data.
        nota.InfRespTec.fone = "11900000000";
        nota.InfRespTec.email = "suporte@empresa.example";
        nota.InfRespTec.xContato = "Carlos Pereira";
        nota.InfRespTec.CNPJ = "00000000000000";

        // Document and name are set only when present; the other recipient fields are assigned
        // even when empty.
        if (!string.IsNullOrEmpty(saida.CpfCnpj))
            nota.Destinatario.CNPJCPF = saida.CpfCnpj;
        if (!string.IsNullOrEmpty(saida.Destinatario))
            nota.Destinatario.xNome = saida.Destinatario;

        nota.Destinatario.indIEDest = (IndicadorIE) saida.indIEDest;
        nota.Destinatario.IE = saida.IE;
        nota.Destinatario.ISUF = "";
        nota.Destinatario.Email = saida.Email;
        nota.Destinatario.xLgr = saida.xLgr;
        nota.Destinatario.nro = saida.nro;
        nota.Destinatario.xCpl = saida.xCpl;
        nota.Destinatario.xBairro = saida.xBairro;
        nota.Destinatario.cMun = saida.cMun;
        nota.Destinatario.xMun = saida.xMun;
        nota.Destinatario.UF = saida.UF;
        nota.Destinatario.CEP = saida.CEP;
        nota.Destinatario.cPais = 1058;
        nota.Destinatario.xPais = "BRASIL";
        nota.Destinatario.Fone = saida.Fone;

        ProdutoNFe produto;

        foreach (var item in produtos)
        {
            produto = new ProdutoNFe();

            produto.indTot = IndicadorTotal.ValorDoItemCompoeTotalNF;
            // The item number comes from the stored Sequencia, so sequences must be unique within
            // the sale.
            produto.nItem = item.Sequencia;
            produto.cProd = $"{item.Codigo}";
            produto.cEAN = "";
            produto.xProd = item.Descricao ?? "";
            produto.EXTIPI = "";
            produto.CFOP = item.CFOP ?? "";
            produto.uCom = item.Unidade ?? "";
            produto.cEANTrib = "";
            produto.uTrib = item.Unidade ?? "";
            produto.qTrib = item.Quantidade;
            produto.qCom = item.Quantidade;
            produto.vUnTrib = item.ValorUnitario;
            produto.vUnCom = item.ValorUnitario;
            // Item-level and payment-apportioned amounts add up, e.g. discount 2.00 plus 0.50
            // gives vDesc 2.50.
            produto.vDesc = item.Desconto + item.DescontoPagamento;
            produto.vOutro = item.Acrescimo + item.AcrescimoPagamento;
            // Gross value is unit price times quantity rounded to 2 places, e.g. 2.50 × 3 = 7.50;
            // Math.Round rounds exact midpoints to the even digit.
            produto.vProd = Math.Round(item.ValorUnitario * item.Quantidade, 2);
            produto.vFrete = item.Frete;
            produto.vSeg = 0;
            produto.infAdProd = "";
            produto.NCM = item.NCM ?? "";

            // Only CRT 3 maps IcmsCST to a CST; any other CRT reads the same string as a CSOSN.
            if (Dados.Empresa.CRT == 3)
                produto.ICMS.CST = item.IcmsCST.GetEnumValue<CSTIcms>();
            else
                produto.ICMS.CSOSN = item.IcmsCST.GetEnumValue<CSOSNIcms>();

            produto.ICMS.pICMS = item.IcmsAliquota;
            produto.ICMS.vBC = item.IcmsBase;
            produto.ICMS.vICMS = item.IcmsValor;

            produto.ICMS.pICMSST = item.IcmsStAliquota;
            produto.ICMS.vBCST = item.IcmsStBase;
            produto.ICMS.vICMSST = item.IcmsStValor;

            // When the buyer is not a final consumer, retained ST is filled: base is the item
            // total and the value is base × rate / 100, e.g. 200 × 18 / 100 = 36.
            if (saida.indFinal == (int) ConsumidorFinal.cfNao)
            {
                //Repasse de imposto ICMS ST
                produto.ICMS.vBCSTRet = item.ValorTotal;
                produto.ICMS.pST = item.IcmsStAliquota;
                produto.ICMS.vICMSSTRet = produto.ICMS.vBCSTRet * produto.ICMS.pST / hdc;
                // The substitute's own ICMS is always sent as zero.
                produto.ICMS.vICMSSubstituto = 0;
            }

            // Regras para enquadramento PIS
            produto.PIS.CST = item.PisCST.GetEnumValue<CSTPIS>();
            produto.PIS.vAliqProd = item.PisAliquota;
            produto.PIS.vBC = item.PisBase;
            produto.PIS.vPIS = item.PisValor;

            // Regras para enquadramento Cofins
            produto.COFINS.CST = item.CofinsCST.GetEnumValue<CSTCofins>();
            produto.COFINS.vAliqProd = item.CofinsAliquota;
            produto.COFINS.vBC = item.CofinsBase;
            produto.COFINS.vCOFINS = item.CofinsValor;

            // Regras para enquadramento IPI
            produto.IPI.CST = (item.IpiCST == "" ? "99" : item.IpiCST).GetEnumValue<CSTIPI>();
            produto.IPI.pIPI = item.IpiAliquota;
            produto.IPI.vBC = item.IpiBase;
            produto.IPI.vIPI = item.IpiValor;
            produto.IPI.cEnq = item.IpiCodigoEnquadramento;

            produto.vTotTrib = item.TributacaoTotal;

            // CEST is sent only when it has exactly 7 characters; otherwise the field is left
            // unset.
            if (!string.IsNullOrWhiteSpace(item.CEST) && item.CEST.Length == 7)
                produto.CEST = item.CEST;

            nota.Produtos.Add(produto);
        }

        // Totals are copied from the sale header, not summed from the items.
        nota.Total.vTotTrib = saida.TributacaoTotal;
        nota.Total.vBC = saida.IcmsBase;
        nota.Total.vICMS = saida.IcmsValor;
        nota.Total.vBCST = saida.IcmsStBase;
        nota.Total.vST = saida.IcmsStValor;
        nota.Total.vPIS = saida.PisValor;
        nota.Total.vCOFINS = saida.CofinsValor;
        nota.Total.vIPI = saida.IpiValor;
        nota.Total.vDesc = saida.Desconto;
        nota.Total.vOutro = saida.Acrescimo;
        nota.Total.vFrete = saida.Frete;
        nota.Total.vProd = saida.ValorSubtotal;
        nota.Total.vNF = saida.ValorTotal;

        // Each reference is added as an NFe access key.
        if (referencias.Count > 0)
        {
            foreach (var item in referencias)
            {
                var nFRef = new NFRef();

                nFRef.Tipo = TipoRef.NFE;
                nFRef.refNFe = item.Chave;

                nota.Identificacao.NFref.Add(nFRef);
            }
        }

        if (volumes.Count > 0)
            foreach (var item in volumes)
            {
                var volume = new VolumeNFe();

                volume.qVol = item.qVol;
                volume.esp = item.esp;
                volume.Marca = item.Marca;
                volume.nVol = item.nVol;
                volume.pesoL = item.pesoL;
                volume.pesoB = item.pesoB;

                nota.Volumes.Add(volume);
            }

        // Dados cobrança (pagamentos)
        if (pagamentos.Count > 0)
        {
            // Each payment carries its Total, is marked cash, and takes its form from TPag.
            foreach (var item in pagamentos)
            {
                var _pagamento = new PagamentoNFe();

                _pagamento.vPag = item.Total;
                _pagamento.indPag = IndicadorPagamento.ipVista;
                _pagamento.tPag = item.TPag.GetEnumValue<FormaPagamento>();

                // Credit and debit card payments are flagged as not integrated with a payment
                // terminal.
                if (_pagamento.tPag == FormaPagamento.Credito || _pagamento.tPag == FormaPagamento.Debito)
                    _pagamento.tpIntegra = TpIntegra.NaoIntegrado;

                nota.Pagamentos.Add(_pagamento);
            }
        }
        else
        {
            // With no payment rows, one payment for the whole total is built from indPag,
            // formatted to two digits, e.g. 3 becomes "03".
            var pagamento = new PagamentoNFe();
            pagamento.vPag = saida.ValorTotal;
            pagamento.tPag = $"{saida.indPag:00}".GetEnumValue<FormaPagamento>();

            nota.Pagamentos.Add(pagamento);

            // Codes 1, 4, 16, 17 and 20 count as cash; 90 and 99 carry no payment, so the value
            // drops to 0; any other code is treated as term.
            if (saida.indPag == 1 || saida.indPag == 4 || saida.indPag == 16 || saida.indPag == 17 || saida.indPag == 20)
                pagamento.indPag = IndicadorPagamento.ipVista;
            else if (saida.indPag == 90 || saida.indPag == 99)
            {
                pagamento.vPag = 0;
                pagamento.indPag = IndicadorPagamento.ipNenhum;
            }
            else
                pagamento.indPag = IndicadorPagamento.ipPrazo;
        }

        // Invoice and duplicates use Valor, while payment entries above use Total.
        if (saida.Modelo == TipoNota.NFe && pagamentos.Count > 0)
        {
            var fatura = new FaturaNFe();
            nota.Fatura.nFat = $"{saida.Numero}";
            nota.Fatura.vOrig = pagamentos.Sum(x => x.Valor);
            nota.Fatura.vLiq = pagamentos.Sum(x => x.Valor);
            nota.Fatura.vDesc = 0;

            foreach (var item in pagamentos)
            {
                var dup = new DuplicataNFe();
                // Duplicate numbers are zero-padded to three digits, e.g. 1 becomes "001".
                dup.nDup = $"{item.Numero:000}";
                dup.dVenc = item.DataVencimento;
                dup.vDup = item.Valor;

                nota.Duplicatas.Add(dup);
            }
        }

        return nota.ToString();
    }
}
