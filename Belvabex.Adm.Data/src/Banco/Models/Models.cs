/*
 * Plain entity classes for the Adm database, with no behaviour of their own; Entity Framework Core
 * maps each property bag to a table. Rows mostly refer to each other by key values. Cliente is the
 * exception: its Plano navigation is backed in the initial migration by a nullable PlanoGuid
 * foreign key to Plano.Guid. Maquina reaches its customer through GuidCliente, and Cliente reaches
 * its partner through ParceiroGuid; both are plain Guid values with no database constraint.
 * Int-keyed tables get MySQL identity ids, while Guid-keyed tables need their Guid set before
 * insert.
 */
using Belvabex.Adm.Data.Banco.Enuns;
using System;

// The Adm base's tables, with the columns its callers and MyContext use.
namespace Belvabex.Adm.Data.Banco.Models
{
    public class AuxIBPT
    {
        /// <summary>
        /// Four rates per row, keyed only by an int Id; this class carries no code or text column
        /// beside them.
        /// </summary>
        public int Id { get; set; }
        public decimal NacionalFederal { get; set; }
        public decimal ImportadosFederal { get; set; }
        public decimal Estadual { get; set; }
        public decimal Municipal { get; set; }
    }
    /// <summary>The image file (Nome) the vendor's FTP holds for a barcode (EAN).</summary>
    public class AuxImagens
    {
        public int Id { get; set; }
        public string EAN { get; set; }
        public string Nome { get; set; }
    }
    public class Campanha
    {
        public int Id { get; set; }
    }
    public class CampanhaContato
    {
        public int Id { get; set; }
    }
    /// <summary>A licensed customer, its plan and the partner that sold it.</summary>
    public class Cliente
    {
        public int Id { get; set; }
        public Guid Guid { get; set; }
        public string CpfCnpj { get; set; }
        public string Razao { get; set; }
        /// <summary>
        /// Nullable, and the initial migration gives this column no foreign key, so the database
        /// accepts any Guid here, including one with no matching Parceiro row.
        /// </summary>
        public Guid? ParceiroGuid { get; set; }
        /// <summary>
        /// Mapped through the PlanoGuid column, which the initial migration creates as a nullable
        /// foreign key to Plano.Guid, so a customer row can exist with no plan.
        /// </summary>
        public Plano Plano { get; set; }
    }
    public class Contato
    {
        public Guid Guid { get; set; }
    }
    public class Empresa
    {
        public int Id { get; set; }
        public string Fantasia { get; set; }
        public string Razao { get; set; }
        public bool Fisica { get; set; }
        public bool Excluido { get; set; }
    }
    public class Endereco
    {
        public Guid Guid { get; set; }
    }
    public class Financeiro
    {
        public int Id { get; set; }
        /// <summary>
        /// The initial migration stores all three amounts as decimal(13,3), one decimal place more
        /// than Plano.Valor, so a value such as 10.125 is kept whole.
        /// </summary>
        public decimal Valor { get; set; }
        public decimal ValorAtualizado { get; set; }
        public decimal ValorPagamento { get; set; }
        public bool Excluido { get; set; }
    }
    /// <summary>A machine running a product, linked to its customer (GuidCliente).</summary>
    public class Maquina
    {
        public int Id { get; set; }
        public Guid Guid { get; set; }
        /// <summary>
        /// Holds the customer's Guid, not its int Id; the initial migration gives it neither index
        /// nor foreign key, so a machine row is not tied to an existing Cliente row by the
        /// database.
        /// </summary>
        public Guid GuidCliente { get; set; }
        public Sistema Sistema { get; set; }
        public string Mac { get; set; }
        public string Nome { get; set; }
        public string Apelido { get; set; }
        public string Fantasia { get; set; }
        public string CNPJ { get; set; }
        public string Telefone { get; set; }
        public string Email { get; set; }
        public string Versao { get; set; }
        public string Banco { get; set; }
        public DateTime Data { get; set; }
        public DateTime DataAcesso { get; set; }
        public DateTime Vencimento { get; set; }
        /// <summary>
        /// The initial migration defaults this column to 60 when an insert omits it.
        /// </summary>
        public int CreditosOffline { get; set; }
    }
    /// <summary>A partner (reseller) and the branding its customers' programs show.</summary>
    public class Parceiro
    {
        public Guid Guid { get; set; }
        public TipoParceiro Tipo { get; set; }
        public string Fantasia { get; set; }
        public string Razao { get; set; }
        public string CNPJ { get; set; }
        public string Site { get; set; }
        public string Email { get; set; }
        public string Instagram { get; set; }
        public string Youtube { get; set; }
        public string Whatsapp { get; set; }
        public string Cor { get; set; }
        public string CorSecundaria { get; set; }
        /// <summary>
        /// Raw image bytes held in the row itself, so loading a Parceiro loads its logo too.
        /// </summary>
        public byte[] Logo { get; set; }
        public string NomeSistema { get; set; }
        public string Senha { get; set; }
        public bool Redefinir { get; set; }
    }
    /// <summary>A plan sold for a product; Valor above zero makes the licence Pro.</summary>
    public class Plano
    {
        public Guid Guid { get; set; }
        public string Nome { get; set; }
        public string Descricao { get; set; }
        public SistemaPlano Sistema { get; set; }
        public TipoPlano Tipo { get; set; }
        /// <summary>Discount in percent over the plan's period.</summary>
        public decimal Desconto { get; set; }
        public int Quartos { get; set; }
        /// <summary>
        /// Stored as decimal(13,2), so values keep two decimal places and at most eleven integer
        /// digits.
        /// </summary>
        public decimal Valor { get; set; }
        public decimal Faturamento { get; set; }
        public bool Fiscal { get; set; }
        public bool ControlePonto { get; set; }
        public bool Excluido { get; set; }
    }
    public class TipoPagamento
    {
        /// <summary>
        /// The initial migration creates this table as Tipo_Pagamento; its four rate columns are
        /// decimal(5,2), so each is limited to -999.99 through 999.99.
        /// </summary>
        public int Id { get; set; }
        public int Ordem { get; set; }
        public decimal Juros { get; set; }
        public decimal Adicional { get; set; }
        public decimal JurosAtraso { get; set; }
        public decimal MultaAtraso { get; set; }
        public int DiasTolerancia { get; set; }
        public bool Excluido { get; set; }
    }
    public class Usuario
    {
        public int Id { get; set; }
        public bool Excluido { get; set; }
    }
}
