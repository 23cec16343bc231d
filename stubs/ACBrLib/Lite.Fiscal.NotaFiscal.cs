// Stand-in for ACBrLib.NFe.NotaFiscal, the NF-e document as ACBrLib's .NET wrapper models it: the groups and fields
// Belvabex Lite fills. ToString() gives the INI text that ACBrNFe.CarregarINI reads back (Lite.Fiscal.Ini.cs).
using ACBrLib.Core.DFe;
using ACBrLib.Core.NFe;

namespace ACBrLib.NFe
{
    public partial class NotaFiscal
    {
        public InfNFe InfNFe { get; } = new();
        public IdentificacaoNFe Identificacao { get; } = new();
        public EmitenteNFe Emitente { get; } = new();
        public DestinatarioNFe Destinatario { get; } = new();
        public List<AutXML> AutXML { get; } = new();
        public List<ProdutoNFe> Produtos { get; } = new();
        public TotalNFe Total { get; } = new();
        public TransportadorNFe Transportador { get; } = new();
        public List<VolumeNFe> Volumes { get; } = new();
        public FaturaNFe Fatura { get; } = new();
        public List<DuplicataNFe> Duplicatas { get; } = new();
        public List<PagamentoNFe> Pagamentos { get; } = new();
        public DadosAdicionaisNFe DadosAdicionais { get; } = new();
        public InfRespTec InfRespTec { get; } = new();

        public override string ToString() => IniNFe.Escrever(this);
    }

    public partial class InfNFe
    {
        public string ID { get; set; }
        public string Versao { get; set; }
    }

    public partial class IdentificacaoNFe
    {
        public int cUF { get; set; }
        public int cNF { get; set; }
        public string natOp { get; set; }
        public IndicadorPagamento indPag { get; set; }
        public ModeloNFe modelo { get; set; }
        public string Serie { get; set; }
        public int nNF { get; set; }
        public DateTime dhEmi { get; set; }
        public DateTime? dhSaiEnt { get; set; }
        public TipoNFe tpNF { get; set; }
        public DestinoOperacao idDest { get; set; }
        public int cMunFG { get; set; }
        public TipoDANFE tpImp { get; set; }
        public TipoEmissao tpEmis { get; set; }
        public int cDV { get; set; }
        public TipoAmbiente tpAmb { get; set; }
        public FinalidadeNFe finNFe { get; set; }
        public ConsumidorFinal indFinal { get; set; }
        public PresencaComprador indPres { get; set; }
        public IndIntermed indIntermed { get; set; }
        public ProcessoEmissao procEmi { get; set; }
        public string verProc { get; set; }
        public DateTime? dhCont { get; set; }
        public string xJust { get; set; }
        public List<NFRef> NFref { get; } = new();
    }

    public partial class NFRef
    {
        public TipoRef Tipo { get; set; }
        public string refNFe { get; set; }
    }

    public partial class EmitenteNFe
    {
        public string CNPJCPF { get; set; }
        public string xNome { get; set; }
        public string xFant { get; set; }
        public string xLgr { get; set; }
        public string nro { get; set; }
        public string xCpl { get; set; }
        public string xBairro { get; set; }
        public int cMun { get; set; }
        public string xMun { get; set; }
        public int cUF { get; set; }
        public string UF { get; set; }
        public string CEP { get; set; }
        public int cPais { get; set; }
        public string xPais { get; set; }
        public string Fone { get; set; }
        public string IE { get; set; }
        public string IEST { get; set; }
        public string IM { get; set; }
        public string CNAE { get; set; }
        public CRT CRT { get; set; }
    }

    public partial class DestinatarioNFe
    {
        public string CNPJCPF { get; set; }
        public string xNome { get; set; }
        public string xLgr { get; set; }
        public string nro { get; set; }
        public string xCpl { get; set; }
        public string xBairro { get; set; }
        public int cMun { get; set; }
        public string xMun { get; set; }
        public string UF { get; set; }
        public string CEP { get; set; }
        public int cPais { get; set; }
        public string xPais { get; set; }
        public string Fone { get; set; }
        public IndicadorIE indIEDest { get; set; }
        public string IE { get; set; }
        public string ISUF { get; set; }
        public string Email { get; set; }
    }

