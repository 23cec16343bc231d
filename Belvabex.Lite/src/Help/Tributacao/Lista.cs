/*
 * Builds fixed lookup tables of Brazilian tax and payment codes as lists of ModeloPadrao records:
 * ICMS situation codes, goods origin, PIS/COFINS, IPI, the ICMS and ICMS ST base-calculation
 * modes, company tax regime and payment type. Each public method creates a new list on every call,
 * fills it with literal entries, and returns a copy sorted by Id. Callers can therefore change the
 * result without affecting later calls, and no state is shared between methods. Only Icms takes
 * input: its regime argument picks one of two code sets. In every table, Id is the entry's
 * position, while the code itself is the string in Numero.
 */
using System.Collections.Generic;
using System.Linq;

namespace Belvabex.Lite.Help.Tributacao
{
    /// <summary>
    /// Classe cujo objetivo é retornar as listas com os códigos de situação tributária que devem ser preenchidos por produtos dependendo do 
    /// Regime Tributário.
    /// </summary>
    class Lista
    {
        /// <summary>
        /// One row of any table in this class. The same shape is reused everywhere, so a table
        /// keeps all four fields even when it uses only some of them. In Origem, for example, each
        /// entry leaves Descricao empty and the text is only in DescricaoCompleta.
        /// </summary>
        public class ModeloPadrao
        {
            /// <summary>
            /// Position of the entry in its table and the key every method sorts by. It is not the
            /// code: in the Normal-regime ICMS table, Id 1 carries code "10". Most tables start at
            /// 0, but PisCofins and Ipi start at 1.
            /// </summary>
            public int Id { get; set; }
            /// <summary>
            /// Code kept as text so leading zeros survive: "01" in PisCofins would become 1 as an
            /// int. Widths vary by table: one digit in Origem, ModBcIcms, ModBcIcmsSt and Crt, and
            /// two digits in PisCofins, Ipi and TPag. In Icms it is two digits for Normal and
            /// mostly three digits otherwise.
            /// </summary>
            public string Numero { get; set; }
            /// <summary>
            /// Short label without the code prefix, suited to places where the code is shown
            /// separately.
            /// </summary>
            public string Descricao { get; set; }
            /// <summary>
            /// Label already prefixed with the code, ready for display. It is its own literal, not
            /// built from Numero and Descricao, so editing one leaves the others unchanged. Most
            /// tables join code and text with " = ", while TPag uses " - ".
            /// </summary>
            public string DescricaoCompleta { get; set; }
        }

