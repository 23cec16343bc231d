/*
 * Entity classes for the main program's registration tables: customers, companies, suppliers,
 * staff and time punches, users, tax rules and simple lookup lists. Each is a partial property bag
 * that Entity Framework Core maps, and other declarations of the same class may add members.
 * Classes link in two ways. Some use navigation properties such as Endereco or Contato, sometimes
 * paired with a Guid property of the same base name. Others use bare values such as BiometriaGuid,
 * ConvenioId and UsuarioId, which carry no navigation. Most rows hold a Guid beside the int Id,
 * plus separate Excluido and Ativo flags.
 */
using System;
using System.Collections.Generic;

namespace Belvabex.Data.Models
{
    public partial class AuxIBPT
    {
        public int Id { get; set; }
        public decimal NacionalFederal { get; set; }
        public decimal ImportadosFederal { get; set; }
        public decimal Estadual { get; set; }
        public decimal Municipal { get; set; }
        /// <summary>
        /// Beyond the four rates, each row carries a string Codigo, a Descricao and a non-nullable
        /// VigenciaFim, so every row holds an end date, DateTime.MinValue if never set.
        /// </summary>
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public DateTime VigenciaFim { get; set; }
    }
    public partial class Biometria
    {
        /// <summary>
        /// Keyed by Guid alone; Cliente, Colaborador and Usuario point here only through their
        /// nullable BiometriaGuid values, without navigations.
        /// </summary>
        public Guid Guid { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }
        /// <summary>
        /// Five finger slots, each spread over three parallel properties sharing one digit: a
        /// byte-array template, a string image and an int quality. For example, Dedo3_Template,
        /// Dedo3_Imagem and Dedo3_Qualidade together describe the third slot.
        /// </summary>
        public byte[] Dedo1_Template { get; set; }
        public byte[] Dedo2_Template { get; set; }
        public byte[] Dedo3_Template { get; set; }
        public byte[] Dedo4_Template { get; set; }
        public byte[] Dedo5_Template { get; set; }
        public string Dedo1_Imagem { get; set; }
        public string Dedo2_Imagem { get; set; }
        public string Dedo3_Imagem { get; set; }
        public string Dedo4_Imagem { get; set; }
        public string Dedo5_Imagem { get; set; }
        public int Dedo1_Qualidade { get; set; }
        public int Dedo2_Qualidade { get; set; }
        public int Dedo3_Qualidade { get; set; }
        public int Dedo4_Qualidade { get; set; }
        public int Dedo5_Qualidade { get; set; }
        /// <summary>
        /// A plain int with no navigation, so nothing in this class ties it to a Usuario row.
        /// </summary>
        public int UsuarioId { get; set; }
        public string IndicadorTemplate { get; set; }
    }
    public partial class Cliente
    {
        public int Id { get; set; }
        public bool Fisica { get; set; }
        public bool Excluido { get; set; }
        public string NomeRazao { get; set; }
        public decimal CreditoLimite { get; set; }
        /// <summary>
        /// Nullable, so a customer can be saved with no biometric record; no navigation to
        /// Biometria exists here.
        /// </summary>
        public Guid? BiometriaGuid { get; set; }
        /// <summary>
        /// Endereco has no key property on this class, unlike Contato with ContatoGuid, so by EF
        /// Core convention the address key is kept in a shadow property.
        /// </summary>
        public Endereco Endereco { get; set; }
        public Contato Contato { get; set; }
        public string ApelidoFantasia { get; set; }
        public int Codigo { get; set; }
        public string CpfCnpj { get; set; }
        public Guid Guid { get; set; }
        public DateTime DataCadastro { get; set; }
        public bool Ativo { get; set; }
        public string RgIe { get; set; }
        public string Nacionalidade { get; set; }
        public string Genero { get; set; }
        /// <summary>
        /// Non-nullable, so a customer with no birth date set still stores DateTime.MinValue.
        /// </summary>
        public DateTime Nascimento { get; set; }
        public string Obs { get; set; }
        /// <summary>
        /// Non-nullable, so it always holds a Guid, Guid.Empty when unset; it pairs by name with
        /// the Contato navigation, so by convention it serves as that relationship's key.
        /// </summary>
        public Guid ContatoGuid { get; set; }
        /// <summary>
        /// Nullable int, so a customer need not belong to a Convenio; its type matches Convenio.Id
        /// rather than Convenio.Guid.
        /// </summary>
        public int? ConvenioId { get; set; }
    }
    public partial class Colaborador
    {
        public int Id { get; set; }
        public bool Excluido { get; set; }
        /// <summary>
        /// Remuneracao, HoraExtra and HorasContratadas are decimals, so a contracted load such as
        /// 7.5 hours is held exactly.
        /// </summary>
        public decimal Remuneracao { get; set; }
        public decimal HoraExtra { get; set; }
        /// <summary>
        /// Four string slots for each weekday name, Segunda through Domingo, 28 in all; this class
        /// fixes no format for their text.
        /// </summary>
        public string Segunda1 { get; set; }
        public string Segunda2 { get; set; }
        public string Segunda3 { get; set; }
        public string Segunda4 { get; set; }
        public string Terca1 { get; set; }
        public string Terca2 { get; set; }
        public string Terca3 { get; set; }
        public string Terca4 { get; set; }
        public string Quarta1 { get; set; }
        public string Quarta2 { get; set; }
        public string Quarta3 { get; set; }
        public string Quarta4 { get; set; }
        public string Quinta1 { get; set; }
        public string Quinta2 { get; set; }
        public string Quinta3 { get; set; }
        public string Quinta4 { get; set; }
        public string Sexta1 { get; set; }
        public string Sexta2 { get; set; }
        public string Sexta3 { get; set; }
        public string Sexta4 { get; set; }
        public string Sabado1 { get; set; }
        public string Sabado2 { get; set; }
        public string Sabado3 { get; set; }
        public string Sabado4 { get; set; }
        public string Domingo1 { get; set; }
        public string Domingo2 { get; set; }
        public string Domingo3 { get; set; }
        public string Domingo4 { get; set; }
        /// <summary>
        /// Nullable, so a collaborator may have no biometric record.
        /// </summary>
        public Guid? BiometriaGuid { get; set; }
        public string Nome { get; set; }
        public string Sobrenome { get; set; }
        public string Ocupacao { get; set; }
        public byte[] Foto { get; set; }
        public string CPF { get; set; }
        /// <summary>
        /// DataIngresso is nullable while Data is not, so only the former can be left empty.
        /// </summary>
        public DateTime? DataIngresso { get; set; }
        public bool Ativo { get; set; }
        public Guid Guid { get; set; }
        public string Obs { get; set; }
        public DateTime Data { get; set; }
        public decimal HorasContratadas { get; set; }
        public string Chave { get; set; }
    }
    public partial class ColaboradorPonto
    {
        public int Id { get; set; }
        /// <summary>
        /// Cancelado works together with CanceladoData and CanceladoUsuarioId further down; both
        /// are non-nullable, so a punch that was never cancelled still holds DateTime.MinValue and
        /// 0 unless set.
        /// </summary>
        public bool Cancelado { get; set; }
        /// <summary>
        /// ColaboradorId and the Colaborador navigation pair by name, so EF Core's convention uses
        /// ColaboradorId as the foreign key, and the relationship is required because the id is
        /// non-nullable.
        /// </summary>
        public int ColaboradorId { get; set; }
        public Colaborador Colaborador { get; set; }
        public Enuns.TipoMovimento Tipo { get; set; }
        public Guid Guid { get; set; }
        public DateTime Data { get; set; }
        public int UsuarioId { get; set; }
        public string Obs { get; set; }
        public DateTime DataHoraPonto { get; set; }
        public string Chave { get; set; }
        public bool HoraOnline { get; set; }
        /// <summary>
        /// Photo bytes are kept in the row itself, so loading punches also loads their images.
        /// </summary>
        public byte[] Foto { get; set; }
        public DateTime CanceladoData { get; set; }
        public int CanceladoUsuarioId { get; set; }
    }
    public partial class Contato
    {
        /// <summary>
        /// The Guid is the only key; Cliente, Empresa and Fornecedor reach this class through their
        /// Contato navigations.
        /// </summary>
        public Guid Guid { get; set; }
        public string Phone1 { get; set; }
        public string Email { get; set; }
        public string Phone2 { get; set; }
        public string Phone3 { get; set; }
        public string Phone4 { get; set; }
        public string Instagram { get; set; }
    }
    public partial class Convenio
    {
        /// <summary>
        /// Carries both an int Id and a Guid; Cliente.ConvenioId is an int, so it lines up with Id.
        /// </summary>
        public int Id { get; set; }
        public Guid Guid { get; set; }
        public DateTime DataCadastro { get; set; }
        public string Responsavel { get; set; }
        public string Telefone { get; set; }
        public string Descricao { get; set; }
        public string Obs { get; set; }
        public bool Ativo { get; set; }
        public bool Excluido { get; set; }
    }
    public partial class Empresa
    {
        public int Id { get; set; }
        public bool Fisica { get; set; }
        public bool Excluido { get; set; }
        public string Fantasia { get; set; }
        public string Razao { get; set; }
        public int Ambiente { get; set; }
        public decimal AliquotaCreditoSimples { get; set; }
        public int CRT { get; set; }
        public string LicencaCNPJ { get; set; }
        public string LicencaKey { get; set; }
        public string ContabilidadeCnpj { get; set; }
        public string ContabilidadeEmail { get; set; }
        public string Csc { get; set; }
        public string CscH { get; set; }
        public int CscId { get; set; }
        public int CscIdH { get; set; }
        public Endereco Endereco { get; set; }
        /// <summary>
        /// The only property in this document with an initializer, so a new Empresa starts with an
        /// empty CNPJ instead of null.
        /// </summary>
        public string CNPJ { get; set; } = string.Empty;
        public Contato Contato { get; set; }
        public Guid Guid { get; set; }
        public DateTime DataCadastro { get; set; }
        public bool Ativo { get; set; }
        /// <summary>
        /// ContatoGuid and EnderecoGuid pair by name with the Contato and Endereco navigations, so
        /// by convention EF Core uses them as foreign keys; both are non-nullable, which makes both
        /// relationships required.
        /// </summary>
        public Guid ContatoGuid { get; set; }
        public Guid EnderecoGuid { get; set; }
        public string IE { get; set; }
        public int Codigo { get; set; }
        public string Responsavel { get; set; }
    }
    public partial class Endereco
    {
        public Guid Guid { get; set; }
        public string CEP { get; set; }
        public string Logradouro { get; set; }
        public string Numero { get; set; }
        public string Bairro { get; set; }
        public string Cidade { get; set; }
        public string UF { get; set; }
        public string Complemento { get; set; }
        public string IBGE { get; set; }
        public string Pais { get; set; }
    }
    public partial class Feriado
    {
        public int Id { get; set; }
        public bool Excluido { get; set; }
        /// <summary>
        /// A holiday is one DateTime plus a TipoFeriado value; this class has Excluido but no Ativo
        /// flag.
        /// </summary>
        public DateTime DataFeriado { get; set; }
        public string Descricao { get; set; }
        public Enuns.TipoFeriado Tipo { get; set; }
    }
    public partial class Fornecedor
    {
        public int Id { get; set; }
        public bool Fisica { get; set; }
        public bool Excluido { get; set; }
        public string Fantasia { get; set; }
        public string Razao { get; set; }
        public int Codigo { get; set; }
        public string CNPJ { get; set; }
        public Guid Guid { get; set; }
        public DateTime DataCadastro { get; set; }
        /// <summary>
        /// Endereco and Contato are navigations with no key properties on this class, so by
        /// convention their keys live in shadow properties.
        /// </summary>
        public Endereco Endereco { get; set; }
        public bool Ativo { get; set; }
        public string IE { get; set; }
        public string Obs { get; set; }
        public Contato Contato { get; set; }
    }
    public partial class Grupo
    {
        public int Id { get; set; }
        /// <summary>
        /// Grupo, Local, Marca, Subgrupo and Unidade share one shape: an int Id, a Guid, Descricao,
        /// Obs, DataCadastro, and the independent Excluido and Ativo flags, so a row can have both
        /// set at once.
        /// </summary>
        public bool Excluido { get; set; }
        public Guid Guid { get; set; }
        public string Descricao { get; set; }
        public bool Ativo { get; set; }
        public string Obs { get; set; }
        public DateTime DataCadastro { get; set; }
    }
    public partial class Local
    {
        public int Id { get; set; }
        public bool Excluido { get; set; }
        public Guid Guid { get; set; }
        public DateTime DataCadastro { get; set; }
        public string Descricao { get; set; }
        public bool Ativo { get; set; }
        public string Obs { get; set; }
    }
    public partial class Marca
    {
        public int Id { get; set; }
        public bool Excluido { get; set; }
        public Guid Guid { get; set; }
        public string Descricao { get; set; }
        public bool Ativo { get; set; }
        public string Obs { get; set; }
        public DateTime DataCadastro { get; set; }
    }
    public partial class Subgrupo
    {
        public int Id { get; set; }
        public bool Excluido { get; set; }
        public Guid Guid { get; set; }
        public string Descricao { get; set; }
        public bool Ativo { get; set; }
        public string Obs { get; set; }
        public DateTime DataCadastro { get; set; }
    }
    public partial class Tributacao
    {
        public int Id { get; set; }
        /// <summary>
        /// Origem and the two modalidade fields are ints, while every CST is a string, so a code
        /// such as 00 keeps its leading zero.
        /// </summary>
        public int Origem { get; set; }
        public bool Excluido { get; set; }
        /// <summary>
        /// The seven aliquota rates are decimals with no scale or range set on the class.
        /// </summary>
        public decimal IcmsAliquota { get; set; }
        public decimal IcmsAliquotaReducao { get; set; }
        public decimal IcmsStAliquota { get; set; }
        public decimal IcmsStAliquotaReducao { get; set; }
        public decimal PisAliquota { get; set; }
        public decimal CofinsAliquota { get; set; }
        public decimal IpiAliquota { get; set; }
        public int IcmsModalidade { get; set; }
        public int IcmsStModalidade { get; set; }
        public string IcmsCst { get; set; }
        public bool Ativo { get; set; }
        public Guid Guid { get; set; }
        public DateTime DataCadastro { get; set; }
        public string Descricao { get; set; }
        /// <summary>
        /// The four NFe CFOP variants and the single NFCeCfop are kept as text, one per property.
        /// </summary>
        public string NFeCfop { get; set; }
        public string NFeCfopDevolucaoFora { get; set; }
        public string NFeCfopDevolucao { get; set; }
        public string NFeCfopFora { get; set; }
        public string PisCst { get; set; }
        public string CofinsCst { get; set; }
        public string IpiCst { get; set; }
        public string IpiClasseEnquadramento { get; set; }
        public string NFCeCfop { get; set; }
    }
    public partial class Unidade
    {
        public int Id { get; set; }
        public bool Excluido { get; set; }
        public Guid Guid { get; set; }
        public string Descricao { get; set; }
        public bool Ativo { get; set; }
        public string Obs { get; set; }
        public DateTime DataCadastro { get; set; }
    }
    public partial class Usuario
    {
        public int Id { get; set; }
        public bool Excluido { get; set; }
        public decimal Comissao { get; set; }
        /// <summary>
        /// Each Ca flag is a nullable bool with three states, true, false and null; this class does
        /// not define how null is read, so code checking a flag must decide.
        /// </summary>
        public bool? CaCadastro { get; set; }
        public bool? CaCadastroCliente { get; set; }
        public bool? CaCadastroColaboradores { get; set; }
        public bool? CaCadastroControlePonto { get; set; }
        public bool? CaCadastroEmpresa { get; set; }
        public bool? CaCadastroEstoque { get; set; }
        public bool? CaCadastroFornecedor { get; set; }
        public bool? CaCadastroGrupo { get; set; }
        public bool? CaCadastroMarca { get; set; }
        public bool? CaCadastroProduto { get; set; }
        public bool? CaCadastroSubgrupo { get; set; }
        public bool? CaCadastroTabelas { get; set; }
        public bool? CaCadastroTipoDocumento { get; set; }
        public bool? CaCadastroTributacao { get; set; }
        public bool? CaCadastroUnidade { get; set; }
        public bool? CaCadastroUsuario { get; set; }
        public bool? CaRelatorio { get; set; }
        public bool? CaRelatorioCaixa { get; set; }
        public bool? CaRelatorioComissao { get; set; }
        public bool? CaRelatorioClientes { get; set; }
        public bool? CaRelatorioCurvaABC { get; set; }
        public bool? CaRelatorioEstoque { get; set; }
        public bool? CaRelatorioLucratividade { get; set; }
        public bool? CaRelatorioPagamento { get; set; }
        public bool? CaRelatorioPonto { get; set; }
        public bool? CaRelatorioProduto { get; set; }
        public bool? CaRelatorioRecebimento { get; set; }
        public bool? CaRelatorioVenda { get; set; }
        public bool? CaFinanceiro { get; set; }
        public bool? CaFinanceiroCaixa { get; set; }
        public bool? CaFinanceiroCaixaConferencia { get; set; }
        public bool? CaFinanceiroRecebimento { get; set; }
        public bool? CaFinanceiroPagamwnto { get; set; }
        public bool? CaFinanceiroDashboard { get; set; }
        public bool? CaFinanceiroLancamento { get; set; }
        public bool? CaFinanceiroLancamentoCancelar { get; set; }
        public bool? CaFinanceiroPagamentoExcluir { get; set; }
        public bool? CaFinanceiroRecebimentoExcluir { get; set; }
        public bool? CaFinanceiroMovimentoCaixa { get; set; }
        public bool? CaPdv { get; set; }
        public bool? CaPdvCancelarVendaAberta { get; set; }
        public bool? CaPdvCancelarVendaFinalizada { get; set; }
        public bool? CaPdvRemoverProduto { get; set; }
        public bool? CaPdvDataEmissao { get; set; }
        public bool? CaPdvUsuario { get; set; }
        public bool? CaPdvClienteSemLimite { get; set; }
        public bool? CaPdvClienteInadimplente { get; set; }
        /// <summary>
        /// The one Ca member that is not a flag: a decimal limit with no null state, defaulting to
        /// 0.
        /// </summary>
        public decimal CaPdvDescontoMaximo { get; set; }
        public bool? CaEstoque { get; set; }
        public bool? CaEstoqueAjusteColetivo { get; set; }
        public bool? CaEstoqueDigitarNota { get; set; }
        public bool? CaEstoqueNotas { get; set; }
        public bool? CaEstoqueProdutos { get; set; }
        public bool? CaEstoquePerdas { get; set; }
        public bool? CaMenuHome { get; set; }
        public bool? CaMenuRestaurante { get; set; }
        public bool? CaMenuConfig { get; set; }
        public bool? CaMenuFerramentas { get; set; }
        public bool? CaFiscal { get; set; }
        public bool? CaFiscalRemessa { get; set; }
        public bool? CaFiscalNFe { get; set; }
        public bool? CaFiscalMonitorNotas { get; set; }
        public bool? CaFiscalInutilizacao { get; set; }
        public bool? CaFiscalContingencia { get; set; }
        public bool? CaCaixaCego { get; set; }
        /// <summary>
        /// Nullable, so a user may have no biometric record.
        /// </summary>
        public Guid? BiometriaGuid { get; set; }
        public string PixChave { get; set; }
        public string PixTitular { get; set; }
        /// <summary>
        /// Both access dates are nullable and can stay null, while LogadoERP and LogadoPDV are
        /// plain bools that default to false.
        /// </summary>
        public DateTime? DataAcessoERP { get; set; }
        public DateTime? DataAcessoPDV { get; set; }
        public bool LogadoERP { get; set; }
        public bool LogadoPDV { get; set; }
        public Guid Guid { get; set; }
        public string Login { get; set; }
        public bool Ativo { get; set; }
        public DateTime DataCadastro { get; set; }
        public string Senha { get; set; }
        public string Email { get; set; }
        public string Obs { get; set; }
    }
    public partial class Veiculo
    {
        /// <summary>
        /// Veiculo carries only an int key and the Excluido flag.
        /// </summary>
        public int Id { get; set; }
        public bool Excluido { get; set; }
    }
}
