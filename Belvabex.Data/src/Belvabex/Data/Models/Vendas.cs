/*
 * Sales, cash and finance records, all as property bags with no logic. Most links are int keys
 * such as SaidaId, CaixaId, TipoPagamentoId and UsuarioId. A few classes also hold object
 * references (Caixa, Saida, Pagamento, TipoPagamento, Usuario, Produto, Reserva), and setting one
 * of them does not update its int key. Cancellation and exclusion are recorded as flags with
 * matching date and user fields, not by removing rows. Money is decimal throughout, and no total,
 * tax or balance is computed here.
 */
using System;
using System.Collections.Generic;

namespace Belvabex.Data.Models
{
    public partial class Caixa
    {
        public int Id { get; set; }
        /// <summary>
        /// A decimal with no sign check.
        /// </summary>
        public decimal SaldoInicial { get; set; }
        /// <summary>
        /// Fechado and Conferido are flags; their dates, DataFechamento and ConferidoData, are
        /// nullable and set separately.
        /// </summary>
        public bool Fechado { get; set; }
        public bool Excluido { get; set; }
        public bool Conferido { get; set; }
        public Guid Guid { get; set; }
        public DateTime Data { get; set; }
        public DateTime DataAbertura { get; set; }
        public int UsuarioId { get; set; }
        /// <summary>
        /// Held beside UsuarioId; assigning one does not change the other.
        /// </summary>
        public Usuario Usuario { get; set; }
        public DateTime? DataFechamento { get; set; }
        public DateTime? ConferidoData { get; set; }
        public int ConferidoUsuarioId { get; set; }
    }
    public partial class CaixaMovimentacao
    {
        public int Id { get; set; }
        public decimal Valor { get; set; }
        public bool Cancelado { get; set; }
        public bool Excluido { get; set; }
        /// <summary>
        /// Tipo and Descricao are enums, while TipoPagamento is an object held beside the int
        /// TipoPagamentoId.
        /// </summary>
        public Enuns.TipoFinanceiro Tipo { get; set; }
        public Enuns.DescricaoMovimento Descricao { get; set; }
        public TipoPagamento TipoPagamento { get; set; }
        public int CaixaId { get; set; }
        public DateTime Data { get; set; }
        public string Obs { get; set; }
        /// <summary>
        /// ExcluidoData is nullable while CanceladoData below is not, so only the exclusion date
        /// can be absent.
        /// </summary>
        public DateTime? ExcluidoData { get; set; }
        public int ExcluidoUsuarioId { get; set; }
        public int PagamentoId { get; set; }
        public string Numero { get; set; }
        public int TipoPagamentoId { get; set; }
        public int UsuarioId { get; set; }
        public Guid Guid { get; set; }
        /// <summary>
        /// A name stored beside UsuarioId; nothing here keeps the two in step.
        /// </summary>
        public string UsuarioNome { get; set; }
        public int SaidaId { get; set; }
        public Caixa Caixa { get; set; }
        public DateTime CanceladoData { get; set; }
        public int CanceladoUsuarioId { get; set; }
        /// <summary>
        /// Nullable, unlike PagamentoId and SaidaId, so only this link can be absent as null.
        /// </summary>
        public int? FinanceiroId { get; set; }
    }
    public partial class Comanda
    {
        public int Id { get; set; }
        public bool Finalizada { get; set; }
        public bool Cancelado { get; set; }
        /// <summary>
        /// The four amounts are stored independently: Subtotal 100 with Desconto 5 leaves Total at
        /// whatever was last written.
        /// </summary>
        public decimal Subtotal { get; set; }
        public decimal Desconto { get; set; }
        public decimal Acrescimo { get; set; }
        public decimal Total { get; set; }
        public int Pessoas { get; set; }
        /// <summary>
        /// Nullable, so a tab can have no client, stock or sale link, while Numero always holds an
        /// int.
        /// </summary>
        public int? ClienteCodigo { get; set; }
        public int? EstoqueId { get; set; }
        public int? SaidaId { get; set; }
        public int Numero { get; set; }
        public string Cliente { get; set; }
        /// <summary>
        /// Stays null until a caller records an end date.
        /// </summary>
        public DateTime? DataEncerramento { get; set; }
        public Guid Guid { get; set; }
        public DateTime CanceladoData { get; set; }
        public int CanceladoUsuarioId { get; set; }
        public int UsuarioId { get; set; }
        public DateTime Data { get; set; }
    }
    public partial class ComandaItem
    {
        /// <summary>
        /// ComandaItem links to its tab only through the int ComandaId.
        /// </summary>
        public int Id { get; set; }
        public decimal Valor { get; set; }
        public decimal Desconto { get; set; }
        public decimal Acrescimo { get; set; }
        public decimal Total { get; set; }
        /// <summary>
        /// Total is not derived from Valor and Quantidade; each is set on its own.
        /// </summary>
        public decimal Quantidade { get; set; }
        public bool Cancelado { get; set; }
        public int Codigo { get; set; }
        public string Descricao { get; set; }
        public string Unidade { get; set; }
        public int ComandaId { get; set; }
        public DateTime Data { get; set; }
        public string Obs { get; set; }
        public DateTime CanceladoData { get; set; }
        public int CanceladoUsuarioId { get; set; }
        public int UsuarioId { get; set; }
    }
    public partial class Conta
    {
        public int Id { get; set; }
        /// <summary>
        /// A bool?, so null stays distinct from false.
        /// </summary>
        public bool? Ativa { get; set; }
        public Guid Guid { get; set; }
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public bool Receita { get; set; }
        public DateTime Data { get; set; }
        public Enuns.NivelConta Nivel { get; set; }
        public int UsuarioId { get; set; }
        /// <summary>
        /// Nullable, unlike UsuarioId, so a row may carry no value here.
        /// </summary>
        public int? ContaId { get; set; }
        public bool Cancelado { get; set; }
        public string Obs { get; set; }
    }
    public partial class Credito
    {
        public int Id { get; set; }
        public decimal Valor { get; set; }
        public Guid Guid { get; set; }
        public DateTime Data { get; set; }
        public string Descricao { get; set; }
        /// <summary>
        /// Uses the same TipoFinanceiro enum as CaixaMovimentacao and Financeiro.
        /// </summary>
        public Enuns.TipoFinanceiro Tipo { get; set; }
        public int UsuarioId { get; set; }
        public int SaidaId { get; set; }
        public string Obs { get; set; }
        /// <summary>
        /// A non-nullable int here, though Comanda and Saida use int? for ClienteCodigo.
        /// </summary>
        public int ClienteCodigo { get; set; }
        public bool Cancelado { get; set; }
        public DateTime? CanceladoData { get; set; }
        public int CanceladoUsuarioId { get; set; }
    }
    public partial class Financeiro
    {
        public int Id { get; set; }
        public bool Excluido { get; set; }
        /// <summary>
        /// Valor, ValorAtualizado and ValorPagamento are independent: Valor 100 with ValorPagamento
        /// 40 leaves Baixado and Parcial as they were set.
        /// </summary>
        public decimal Valor { get; set; }
        public decimal ValorAtualizado { get; set; }
        public decimal ValorPagamento { get; set; }
        public Enuns.TipoFinanceiro Tipo { get; set; }
        public bool Cancelado { get; set; }
        public int SaidaId { get; set; }
        /// <summary>
        /// References held beside the int? PagamentoId and int TipoPagamentoId; the class keeps no
        /// link between them.
        /// </summary>
        public Pagamento Pagamento { get; set; }
        public TipoPagamento TipoPagamento { get; set; }
        /// <summary>
        /// Client and supplier each have an int code and a separate nullable Guid, set
        /// independently.
        /// </summary>
        public int FornecedorCodigo { get; set; }
        public string NumeroNota { get; set; }
        public Guid Guid { get; set; }
        public int ClienteCodigo { get; set; }
        public Guid? ClienteGuid { get; set; }
        public string Numero { get; set; }
        public DateTime DataEmissao { get; set; }
        public DateTime DataVencimento { get; set; }
        public DateTime? DataPagamento { get; set; }
        public bool Baixado { get; set; }
        public bool Parcial { get; set; }
        public DateTime CanceladoData { get; set; }
        public int CanceladoUsuarioId { get; set; }
        public DateTime? ExcluidoData { get; set; }
        public int ExcluidoUsuarioId { get; set; }
        public string Descricao { get; set; }
        public string Obs { get; set; }
        /// <summary>
        /// Parcela and Parcelas are not checked against each other, so Parcela 5 of Parcelas 3 is
        /// stored as given.
        /// </summary>
        public int Parcela { get; set; }
        public int Parcelas { get; set; }
        public int TipoPagamentoId { get; set; }
        public Guid? FornecedorGuid { get; set; }
        public DateTime Data { get; set; }
        public int UsuarioId { get; set; }
        public string SeuNumero { get; set; }
        /// <summary>
        /// A non-nullable int here, while TipoPagamento.ContaId is int?.
        /// </summary>
        public int ContaId { get; set; }
        public string NossoNumero { get; set; }
        public string LinhaDigitavel { get; set; }
        public string CodigoBarras { get; set; }
        public int? PagamentoId { get; set; }
        /// <summary>
        /// Its name ends in Id but its type is Guid?, not int.
        /// </summary>
        public Guid? OrigemId { get; set; }
    }
    public partial class Inutilizacao
    {
        public int Id { get; set; }
        public int Serie { get; set; }
        /// <summary>
        /// Bytes rather than a string, so the text encoding depends on whoever writes it.
        /// </summary>
        public byte[] Xml { get; set; }
        public Enuns.TipoNota Modelo { get; set; }
        /// <summary>
        /// The two bounds are not checked for order.
        /// </summary>
        public int nNFIni { get; set; }
        public int nNFFin { get; set; }
        public Guid Guid { get; set; }
        public string CNPJ { get; set; }
        public int Ano { get; set; }
        public int tpAmb { get; set; }
        public int SaidaId { get; set; }
        public int UsuarioId { get; set; }
        public string xJust { get; set; }
        public DateTime Data { get; set; }
    }
    public partial class Pagamento
    {
        public int Id { get; set; }
        public bool Cancelado { get; set; }
        /// <summary>
        /// Each amount is stored on its own; no total or change is computed from the others.
        /// </summary>
        public decimal Valor { get; set; }
        public decimal Total { get; set; }
        public decimal Juros { get; set; }
        public decimal Adicional { get; set; }
        public decimal Desconto { get; set; }
        public decimal Troco { get; set; }
        /// <summary>
        /// The flag does not fill or clear the Tef* and Via* strings.
        /// </summary>
        public bool TEF { get; set; }
        public string ViaCliente { get; set; }
        public string ViaCompleta { get; set; }
        public string ViaEstabelecimento { get; set; }
        public string PixCobrancaId { get; set; }
        public string PixEndToEnd { get; set; }
        /// <summary>
        /// Nullable, so it is null until set.
        /// </summary>
        public DateTime? PixPagoEm { get; set; }
        public string TPag { get; set; }
        public string TefAdiq { get; set; }
        public string TefBandeira { get; set; }
        public string TefCNPJAdiq { get; set; }
        public DateTime? TefDataHora { get; set; }
        public string TefNSU { get; set; }
        public string TefPagamentoId { get; set; }
        /// <summary>
        /// SaidaId, ReservaId and ComandaId are each nullable, and nothing requires exactly one of
        /// them to be set.
        /// </summary>
        public int? SaidaId { get; set; }
        /// <summary>
        /// Held beside SaidaId; assigning one does not change the other.
        /// </summary>
        public Saida Saida { get; set; }
        public int Numero { get; set; }
        public bool AVista { get; set; }
        public string Descricao { get; set; }
        /// <summary>
        /// Non-nullable, unlike PixPagoEm and TefDataHora.
        /// </summary>
        public DateTime DataVencimento { get; set; }
        public int? ReservaId { get; set; }
        public int TipoPagamentoId { get; set; }
        public Guid Guid { get; set; }
        public DateTime Data { get; set; }
        public Reserva Reserva { get; set; }
        public TipoPagamento TipoPagamento { get; set; }
        public int UsuarioId { get; set; }
        public string Obs { get; set; }
        /// <summary>
        /// Parcela and Parcelas are not checked against each other.
        /// </summary>
        public int Parcela { get; set; }
        public int Parcelas { get; set; }
        public string TxId { get; set; }
        public int Sequencia { get; set; }
        public int? ComandaId { get; set; }
        public bool Dinamico { get; set; }
        public DateTime CanceladoData { get; set; }
        public int CanceladoUsuarioId { get; set; }
    }
    public partial class Saida
    {
        public int Id { get; set; }
        /// <summary>
        /// Finalizado, Excluido, Cancelado, Aguardando and Inutilizada are separate flags, so more
        /// than one can be true at once.
        /// </summary>
        public bool Finalizado { get; set; }
        public bool Excluido { get; set; }
        public bool Cancelado { get; set; }
        /// <summary>
        /// Document totals are stored, not summed from SaidaItem rows, so they change only when a
        /// caller writes them.
        /// </summary>
        public decimal ValorSubtotal { get; set; }
        public decimal Desconto { get; set; }
        public decimal Acrescimo { get; set; }
        public decimal Frete { get; set; }
        public decimal ValorTotal { get; set; }
        public int Serie { get; set; }
        public int tpAmb { get; set; }
        /// <summary>
        /// Tax amounts are stored per base and value with no calculation between them.
        /// </summary>
        public decimal IcmsBase { get; set; }
        public decimal IcmsValor { get; set; }
        public decimal IcmsStBase { get; set; }
        public decimal IcmsStValor { get; set; }
        public decimal IpiBase { get; set; }
        public decimal IpiValor { get; set; }
        public decimal PisBase { get; set; }
        public decimal PisValor { get; set; }
        public decimal CofinsBase { get; set; }
        public decimal CofinsValor { get; set; }
        public decimal TributacaoMunicipal { get; set; }
        public decimal TributacaoEstadual { get; set; }
        public decimal TributacaoFederal { get; set; }
        public decimal TributacaoTotal { get; set; }
        public decimal vBCIBSCBS { get; set; }
        public decimal vCBS { get; set; }
        public decimal vIBS { get; set; }
        public decimal vIBSMun { get; set; }
        public decimal vIBSUF { get; set; }
        public decimal vNFTot { get; set; }
        public int CRT { get; set; }
        /// <summary>
        /// Nullable, unlike Data, so it may hold no value.
        /// </summary>
        public DateTime? DataSaida { get; set; }
        public int cNF { get; set; }
        public int finNFe { get; set; }
        public int idDest { get; set; }
        public int indFinal { get; set; }
        public int indPag { get; set; }
        public int indPres { get; set; }
        public int modFrete { get; set; }
        public string natOp { get; set; }
        public int tpEmis { get; set; }
        public int tpImp { get; set; }
        public int tpNF { get; set; }
        public string verProc { get; set; }
        /// <summary>
        /// Contingencia, the nullable dhCont and the xJust string are set independently.
        /// </summary>
        public bool Contingencia { get; set; }
        public DateTime? dhCont { get; set; }
        public string xJust { get; set; }
        /// <summary>
        /// These hold whatever status and message values a caller stores, and none is checked.
        /// </summary>
        public int CStat { get; set; }
        public string ChaveDFe { get; set; }
        public DateTime? DhRecbto { get; set; }
        public string Msg { get; set; }
        public string Protocolo { get; set; }
        public string XMotivo { get; set; }
        public int cMsg { get; set; }
        public string nRec { get; set; }
        public string xMsg { get; set; }
        /// <summary>
        /// Address fields are stored as strings or ints with no format check.
        /// </summary>
        public string CEP { get; set; }
        public string Email { get; set; }
        public string Fone { get; set; }
        public string IE { get; set; }
        public string ISUF { get; set; }
        public string UF { get; set; }
        public int cMun { get; set; }
        public int cPais { get; set; }
        public string idEstrangeiro { get; set; }
        public int indIEDest { get; set; }
        public string nro { get; set; }
        public string xBairro { get; set; }
        public string xCpl { get; set; }
        public string xLgr { get; set; }
        public string xMun { get; set; }
        public string xPais { get; set; }
        public bool Aguardando { get; set; }
        public DateTime? DataEncerramento { get; set; }
        /// <summary>
        /// Uses the same Enuns.TipoNota as Inutilizacao and SaidaXml, so values compare directly.
        /// </summary>
        public Enuns.TipoNota Modelo { get; set; }
        public int Numero { get; set; }
        public int EmpresaId { get; set; }
        public int? EstoqueId { get; set; }
        public int? ClienteCodigo { get; set; }
        public DateTime Data { get; set; }
        public int UsuarioId { get; set; }
        public string CpfCnpj { get; set; }
        public string Destinatario { get; set; }
        public string Obs { get; set; }
        /// <summary>
        /// Held beside UsuarioId; assigning one does not change the other.
        /// </summary>
        public Usuario Usuario { get; set; }
        /// <summary>
        /// A flag separate from any Inutilizacao row; nothing ties the two together.
        /// </summary>
        public bool Inutilizada { get; set; }
        public int? FornecedorCodigo { get; set; }
        /// <summary>
        /// Non-nullable, unlike SaidaItem.CanceladoData, so a Saida that was never cancelled still
        /// carries a date.
        /// </summary>
        public DateTime CanceladoData { get; set; }
        public int CanceladoUsuarioId { get; set; }
        public Guid Guid { get; set; }
        public string xModelo { get; set; }
    }
    public partial class SaidaEvento
    {
        /// <summary>
        /// Holds no SaidaId, so any tie to a Saida goes through its other values.
        /// </summary>
        public int Id { get; set; }
        public string chNFe { get; set; }
        public string CNPJ { get; set; }
        public string xCorrecao { get; set; }
        public int cOrgao { get; set; }
        public DateTime dhEvento { get; set; }
        /// <summary>
        /// A plain int with no range check.
        /// </summary>
        public int nSeqEvento { get; set; }
    }
    public partial class SaidaItem
    {
        public int Id { get; set; }
        public decimal Quantidade { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal Desconto { get; set; }
        public decimal Acrescimo { get; set; }
        public decimal Frete { get; set; }
        public decimal DescontoPagamento { get; set; }
        public decimal AcrescimoPagamento { get; set; }
        /// <summary>
        /// ValorTotal is not derived from the other amounts: Quantidade 3 at ValorUnitario 2.50
        /// does not fill it with 7.50.
        /// </summary>
        public decimal ValorTotal { get; set; }
        public decimal CreditoSnValor { get; set; }
        /// <summary>
        /// The Base, Aliquota and Valor of each tax group are set independently, so IcmsBase 100
        /// with IcmsAliquota 18 leaves IcmsValor unchanged.
        /// </summary>
        public decimal IcmsBase { get; set; }
        public decimal IcmsAliquota { get; set; }
        public decimal IcmsValor { get; set; }
        public int IcmsStModalidade { get; set; }
        public decimal IcmsStMva { get; set; }
        public decimal IcmsStBase { get; set; }
        public decimal IcmsStAliquota { get; set; }
        public decimal IcmsStValor { get; set; }
        public decimal IpiBase { get; set; }
        public decimal IpiAliquota { get; set; }
        public decimal IpiValor { get; set; }
        public decimal IpiPercentualDevolucao { get; set; }
        public decimal PisBase { get; set; }
        public decimal PisAliquota { get; set; }
        public decimal PisValor { get; set; }
        public decimal CofinsBase { get; set; }
        public decimal CofinsAliquota { get; set; }
        public decimal CofinsValor { get; set; }
        public decimal TributacaoMunicipal { get; set; }
        public decimal TributacaoEstadual { get; set; }
        public decimal TributacaoFederal { get; set; }
        public decimal TributacaoTotal { get; set; }
        public bool Atacado { get; set; }
        /// <summary>
        /// The IBS/CBS groups follow the same pattern, with base, rate fields and values stored
        /// separately.
        /// </summary>
        public decimal vBcIBSCBS { get; set; }
        public decimal pIBSUF { get; set; }
        public decimal vIBSUF { get; set; }
        public decimal pIBSMun { get; set; }
        public decimal vIBSMun { get; set; }
        public decimal pCBS { get; set; }
        public decimal vCBS { get; set; }
        public string IpiCST { get; set; }
        public int IcmsModalidade { get; set; }
        public string CstIBSCBS { get; set; }
        public string cClassTrib { get; set; }
        public string Barras { get; set; }
        public string IpiCodigoEnquadramento { get; set; }
        public bool Cancelado { get; set; }
        /// <summary>
        /// Held beside SaidaId; assigning one does not change the other.
        /// </summary>
        public Saida Saida { get; set; }
        public Guid Guid { get; set; }
        public int Codigo { get; set; }
        public int ProdutoId { get; set; }
        public string Descricao { get; set; }
        public string Obs { get; set; }
        public DateTime Data { get; set; }
        public int UsuarioId { get; set; }
        public string Unidade { get; set; }
        public string IcmsCST { get; set; }
        public string CFOP { get; set; }
        public string NCM { get; set; }
        public string CEST { get; set; }
        public string PisCST { get; set; }
        public string CofinsCST { get; set; }
        public int SaidaId { get; set; }
        /// <summary>
        /// Held beside ProdutoId; assigning one does not change the other.
        /// </summary>
        public Produto Produto { get; set; }
        /// <summary>
        /// A plain int with no uniqueness check across items.
        /// </summary>
        public int Sequencia { get; set; }
        /// <summary>
        /// Nullable here, while Saida.CanceladoData is not.
        /// </summary>
        public DateTime? CanceladoData { get; set; }
        public int CanceladoUsuarioId { get; set; }
    }
    public partial class SaidaReferencia
    {
        public int Id { get; set; }
        public string Chave { get; set; }
        /// <summary>
        /// A string here, while Saida and SaidaXml use Enuns.TipoNota for Modelo, so comparing them
        /// needs a conversion.
        /// </summary>
        public string Modelo { get; set; }
        public int Numero { get; set; }
        public int Serie { get; set; }
        public DateTime Data { get; set; }
        public Guid Guid { get; set; }
        public int SaidaId { get; set; }
    }
    public partial class SaidaVolume
    {
        public int Id { get; set; }
        /// <summary>
        /// The two weights are decimals with no sign check, and nVol is text while qVol is an int.
        /// </summary>
        public decimal pesoB { get; set; }
        public decimal pesoL { get; set; }
        public int SaidaId { get; set; }
        public string esp { get; set; }
        public string Marca { get; set; }
        public string nVol { get; set; }
        public int qVol { get; set; }
        public int UsuarioId { get; set; }
    }
    public partial class SaidaXml
    {
        public int Id { get; set; }
        public int SaidaId { get; set; }
        /// <summary>
        /// Xml and XmlCancelamento are separate byte arrays, held by reference.
        /// </summary>
        public byte[] Xml { get; set; }
        public string ChaveDFe { get; set; }
        public Guid Guid { get; set; }
        public DateTime Data { get; set; }
        public DateTime DataEmissao { get; set; }
        public string CNPJ { get; set; }
        public Enuns.TipoNota Modelo { get; set; }
        public int Numero { get; set; }
        public int Serie { get; set; }
        /// <summary>
        /// The flag is set on its own; it is not derived from whether XmlCancelamento holds data.
        /// </summary>
        public bool Cancelada { get; set; }
        public DateTime? DataCancelamento { get; set; }
        public string xCancelamento { get; set; }
        public byte[] XmlCancelamento { get; set; }
    }
    public partial class TipoPagamento
    {
        public int Id { get; set; }
        public bool Excluido { get; set; }
        public int Ordem { get; set; }
        /// <summary>
        /// Rates and fees are stored as given; nothing in the class computes with them.
        /// </summary>
        public decimal Juros { get; set; }
        public decimal Adicional { get; set; }
        public decimal JurosAtraso { get; set; }
        public decimal MultaAtraso { get; set; }
        /// <summary>
        /// Ints with no range check, so zero and negative values are stored as given.
        /// </summary>
        public int DiasTolerancia { get; set; }
        public int ParcelamentoMaximo { get; set; }
        public string tPag { get; set; }
        public string TEFResponsavelTaxa { get; set; }
        public string TEFTipoCard { get; set; }
        public string TEFTipoPagamento { get; set; }
        public bool TefNFCePOS { get; set; }
        public Guid Guid { get; set; }
        public string Descricao { get; set; }
        public bool Ativo { get; set; }
        public string Obs { get; set; }
        public DateTime DataCadastro { get; set; }
        public bool AVista { get; set; }
        public bool Troco { get; set; }
        /// <summary>
        /// Tipo and Crediario share the enum Enuns.MeioPagamento.Tipo, so Crediario holds a value
        /// from that set, not a bool.
        /// </summary>
        public Enuns.MeioPagamento.Tipo Tipo { get; set; }
        /// <summary>
        /// Nullable, so the payment kind may have no ContaId.
        /// </summary>
        public int? ContaId { get; set; }
        public bool Integrado { get; set; }
        public Integra.Enuns.Bancos.Banco Banco { get; set; }
        public bool Gaveta { get; set; }
        public Enuns.MeioPagamento.Tipo Crediario { get; set; }
    }
    public partial class TipoPagamentoTaxa
    {
        public int Id { get; set; }
        /// <summary>
        /// Percentual and Valor are both stored, and neither is derived from the other.
        /// </summary>
        public decimal Percentual { get; set; }
        public decimal Valor { get; set; }
        /// <summary>
        /// Many rows can share one TipoPagamentoId; Sequencia is a plain int and nothing checks it
        /// for uniqueness.
        /// </summary>
        public int Sequencia { get; set; }
        public int TipoPagamentoId { get; set; }
    }
}