        /// <summary>
        /// Método que irá montar a lista com os códigos de situação de ICMS informados pela SEFAZ conforme o Regime Tributário informado no 
        /// parâmetro. Caso o parâmetro não seja informado será assumido o Simples Nacional.
        /// Para consultar o número e/ou descrição utiliza as propriedades: Numero, Descricao e DescricaoCompleta
        /// </summary>
        /// <param name="regime"></param>
        public static List<ModeloPadrao> Icms(Helper.Model.EnumRegimeTributario regime = Helper.Model.EnumRegimeTributario.SimplesNacional)
        {
            // A fresh list per call means the returned object belongs to the caller alone.
            List<ModeloPadrao> list = new List<ModeloPadrao>();
            // Only the exact Normal value selects the two-digit codes below. Any other value,
            // including the default SimplesNacional when the argument is omitted, falls through to
            // the three-digit table in the else branch.
            if (regime == Helper.Model.EnumRegimeTributario.Normal)
            {
                // Normal regime: 15 entries with unique Ids 0 to 14, added in Id order. Id and
                // Numero diverge from the second entry onward (Id 1 is "10", Id 2 is "20"), so an
                // entry is looked up by matching Numero.
                list.Add(new ModeloPadrao() { Id = 00,  Numero = "00", Descricao = "Tributada integralmente", DescricaoCompleta = "00 = Tributada integralmente" });
                list.Add(new ModeloPadrao() { Id = 01,  Numero = "10", Descricao = "Tributada e com cobrança do ICMS por substituição tributária", DescricaoCompleta = "10 = Tributada e com cobrança do ICMS por substituição tributária" });
                list.Add(new ModeloPadrao() { Id = 02,  Numero = "20", Descricao = "Com redução de Base de Cálculo", DescricaoCompleta = "20 = Com redução de Base de Cálculo" });
                list.Add(new ModeloPadrao() { Id = 03,  Numero = "30", Descricao = "Isenta ou não tributada e com cobrança do ICMS por substituição tributária", DescricaoCompleta = "30 = Isenta ou não tributada e com cobrança do ICMS por substituição tributária" });
                // Codes 40 and 41 sit next to each other with Ids 4 and 5 and are separate cases:
                // exempt versus not taxed.
                list.Add(new ModeloPadrao() { Id = 04,  Numero = "40", Descricao = "Isenta", DescricaoCompleta = "40 = Isenta" });
                list.Add(new ModeloPadrao() { Id = 05,  Numero = "41", Descricao = "Não tributada", DescricaoCompleta = "41 = Não tributada" });
                list.Add(new ModeloPadrao() { Id = 06,  Numero = "50", Descricao = "Com suspensão", DescricaoCompleta = "50 = Com suspensão" });
                list.Add(new ModeloPadrao() { Id = 07,  Numero = "51", Descricao = "Com diferimento", DescricaoCompleta = "51 = Com diferimento" });
                // Code 60 covers ICMS already collected earlier by substitution, unlike 10 and 30,
                // where substitution is charged in this operation.
                list.Add(new ModeloPadrao() { Id = 08,  Numero = "60", Descricao = "ICMS cobrado anteriormente por substituição tributária", DescricaoCompleta = "60 = ICMS cobrado anteriormente por substituição tributária" });
                list.Add(new ModeloPadrao() { Id = 09,  Numero = "70", Descricao = "Com redução da Base de Cálculo e cobrança do ICMS por substituição tributária", DescricaoCompleta = "70 = Com redução da Base de Cálculo e cobrança do ICMS por substituição tributária" });
                list.Add(new ModeloPadrao() { Id = 10,  Numero = "90", Descricao = "Outras", DescricaoCompleta = "90 = Outras" });
                // The four fuel-monophasic codes come last by Id, even though "02" and "15" are
                // lower than "10" and "20". The returned order is therefore not code order:
                // sorting by Numero would put "02" second, right after "00".
                list.Add(new ModeloPadrao() { Id = 11,  Numero = "02", Descricao = "Tributação monofásica própria sobre combustíveis", DescricaoCompleta = "02 = Tributação monofásica própria sobre combustíveis" });
                list.Add(new ModeloPadrao() { Id = 12,  Numero = "15", Descricao = "Tributação monofásica própria e com responsabilidade pela retenção sobre combustíveis", DescricaoCompleta = "15 = Tributação monofásica própria e com responsabilidade pela retenção sobre combustíveis" });
                list.Add(new ModeloPadrao() { Id = 13,  Numero = "53", Descricao = "Tributação monofásica sobre combustíveis com recolhimento diferido", DescricaoCompleta = "53 = Tributação monofásica sobre combustíveis com recolhimento diferido" });
                // This is the last Normal entry, Id 14. Because the Ids stay unique and ascending,
                // the final OrderBy keeps exactly this sequence.
                list.Add(new ModeloPadrao() { Id = 14,  Numero = "61", Descricao = "Tributação monofásica sobre combustíveis cobrada anteriormente", DescricaoCompleta = "61 = Tributação monofásica sobre combustíveis cobrada anteriormente"});
            }
            else
            {
                // Every non-Normal regime gets 14 entries with Ids 0 to 13. The first ten use
                // three-digit codes from "101" to "900".
                list.Add(new ModeloPadrao() { Id = 00, Numero = "101", Descricao = "Com permissão de crédito", DescricaoCompleta = "101 = Com permissão de crédito" });
                list.Add(new ModeloPadrao() { Id = 01, Numero = "102", Descricao = "Sem permissão de crédito", DescricaoCompleta = "102 = Sem permissão de crédito" });
                list.Add(new ModeloPadrao() { Id = 02, Numero = "103", Descricao = "Isenção do ICMS para faixa de receita bruta", DescricaoCompleta = "103 = Isenção do ICMS para faixa de receita bruta" });
                // Codes 201 to 203 mirror 101 to 103 (credit allowed, no credit, revenue-band
                // exemption) and add ICMS collection by substitution, as their abbreviated texts
                // state.
                list.Add(new ModeloPadrao() { Id = 03, Numero = "201", Descricao = "Com permissão de crédito, com cobr ICMS por Subst Trib", DescricaoCompleta = "201 = Com permissão de crédito, com cobr ICMS por Subst Trib" });
                list.Add(new ModeloPadrao() { Id = 04, Numero = "202", Descricao = "Sem permissão de crédito, com cobr ICMS por Subst Trib", DescricaoCompleta = "202 = Sem permissão de crédito, com cobr ICMS por Subst Trib" });
                list.Add(new ModeloPadrao() { Id = 05, Numero = "203", Descricao = "Isenção ICMS p/ faixa de receita bruta e cobr do ICMS por ST", DescricaoCompleta = "203 = Isenção ICMS p/ faixa de receita bruta e cobr do ICMS por ST" });
                // Codes 300, 400 and 500 each stand alone, and 900 follows as the catch-all
                // "Outras".
                list.Add(new ModeloPadrao() { Id = 06, Numero = "300", Descricao = "Imune", DescricaoCompleta = "300 = Imune" });
                list.Add(new ModeloPadrao() { Id = 07, Numero = "400", Descricao = "Não tributada", DescricaoCompleta = "400 = Não tributada" });
                list.Add(new ModeloPadrao() { Id = 08, Numero = "500", Descricao = "ICMS cobrado antes por subst trib ou antecipação", DescricaoCompleta = "500 = ICMS cobrado antes por subst trib ou antecipação" });
                list.Add(new ModeloPadrao() { Id = 09, Numero = "900", Descricao = "Outras", DescricaoCompleta = "900 = Outras" });
                // The same four fuel codes and texts as in the Normal branch follow. These four
                // Numero values appear in both results, but with Ids one lower here (10 to 13)
                // than in the Normal table (11 to 14).
                list.Add(new ModeloPadrao() { Id = 10, Numero = "02", Descricao = "Tributação monofásica própria sobre combustíveis", DescricaoCompleta = "02 = Tributação monofásica própria sobre combustíveis" });
                list.Add(new ModeloPadrao() { Id = 11, Numero = "15", Descricao = "Tributação monofásica própria e com responsabilidade pela retenção sobre combustíveis", DescricaoCompleta = "15 = Tributação monofásica própria e com responsabilidade pela retenção sobre combustíveis" });
                list.Add(new ModeloPadrao() { Id = 12, Numero = "53", Descricao = "Tributação monofásica sobre combustíveis com recolhimento diferido", DescricaoCompleta = "53 = Tributação monofásica sobre combustíveis com recolhimento diferido" });
                list.Add(new ModeloPadrao() { Id = 13, Numero = "61", Descricao = "Tributação monofásica sobre combustíveis cobrada anteriormente", DescricaoCompleta = "61 = Tributação monofásica sobre combustíveis cobrada anteriormente" });
            }

           // The result follows Id, not Numero or insertion order. An entry appended with a
           // smaller Id would move forward in the result. With the current ascending Ids, the
           // result matches the order of the Add calls.
           return list.OrderBy(x => x.Id).ToList();
        }

