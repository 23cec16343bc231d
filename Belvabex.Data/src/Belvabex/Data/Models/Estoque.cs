/*
 * Declares record classes for stock, incoming invoices (final and temporary), products, lots,
 * production, losses, counts and transfers, with no logic except the Producao constructor. Records
 * link to each other by integer id properties, and some ids have a matching object property of the
 * related type, such as Balanco.EstoqueId with Estoque. Nullable types mark values a record may
 * lack. Non-nullable DateTime, int and bool fields always hold a value, which is
 * DateTime.MinValue, 0 or false when never assigned. The classes are partial, so other
 * declarations can add members to them.
 */
using System;
using System.Collections.Generic;

namespace Belvabex.Data.Models
{
    public partial class Balanco
    {
        public int Id { get; set; }
        public string Descricao { get; set; }
        /// <summary>
        /// Tipo is nullable, so a Balanco can exist with no TipoBalanco at all, and code reading it
        /// must handle null. Excluido and Finalizado cannot be null.
        /// </summary>
        public Enuns.TipoBalanco? Tipo { get; set; }
        /// <summary>
        /// Mobile has three states: true, false or unset. A test such as Mobile == true treats
        /// unset the same as false.
        /// </summary>
        public bool? Mobile { get; set; }
        public bool Excluido { get; set; }
        public int EmpresaId { get; set; }
        public Guid Guid { get; set; }
        public DateTime Data { get; set; }
        /// <summary>
        /// The link to a stock is optional here. The Estoque property below holds the same link in
        /// object form.
        /// </summary>
        public int? EstoqueId { get; set; }
        public int UsuarioId { get; set; }
        public Estoque Estoque { get; set; }
        public bool Finalizado { get; set; }
        /// <summary>
        /// The date is non-nullable, so it holds a value even while Finalizado is false. If it is
        /// never assigned, that value is DateTime.MinValue, so check Finalizado to know whether the
        /// count is closed.
        /// </summary>
        public DateTime DataFinalizacao { get; set; }
        public Usuario Usuario { get; set; }
    }
    public partial class BalancoItem
    {
        public int Id { get; set; }
        public decimal Saldo { get; set; }
        public decimal CustoTotal { get; set; }
        public decimal CustoUnitario { get; set; }
        public decimal Preco { get; set; }
        /// <summary>
        /// The item points to its Balanco by id only. Unlike EntradaItem, which has both EntradaId
        /// and Entrada, this class has no object property for its parent.
        /// </summary>
        public int BalancoId { get; set; }
        public int ProdutoId { get; set; }
        /// <summary>
        /// Codigo, Descricao, Unidade and Barras are the item's own fields next to ProdutoId.
        /// Nothing in this class keeps them equal to the values on the Produto.
        /// </summary>
        public int Codigo { get; set; }
        public Guid Guid { get; set; }
        public int Sequencia { get; set; }
        public string Descricao { get; set; }
        public string Unidade { get; set; }
        public string Barras { get; set; }
        public DateTime Data { get; set; }
        public int UsuarioId { get; set; }
    }
    public partial class Entrada
    {
        public int Id { get; set; }
        public decimal vSubtotal { get; set; }
        public decimal vDesconto { get; set; }
        public decimal vAcrescimo { get; set; }
        public decimal vFrete { get; set; }
        public decimal vTotal { get; set; }
        public decimal IcmsBase { get; set; }
        public decimal IcmsValor { get; set; }
        public decimal IcmsStBase { get; set; }
        public decimal IcmsStValor { get; set; }
        public decimal CofinsBase { get; set; }
        public decimal CofinsValor { get; set; }
        public decimal PisBase { get; set; }
        public decimal PisValor { get; set; }
        public decimal IpiBase { get; set; }
        public decimal IpiValor { get; set; }
        public decimal DifalValor { get; set; }
        public bool Cancelado { get; set; }
        public bool Excluido { get; set; }
        public decimal vFcp { get; set; }
        public decimal vFcpSt { get; set; }
        public decimal vFcpStRet { get; set; }
        /// <summary>
        /// finNFe and tpNF are nullable, so an Entrada can be stored without them, while Numero,
        /// Serie and FornecedorCodigo are ints that read 0 when unset.
        /// </summary>
        public int? finNFe { get; set; }
        public int? tpNF { get; set; }
        public string Chave { get; set; }
        /// <summary>
        /// This optional id has a matching MonitorXml object property further down the class.
        /// </summary>
        public int? MonitorXmlId { get; set; }
        public int EmpresaId { get; set; }
        /// <summary>
        /// The stock link is optional on Entrada. EntradaTemp has no EstoqueId at all.
        /// </summary>
        public int? EstoqueId { get; set; }
        /// <summary>
        /// The value is non-nullable, so every Entrada carries one, and it is 0 when never
        /// assigned.
        /// </summary>
        public int EntradaTempId { get; set; }
        public Guid Guid { get; set; }
        public DateTime Data { get; set; }
        public bool Finalizado { get; set; }
        public int UsuarioId { get; set; }
        public int FornecedorCodigo { get; set; }
        public int Numero { get; set; }
        public int Serie { get; set; }
        /// <summary>
        /// Modelo is a string here, while MonitorXml.Modelo is an int. Comparing the two needs a
        /// conversion.
        /// </summary>
        public string Modelo { get; set; }
        public DateTime DataEmissao { get; set; }
        public DateTime DataChegada { get; set; }
        public MonitorXml MonitorXml { get; set; }
        /// <summary>
        /// ExcluidoData and ExcluidoUsuarioId are non-nullable, so they hold MinValue and 0 on rows
        /// where Excluido is false.
        /// </summary>
        public DateTime ExcluidoData { get; set; }
        public int ExcluidoUsuarioId { get; set; }
    }
    public partial class EntradaItem
    {
        public int Id { get; set; }
        public decimal Quantidade { get; set; }
        public decimal vUnitario { get; set; }
        public decimal vDesconto { get; set; }
        public decimal vDescontoRateado { get; set; }
        public decimal vAcrescimo { get; set; }
        public decimal vAcrescimoRateado { get; set; }
        public decimal vFrete { get; set; }
        public decimal vSubtotal { get; set; }
        public decimal vTotal { get; set; }
        public decimal BaseIcms { get; set; }
        public decimal IcmsValor { get; set; }
        public decimal IcmsAliquota { get; set; }
        public decimal IcmsStBase { get; set; }
        public decimal IcmsStAliquota { get; set; }
        public decimal IcmsStValor { get; set; }
        public decimal IcmsStMVA { get; set; }
        public decimal CofinsBase { get; set; }
        public decimal CofinsAliquota { get; set; }
        public decimal CofinsValor { get; set; }
        public decimal PisBase { get; set; }
        public decimal PisAliquota { get; set; }
        public decimal PisValor { get; set; }
        public decimal IpiBase { get; set; }
        public decimal IpiAliquota { get; set; }
        public decimal IpiValor { get; set; }
        public decimal DifalValor { get; set; }
        public bool Cancelado { get; set; }
        public decimal BaseFcp { get; set; }
        public decimal pFcp { get; set; }
        public decimal vFcp { get; set; }
        public decimal BaseFcpSt { get; set; }
        public decimal pFcpSt { get; set; }
        public decimal vFcpSt { get; set; }
        public string Barras { get; set; }
        public string CEST { get; set; }
        public string CFOP { get; set; }
        public string NCM { get; set; }
        /// <summary>
        /// Entrada and EntradaId describe the same parent link, in object form and in id form.
        /// </summary>
        public Entrada Entrada { get; set; }
        public Produto Produto { get; set; }
        public int EntradaId { get; set; }
        public bool Excluido { get; set; }
        public Guid Guid { get; set; }
        public DateTime Data { get; set; }
        public int UsuarioId { get; set; }
        public int ProdutoId { get; set; }
        public int Codigo { get; set; }
        public string Descricao { get; set; }
        public string Obs { get; set; }
        public string Unidade { get; set; }
        /// <summary>
        /// The CST codes are ints named IcmsCst, CofinsCst and PisCst. EntradaTempItem names them
        /// CstIcms, CstPis and CstCofins and also has CstIpi, which this class lacks.
        /// </summary>
        public int IcmsCst { get; set; }
        public int CofinsCst { get; set; }
        public int PisCst { get; set; }
    }
    public partial class EntradaTemp
    {
        public int Id { get; set; }
        public decimal vSubtotal { get; set; }
        public decimal vDesconto { get; set; }
        public decimal vAcrescimo { get; set; }
        public decimal vFrete { get; set; }
        public decimal vTotal { get; set; }
        /// <summary>
        /// EntradaTemp names its totals BaseIcms and vIcms, where Entrada uses IcmsBase and
        /// IcmsValor. A copy between the two classes that matches fields by name would not pair
        /// these fields.
        /// </summary>
        public decimal BaseIcms { get; set; }
        public decimal vIcms { get; set; }
        public decimal BaseIcmsSt { get; set; }
        public decimal vIcmsSt { get; set; }
        public decimal BaseCofins { get; set; }
        public decimal vCofins { get; set; }
        public decimal BasePis { get; set; }
        public decimal vPis { get; set; }
        public decimal BaseIpi { get; set; }
        public decimal vIpi { get; set; }
        public decimal vDifal { get; set; }
        public bool Cancelado { get; set; }
        public bool Excluido { get; set; }
        public decimal vFcp { get; set; }
        public decimal vFcpSt { get; set; }
        public decimal vFcpStRet { get; set; }
        public string Chave { get; set; }
        /// <summary>
        /// Importada exists only on the temporary record. Entrada has no matching field.
        /// </summary>
        public bool Importada { get; set; }
        public int? finNFe { get; set; }
        public int? tpNF { get; set; }
        /// <summary>
        /// The id is nullable and, unlike on Entrada, has no MonitorXml object property beside it.
        /// </summary>
        public int? MonitorXmlId { get; set; }
        public int FornecedorCodigo { get; set; }
        public int Numero { get; set; }
        public int Serie { get; set; }
        public string Modelo { get; set; }
        public DateTime DataEmissao { get; set; }
        public DateTime DataChegada { get; set; }
        public Guid Guid { get; set; }
        public DateTime Data { get; set; }
        public int UsuarioId { get; set; }
        public int EmpresaId { get; set; }
        /// <summary>
        /// Finalizado defaults to false on a new EntradaTemp.
        /// </summary>
        public bool Finalizado { get; set; }
    }
    public partial class EntradaTempItem
    {
        public int Id { get; set; }
        public decimal Quantidade { get; set; }
        public decimal vUnitario { get; set; }
        public decimal vDesconto { get; set; }
        public decimal vDescontoRateado { get; set; }
        public decimal vAcrescimo { get; set; }
        public decimal vAcrescimoRateado { get; set; }
        public decimal vFrete { get; set; }
        public decimal vSubtotal { get; set; }
        public decimal vTotal { get; set; }
        public decimal BaseIcms { get; set; }
        public decimal vIcms { get; set; }
        public decimal pIcms { get; set; }
        public decimal BaseIcmsSt { get; set; }
        public decimal pIcmsSt { get; set; }
        public decimal vIcmsSt { get; set; }
        public decimal pMvaSt { get; set; }
        public decimal BaseCofins { get; set; }
        public decimal pCofins { get; set; }
        public decimal vCofins { get; set; }
        public decimal BasePis { get; set; }
        public decimal pPis { get; set; }
        public decimal vPis { get; set; }
        public decimal BaseIpi { get; set; }
        public decimal pIpi { get; set; }
        public decimal vIpi { get; set; }
        public decimal vDifal { get; set; }
        public bool Cancelado { get; set; }
        public decimal BaseFcp { get; set; }
        public decimal pFcp { get; set; }
        public decimal vFcp { get; set; }
        public decimal BaseFcpSt { get; set; }
        public decimal pFcpSt { get; set; }
        public decimal vFcpSt { get; set; }
        /// <summary>
        /// The link is optional and has no object property. Items without a relationship hold null.
        /// </summary>
        public int? RelacionamentoId { get; set; }
        public string Barras { get; set; }
        public string CEST { get; set; }
        public string CFOP { get; set; }
        public string NCM { get; set; }
        /// <summary>
        /// Unlike EntradaItem, a temporary item may have no product: ProdutoId is nullable, and the
        /// Produto property below holds the object form of the same link.
        /// </summary>
        public int? ProdutoId { get; set; }
        /// <summary>
        /// The supplier's product code is a string, like Relacionamento.CodProdFornecedor, so a
        /// lookup between the two compares text, not numbers.
        /// </summary>
        public string CodigoFornecedor { get; set; }
        public int EntradaTempId { get; set; }
        public bool Excluido { get; set; }
        public Guid Guid { get; set; }
        public DateTime Data { get; set; }
        public int UsuarioId { get; set; }
        public int Codigo { get; set; }
        public string Descricao { get; set; }
        public string Obs { get; set; }
        public string Unidade { get; set; }
        public Produto Produto { get; set; }
        public int CstIcms { get; set; }
        public int CstIpi { get; set; }
        public int CstPis { get; set; }
        public int CstCofins { get; set; }
    }
    public partial class Estoque
    {
        public int Id { get; set; }
        public DateTime Data { get; set; }
        public int UsuarioId { get; set; }
        public int Ordem { get; set; }
        /// <summary>
        /// The saldo control level is a plain int. No enum or range is declared for it here.
        /// </summary>
        public int NivelControleSaldo { get; set; }
        public Guid Guid { get; set; }
        /// <summary>
        /// Estoque has both Nome and Descricao as separate strings. Either one can be null.
        /// </summary>
        public string Nome { get; set; }
        public bool Ativo { get; set; }
        public string Obs { get; set; }
        public int EmpresaId { get; set; }
        public string Descricao { get; set; }
    }
    public partial class Etiqueta
    {
        public int Id { get; set; }
        /// <summary>
        /// Quantidade is a decimal, while Etiquetas is a whole count held as an int.
        /// </summary>
        public decimal Quantidade { get; set; }
        public int Etiquetas { get; set; }
        public string CodigoBarras { get; set; }
        public int Codigo { get; set; }
        public string Descricao { get; set; }
        public Produto Produto { get; set; }
        public string Unidade { get; set; }
        public DateTime Data { get; set; }
        public int UsuarioId { get; set; }
        public int ProdutoId { get; set; }
        public string Obs { get; set; }
        public Guid Guid { get; set; }
    }
    public partial class LoteValidade
    {
        public int Id { get; set; }
        public bool Cancelado { get; set; }
        public int Codigo { get; set; }
        public bool Baixado { get; set; }
        /// <summary>
        /// The expiry date is required by type. A lot with no date set reads DateTime.MinValue.
        /// </summary>
        public DateTime DataValidade { get; set; }
        public string Descricao { get; set; }
        public Guid Guid { get; set; }
        public DateTime Data { get; set; }
        public int UsuarioId { get; set; }
        public int ProdutoId { get; set; }
        public string CodigoBarras { get; set; }
        public string NumeroLote { get; set; }
        public string Unidade { get; set; }
        public string Obs { get; set; }
        public Produto Produto { get; set; }
        /// <summary>
        /// The cancel and write-off times are nullable, but their user ids are plain ints, so an
        /// uncancelled lot has a null time with user id 0.
        /// </summary>
        public DateTime? CanceladoDataHora { get; set; }
        public int CanceladoUsuarioId { get; set; }
        public DateTime? BaixadoDataHora { get; set; }
        public int BaixadoUsuarioId { get; set; }
    }
    public partial class MonitorXml
    {
        public int Id { get; set; }
        public string CNPJDestinatario { get; set; }
        public decimal Valor { get; set; }
        /// <summary>
        /// The XML document is kept as raw bytes, not text. Any encoding is left to the code that
        /// reads it.
        /// </summary>
        public byte[] Xml { get; set; }
        public bool ImportacaoAutomatica { get; set; }
        public string Obs { get; set; }
        public DateTime? UltimaConsulta { get; set; }
        /// <summary>
        /// maxNSU, ultNSU and NSU are nullable ints, so a record may have none of these counters
        /// set.
        /// </summary>
        public int? maxNSU { get; set; }
        public int? ultNSU { get; set; }
        public DateTime? dhRecbto { get; set; }
        public string xMotivo { get; set; }
        public string CNPJ { get; set; }
        public Guid Guid { get; set; }
        public int UsuarioId { get; set; }
        public DateTime Data { get; set; }
        public int? NSU { get; set; }
        /// <summary>
        /// tpAmb is a required int with no enum attached. Its allowed values are not stated in this
        /// class.
        /// </summary>
        public int tpAmb { get; set; }
        public bool Baixada { get; set; }
        public bool Manifestada { get; set; }
        public string Chave { get; set; }
        public DateTime? dhEmi { get; set; }
        public string nProt { get; set; }
        public int Numero { get; set; }
        public int Serie { get; set; }
        public int Modelo { get; set; }
        /// <summary>
        /// NFe is a bool that defaults to false, alongside the separate int Modelo field.
        /// </summary>
        public bool NFe { get; set; }
        public string xFant { get; set; }
        public string xNome { get; set; }
        public int SituacaoDFe { get; set; }
    }
    public partial class Perda
    {
        /// <summary>
        /// Perda has no Guid, UsuarioId or Excluido, unlike most records in this file. It is marked
        /// void only through Cancelado.
        /// </summary>
        public int Id { get; set; }
        public decimal Quantidade { get; set; }
        /// <summary>
        /// Custo and Preco are stored on each loss next to Quantidade. No total field exists here,
        /// so any total has to be computed by the code that uses them.
        /// </summary>
        public decimal Custo { get; set; }
        public decimal Preco { get; set; }
        public int ProdutoId { get; set; }
        public int EstoqueId { get; set; }
        public int Codigo { get; set; }
        public int EmpresaId { get; set; }
        public Produto Produto { get; set; }
        public string Descricao { get; set; }
        public string Unidade { get; set; }
        public DateTime Data { get; set; }
        public bool Cancelado { get; set; }
    }
    public partial class Producao
    {
        /// <summary>
        /// The constructor starts ProducaoItem as an empty list, so items can be added to a new
        /// Producao without a null check. The setter is public, though, so the list can still be
        /// replaced or set to null.
        /// </summary>
        public Producao() { ProducaoItem = new List<ProducaoItem>(); }
        public int Id { get; set; }
        public bool Cancelado { get; set; }
        public DateTime? DataEntrega { get; set; }
        public string Telefone { get; set; }
        public Guid Guid { get; set; }
        public DateTime Data { get; set; }
        public int UsuarioId { get; set; }
        public int EmpresaId { get; set; }
        /// <summary>
        /// The customer code is optional. ClienteNome and Telefone are strings kept on the Producao
        /// itself.
        /// </summary>
        public int? ClienteCodigo { get; set; }
        public string ClienteNome { get; set; }
        public string Obs { get; set; }
        /// <summary>
        /// SaidaId is a required int, so a Producao with no sale link reads 0.
        /// </summary>
        public int SaidaId { get; set; }
        /// <summary>
        /// Status is a non-nullable enum, so it takes the enum's zero value when never set.
        /// </summary>
        public Enuns.StatusProducao Status { get; set; }
        public DateTime? DataFinalizacao { get; set; }
        public ICollection<ProducaoItem> ProducaoItem { get; set; }
        /// <summary>
        /// The cancel date is non-nullable and reads MinValue on records that were never cancelled.
        /// </summary>
        public DateTime CanceladoData { get; set; }
        public int CanceladoUsuarioId { get; set; }
    }
    public partial class ProducaoItem
    {
        public int Id { get; set; }
        public bool Cancelado { get; set; }
        public decimal Valor { get; set; }
        /// <summary>
        /// ValorTotal is stored next to Valor and Quantidade. Nothing here recomputes it, so
        /// changing either of them leaves it stale.
        /// </summary>
        public decimal ValorTotal { get; set; }
        public decimal Quantidade { get; set; }
        public int ProducaoId { get; set; }
        public string Descricao { get; set; }
        public string Un { get; set; }
        /// <summary>
        /// Each item has its own Finalizado flag and date, apart from the parent's Status and
        /// DataFinalizacao.
        /// </summary>
        public bool Finalizado { get; set; }
        public DateTime DataFinalizacao { get; set; }
        public int Codigo { get; set; }
        public DateTime CanceladoData { get; set; }
        public int CanceladoUsuarioId { get; set; }
    }
    public partial class Produto
    {
        public int Id { get; set; }
        public int Codigo { get; set; }
        public bool Excluido { get; set; }
        /// <summary>
        /// DescricaoLivre, PrecoLivre and UsoConsumo are nullable bools, so unset differs from
        /// false.
        /// </summary>
        public bool? DescricaoLivre { get; set; }
        public bool? PrecoLivre { get; set; }
        public bool? UsoConsumo { get; set; }
        /// <summary>
        /// There are six price levels. For example, Preco2 is one price and Preco2Quantidade is a
        /// separate decimal field paired with it.
        /// </summary>
        public decimal Preco1 { get; set; }
        public decimal Preco2 { get; set; }
        public decimal Preco3 { get; set; }
        public decimal Preco4 { get; set; }
        public decimal Preco5 { get; set; }
        public decimal Preco6 { get; set; }
        /// <summary>
        /// The quantity fields start at Preco2Quantidade. Preco1 has no quantity field.
        /// </summary>
        public decimal Preco2Quantidade { get; set; }
        public decimal Preco3Quantidade { get; set; }
        public decimal Preco4Quantidade { get; set; }
        public decimal Preco5Quantidade { get; set; }
        public decimal Preco6Quantidade { get; set; }
        public decimal Custo { get; set; }
        public int DiasValidade { get; set; }
        public decimal EstoqueMinimo { get; set; }
        public decimal EstoqueMaximo { get; set; }
        public decimal MVA { get; set; }
        public decimal Comissao { get; set; }
        public decimal Margem { get; set; }
        public decimal Markup { get; set; }
        /// <summary>
        /// The location link is optional, with Local as its object form.
        /// </summary>
        public int? LocalId { get; set; }
        /// <summary>
        /// Produto holds its unit three ways: the Unidade object, the UnidadeId int and the Un
        /// string at the end of the class. Nothing here keeps them in step.
        /// </summary>
        public Unidade Unidade { get; set; }
        public Grupo Grupo { get; set; }
        public string Descricao { get; set; }
        public string NCM { get; set; }
        public string CEST { get; set; }
        /// <summary>
        /// GrupoId, SubgrupoId, MarcaId and UnidadeId are required ints with object properties
        /// beside them, so a product without a group reads GrupoId 0.
        /// </summary>
        public int GrupoId { get; set; }
        public int SubgrupoId { get; set; }
        public int MarcaId { get; set; }
        public int UnidadeId { get; set; }
        public string CodigoBalanca { get; set; }
        public string Barras { get; set; }
        public string Referencia { get; set; }
        public string Obs { get; set; }
        public bool Ativo { get; set; }
        public bool Fracionado { get; set; }
        public bool Balanca { get; set; }
        /// <summary>
        /// The tax link is optional, with Tributacao as its object form.
        /// </summary>
        public int? TributacaoId { get; set; }
        public Guid Guid { get; set; }
        public DateTime Data { get; set; }
        public Marca Marca { get; set; }
        public Subgrupo Subgrupo { get; set; }
        public Tributacao Tributacao { get; set; }
        public Local Local { get; set; }
        public string Un { get; set; }
    }
    public partial class ProdutoComposicao
    {
        public int Id { get; set; }
        public decimal Quantidade { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal ValorTotal { get; set; }
        public bool Excluido { get; set; }
        /// <summary>
        /// The composite product and the component are both referred to by int codes, not by ids,
        /// and there is no Produto object property.
        /// </summary>
        public int CodigoComposto { get; set; }
        public int Codigo { get; set; }
        /// <summary>
        /// The deletion date and user are non-nullable and read MinValue and 0 while Excluido is
        /// false.
        /// </summary>
        public DateTime ExcluidoData { get; set; }
        public int ExcluidoUsuarioId { get; set; }
        public int CodigoComponente { get; set; }
    }
    public partial class ProdutoCusto
    {
        public int Id { get; set; }
        public decimal Quantidade { get; set; }
        public decimal Valor { get; set; }
        public Produto Produto { get; set; }
        public Guid Guid { get; set; }
        public int Codigo { get; set; }
        public DateTime Data { get; set; }
        public int ProdutoId { get; set; }
        public int EmpresaId { get; set; }
        public int EstoqueId { get; set; }
        /// <summary>
        /// EntradaId and SaidaId are both required ints, so a cost row tied to only one of them
        /// holds 0 in the other.
        /// </summary>
        public int EntradaId { get; set; }
        public int UsuarioId { get; set; }
        public int SaidaId { get; set; }
    }
    public partial class ProdutoEstoque
    {
        public int Id { get; set; }
        /// <summary>
        /// Saldo is one decimal balance per product and stock pair, and both links also have object
        /// properties.
        /// </summary>
        public decimal Saldo { get; set; }
        public int ProdutoId { get; set; }
        public int EstoqueId { get; set; }
        public Guid Guid { get; set; }
        public DateTime Data { get; set; }
        public int Codigo { get; set; }
        public int EmpresaId { get; set; }
        public Produto Produto { get; set; }
        public Estoque Estoque { get; set; }
    }
    public partial class ProdutoHistorico
    {
        public int Id { get; set; }
        public decimal Valor { get; set; }
        public decimal Quantidade { get; set; }
        /// <summary>
        /// TransferenciaItemId, PerdaId and BalancoItemId are nullable, but SaidaItemId and
        /// EntradaItemId below are plain ints that read 0 when unrelated.
        /// </summary>
        public int? TransferenciaItemId { get; set; }
        public int? PerdaId { get; set; }
        public int? BalancoItemId { get; set; }
        /// <summary>
        /// The movement's description and type are separate enums, both non-nullable.
        /// </summary>
        public Enuns.DescricaoMovimento DescricaoMovimento { get; set; }
        public int ProdutoId { get; set; }
        public int EstoqueId { get; set; }
        public int Codigo { get; set; }
        public int EmpresaId { get; set; }
        public Guid Guid { get; set; }
        public DateTime Data { get; set; }
        /// <summary>
        /// DataMovimento is a separate field from Data, and both are required.
        /// </summary>
        public DateTime DataMovimento { get; set; }
        public Enuns.TipoMovimento TipoMovimento { get; set; }
        public int UsuarioId { get; set; }
        public int SaidaItemId { get; set; }
        public int EntradaItemId { get; set; }
    }
    public partial class ProdutoImagem
    {
        public int Id { get; set; }
        public int ProdutoId { get; set; }
        public Guid Guid { get; set; }
        public DateTime Data { get; set; }
        /// <summary>
        /// The image is stored as raw bytes on its own record. Produto has no property pointing to
        /// it.
        /// </summary>
        public byte[] Imagem { get; set; }
    }
    public partial class Promocao
    {
        /// <summary>
        /// Promocao has no Guid, dates or user. It holds two prices and a margin for one ProdutoId.
        /// </summary>
        public int Id { get; set; }
        public decimal Preco { get; set; }
        public decimal PrecoPromocao { get; set; }
        public decimal Margem { get; set; }
        public int ProdutoId { get; set; }
    }
    public partial class Relacionamento
    {
        public int Id { get; set; }
        /// <summary>
        /// Proporcao is a decimal stored on each supplier relationship.
        /// </summary>
        public decimal Proporcao { get; set; }
        /// <summary>
        /// The supplier's product code is text while CodFornecedor and CodProd are ints.
        /// </summary>
        public string CodProdFornecedor { get; set; }
        public int CodFornecedor { get; set; }
        public int CodProd { get; set; }
        public bool Desmembramento { get; set; }
        public Guid Guid { get; set; }
        public DateTime Data { get; set; }
        public int UsuarioId { get; set; }
    }
    public partial class Transferencia
    {
        public int Id { get; set; }
        public bool Finalizado { get; set; }
        public bool Cancelado { get; set; }
        public decimal Valor { get; set; }
        /// <summary>
        /// The origin stock has both an id and an object property. The destination has only a
        /// nullable id, so a transfer may have no destination set.
        /// </summary>
        public Estoque EstoqueOrigem { get; set; }
        public int EstoqueOrigemId { get; set; }
        public int EmpresaId { get; set; }
        public int? EstoqueDestinoId { get; set; }
    }
    public partial class TransferenciaItem
    {
        public int Id { get; set; }
        /// <summary>
        /// Items have their own Cancelado flag apart from the parent Transferencia's.
        /// </summary>
        public bool Cancelado { get; set; }
        public decimal Quantidade { get; set; }
        public decimal Valor { get; set; }
        public int ProdutoId { get; set; }
        public int Codigo { get; set; }
        public int TransferenciaId { get; set; }
        public string Descricao { get; set; }
        public string Unidade { get; set; }
        /// <summary>
        /// The cancel time is nullable, but the cancelling user is an int that reads 0 on items
        /// never cancelled.
        /// </summary>
        public DateTime? CanceladoData { get; set; }
        public int CanceladoUsuarioId { get; set; }
    }
}
