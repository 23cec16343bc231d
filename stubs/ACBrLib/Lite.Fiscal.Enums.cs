// Stand-in for the enums of ACBrLib's NF-e layout (ACBrLib.Core.NFe, ACBrLib.Core.DFe, ACBrLib.NFe) that Belvabex
// Lite sets: each member carries, as EnumValue, the code the NF-e layout writes for it. Members are named as the
// callers spell them (two spellings of one code stand side by side).
using ACBrLib.Core;

namespace ACBrLib.Core.NFe
{
    public enum ModeloNFe { [EnumValue("55")] moNFe, [EnumValue("65")] moNFCe, [EnumValue("65")] LAYMOD65 = moNFCe }
    public enum TipoNFe { [EnumValue("0")] tnEntrada, [EnumValue("1")] tnSaida }
    public enum TipoDANFE { [EnumValue("0")] tiSemGeracao, [EnumValue("1")] tiRetrato, [EnumValue("2")] tiPaisagem, [EnumValue("3")] tiSimplificado, [EnumValue("4")] tiNFCe, [EnumValue("5")] tiMsgEletronica }
    public enum CRT { [EnumValue("0")] crtNenhum, [EnumValue("1")] crtSimplesNacional, [EnumValue("2")] crtSimplesExcessoReceita, [EnumValue("3")] crtRegimeNormal, [EnumValue("4")] crtMEI }
}

namespace ACBrLib.Core.DFe
{
    public enum TipoEmissao { [EnumValue("1")] teNormal, [EnumValue("2")] teContingencia, [EnumValue("3")] teSCAN, [EnumValue("4")] teDPEC, [EnumValue("5")] teFSDA, [EnumValue("6")] teSVCAN, [EnumValue("7")] teSVCRS, [EnumValue("8")] teSVCSP, [EnumValue("9")] teOffLine }
    public enum IndicadorIE { [EnumValue("1")] inContribuinte, [EnumValue("2")] inIsento, [EnumValue("9")] inNaoContribuinte }
    public enum CSTIcms
    {
        [EnumValue("00")] cst00, [EnumValue("02")] cst02, [EnumValue("10")] cst10, [EnumValue("15")] cst15, [EnumValue("20")] cst20, [EnumValue("30")] cst30,
        [EnumValue("40")] cst40, [EnumValue("41")] cst41, [EnumValue("45")] cst45, [EnumValue("50")] cst50, [EnumValue("51")] cst51, [EnumValue("53")] cst53,
        [EnumValue("60")] cst60, [EnumValue("61")] cst61, [EnumValue("70")] cst70, [EnumValue("80")] cst80, [EnumValue("81")] cst81, [EnumValue("90")] cst90
    }
    public enum CSOSNIcms
    {
        [EnumValue("")] csosnVazio, [EnumValue("101")] csosn101, [EnumValue("102")] csosn102, [EnumValue("103")] csosn103, [EnumValue("201")] csosn201, [EnumValue("202")] csosn202,
        [EnumValue("203")] csosn203, [EnumValue("300")] csosn300, [EnumValue("400")] csosn400, [EnumValue("500")] csosn500, [EnumValue("900")] csosn900
    }
    public enum CSTPIS
    {
        [EnumValue("01")] pis01, [EnumValue("02")] pis02, [EnumValue("03")] pis03, [EnumValue("04")] pis04, [EnumValue("05")] pis05, [EnumValue("06")] pis06, [EnumValue("07")] pis07,
        [EnumValue("08")] pis08, [EnumValue("09")] pis09, [EnumValue("49")] pis49, [EnumValue("50")] pis50, [EnumValue("51")] pis51, [EnumValue("52")] pis52, [EnumValue("53")] pis53,
        [EnumValue("54")] pis54, [EnumValue("55")] pis55, [EnumValue("56")] pis56, [EnumValue("60")] pis60, [EnumValue("61")] pis61, [EnumValue("62")] pis62, [EnumValue("63")] pis63,
        [EnumValue("64")] pis64, [EnumValue("65")] pis65, [EnumValue("66")] pis66, [EnumValue("67")] pis67, [EnumValue("70")] pis70, [EnumValue("71")] pis71, [EnumValue("72")] pis72,
        [EnumValue("73")] pis73, [EnumValue("74")] pis74, [EnumValue("75")] pis75, [EnumValue("98")] pis98, [EnumValue("99")] pis99
    }
    public enum CSTCofins
    {
        [EnumValue("01")] cof01, [EnumValue("02")] cof02, [EnumValue("03")] cof03, [EnumValue("04")] cof04, [EnumValue("05")] cof05, [EnumValue("06")] cof06, [EnumValue("07")] cof07,
        [EnumValue("08")] cof08, [EnumValue("09")] cof09, [EnumValue("49")] cof49, [EnumValue("50")] cof50, [EnumValue("51")] cof51, [EnumValue("52")] cof52, [EnumValue("53")] cof53,
        [EnumValue("54")] cof54, [EnumValue("55")] cof55, [EnumValue("56")] cof56, [EnumValue("60")] cof60, [EnumValue("61")] cof61, [EnumValue("62")] cof62, [EnumValue("63")] cof63,
        [EnumValue("64")] cof64, [EnumValue("65")] cof65, [EnumValue("66")] cof66, [EnumValue("67")] cof67, [EnumValue("70")] cof70, [EnumValue("71")] cof71, [EnumValue("72")] cof72,
        [EnumValue("73")] cof73, [EnumValue("74")] cof74, [EnumValue("75")] cof75, [EnumValue("98")] cof98, [EnumValue("99")] cof99
    }
    public enum CSTIPI
    {
        [EnumValue("00")] ipi00, [EnumValue("01")] ipi01, [EnumValue("02")] ipi02, [EnumValue("03")] ipi03, [EnumValue("04")] ipi04, [EnumValue("05")] ipi05, [EnumValue("49")] ipi49,
        [EnumValue("50")] ipi50, [EnumValue("51")] ipi51, [EnumValue("52")] ipi52, [EnumValue("53")] ipi53, [EnumValue("54")] ipi54, [EnumValue("55")] ipi55, [EnumValue("99")] ipi99
    }
    public enum CSTIBSCBS
    {
        [EnumValue("000")] cst000, [EnumValue("010")] cst010, [EnumValue("011")] cst011, [EnumValue("200")] cst200, [EnumValue("210")] cst210, [EnumValue("220")] cst220,
        [EnumValue("221")] cst221, [EnumValue("400")] cst400, [EnumValue("410")] cst410, [EnumValue("510")] cst510, [EnumValue("550")] cst550, [EnumValue("620")] cst620,
        [EnumValue("800")] cst800, [EnumValue("810")] cst810, [EnumValue("820")] cst820
    }
}