        /// <summary>
        /// Método que irá montar a lista com os códigos tributários de origem.
        /// Para consultar o número e/ou descrição utiliza as propriedades: Numero, Descricao e DescricaoCompleta
        /// </summary>
        public static List<ModeloPadrao> Origem()
        {
            // CRIA LISTA
            List<ModeloPadrao> list = new List<ModeloPadrao>();

            // GERA LISTA
            list.Add(new ModeloPadrao() { Id = 00, Numero = "0", Descricao = "", DescricaoCompleta = "0 = Nacional, exceto as indicadas nos códigos 3 a 5" });
            // Origin codes "0" to "7" have Id equal to the numeric value of Numero, so Id 1 is
            // "1". The texts refer to each other by code (0 excludes 3 to 5, 1 excludes 6, 2
            // excludes 7), so changing what one code means can require editing the others.
            list.Add(new ModeloPadrao() { Id = 01, Numero = "1", Descricao = "", DescricaoCompleta = "1 = Estrangeira - Importação direta, exceto a indicada no código 6" });
            list.Add(new ModeloPadrao() { Id = 02, Numero = "2", Descricao = "", DescricaoCompleta = "2 = Estrangeira - Adquirida no mercado interno, exceto a indicada no código 7" });
            // Codes 3 and 5 split national goods by import content around 40%: above it for 3, at
            // or below it for 5.
            list.Add(new ModeloPadrao() { Id = 03, Numero = "3", Descricao = "", DescricaoCompleta = "3 = Nacional, mercadoria ou bem com Conteúdo de Importação superior a 40% (quarenta por cento)" });
            list.Add(new ModeloPadrao() { Id = 04, Numero = "4", Descricao = "", DescricaoCompleta = "4 = Nacional, cuja produção tenha sido feita em conformidade com os processos produtivos básicos de que tratam o Decreto-Lei nº 288/67, e as Leis nºs 8.248/91, 8.387/91, 10.176/01 e 11 . 4 8 4 / 0 7" });
            list.Add(new ModeloPadrao() { Id = 05, Numero = "5", Descricao = "", DescricaoCompleta = "5 = Nacional, mercadoria ou bem com Conteúdo de Importação inferior ou igual a 40% (quarenta por cento)" });
            // Codes 6 and 7 are the "without national equivalent" counterparts of 1 and 2: direct
            // import versus purchase on the domestic market.
            list.Add(new ModeloPadrao() { Id = 06, Numero = "6", Descricao = "", DescricaoCompleta = "6 = Estrangeira - Importação direta, sem similar nacional, constante em lista de Resolução CAMEX" });
            list.Add(new ModeloPadrao() { Id = 07, Numero = "7", Descricao = "", DescricaoCompleta = "7 = Estrangeira - Adquirida no mercado interno, sem similar nacional, constante em lista de Resolução CAMEX”" });

            // Returns a new list sorted by Id, running from "0" to "7".
            return list.OrderBy(x => x.Id).ToList();
        }

