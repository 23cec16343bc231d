using Belvabex.Data.Models;

namespace Belvabex.Lite.Views.PDV
{
    /// <summary>
    /// The product being rung up in uscPDV: what was looked up, the price tier or promotion applied and the
    /// quantity and total typed or read from the scale, until InserirProduto turns it into a SaidaItem.
    /// </summary>
    public class Item
    {
        public Produto Produto { get; set; }
        public int ProdutoId { get; set; }
        public int Codigo { get; set; }
        public string Barras { get; set; }
        public string Descricao { get; set; }
        public string Unidade { get; set; }
        public decimal Quantidade { get; set; }
        public decimal Valor { get; set; }
        public decimal ValorTotal { get; set; }
        public bool ValorTotalManual { get; set; }
        public bool Atacado { get; set; }
        public bool Fracionado { get; set; }
        public bool Balanca { get; set; }
        public bool BalancaBarras { get; set; }
        public bool Pesar { get; set; }
        public int? PromocaoId { get; set; }
    }
}