    public partial class AutXML
    {
        public string CNPJCPF { get; set; }
    }

    public partial class ProdutoNFe
    {
        public int nItem { get; set; }
        public string cProd { get; set; }
        public string cEAN { get; set; }
        public string xProd { get; set; }
        public string NCM { get; set; }
        public string CEST { get; set; }
        public string EXTIPI { get; set; }
        public string CFOP { get; set; }
        public string uCom { get; set; }
        public decimal qCom { get; set; }
        public decimal vUnCom { get; set; }
        public decimal vProd { get; set; }
        public string cEANTrib { get; set; }
        public string uTrib { get; set; }
        public decimal qTrib { get; set; }
        public decimal vUnTrib { get; set; }
        public decimal? vFrete { get; set; }
        public decimal? vSeg { get; set; }
        public decimal? vDesc { get; set; }
        public decimal? vOutro { get; set; }
        public IndicadorTotal indTot { get; set; }
        public decimal vTotTrib { get; set; }
        public string infAdProd { get; set; }
        public ICMSProduto ICMS { get; } = new();
        public IPIProduto IPI { get; } = new();
        public PISProduto PIS { get; } = new();
        public COFINSProduto COFINS { get; } = new();
        public IBSCBSProduto IBSCBS { get; } = new();
    }

    public partial class ICMSProduto
    {
        public int orig { get; set; }
        public CSTIcms CST { get; set; }
        public CSOSNIcms CSOSN { get; set; }
        public decimal? vBC { get; set; }
        public decimal? pICMS { get; set; }
        public decimal? vICMS { get; set; }
        public decimal? vBCST { get; set; }
        public decimal? pICMSST { get; set; }
        public decimal? vICMSST { get; set; }
        public decimal vBCSTRet { get; set; }
        public decimal pST { get; set; }
        public decimal vICMSSubstituto { get; set; }
        public decimal vICMSSTRet { get; set; }
    }

    public partial class IPIProduto
    {
        public string cEnq { get; set; }
        public CSTIPI CST { get; set; }
        public decimal? vBC { get; set; }
        public decimal? pIPI { get; set; }
        public decimal? vIPI { get; set; }
    }

    public partial class PISProduto
    {
        public CSTPIS CST { get; set; }
        public decimal? vBC { get; set; }
        public decimal? pPIS { get; set; }
        public decimal vAliqProd { get; set; }
        public decimal? vPIS { get; set; }
    }

    public partial class COFINSProduto
    {
        public CSTCofins CST { get; set; }
        public decimal? vBC { get; set; }
        public decimal? pCOFINS { get; set; }
        public decimal vAliqProd { get; set; }
        public decimal? vCOFINS { get; set; }
    }

    public partial class IBSCBSProduto
    {
        public CSTIBSCBS CST { get; set; }
        public string cClassTrib { get; set; }
        public GrupoIBSCBS gIBSCBS { get; } = new();
    }

    public partial class GrupoIBSCBS
    {
        public decimal vBC { get; set; }
        public GrupoAliquota gIBSUF { get; } = new();
        public GrupoAliquota gIBSMun { get; } = new();
        public decimal vIBS { get; set; }
        public GrupoAliquota gCBS { get; } = new();
    }

    /// <summary>gIBSUF, gIBSMun and gCBS of an item: the rate and value under the name of their group.</summary>
    public partial class GrupoAliquota
    {
        public decimal pIBSUF { get; set; }
        public decimal vIBSUF { get; set; }
        public decimal pIBSMun { get; set; }
        public decimal vIBSMun { get; set; }
        public decimal pCBS { get; set; }
        public decimal vCBS { get; set; }
        public decimal pDif { get; set; }
        public decimal vDif { get; set; }
        public decimal vDevTrib { get; set; }
        public decimal pRedAliq { get; set; }
        public decimal pAliqEfet { get; set; }
    }

    public partial class TotalNFe
    {
        public decimal vBC { get; set; }
        public decimal vICMS { get; set; }
        public decimal vBCST { get; set; }
        public decimal vST { get; set; }
        public decimal vProd { get; set; }
        public decimal vFrete { get; set; }
        public decimal vSeg { get; set; }
        public decimal vDesc { get; set; }
        public decimal vIPI { get; set; }
        public decimal vPIS { get; set; }
        public decimal vCOFINS { get; set; }
        public decimal vOutro { get; set; }
        public decimal vNF { get; set; }
        public decimal vTotTrib { get; set; }
        public TotalIS ISTot { get; } = new();
        public TotalIBSCBS IBSCBSTot { get; } = new();
    }

