using System;

namespace Ralberex.Data.Models
{
    /// <summary>A boleto: SeuNumero is ours, NossoNumero and the codes come from the bank when it is registered (Confirmado).</summary>
    public class Boleto
    {
        public int Id { get; set; }
        public Guid Guid { get; set; }
        public Guid ClientGuid { get; set; }
        public DateTime Data { get; set; }
        public string SeuNumero { get; set; }
        public decimal ValorOriginal { get; set; }
        public decimal ValorAtualizado { get; set; }
        public DateTime DataEmissao { get; set; }
        public DateTime DataVencimento { get; set; }
        public string Sistema { get; set; }
        public string SistemaVersao { get; set; }
        public string NossoNumero { get; set; }
        public string LinhaDigitavel { get; set; }
        public string CodigoBarras { get; set; }
        public bool Confirmado { get; set; }
    }
}