        /// <summary>
        /// Método que irá montar a lista com os códigos tributários de Pis e Cofins.
        /// Para consultar o número e/ou descrição utiliza as propriedades: Numero e Descricao
        /// </summary>
        public static List<ModeloPadrao> PisCofins()
        {
            // CRIA LISTA
            List<ModeloPadrao> list = new List<ModeloPadrao>();

            // GERA LISTA
            list.Add(new ModeloPadrao() { Id=1, Numero = "01", Descricao = "Operação Tributável com Alíquota Básica", DescricaoCompleta = "01 = Operação Tributável com Alíquota Básica" });
            // PIS/COFINS table with 33 entries whose Ids start at 1 (Id 1 is "01"). The Icms,
            // Origem, ModBcIcms, ModBcIcmsSt, Crt and TPag tables start at 0 instead, so using an
            // Id from this table as an index into the returned list needs one subtracted.
            list.Add(new ModeloPadrao() { Id=2, Numero = "02", Descricao = "Operação Tributável com Alíquota por Unidade de Medida de Produto", DescricaoCompleta = "02 = Operação Tributável com Alíquota por Unidade de Medida de Produto" });
            list.Add(new ModeloPadrao() { Id=3, Numero = "03", Descricao = "Operação Tributável com Alíquota por Unidade de Medida de Produto", DescricaoCompleta = "03 = Operação Tributável com Alíquota por Unidade de Medida de Produto" });
            // Codes 04 to 09 are the zero-rate, substitution, exempt, non-incidence and suspension
            // variants of taxable exits. Id equals the code value up to "09".
            list.Add(new ModeloPadrao() { Id=4, Numero = "04", Descricao = "Operação Tributável Monofásica – Revenda a Alíquota Zero", DescricaoCompleta = "04 = Operação Tributável Monofásica – Revenda a Alíquota Zero" });
            list.Add(new ModeloPadrao() { Id=5, Numero = "05", Descricao = "Operação Tributável por Substituição Tributária", DescricaoCompleta = "05 = Operação Tributável por Substituição Tributária" });
            list.Add(new ModeloPadrao() { Id=6, Numero = "06", Descricao = "Operação Tributável a Alíquota Zero", DescricaoCompleta = "06 = Operação Tributável a Alíquota Zero" });
            list.Add(new ModeloPadrao() { Id=7, Numero = "07", Descricao = "Operação Isenta da Contribuição", DescricaoCompleta = "07 = Operação Isenta da Contribuição" });
            list.Add(new ModeloPadrao() { Id=8, Numero = "08", Descricao = "Operação sem Incidência da Contribuição", DescricaoCompleta = "08 = Operação sem Incidência da Contribuição" });
            list.Add(new ModeloPadrao() { Id=9, Numero = "09", Descricao = "Operação com Suspensão da Contribuição", DescricaoCompleta = "09 = Operação com Suspensão da Contribuição" });
            // From here, Id and code stop matching: Id 10 carries "49". Codes then come in groups
            // (50–56, 60–67, 70–75, 98–99), so a lookup by code has to compare Numero.
            list.Add(new ModeloPadrao() { Id=10, Numero = "49", Descricao = "Outras Operações de Saída", DescricaoCompleta = "49 = Outras Operações de Saída" });
            // Codes 50 to 56 are operations with a right to credit, split by which revenue they
            // are tied to. Several texts in this block are abbreviated inside the literal (Oper.,
            // Créd., Rec.), and DescricaoCompleta repeats the same abbreviated form.
            list.Add(new ModeloPadrao() { Id=11, Numero = "50", Descricao = "Operação com Direito a Crédito – Vinculada Exclusivamente a Receita Tributada no Mercado Interno", DescricaoCompleta = "50 = Operação com Direito a Crédito – Vinculada Exclusivamente a Receita Tributada no Mercado Interno" });
            list.Add(new ModeloPadrao() { Id=12, Numero = "51", Descricao = "Operação com Direito a Crédito – Vinculada Exclusivamente a Receita Não-Tributada no Mercado Interno", DescricaoCompleta = "51 = Operação com Direito a Crédito – Vinculada Exclusivamente a Receita Não-Tributada no Mercado Interno" });
            list.Add(new ModeloPadrao() { Id=13, Numero = "52", Descricao = "Operação com Direito a Crédito – Vinculada Exclusivamente a Receita de Exportação", DescricaoCompleta = "52 = Operação com Direito a Crédito – Vinculada Exclusivamente a Receita de Exportação" });
            list.Add(new ModeloPadrao() { Id=14, Numero = "53", Descricao = "Operação com Direito a Crédito – Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno", DescricaoCompleta = "53 = Operação com Direito a Crédito – Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno" });
            list.Add(new ModeloPadrao() { Id=15, Numero = "54", Descricao = "Operação com Direito a Crédito – Vinculada a Receitas Tributadas no Mercado Interno e de Exportação", DescricaoCompleta = "54 = Operação com Direito a Crédito – Vinculada a Receitas Tributadas no Mercado Interno e de Exportação" });
            list.Add(new ModeloPadrao() { Id=16, Numero = "55", Descricao = "Operação com Direito a Crédito – Vinculada a Receitas Não Tributadas Mercado Interno e de Exportação", DescricaoCompleta = "55 = Operação com Direito a Crédito – Vinculada a Receitas Não Tributadas Mercado Interno e de Exportação" });
            list.Add(new ModeloPadrao() { Id=17, Numero = "56", Descricao = "Oper. c/ Direito a Créd. Vinculada a Rec. Tributadas e Não-Tributadas Mercado Interno e de Exportação", DescricaoCompleta = "56 = Oper. c/ Direito a Créd. Vinculada a Rec. Tributadas e Não-Tributadas Mercado Interno e de Exportação" });
            // Codes 60 to 67 are presumed-credit acquisitions, following the same revenue split as
            // 50 to 56 and closing with 67 for other operations.
            list.Add(new ModeloPadrao() { Id=18, Numero = "60", Descricao = "Crédito Presumido – Oper. de Aquisição Vinculada Exclusivamente a Rec. Tributada no Mercado Interno", DescricaoCompleta = "60 = Crédito Presumido – Oper. de Aquisição Vinculada Exclusivamente a Rec. Tributada no Mercado Interno" });
            list.Add(new ModeloPadrao() { Id=19, Numero = "61", Descricao = "Créd. Presumido – Oper. de Aquisição Vinculada Exclusivamente a Rec. Não-Tributada Mercado Interno", DescricaoCompleta = "61 = Créd. Presumido – Oper. de Aquisição Vinculada Exclusivamente a Rec. Não-Tributada Mercado Interno" });
            list.Add(new ModeloPadrao() { Id=20, Numero = "62", Descricao = "Crédito Presumido – Operação de Aquisição Vinculada Exclusivamente a Receita de Exportação", DescricaoCompleta = "62 = Crédito Presumido – Operação de Aquisição Vinculada Exclusivamente a Receita de Exportação" });
            list.Add(new ModeloPadrao() { Id=21, Numero = "63", Descricao = "Créd. Presumido – Oper. de Aquisição Vinculada a Rec.Tributadas e Não-Tributadas no Mercado Interno", DescricaoCompleta = "63 = Créd. Presumido – Oper. de Aquisição Vinculada a Rec.Tributadas e Não-Tributadas no Mercado Interno" });
            list.Add(new ModeloPadrao() { Id=22, Numero = "64", Descricao = "Créd. Presumido – Oper. de Aquisição Vinculada a Rec. Tributadas no Mercado Interno e de Exportação", DescricaoCompleta = "64 = Créd. Presumido – Oper. de Aquisição Vinculada a Rec. Tributadas no Mercado Interno e de Exportação" });
            list.Add(new ModeloPadrao() { Id=23, Numero = "65", Descricao = "Créd. Presumido – Oper. de Aquisição Vinculada a Rec. Não-Tributadas Mercado Interno e Exportação", DescricaoCompleta = "65 = Créd. Presumido – Oper. de Aquisição Vinculada a Rec. Não-Tributadas Mercado Interno e Exportação" });
            list.Add(new ModeloPadrao() { Id=24, Numero = "66", Descricao = "Créd. Presumido – Oper. de Aquisição Vinculada a Rec. Trib. e Não-Trib. Mercado Interno e Exportação", DescricaoCompleta = "66 = Créd. Presumido – Oper. de Aquisição Vinculada a Rec. Trib. e Não-Trib. Mercado Interno e Exportação" });
            list.Add(new ModeloPadrao() { Id=25, Numero = "67", Descricao = "Crédito Presumido – Outras Operações", DescricaoCompleta = "67 = Crédito Presumido – Outras Operações" });
            // Codes 70 to 75 are acquisitions without credit, exempt, suspended, at zero rate,
            // without incidence or by substitution. The catch-alls follow: 98 for entries and 99
            // for any operation.
            list.Add(new ModeloPadrao() { Id=26, Numero = "70", Descricao = "Operação de Aquisição sem Direito a Crédito", DescricaoCompleta = "70 = Operação de Aquisição sem Direito a Crédito" });
            list.Add(new ModeloPadrao() { Id=27, Numero = "71", Descricao = "Operação de Aquisição com Isenção", DescricaoCompleta = "71 = Operação de Aquisição com Isenção" });
            list.Add(new ModeloPadrao() { Id=28, Numero = "72", Descricao = "Operação de Aquisição com Suspensão", DescricaoCompleta = "72 = Operação de Aquisição com Suspensão" });
            list.Add(new ModeloPadrao() { Id=29, Numero = "73", Descricao = "Operação de Aquisição a Alíquota Zero", DescricaoCompleta = "73 = Operação de Aquisição a Alíquota Zero" });
            list.Add(new ModeloPadrao() { Id=30, Numero = "74", Descricao = "Operação de Aquisição sem Incidência da Contribuição", DescricaoCompleta = "74 = Operação de Aquisição sem Incidência da Contribuição" });
            list.Add(new ModeloPadrao() { Id=31, Numero = "75", Descricao = "Operação de Aquisição por Substituição Tributária", DescricaoCompleta = "75 = Operação de Aquisição por Substituição Tributária" });
            list.Add(new ModeloPadrao() { Id=32, Numero = "98", Descricao = "Outras Operações de Entrada", DescricaoCompleta = "98 = Outras Operações de Entrada" });
            list.Add(new ModeloPadrao() { Id=33, Numero = "99", Descricao = "Outras Operações", DescricaoCompleta = "99 = Outras Operações" });

            // Returns Ids 1 to 33 in ascending order, in a new list on each call.
            return list.OrderBy(x => x.Id).ToList();

        }