    public partial class TotalIS
    {
        public decimal vIS { get; set; }
    }

    public partial class TotalIBSCBS
    {
        public decimal vBCIBSCBS { get; set; }
        public TotalIBS gIBS { get; } = new();
        public TotalCBS gCBS { get; } = new();
        public TotalMono gMono { get; } = new();
    }

    public partial class TotalIBS
    {
        public TotalGrupo gIBSUF { get; } = new();
        public TotalGrupo gIBSMun { get; } = new();
        public decimal vIBS { get; set; }
        public decimal vCredPres { get; set; }
        public decimal vCredPresCondSus { get; set; }
    }

    /// <summary>gIBSUF and gIBSMun of the totals.</summary>
    public partial class TotalGrupo
    {
        public decimal vDif { get; set; }
        public decimal vDevTrib { get; set; }
        public decimal vIBSUF { get; set; }
        public decimal vIBSMun { get; set; }
    }

    public partial class TotalCBS
    {
        public decimal vDif { get; set; }
        public decimal vDevTrib { get; set; }
        public decimal vCBS { get; set; }
        public decimal vCredPres { get; set; }
        public decimal vCredPresCondSus { get; set; }
    }

    public partial class TotalMono
    {
        public decimal vIBSMono { get; set; }
        public decimal vCBSMono { get; set; }
        public decimal vIBSMonoReten { get; set; }
        public decimal vCBSMonoReten { get; set; }
        public decimal vIBSMonoRet { get; set; }
        public decimal vCBSMonoRet { get; set; }
    }

    public partial class TransportadorNFe
    {
        public ModalidadeFrete modFrete { get; set; }
    }

    public partial class VolumeNFe
    {
        public int qVol { get; set; }
        public string esp { get; set; }
        public string Marca { get; set; }
        public string nVol { get; set; }
        public decimal pesoL { get; set; }
        public decimal pesoB { get; set; }
    }

    public partial class FaturaNFe
    {
        public string nFat { get; set; }
        public decimal? vOrig { get; set; }
        public decimal? vDesc { get; set; }
        public decimal? vLiq { get; set; }
    }

    public partial class DuplicataNFe
    {
        public string nDup { get; set; }
        public DateTime dVenc { get; set; }
        public decimal vDup { get; set; }
    }

    public partial class PagamentoNFe
    {
        public IndicadorPagamento indPag { get; set; }
        public FormaPagamento tPag { get; set; }
        public decimal vPag { get; set; }
        public TpIntegra tpIntegra { get; set; }
        public string CNPJ { get; set; }
        public BandeiraCartao tBand { get; set; }
        public string cAut { get; set; }
    }

    public partial class DadosAdicionaisNFe
    {
        public string infCpl { get; set; }
    }

    public partial class InfRespTec
    {
        public string CNPJ { get; set; }
        public string xContato { get; set; }
        public string email { get; set; }
        public string fone { get; set; }
    }

    /// <summary>The CC-e event as ACBrNFe.CarregarEventoINI reads it.</summary>
    public partial class EventoCCe
    {
        public TipoEventoNFe tpEvento { get; set; }
        public string chNFe { get; set; }
        public string CNPJ { get; set; }
        public int cOrgao { get; set; }
        public DateTime dhEvento { get; set; }
        public int nSeqEvento { get; set; }
        public string xCorrecao { get; set; }

        /// <summary>
        /// Here tpEvento is ignored: the INI always gives event 110110 and versaoEvento 1.00, while
        /// ACBrLib's event classes write the tpEvento they hold.
        /// </summary>
        public override string ToString() =>
            $"[EVENTO001]\ncOrgao={cOrgao}\nCNPJ={CNPJ}\nchNFe={chNFe}\ndhEvento={dhEvento:yyyy-MM-ddTHH:mm:ss}\ntpEvento=110110\nnSeqEvento={nSeqEvento}\nversaoEvento=1.00\nxCorrecao={xCorrecao}\n";
    }
}
