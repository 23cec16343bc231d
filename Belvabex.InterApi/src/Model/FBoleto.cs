namespace Belvabex.InterApi.Model.FBoleto
{
    /// <summary>A boleto to register (cobranca/v2/boletos); dates go as yyyy-MM-dd.</summary>
    public class Boleto
    {
        public string seuNumero { get; set; }
        public decimal valorNominal { get; set; }
        public decimal valorAbatimento { get; set; }
        public DateTime dataVencimento { get; set; }
        public DateTime dataEmissao { get; set; }
        public DateTime dataLimite { get; set; }
        public int numDiasAgenda { get; set; }
        public Pagador pagador { get; set; }
    }

    public class Pagador
    {
        public string cpfCnpj { get; set; }
        public string tipoPessoa { get; set; }
        public string nome { get; set; }
        public string endereco { get; set; }
        public string numero { get; set; }
        public string cidade { get; set; }
        public string uf { get; set; }
        public string cep { get; set; }
        public string bairro { get; set; }
    }

    /// <summary>The bank's answer to a registration: the codes the receivable keeps.</summary>
    public class BoletoRetorno
    {
        public string SeuNumero { get; set; }
        public string NossoNumero { get; set; }
        public string CodigoBarras { get; set; }
        public string LinhaDigitavel { get; set; }
    }

    /// <summary>A registered boleto as the bank holds it: situacao EMABERTO, PAGO, CANCELADO, EXPIRADO...</summary>
    public class BoletoSituacao
    {
        public string NossoNumero { get; set; }
        public string Situacao { get; set; }
        public DateTime? DataHoraSituacao { get; set; }
        public decimal ValorTotalRecebimento { get; set; }
    }
}
