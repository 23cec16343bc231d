/*
 * Builds a new SaidaItem from an existing one with a fresh Guid, the current date and the
 * logged-in user. It copies product, description, unit and all tax fields. Neither Id nor SaidaId
 * is set, so the caller attaches the copy to a sale.
 */
using Belvabex.Data.Models;

namespace Belvabex.Lite.Help
{
    public static class Copiar
    {
        /// <summary>
        /// Return mode (devoludao) negates quantity and total and derives the unit price. Desconto
        /// and Acrescimo are not copied in that mode.
        /// </summary>
        public static SaidaItem SaidaItem(SaidaItem origem, bool devoludao = false, bool redefinirTotal = false)
        {
            SaidaItem copia = new SaidaItem();
            copia.Guid = Guid.NewGuid();
            copia.Codigo = origem.Codigo;
            copia.ProdutoId = origem.ProdutoId;
            if (devoludao)
            {
                // Example: total 30 and quantity 3 give unit 10, total -30 and quantity -3. A
                // quantity of 0 makes this division throw.
                copia.ValorUnitario = origem.ValorTotal / origem.Quantidade;
                copia.ValorTotal = origem.ValorTotal * decimal.MinusOne;
                copia.Quantidade = origem.Quantidade * decimal.MinusOne;
            }
            else
            {
                copia.Quantidade = origem.Quantidade;
                copia.ValorUnitario = origem.ValorUnitario;
                copia.Desconto = origem.Desconto;
                copia.Acrescimo = origem.Acrescimo;
                if (redefinirTotal)
                {
                    // Recomputes the total from unit price times quantity, for example 2.50 * 3 =
                    // 7.50. Math.Round on decimal defaults to rounding halves to even, so 0.125
                    // becomes 0.12.
                    copia.ValorTotal = Math.Round(origem.ValorUnitario * origem.Quantidade, 2);
                }
                else
                {
                    copia.ValorTotal = origem.ValorTotal;
                }
            }
            copia.Descricao = origem.Descricao;
            copia.Obs = origem.Obs;
            copia.Data = DateTime.Now;
            copia.UsuarioId = Dados.Usuario.Id;
            copia.Unidade = origem.Unidade;
            copia.IcmsCST = origem.IcmsCST;
            copia.CFOP = origem.CFOP;
            copia.NCM = origem.NCM;
            copia.CEST = origem.CEST;
            copia.PisCST = origem.PisCST;
            copia.CofinsCST = origem.CofinsCST;
            copia.IcmsCST = origem.IcmsCST;
            copia.IcmsModalidade = origem.IcmsModalidade;
            copia.IcmsAliquota = origem.IcmsAliquota;
            copia.IcmsBase = origem.IcmsBase;
            copia.IcmsValor = origem.IcmsValor;
            copia.IcmsStModalidade = origem.IcmsStModalidade;
            copia.IcmsStAliquota = origem.IcmsStAliquota;
            copia.IcmsStBase = origem.IcmsStBase;
            copia.IcmsStValor = origem.IcmsStValor;
            copia.PisCST = origem.PisCST;
            copia.PisAliquota = origem.PisAliquota;
            copia.PisBase = origem.PisBase;
            copia.PisValor = origem.PisValor;
            copia.CofinsCST = origem.CofinsCST;
            copia.CofinsAliquota = origem.CofinsAliquota;
            copia.CofinsBase = origem.CofinsBase;
            copia.CofinsValor = origem.CofinsValor;
            copia.IpiCST = origem.IpiCST;
            copia.IpiAliquota = origem.IpiAliquota;
            copia.IpiBase = origem.IpiBase;
            copia.IpiValor = origem.IpiValor;
            copia.IpiPercentualDevolucao = origem.IpiPercentualDevolucao;
            copia.IpiCodigoEnquadramento = origem.IpiCodigoEnquadramento;
            copia.TributacaoMunicipal = origem.TributacaoMunicipal;
            copia.TributacaoEstadual = origem.TributacaoEstadual;
            copia.TributacaoFederal = origem.TributacaoFederal;
            copia.TributacaoTotal = origem.TributacaoTotal;
            return copia;
        }
    }
}
