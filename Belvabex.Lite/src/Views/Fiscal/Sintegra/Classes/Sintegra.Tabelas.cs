/*
 * Turns the period's outgoing and incoming notes into one DataTable per SINTEGRA record type,
 * stored on the Sintegra instance for the file writer. Non-cancelled items of all outgoing notes
 * are read once, and each record table is then filled from the note lists and that item list.
 * Incoming notes, however, query their supplier and CFOP one note at a time.
 */
using System.Data;
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Microsoft.EntityFrameworkCore;

namespace Belvabex.Lite.Views.Fiscal.Sintegra.Classes
{
    public partial class Sintegra
    {
        /// <summary>
        /// Fills the record tables GerarArquivoSintegra reads, with the columns it reads, from the period's notes
        /// (uscSintegra.CarregarDados): NF-e with IPI (51) and with ICMS-ST (53), the NF-e items (54), the NFC-e by
        /// day (61) and by product (61R), and the incoming notes (70).
        /// </summary>
        public void CarregarTabelas(List<Saida> saidas, List<Entrada> entradas)
        {
            // Every column is a string except one named exactly "Modelo", which is int. Record
            // 53's model column is named "Mod", so it holds the text "55".
            DataTable Tabela(params string[] colunas)
            {
                var t = new DataTable();
                foreach (var c in colunas) t.Columns.Add(c, c == "Modelo" ? typeof(int) : typeof(string));
                return t;
            }
            // Dates are stored as sortable ISO text, for example 2024-03-05T14:30:00, not as
            // DateTime values.
            string Data(DateTime d) => d.ToString("s");

            using var con = Banco.Conexao();
            var ids = saidas.Select(x => x.Id).ToList();
            // Cancelled items are excluded, so a note whose items are all cancelled gets a null
            // CFOP in records 51 and 53 and no record 54 lines.
            var itens = con.SaidaItem.Where(x => ids.Contains(x.SaidaId) && !x.Cancelado).ToList();
            var nfe = saidas.Where(x => x.Modelo == TipoNota.NFe).OrderBy(x => x.Numero).ToList();
            // NF-e keep cancelled notes so records 51 and 53 can flag them, while cancelled NFC-e
            // are dropped from records 61 and 61R.
            var nfce = saidas.Where(x => x.Modelo == TipoNota.NFCe && !x.Cancelado).ToList();

            TabelaReg51 = Tabela("Cnpj", "IEstadual", "DataEmissao", "Uf", "Serie", "Numero", "Cfop", "ValorTotal", "ValorIpi", "IsentaIpi", "OutrasIpi", "SituacaoCancelamento");
            // The CFOP is that of the first non-cancelled item found for the note. Exempt and
            // other IPI amounts are always 0.
            foreach (var s in nfe.Where(x => x.IpiValor > 0))
                TabelaReg51.Rows.Add(s.CpfCnpj, s.IE, Data(s.DataEncerramento ?? s.Data), s.UF, s.Serie, s.Numero, itens.FirstOrDefault(x => x.SaidaId == s.Id)?.CFOP,
                    s.ValorTotal, s.IpiValor, 0, 0, s.Cancelado ? "S" : "N");

            TabelaReg53 = Tabela("Cnpj", "IEstadual", "DataEmissao", "Uf", "Mod", "Serie", "Numero", "Cfop", "Emitente", "BaseIcms", "IcmsRetido", "DespesasAcessorias",
                "Situacao", "CodigoAntecipacao", "Brancos");
            // Accessory expenses are freight plus Acrescimo. Situacao is 1 for a cancelled note,
            // which record 53 writes as S.
            foreach (var s in nfe.Where(x => x.IcmsStValor > 0))
                TabelaReg53.Rows.Add(s.CpfCnpj, s.IE, Data(s.DataEncerramento ?? s.Data), s.UF, "55", s.Serie, s.Numero, itens.FirstOrDefault(x => x.SaidaId == s.Id)?.CFOP,
                    "P", s.IcmsStBase, s.IcmsStValor, s.Frete + s.Acrescimo, s.Cancelado ? 1 : 0, 0, "");

            // An empty 51 or 53 table is left out.
            if (TabelaReg51.Rows.Count == 0) TabelaReg51 = null;
            if (TabelaReg53.Rows.Count == 0) TabelaReg53 = null;

            TabelaReg54 = Tabela("Cnpj", "Modelo", "Serie", "Numero", "Cfop", "CstCso", "Sequencia", "Codigo", "Quantidade", "ValorProduto", "Desconto", "BaseIcms",
                "BaseIcmsSt", "ValorIpi", "AliquotaIcms");
            // Only non-cancelled NF-e give item lines, in Sequencia order. A CST such as "60" is
            // zero-padded to "060". The product value is rounded to cents (3 × 1.333 = 3.999 gives
            // 4.00), and the discount adds both discount fields.
            foreach (var s in nfe.Where(x => !x.Cancelado))
                foreach (var i in itens.Where(x => x.SaidaId == s.Id).OrderBy(x => x.Sequencia))
                    TabelaReg54.Rows.Add(s.CpfCnpj, 55, s.Serie, s.Numero, i.CFOP, (i.IcmsCST ?? "").PadLeft(3, '0'), i.Sequencia, i.Codigo, i.Quantidade,
                        Math.Round(i.ValorUnitario * i.Quantidade, 2), i.Desconto + i.DescontoPagamento, i.IcmsBase, i.IcmsStBase, i.IpiValor, i.IcmsAliquota);

            TabelaReg61 = Tabela("DataEmissao", "Modelo", "NumeroMin", "NumeroMax", "ValorNotas", "BaseIcms", "ValorIcms", "Isenta", "Outras", "Aliquota");
            // NFC-e are grouped by calendar day of DataEncerramento, falling back to Data. The
            // rate is total ICMS × 100 ÷ total base, so ICMS 18 on a base of 100 gives 18.00. A
            // zero base gives 0 instead of dividing by zero.
            foreach (var dia in nfce.GroupBy(x => (x.DataEncerramento ?? x.Data).Date).OrderBy(x => x.Key))
                TabelaReg61.Rows.Add(Data(dia.Key), 65, dia.Min(x => x.Numero), dia.Max(x => x.Numero), dia.Sum(x => x.ValorTotal), dia.Sum(x => x.IcmsBase),
                    dia.Sum(x => x.IcmsValor), 0, 0, dia.Sum(x => x.IcmsBase) > 0 ? Math.Round(dia.Sum(x => x.IcmsValor) * 100 / dia.Sum(x => x.IcmsBase), 2) : 0);

            TabelaReg61R = Tabela("Codigo", "Quantidade", "ValorTotal", "BaseIcms", "Aliquota");
            var nfceIds = nfce.Select(x => x.Id).ToList();
            // Grouping is by code and ICMS rate together, so one product sold at two rates yields
            // two lines.
            foreach (var p in itens.Where(x => nfceIds.Contains(x.SaidaId)).GroupBy(x => new { x.Codigo, x.IcmsAliquota }).OrderBy(x => x.Key.Codigo))
                TabelaReg61R.Rows.Add(p.Key.Codigo, p.Sum(x => x.Quantidade), p.Sum(x => x.ValorTotal), p.Sum(x => x.IcmsBase), p.Key.IcmsAliquota);

            TabelaReg70 = Tabela("CpfCnpj", "RgIe", "DataChegada", "Uf", "Modelo", "Serie", "NumeroNf", "Cfop", "vNF", "vBC", "vIcms", "Isento", "vOutro", "Cancelada");
            foreach (var e in entradas.OrderBy(x => x.DataChegada))
            {
                // A supplier that is not found leaves CNPJ, IE and UF null. A model that does not
                // parse as an int defaults to 55.
                var fornecedor = con.Fornecedor.Include(x => x.Endereco).FirstOrDefault(x => x.Codigo == e.FornecedorCodigo);
                var cfop = con.EntradaItem.Where(x => x.EntradaId == e.Id && !x.Cancelado).Select(x => x.CFOP).FirstOrDefault();
                TabelaReg70.Rows.Add(fornecedor?.CNPJ, fornecedor?.IE, Data(e.DataChegada), fornecedor?.Endereco?.UF, int.TryParse(e.Modelo, out var m) ? m : 55, e.Serie,
                    e.Numero, cfop, e.vTotal, e.IcmsBase, e.IcmsValor, 0, 0, e.Cancelado ? "1" : "0");
            }
        }
    }
}