namespace ACBrLib.NFe
{
    public enum IndicadorPagamento { [EnumValue("0")] ipVista, [EnumValue("1")] ipPrazo, [EnumValue("2")] ipOutras, [EnumValue("")] ipNenhum }
    public enum DestinoOperacao { [EnumValue("1")] doInterna, [EnumValue("2")] doInterestadual, [EnumValue("3")] doExterior }
    public enum FinalidadeNFe { [EnumValue("1")] fnNormal, [EnumValue("2")] fnComplementar, [EnumValue("3")] fnAjuste, [EnumValue("4")] fnDevolucao }
    public enum ConsumidorFinal { [EnumValue("0")] cfNao, [EnumValue("1")] cfConsumidorFinal }
    public enum PresencaComprador
    {
        [EnumValue("0")] pcNao, [EnumValue("1")] pcPresencial, [EnumValue("2")] pcInternet, [EnumValue("3")] pcTeleatendimento, [EnumValue("4")] pcEntregaDomicilio,
        [EnumValue("5")] pcPresencialForaEstabelecimento, [EnumValue("9")] pcOutros
    }
    public enum ProcessoEmissao { [EnumValue("0")] peAplicativoContribuinte, [EnumValue("1")] peAvulsaFisco, [EnumValue("2")] peAvulsaContribuinte, [EnumValue("3")] peContribuinteAplicativoFisco }
    public enum IndIntermed { [EnumValue("")] iiSemOperacao, [EnumValue("0")] iiOperacaoSemPresencaIntermediador, [EnumValue("1")] iiOperacaoComIntermediador }
    public enum ModalidadeFrete
    {
        [EnumValue("0")] mfContaEmitente, [EnumValue("1")] mfContaDestinatario, [EnumValue("2")] mfContaTerceiros, [EnumValue("3")] mfProprioRemetente,
        [EnumValue("4")] mfProprioDestinatario, [EnumValue("9")] mfSemFrete, [EnumValue("9")] mfSemTransporte = mfSemFrete
    }
    public enum IndicadorTotal { [EnumValue("0")] itNaoSomaTotalNFe, [EnumValue("1")] ValorDoItemCompoeTotalNF, [EnumValue("1")] ittValorItemCompoeTotalNF = ValorDoItemCompoeTotalNF }
    public enum FormaPagamento
    {
        [EnumValue("01")] fpDinheiro, [EnumValue("02")] fpCheque, [EnumValue("03")] fpCartaoCredito, [EnumValue("03")] Credito = fpCartaoCredito,
        [EnumValue("04")] fpCartaoDebito, [EnumValue("04")] Debito = fpCartaoDebito, [EnumValue("05")] fpCreditoLoja, [EnumValue("10")] fpValeAlimentacao,
        [EnumValue("11")] fpValeRefeicao, [EnumValue("12")] fpValePresente, [EnumValue("13")] fpValeCombustivel, [EnumValue("14")] fpDuplicataMercantil,
        [EnumValue("15")] fpBoletoBancario, [EnumValue("16")] fpDepositoBancario, [EnumValue("17")] fpPagamentoInstantaneo, [EnumValue("18")] fpTransfBancario,
        [EnumValue("19")] fpProgramaFidelidade, [EnumValue("20")] fpPagamentoInstantaneoEstatico, [EnumValue("21")] fpCreditoEmLoja, [EnumValue("22")] fpFalhaHardware,
        [EnumValue("90")] fpSemPagamento, [EnumValue("99")] fpOutro
    }
    public enum TpIntegra { [EnumValue("")] tiNaoInformado, [EnumValue("1")] tiPagIntegrado, [EnumValue("2")] tiPagNaoIntegrado, [EnumValue("2")] NaoIntegrado = tiPagNaoIntegrado }
    public enum TipoRef { NFE, NF, NFP, CTe, ECF }
    public enum BandeiraCartao
    {
        [EnumValue("01")] bcVisa, [EnumValue("02")] bcMasterCard, [EnumValue("03")] bcAmericanExpress, [EnumValue("04")] bcSorocred, [EnumValue("05")] bcDinersClub,
        [EnumValue("06")] bcElo, [EnumValue("07")] bcHipercard, [EnumValue("08")] bcAura, [EnumValue("09")] bcCabal, [EnumValue("99")] bcOutros
    }
}
