/*
 * Holds one Pix charge as a plain record with no behaviour of its own. Every member is a settable
 * auto-property, so the class enforces no rule on amounts, dates or the Baixado, Confirmado and
 * Cancelado flags.
 */
using System;

namespace Ralberex.Data.Models
{
    /// <summary>A Pix charge: created when the sale asks for it, settled (Baixado) when the bank confirms payment.</summary>
    public class Pix
    {
        public int Id { get; set; }
        public Guid Guid { get; set; }
        public int Numero { get; set; }
        public DateTime Data { get; set; }
        public decimal ValorOriginal { get; set; }
        public decimal ValorAtualizado { get; set; }
        public decimal ValorPago { get; set; }
        public decimal ValorLiquido { get; set; }
        public decimal ValorTaxa { get; set; }
        public DateTime DataEmissao { get; set; }
        public DateTime DataVencimento { get; set; }
        /// <summary>
        /// Nullable, unlike the other dates, so a charge can carry no payment date; DataPagamento
        /// and CanceladoData are the only optional dates.
        /// </summary>
        public DateTime? DataPagamento { get; set; }
        public bool Baixado { get; set; }
        public bool Confirmado { get; set; }
        public bool Cancelado { get; set; }
        public DateTime? CanceladoData { get; set; }
        public string Sistema { get; set; }
        public string SistemaVersao { get; set; }
        public string PixId { get; set; }
        public string PixCopiaCola { get; set; }
    }
}