        /// <summary>
        /// Método que irá montar a lista com os códigos tributários de IPI.
        /// Para consultar o número e/ou descrição utiliza as propriedades: Numero, Descricao e DescricaoCompleta
        /// </summary>
        public static List<ModeloPadrao> Ipi()
        {
            // CRIA LISTA
            List<ModeloPadrao> list = new List<ModeloPadrao>();

            // GERA LISTA
            list.Add(new ModeloPadrao() { Id = 1,  Numero = "00", Descricao = "Entrada com Recuperação de Crédito",  DescricaoCompleta = "00 = Entrada com Recuperação de Crédito" });
            // IPI table with 14 entries, Ids 1 to 14 like PisCofins. Id 2 holds "01", and Id
            // equals the code plus one only up to "05" (Id 6).
            list.Add(new ModeloPadrao() { Id = 2,  Numero = "01", Descricao = "Entrada Tributada com Alíquota Zero", DescricaoCompleta = "01 = Entrada Tributada com Alíquota Zero" });
            list.Add(new ModeloPadrao() { Id = 3,  Numero = "02", Descricao = "Entrada Isenta", DescricaoCompleta = "02 = Entrada Isenta" });
            list.Add(new ModeloPadrao() { Id = 4,  Numero = "03", Descricao = "Entrada Não Tributada", DescricaoCompleta = "03 = Entrada Não Tributada" });
            list.Add(new ModeloPadrao() { Id = 5,  Numero = "04", Descricao = "Entrada Imune", DescricaoCompleta = "04 = Entrada Imune" });
            list.Add(new ModeloPadrao() { Id = 6,  Numero = "05", Descricao = "Entrada com Suspensão", DescricaoCompleta = "05 = Entrada com Suspensão" });
            // Codes up to 49 describe entries (Entrada) and codes from 50 describe exits (Saída),
            // as the texts state. The numeric value of Numero therefore tells which side an entry
            // belongs to.
            list.Add(new ModeloPadrao() { Id = 7,  Numero = "49", Descricao = "Outras Entradas", DescricaoCompleta = "49 = Outras Entradas" });
            // Exit codes 50 to 55 repeat the entry cases in the same sequence, except that 50 is a
            // taxed exit while 00 is an entry with credit recovery.
            list.Add(new ModeloPadrao() { Id = 8,  Numero = "50", Descricao = "Saída Tributada", DescricaoCompleta = "50 = Saída Tributada" });
            list.Add(new ModeloPadrao() { Id = 9,  Numero = "51", Descricao = "Saída Tributável com Alíquota Zero", DescricaoCompleta = "51 = Saída Tributável com Alíquota Zero" });
            list.Add(new ModeloPadrao() { Id = 10, Numero = "52", Descricao = "Saída Isenta", DescricaoCompleta = "52 = Saída Isenta" });
            list.Add(new ModeloPadrao() { Id = 11, Numero = "53", Descricao = "Saída Não Tributada", DescricaoCompleta = "53 = Saída Não Tributada" });
            list.Add(new ModeloPadrao() { Id = 12, Numero = "54", Descricao = "Saída Imune", DescricaoCompleta = "54 = Saída Imune" });
            list.Add(new ModeloPadrao() { Id = 13, Numero = "55", Descricao = "Saída com Suspensão", DescricaoCompleta = "55 = Saída com Suspensão" });
            list.Add(new ModeloPadrao() { Id = 14, Numero = "99", Descricao = "Outras Saídas", DescricaoCompleta = "99 = Outras Saídas" });

            // Returns Ids 1 to 14 in ascending order.
            return list.OrderBy(x => x.Id).ToList();

        }

