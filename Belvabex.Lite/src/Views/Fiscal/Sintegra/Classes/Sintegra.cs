/*
 * Builds the text of a SINTEGRA fiscal file and saves it to disk. GerarArquivoSintegra writes the
 * type 10 and 11 header lines from the company data. It then writes one line per row of the
 * caller-supplied DataTables (51, 53, 54, 61, 61R, 70), followed by type 74 and 75 lines from the
 * stock list that TabelaInventario builds from finalized entries and stock balances. It closes
 * with type 90 total lines, computed from running counters kept in instance fields. SalvarArquivo
 * writes the returned text to a file named from DataInicial, so it relies on GerarArquivoSintegra
 * having run first.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Belvabex.Lite.Views.Fiscal.Sintegra.Classes
{
    public partial class Sintegra
    {
        /// <summary>
        /// One inventory line per product, filled by TabelaInventario and read by the type 74 and
        /// 75 blocks. Estoque is the product's summed balance in the chosen stock, and CustoTotal
        /// is CustoUnitario times that balance.
        /// </summary>
        public class ModeloEstoque
        {
            public int Id { get; set; }
            public int Codigo { get; set; }
            public string NCM { get; set; }
            public string Descricao { get; set; }
            public string Unidade { get; set; }
            public string CST { get; set; }
            public string Tributacao { get; set; }
            public decimal CustoUnitario { get; set; }
            public decimal CustoTotal { get; set; }
            public decimal Estoque { get; set; }
        }

        /// <summary>
        /// Cost aggregate used inside TabelaInventario. For each entry item, CustoUnitario first
        /// holds the item's vTotal; after grouping by Codigo, it holds the averaged unit cost.
        /// </summary>
        public class ModeloCusto
        {
            public int Id { get; set; }
            public int Codigo { get; set; }
            public decimal Estoque { get; set; }
            public decimal CustoUnitario { get; set; }
            public decimal CustoTotal { get; set; }
        }

        #region Construtores

        private int idEmitente;
        
        public Empresa TabelaReg10 { get; set; }
        /// <summary>
        /// Row sources the caller sets before calling GerarArquivoSintegra. The 51, 53, 54, 61, 61R
        /// and 70 tables are read by column name, and a null table makes its block write nothing.
        /// </summary>
        public DataTable TabelaReg11 { get; set; }
        public DataTable TabelaReg51 { get; set; }
        public DataTable TabelaReg53 { get; set; }
        public DataTable TabelaReg54 { get; set; }
        public DataTable TabelaReg61 { get; set; }
        public DataTable TabelaReg61R { get; set; }
        public DataTable TabelaReg70 { get; set; }
        public DataTable TabelaReg74 { get; set; }
        public DataTable TabelaReg75 { get; set; }
        public DataTable TabelaReg90 { get; set; }
        public DataTable TabelaReg75Inventario { get; set; }

        /// <summary>
        /// Both codes are passed unchanged into the type 10 line.
        /// </summary>
        private int codigoIdentificacaoConvenio = 3;
        private int codigoIdentificacaoNatOp = 3;
        /// <summary>
        /// Period bounds, set at the start of GerarArquivoSintegra and read again by SalvarArquivo
        /// to build the file name.
        /// </summary>
        private DateTime DataInicial;
        private DateTime DataFinal;
        private int CodigoFinalidadeArqMagnetico;
        private string NomeContato;
        /// <summary>
        /// Copied from the company data in GerarArquivoSintegra; the local Registro90 function
        /// writes them into every type 90 line.
        /// </summary>
        private string Cnpj;
        private string IEstadual;

        /// <summary>
        /// Per-type line counts, incremented as lines are written. A type whose count stays zero
        /// gets no type 90 line.
        /// </summary>
        private int TotalReg50;
        private int TotalReg51;
        private int TotalReg53;
        private int TotalReg54;
        private int TotalReg61;
        private int TotalReg70;
        private int TotalReg74;
        private int TotalReg75;

        /// <summary>
        /// Stores the purpose code that goes into the type 10 line and the contact name that goes
        /// into the type 11 line.
        /// </summary>
        public Sintegra(int codigoFinalidadeArqMagnetico, string nomeContato)
        {
            idEmitente = idEmitente;
            CodigoFinalidadeArqMagnetico = codigoFinalidadeArqMagnetico;
            NomeContato = nomeContato;
        }

        #endregion

        /// <summary>
        /// Returns the whole file as one string, one record per line, with lines separated by
        /// AppendLine's newline. dtaIni and dtaFin go into the 10, 61R and 75 lines, and estoqueId
        /// selects the stock whose products form the 74 and 75 lines. Any parse or database
        /// exception propagates to the caller.
        /// </summary>
        public string GerarArquivoSintegra(DateTime dtaIni, DateTime dtaFin, int estoqueId)
        {
            DataInicial = dtaIni;
            DataFinal = dtaFin;
            
            try
            {
                var sintegra = new StringBuilder("");
                int TotalLinhas = 0;
                // TotalNotasNota starts at 3 and gains one for each record type that produces
                // lines (61 and 61R counted once together, 74 and 75 separately). TotalNotasNota -
                // 3 therefore equals the number of per-type 90 lines that will be written, and
                // both Registro90 and the 99 total subtract the 3 back.
                int TotalNotasNota = 3;

                // Registro90 reads these fields, so they must be set before any type 90 line is
                // built.
                Cnpj = Help.Dados.Empresa.CNPJ;
                IEstadual = Help.Dados.Empresa.IE;

                //Gerar Registro 10 (Mestre do estabelecimento)
                Reg10 TabelaReg10 = new Reg10();
                // The formatter objects created here and in each loop reuse the property names.
                // Inside each block the name refers to the formatter, while the null checks and
                // foreach headers read the DataTable properties.
                sintegra.AppendLine(TabelaReg10.gerarLinhaTexto(
                    Help.Dados.Empresa.CNPJ,
                    Help.Dados.Empresa.IE,
                    Help.Dados.Empresa.Razao,
                    Help.Dados.Empresa.Endereco.Cidade,
                    Help.Dados.Empresa.Endereco.UF,
                    Help.Dados.Empresa.Contato.Phone1,
                    DataInicial,
                    DataFinal,
                    codigoIdentificacaoConvenio,
                    codigoIdentificacaoNatOp,
                    CodigoFinalidadeArqMagnetico));
                // TotalLinhas counts every record line written before the totals, including 10 and
                // 11; it later forms the 99 total.
                TotalLinhas++;

                //Gerar Registro 11 (Dados complementares do emitente)
                Reg11 TabelaReg11 = new Reg11();
                sintegra.AppendLine(TabelaReg11.gerarLinhaTexto(
                    Help.Dados.Empresa.Endereco.Logradouro,
                    Help.Dados.Empresa.Endereco.Numero,
                    Help.Dados.Empresa.Endereco.Complemento,
                    Help.Dados.Empresa.Endereco.Bairro,
                    Help.Dados.Empresa.Endereco.CEP,
                    NomeContato,
                    Help.Dados.Empresa.Contato.Phone1));
                TotalLinhas++;

                //******************************************************************//
                // TABELAS ORIGINADAS DO SPEDNFE
                // UTILIZADAS PELO MÉTODO gerarArquivoSintegra
                //******************************************************************//

                //TabelaReg50: Nota fiscal, modelo 1 ou 1-A (cód. 01), nota fiscal de venda a consumidor (cód. 02), nota fiscal de produtor (cód. 04), nota fiscal/conta de energia elétrica (cód. 06), nota fiscal de serviço de comunicação (cód. 21) ou nota fiscal de serviço de telecomunicação (cód. 22). e Reg51: Nota fiscal de entrada emitida com base em guia ou outro documento sem destaque do imposto, exceto modelos 01, 1-A, 02, 04, 06, 21 e 22
                if (TabelaReg51 != null)
                {
                    // Each row becomes one type 51 line. Cells are converted with ToString and
                    // then parsed with DateTime.Parse, int.Parse or decimal.Parse under the
                    // current culture, so an empty or DBNull cell throws and aborts the whole
                    // file.
                    foreach (DataRow logReg51 in TabelaReg51.Rows)
                    {
                        var TabelaReg51 = new Reg51();
                        sintegra.AppendLine(TabelaReg51.gerarLinhaTexto(
                            logReg51["Cnpj"].ToString(),
                            logReg51["IEstadual"].ToString(),
                            DateTime.Parse(logReg51["DataEmissao"].ToString()),
                            logReg51["Uf"].ToString(),
                            logReg51["Serie"].ToString(),
                            int.Parse(logReg51["Numero"].ToString()),
                            logReg51["Cfop"].ToString(),
                            decimal.Parse(logReg51["ValorTotal"].ToString()),
                            decimal.Parse(logReg51["ValorIpi"].ToString()),
                            decimal.Parse(logReg51["IsentaIpi"].ToString()),
                            decimal.Parse(logReg51["OutrasIpi"].ToString()),
                            logReg51["SituacaoCancelamento"].ToString()));
                        TotalLinhas++;
                        TotalReg51++;
                    }
                    // The count is checked after the loop, so the type adds at most one to
                    // TotalNotasNota however many rows it had.
                    if (TotalReg51 > 0)
                    {
                        TotalNotasNota++;
                    }
                }
                //TabelaReg53: Nota fiscal de entrada modelo 1 ou 1-A (cód. 01), de venda a consumidor (cód. 02), de produtor (cód. 04), de conta/energia elétrica (cód. 06), de serviço de comunicação (cód. 21) e de serviço de telecomunicação (cód. 22), emitida com base em guia ou outro documento com destaque do imposto
                if (TabelaReg53 != null)
                {
                    // Rows map one to one to type 53 lines, with Situacao and CodigoAntecipacao
                    // parsed as decimal values before being passed.
                    foreach (DataRow logReg53 in TabelaReg53.Rows)
                    {
                        var TabelaReg53 = new Reg53();
                        sintegra.AppendLine(TabelaReg53.gerarLinhaTexto(
                            logReg53["Cnpj"].ToString(),
                            logReg53["IEstadual"].ToString(),
                            DateTime.Parse(logReg53["DataEmissao"].ToString()),
                            logReg53["Uf"].ToString(),
                            logReg53["Mod"].ToString(),
                            logReg53["Serie"].ToString(),
                            int.Parse(logReg53["Numero"].ToString()),
                            logReg53["Cfop"].ToString(),
                            logReg53["Emitente"].ToString(),
                            decimal.Parse(logReg53["BaseIcms"].ToString()),
                            decimal.Parse(logReg53["IcmsRetido"].ToString()),
                            decimal.Parse(logReg53["DespesasAcessorias"].ToString()),
                            decimal.Parse(logReg53["Situacao"].ToString()),
                            decimal.Parse(logReg53["CodigoAntecipacao"].ToString()),
                            logReg53["Brancos"].ToString()));
                        TotalLinhas++;
                        TotalReg53++;
                    }
                    if (TotalReg53 > 0)
                    {
                        TotalNotasNota++;
                    }
                }
                //TabelaReg54: Itens das notas fiscais de entrada ou de saída, modelo 1 ou 1-A (cód. 01) e nota fiscal de produtor (cód. 04), de conta/energia elétrica (cód. 06), de serviço de comunicação (cód. 21) e de serviço de telecomu-nicação (cód. 22)
                if (TabelaReg54 != null)
                {
                    foreach (DataRow logReg54 in TabelaReg54.Rows)
                    {
                        // The {0:00} format pads a numeric Modelo to two digits, so an integer 1
                        // matches "01". Rows with any other model, such as 65, are skipped and are
                        // neither written nor counted.
                        if (string.Format("{0:00}", logReg54["Modelo"]) == "55" || string.Format("{0:00}", logReg54["Modelo"]) == "01" || string.Format("{0:00}", logReg54["Modelo"]) == "06" || string.Format("{0:00}", logReg54["Modelo"]) == "21" || string.Format("{0:00}", logReg54["Modelo"]) == "22")
                        {
                            var TabelaReg54 = new Reg54();
                            sintegra.AppendLine(TabelaReg54.gerarLinhaTexto(
                                logReg54["Cnpj"].ToString(),
                                logReg54["Modelo"].ToString(),
                                logReg54["Serie"].ToString(),
                                int.Parse(logReg54["Numero"].ToString()),
                                logReg54["Cfop"].ToString(),
                                logReg54["CstCso"].ToString(),
                                logReg54["Sequencia"].ToString(),
                                logReg54["Codigo"].ToString(),
                                decimal.Parse(logReg54["Quantidade"].ToString()),
                                decimal.Parse(logReg54["ValorProduto"].ToString()),
                                decimal.Parse(logReg54["Desconto"].ToString()),
                                decimal.Parse(logReg54["BaseIcms"].ToString()),
                                decimal.Parse(logReg54["BaseIcmsSt"].ToString()),
                                decimal.Parse(logReg54["ValorIpi"].ToString()),
                                decimal.Parse(logReg54["AliquotaIcms"].ToString())));
                            TotalLinhas++;
                            TotalReg54++;
                        }
                    }
                    if (TotalReg54 > 0)
                    {
                        TotalNotasNota++;
                    }
                }
                // TabelaReg61: Mestre de cupom fiscal, emitido por equipamento emissor de cupom fiscal - ECF
                if (TabelaReg61 != null)
                {
                    foreach (DataRow logReg61 in TabelaReg61.Rows)
                    {
                        // Only model 65 rows become type 61 lines; the third and fourth arguments
                        // are fixed as "U" and an empty string for every row.
                        if (string.Format("{0:00}", logReg61["Modelo"]) == "65")
                        {
                            var TabelaReg61 = new Reg61();
                            sintegra.AppendLine(TabelaReg61.gerarLinhaTexto(
                                DateTime.Parse(logReg61["DataEmissao"].ToString()),
                                int.Parse(logReg61["Modelo"].ToString()),
                                "U",
                                "",
                                int.Parse(logReg61["NumeroMin"].ToString()),
                                int.Parse(logReg61["NumeroMax"].ToString()),
                                decimal.Parse(logReg61["ValorNotas"].ToString()),
                                decimal.Parse(logReg61["BaseIcms"].ToString()),
                                decimal.Parse(logReg61["ValorIcms"].ToString()),
                                decimal.Parse(logReg61["Isenta"].ToString()),
                                decimal.Parse(logReg61["Outras"].ToString()),
                                decimal.Parse(logReg61["Aliquota"].ToString())));
                            TotalLinhas++;
                            TotalReg61++;
                        }
                    }
                    if (TotalReg61 > 0)
                    {
                        TotalNotasNota++;
                    }
                }
                // TabelaReg61R: Mestre de cupom fiscal, emitido por equipamento emissor de cupom fiscal - ECF resumo de itens
                if (TabelaReg61R != null)
                {
                    // Snapshot of the master count, taken before the resumo rows add to
                    // TotalReg61.
                    var totalMestre61 = TotalReg61;
                    foreach (DataRow logReg61r in TabelaReg61R.Rows)
                    {
                        var TabelaReg61r = new Reg61R();
                        // Every resumo line is dated with DataInicial rather than a per-row date.
                        sintegra.AppendLine(TabelaReg61r.gerarLinhaTexto(
                            DataInicial,
                            logReg61r["Codigo"].ToString(),
                            decimal.Parse(logReg61r["Quantidade"].ToString()),
                            decimal.Parse(logReg61r["ValorTotal"].ToString()),
                            decimal.Parse(logReg61r["BaseIcms"].ToString()),
                            decimal.Parse(logReg61r["Aliquota"].ToString())));
                        TotalLinhas++;
                        // Resumo items add to TotalReg61, so they are reported in the same
                        // type-90 total as the type-61 masters.
                        TotalReg61++;
                    }
                    // The combined 61 type adds to TotalNotasNota only once, so this block
                    // increments it only if the master block added nothing. Example: 0 masters and
                    // 4 resumo rows give TotalReg61 = 4 and one increment here; 2 masters and 4
                    // resumo rows give 6 and no extra increment.
                    if (totalMestre61 == 0 && TotalReg61 > 0)
                    {
                        TotalNotasNota++;
                    }
                }
                // TabelaReg70: Mestre do conhecimento de transporte rodoviário de cargas (código 07) e do conhecimento avulso de transporte (código 08):
                if (TabelaReg70 != null)
                {
                    foreach (DataRow logReg70 in TabelaReg70.Rows)
                    {
                        var cancelada = "N";
                        // Only the exact text "1" marks the document as cancelled and yields "S";
                        // any other value, including "True" or an empty cell, yields "N".
                        if (logReg70["Cancelada"].ToString() == "1")
                        {
                            cancelada = "S";
                        }
                        var TabelaReg70 = new Reg70();
                        sintegra.AppendLine(TabelaReg70.gerarLinhaTexto(
                            logReg70["CpfCnpj"].ToString(),
                            logReg70["RgIe"].ToString(),
                            DateTime.Parse(logReg70["DataChegada"].ToString()),
                            logReg70["Uf"].ToString(),
                            logReg70["Modelo"].ToString(),
                            logReg70["Serie"].ToString(),
                            int.Parse(logReg70["NumeroNf"].ToString()),
                            logReg70["Cfop"].ToString(),
                            decimal.Parse(logReg70["vNF"].ToString()),
                            decimal.Parse(logReg70["vBC"].ToString()),
                            decimal.Parse(logReg70["vIcms"].ToString()),
                            decimal.Parse(logReg70["Isento"].ToString()),
                            decimal.Parse(logReg70["vOutro"].ToString()),
                            cancelada));
                        TotalLinhas++;
                        TotalReg70++;
                    }
                    if (TotalReg70 > 0)
                    {
                        TotalNotasNota++;
                    }
                }
                //Inventário
                var list = TabelaInventario(estoqueId);
                if (list.Count > 0)
                {
                    foreach (var reg74 in list)
                    {
                        var TabelaReg74 = new Reg74();
                        // The inventory date is today's date at generation time, not DataFinal.
                        // The quantity passed is the balance and the value is CustoTotal.
                        sintegra.AppendLine(TabelaReg74.gerarLinhaTexto(
                            DateTime.Now.Date,
                            reg74.Codigo,
                            reg74.Estoque,
                            reg74.CustoTotal,
                            1,  //Código da Unidade: Relacionado ao Tipo de Posse
                            "0", //Código Proprietário : CNPJ Formatado 9 dígitos
                            "",  //Se Houver: Código do Proprietário_sing_tributos_Código Situação Tributária (CST)
                            ""   //Se Houver: Código do Proprietário_sing_tributos_Aliquota ICMS
                            ));
                        TotalLinhas++;
                        TotalReg74++;
                    }
                    // Incremented once for the whole inventory type, matching its single type 74
                    // total line.
                    TotalNotasNota++;
                }
                //TabelaReg75: Tabela de código - Mercadoria Utilizada
                if (list.Count > 0)
                {
                    foreach (var reg75 in list)
                    {
                        var TabelaReg75 = new Reg75();
                        // The pipe character is removed from the description, and the four
                        // trailing zeros are passed as fixed values for every product.
                        sintegra.AppendLine(TabelaReg75.gerarLinhaTexto(
                            DataInicial, //basta passar a data inicial
                            DataFinal,
                            reg75.Codigo,
                            reg75.NCM,
                            reg75.Descricao.ToString().Replace("|", ""),
                            reg75.Unidade,
                            0,
                            0,
                            0,
                            0));
                        TotalLinhas++;
                        TotalReg75++;
                    }
                    TotalNotasNota++;
                }

                // Local function that builds one type 90 line from the captured Cnpj, IEstadual
                // and TotalNotasNota. It is called only after every block has run, so
                // TotalNotasNota is final by then. The requested field widths are 2, 14, 14, 2, 8
                // and 86, for 126 characters in all. The last field holds TotalNotasNota - 2,
                // which equals the per-type 90 lines plus the 99 line.
                string Registro90(string tipo, int total)
                {
                    // Tipo 90 - Informa o Total de Registros de Arquivo
                    var Reg90 = Funcoes.Formatar("90", 2, true, '0');
                    // CGC/MF
                    Reg90 += Funcoes.Formatar(Cnpj, 14, false, '0');
                    // Inscrição Estadual
                    Reg90 += Funcoes.Formatar(IEstadual, 14, true, ' ');
                    // Tipo Registro
                    Reg90 += Funcoes.Formatar(tipo, 2, true, '0');
                    // Total Registro (for "99", the file's line count)
                    Reg90 += Funcoes.Formatar(total.ToString(), 8, false, '0');
                    // Total Notas vide regra do manual: Ato COTEPE/ICMS 09/08
                    Reg90 += Funcoes.Formatar((TotalNotasNota + 1 - 3).ToString(), 86, false, ' ');
                    return Reg90;
                }

                // Per-type totals are emitted in a fixed order, each only when its count is
                // positive.
                if (TotalReg50 > 0)
                    sintegra.AppendLine(Registro90("50", TotalReg50));
                if (TotalReg51 > 0)
                    sintegra.AppendLine(Registro90("51", TotalReg51));
                if (TotalReg53 > 0)
                    sintegra.AppendLine(Registro90("53", TotalReg53));
                if (TotalReg54 > 0)
                    sintegra.AppendLine(Registro90("54", TotalReg54));
                if (TotalReg61 > 0)
                    sintegra.AppendLine(Registro90("61", TotalReg61));
                if (TotalReg70 > 0)
                    sintegra.AppendLine(Registro90("70", TotalReg70));
                if (TotalReg74 > 0)
                    sintegra.AppendLine(Registro90("74", TotalReg74));
                if (TotalReg75 > 0)
                    sintegra.AppendLine(Registro90("75", TotalReg75));

                sintegra.AppendLine(Registro90("99", TotalLinhas + TotalNotasNota + 1 - 3));

                return sintegra.ToString();
            }
            catch
            {

                throw;
            }

        }
        /// <summary>
        /// Builds the inventory list for one stock using a fresh context. Products flagged Excluido
        /// or UsoConsumo are left out. Unit cost is the quantity-weighted average of item totals
        /// over finalized, non-cancelled entries for the stock. The result keeps only products with
        /// a positive balance, sorted by Descricao.
        /// </summary>
        public List<ModeloEstoque> TabelaInventario(int estoqueId)
        {

            var produtos = new List<ModeloEstoque>();
            var entradasItem = new List<ModeloCusto>();
            var custos = new List<ModeloCusto>();

            // The context is disposed in the finally block, including when a query throws.
            var con = Banco.Conexao();

            try
            {
                // Unidade and Tributacao are loaded with the products because the later projection
                // reads their Descricao and IcmsCst.
                var p = con.Produto.Include(x => x.Unidade).Include(x => x.Tributacao).Where(x => x.Excluido == false && x.UsoConsumo == false).ToList();

                var item = new List<ModeloEstoque>();

                // Each selected entry carries its items through a nested query. CustoUnitario
                // temporarily holds the item's vTotal, which is the line total, not a unit price.
                foreach (var entradas in con.Entrada.Where(x => x.Cancelado == false && x.Finalizado && x.EstoqueId == estoqueId).Select(x => new
                {
                    Itens = con.EntradaItem.Where(y => y.EntradaId == x.Id).ToList()

                }).ToList())
                {
                    foreach (var y in entradas.Itens)
                        entradasItem.Add(new ModeloCusto() { Codigo = y.Codigo, Estoque = y.Quantidade, CustoUnitario = y.vTotal });
                }

                // Example: code 7 bought as 10 units for 50.00 and 5 units for 40.00 gives Estoque
                // 15 and a summed cost of 90.00, so CustoUnitario is 6.00. A code whose summed
                // total is zero or less gets 0.
                foreach (var reg in entradasItem.GroupBy(x => x.Codigo))
                {

                    var estoque = reg.Sum(x => x.Estoque);
                    var custo = reg.Sum(x => x.CustoUnitario);

                    custos.Add(new ModeloCusto() { Codigo = reg.Key, Estoque = estoque, CustoUnitario = custo > 0 ? custo / estoque : 0 });
                }

                // p is already a list, so this Select runs in memory and issues one ProdutoEstoque
                // query per product, summing that product's Saldo in the chosen stock as a double.
                foreach (var itens in p.Select(x => new { x.Id, x.Codigo, x.Descricao, Unidade = x.Unidade.Descricao, CST = x.Tributacao.IcmsCst, Tributacao = x.Tributacao.Descricao, x.Ativo, Saldo = con.ProdutoEstoque.Where(y => y.ProdutoId == x.Id && y.EstoqueId == estoqueId).ToList().Sum(y => (double)y.Saldo), x.NCM }).ToList())
                {

                    // Products with no entry items get a unit cost of 0. A negative balance
                    // contributes 0 to CustoTotal.
                    item.Add(new ModeloEstoque()
                    {
                        Id = itens.Id,
                        Codigo = itens.Codigo,
                        Descricao = itens.Descricao,
                        Unidade = itens.Unidade,
                        Estoque = (decimal)itens.Saldo,
                        CustoUnitario = custos.Any(x => x.Codigo == itens.Codigo) ? custos.FirstOrDefault(x => x.Codigo == itens.Codigo).CustoUnitario : 0,
                        CustoTotal = (custos.Any(x => x.Codigo == itens.Codigo) ? custos.FirstOrDefault(x => x.Codigo == itens.Codigo).CustoUnitario : 0) * ((decimal)itens.Saldo > 0 ? (decimal)itens.Saldo : 0),
                        CST = itens.CST,
                        Tributacao = itens.Tributacao,
                        NCM = itens.NCM
                    });
                }
                // Zero or negative balances are dropped here, so the 74 and 75 lines list only
                // products with stock on hand.
                produtos = item.Where(x => x.Estoque > 0).OrderBy(x => x.Descricao).ToList();

            }
            finally
            {
                con?.Dispose();
            }

            return produtos;



        }

        #region "Salvar Arquivo SPEDNFE"
        /// <summary>
        /// Writes dados to a file in the folder caminho, then opens it with the shell's default
        /// program. The name uses DataInicial's month name in the current culture and its year,
        /// with two spaces between "de" and the year. DataInicial is set only by
        /// GerarArquivoSintegra; calling this method first uses the default DateTime.
        /// </summary>
        public bool SalvarArquivo(string caminho, string dados)
        {
            try
            {
                caminho = caminho + "\\Sintegra " + DataInicial.Date.ToString("MMMM 'de'  yyyy") + ".txt";

                // A StreamWriter constructed from a path alone overwrites any existing file and
                // writes UTF-8; Close flushes the text before the existence check.
                StreamWriter sw = new StreamWriter(caminho);
                sw.Write(dados);
                sw.Close();

                if (File.Exists(caminho))
                {
                    Process.Start(new ProcessStartInfo(caminho) { UseShellExecute = true });
                }

                // Returns true on success; failures surface as exceptions rather than as false.
                return true;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Keeps only the characters that \d matches, which in .NET includes Unicode digits; for
        /// example, "12.345-6" becomes "123456". A null str makes Regex.Replace throw
        /// ArgumentNullException.
        /// </summary>
        public static string RetornarNumeros(string str)
        {
            var regex = new Regex(@"[^\d]");
            return regex.Replace(str, "");
        }
    }
}