        /// <summary>
        /// Método que irá montar a lista com os códigos tributários(modalidades) para o Totalizador do ICMS.
        /// Para consultar o número e/ou descrição utiliza as propriedades: Numero e Descricao
        /// </summary>
        public static List<ModeloPadrao> ModBcIcms()
        {
            // CRIA LISTA
            List<ModeloPadrao> list = new List<ModeloPadrao>();

            // GERA LISTA
            list.Add(new ModeloPadrao() { Id = 00, Numero = "0", Descricao = "Margem Valor Agregado (%)", DescricaoCompleta = "0 = Margem Valor Agregado (%)" });
            // ICMS base-calculation modes: four entries, "0" to "3", with Id equal to the numeric
            // code. Some of the same texts reappear in ModBcIcmsSt under different codes, so a
            // code only has meaning together with its table: "0" is margin here but tabled price
            // there.
            list.Add(new ModeloPadrao() { Id = 01, Numero = "1", Descricao = "Pauta (Valor)", DescricaoCompleta = "1 = Pauta (Valor)" });
            list.Add(new ModeloPadrao() { Id = 02, Numero = "2", Descricao = "Preço Tabelado Máx. (valor)", DescricaoCompleta = "2 = Preço Tabelado Máx. (valor)" });
            list.Add(new ModeloPadrao() { Id = 03, Numero = "3", Descricao = "Valor da operação", DescricaoCompleta = "3 = Valor da operação"});

            // Returns Ids 0 to 3 in ascending order.
            return list.OrderBy(x => x.Id).ToList();
        }

        /// <summary>
        /// Método que irá montar a lista com os códigos tributários(modalidades) para o Totalizador do ICMS ST.
        /// Para consultar o número e/ou descrição utiliza as propriedades: Numero e Descricao
        /// </summary>
        public static List<ModeloPadrao> ModBcIcmsSt()
        {
            // CRIA LISTA
            List<ModeloPadrao> list = new List<ModeloPadrao>();

            // GERA LISTA
            list.Add(new ModeloPadrao() { Id = 00, Numero = "0", Descricao = "Preço tabelado ou máximo sugerido", DescricaoCompleta = "0 = Preço tabelado ou máximo sugerido" });
            // ICMS ST modes: six entries, "0" to "5", with Id equal to the numeric code. Margem
            // Valor Agregado is "4" here and "0" in ModBcIcms, and Pauta is "5" here and "1"
            // there.
            list.Add(new ModeloPadrao() { Id = 01, Numero = "1", Descricao = "Lista Negativa (valor)", DescricaoCompleta = "1 = Lista Negativa (valor)" });
            list.Add(new ModeloPadrao() { Id = 02, Numero = "2", Descricao = "Lista Positiva (valor)", DescricaoCompleta = "2 = Lista Positiva (valor)" });
            list.Add(new ModeloPadrao() { Id = 03, Numero = "3", Descricao = "Lista Neutra (valor)", DescricaoCompleta = "3 = Lista Neutra (valor)"});
            list.Add(new ModeloPadrao() { Id = 04, Numero = "4", Descricao = "Margem Valor Agregado (%)", DescricaoCompleta = "4 = Margem Valor Agregado (%)" });
            list.Add(new ModeloPadrao() { Id = 05, Numero = "5", Descricao = "Pauta (valor)", DescricaoCompleta = "5 = Pauta (valor)" });
            
            // Returns Ids 0 to 5 in ascending order.
            return list.OrderBy(x => x.Id).ToList();

        }

        /// <summary>
        /// Método que irá montar a lista com os códigos de regime tributário de empresa.
        /// Para consultar o número e/ou descrição utiliza as propriedades: Numero e Descricao
        /// </summary>
        public static List<ModeloPadrao> Crt()
        {
            // CRIA LISTA
            List<ModeloPadrao> list = new List<ModeloPadrao>();

            // GERA LISTA
            list.Add(new ModeloPadrao() { Id = 00, Numero = "1", Descricao = "Simples Nacional.", DescricaoCompleta = "1 = Simples Nacional." });
            // Company tax regime codes "1" to "4" have Id one less than the code (Id 0 is "1"), so
            // converting between Id and code needs that offset of one.
            list.Add(new ModeloPadrao() { Id = 01, Numero = "2", Descricao = "Simples Nacional, excesso sublimite de receita bruta.", DescricaoCompleta = "2 = Simples Nacional, excesso sublimite de receita bruta." });
            list.Add(new ModeloPadrao() { Id = 02, Numero = "3", Descricao = "Regime Normal. (v2.0).", DescricaoCompleta = "3 = Regime Normal. (v2.0)." });
            // For code "4", Descricao and DescricaoCompleta are worded differently. A screen using
            // one field and a screen using the other will show different labels for the same
            // regime.
            list.Add(new ModeloPadrao() { Id = 03, Numero = "4", Descricao = "Microempreendedor Individual – MEI.", DescricaoCompleta = "4 = Simples Nacional – Microempreendedor Individual" });

            // Returns Ids 0 to 3 in ascending order.
            return list.OrderBy(x => x.Id).ToList();

        }

        /// <summary>
        /// Método que irá montar a lista com os códigos tributários(modalidades) para Tipo de Pagamento.
        /// Para consultar o número e/ou descrição utiliza as propriedades: Numero, Descricao e DescricaoCompleta
        /// </summary>
        public static List<ModeloPadrao> TPag()
        {
            // CRIA LISTA
            List<ModeloPadrao> list = new List<ModeloPadrao>();

            // GERA LISTA
            //01=Dinheiro
            list.Add(new ModeloPadrao() { Id = 00, Numero = "01", Descricao = "Dinheiro", DescricaoCompleta = "01 - Dinheiro" });
            //02=Cheque 
            list.Add(new ModeloPadrao() { Id = 01, Numero = "02", Descricao = "Cheque", DescricaoCompleta = "02 - Cheque" });
            //03=Cartão de Crédito
            list.Add(new ModeloPadrao() { Id = 02, Numero = "03", Descricao = "Cartão de Crédito", DescricaoCompleta = "03 - Cartão de Crédito" });
            //04=Cartão de Débito
            list.Add(new ModeloPadrao() { Id = 03, Numero = "04", Descricao = "Cartão de Débito", DescricaoCompleta = "04 - Cartão de Débito" });
            //05=Crédito Loja 
            list.Add(new ModeloPadrao() { Id = 04, Numero = "05", Descricao = "Cartão da Loja (Private Label), Crediário Digital, Outros Crediários", DescricaoCompleta = "05 - Cartão da Loja (Private Label), Crediário Digital, Outros Crediários" });
            //10=Vale Alimentação
            list.Add(new ModeloPadrao() { Id = 05, Numero = "10", Descricao = "Vale Alimentação", DescricaoCompleta = "10 - Vale Alimentação" });
            //11=Vale Refeição
            list.Add(new ModeloPadrao() { Id = 06, Numero = "11", Descricao = "Vale Refeição", DescricaoCompleta = "11 - Vale Refeição" });
            //12=Vale Presente
            list.Add(new ModeloPadrao() { Id = 07, Numero = "12", Descricao = "Vale Presente", DescricaoCompleta = "12 - Vale Presente" });
            //13=Vale Combustível
            list.Add(new ModeloPadrao() { Id = 08, Numero = "13", Descricao = "Vale Combustível", DescricaoCompleta = "13 - Vale Combustível" });
            //14=Duplicata Mercantil
            list.Add(new ModeloPadrao() { Id = 09, Numero = "14", Descricao = "Duplicata Metcantil", DescricaoCompleta = "14 - Duplicata Metcantil" });
            //15=Boleto Bancário
            list.Add(new ModeloPadrao() { Id = 10, Numero = "15", Descricao = "Boleto Bancário", DescricaoCompleta = "15 - Boleto Bancário" });
            //16=Depósito Bancário
            list.Add(new ModeloPadrao() { Id = 11, Numero = "16", Descricao = "Depósito Bancário", DescricaoCompleta = "16 - Depósito Bancário" });
            //17=Pagto Instantâneo (PIX) - Dinâmico
            list.Add(new ModeloPadrao() { Id = 12, Numero = "17", Descricao = "Pagamento Instantâneo (PIX) - Dinâmico", DescricaoCompleta = "17 - Pagamento Instantâneo (PIX) - Dinâmico" });
            //18=Transferência bancária, Carteira Digital
            list.Add(new ModeloPadrao() { Id = 13, Numero = "18", Descricao = "Transferência bancária, Carteira Digital", DescricaoCompleta = "18 - Transferência bancária, Carteira Digital" });
            //19=Programa de fidelidade, Cashback, Crédito Virtual
            list.Add(new ModeloPadrao() { Id = 14, Numero = "19", Descricao = "Programa de fidelidade, Cashback, Crédito Virtual", DescricaoCompleta = "19 - Programa de fidelidade, Cashback, Crédito Virtual" });
            //20=Pagamento Instantâneo (PIX) - Estático
            list.Add(new ModeloPadrao() { Id = 15, Numero = "20", Descricao = "Pagamento Instantâneo (PIX) - Estático", DescricaoCompleta = "20 - Pagamento Instantâneo (PIX) - Estático" });
            //21=Crédito em Loja
            list.Add(new ModeloPadrao() { Id = 16, Numero = "21", Descricao = "Crédito em Loja", DescricaoCompleta = "21 - Crédito em Loja" });
            //22=Pagamento Eletrônico não Informado - falha de hardware do sistema emissor
            list.Add(new ModeloPadrao() { Id = 17, Numero = "22", Descricao = "Pagamento Eletrônico não Informado - falha de hardware do sistema emissor", DescricaoCompleta = "22 - Pagamento Eletrônico não Informado - falha de hardware do sistema emissor" });
            //90=Sem Pagamento
            list.Add(new ModeloPadrao() { Id = 18, Numero = "90", Descricao = "Sem pagamento", DescricaoCompleta = "90 - Sem pagamento" });
            //99=Outros
            list.Add(new ModeloPadrao() { Id = 19, Numero = "99", Descricao = "Outros", DescricaoCompleta = "99 - Outros" });
           

            // Payment types: 20 entries with Ids 0 to 19, each preceded by a comment giving its
            // code. Numero jumps from "05" to "10" and from "22" to "90", so no fixed offset turns
            // an Id into a code (Id 5 is "10", Id 18 is "90"). Sorting by Id returns them in the
            // order they were added.
            return list.OrderBy(x => x.Id).ToList();
        }
    }
}
