/*
 * Supplies fixed lookup tables for SmartTEF as lists of ModeloPadrao: payment types, return
 * statuses, card order types and who pays the fee. Every call builds a fresh list sorted by Id, so
 * a caller may change the returned list without affecting later calls. Descricao holds the code
 * that Combo uses as the selected value and that Client.Pagamento compares, and DescricaoCompleta
 * holds the label shown to users.
 */
using System.Collections.Generic;
using System.Linq;

namespace Belvabex.Lite.TEF.SmartTEF
{
    public class Listas
    {


        /// <summary>
        /// Id is zero-based and sets the sort order. Numero is one-based and matches the prefix of
        /// DescricaoCompleta, as with Numero 2 and "2 - Débito".
        /// </summary>
        public class ModeloPadrao
        {
            public int Id { get; set; }
            public int? Numero { get; set; }
            public string? Descricao { get; set; }
            public string? DescricaoCompleta { get; set; }

        }

        /// <summary>
        /// "CREDIT" is the only code for which Client.Pagamento keeps the interest type on the
        /// request.
        /// </summary>
        public static List<ModeloPadrao> TipoPagamento()
        {
            var lista = new List<ModeloPadrao>
            {
                new ModeloPadrao{Id=0, Numero = 1, Descricao="CREDIT", DescricaoCompleta="1 - Crédito"},
                new ModeloPadrao{Id=1, Numero = 2, Descricao="DEBIT", DescricaoCompleta="2 - Débito"},
                new ModeloPadrao{Id=2, Numero = 3, Descricao="PIX", DescricaoCompleta="3 - Pix"},
                new ModeloPadrao{Id=3, Numero = 4, Descricao="VOUCHER", DescricaoCompleta="4 - Voucher"},
                new ModeloPadrao{Id=4, Numero = 5, Descricao="OTHERS", DescricaoCompleta="5 - Outros"}
            };

            // The entries are already written in Id order, so sorting keeps that order. It matters
            // only if entries are later rearranged.
            return lista.OrderBy(x => x.Id).ToList();
        }

        /// <summary>
        /// Status codes here carry plain labels without the numeric prefix the other lists use, and
        /// Combo binds no control to this list.
        /// </summary>
        public static List<ModeloPadrao> TipoRetorno()
        {
            var lista = new List<ModeloPadrao>
            {
                new ModeloPadrao{Id=0, Numero = 1, Descricao="PDT", DescricaoCompleta="Pendente"},
                new ModeloPadrao{Id=1, Numero = 2, Descricao="SOL_EST", DescricaoCompleta="Solicitou Estorno"},
                new ModeloPadrao{Id=2, Numero = 3, Descricao="CAN_ERP", DescricaoCompleta="Cancelado pelo ERP"},
                new ModeloPadrao{Id=3, Numero = 4, Descricao="PROC_PAG", DescricaoCompleta="Processando Pagamento"},
                new ModeloPadrao{Id=4, Numero = 5, Descricao="PROC_EST", DescricaoCompleta="Processando Estorno"},
                new ModeloPadrao{Id=5, Numero = 6, Descricao="CNC", DescricaoCompleta="Concluído"},
                new ModeloPadrao{Id=6, Numero = 7, Descricao="REJ_PAG", DescricaoCompleta="Rejeitado Pagamento"},
                new ModeloPadrao{Id=7, Numero = 8, Descricao="REJ_EST", DescricaoCompleta="Rejeitado Estorno"},
                new ModeloPadrao{Id=8, Numero = 9, Descricao="EST", DescricaoCompleta="Estorno"},
                new ModeloPadrao{Id=9, Numero = 10, Descricao="IMP", DescricaoCompleta="Impresso"},
                new ModeloPadrao{Id=10, Numero = 11, Descricao="REJ", DescricaoCompleta="Rejeitado"},
                new ModeloPadrao{Id=11, Numero = 12, Descricao="PROC", DescricaoCompleta="Processando"}

            };

            return lista.OrderBy(x => x.Id).ToList();
        }
        /// <summary>
        /// Feeds CarregarTipoCard; the codes "CRD_UNICO" and "NRM" become the combo's selected
        /// values.
        /// </summary>
        public static List<ModeloPadrao> TipoCard()
        {
            var lista = new List<ModeloPadrao>
            {
                new ModeloPadrao{Id=0, Numero = 1, Descricao="CRD_UNICO", DescricaoCompleta="1 - Unico"},
                new ModeloPadrao{Id=1, Numero = 2, Descricao="NRM", DescricaoCompleta="2 - Multiplos"}
            };

            return lista.OrderBy(x => x.Id).ToList();
        }

        /// <summary>
        /// Feeds CarregarResponsavelTaxa. "F_STORE" is labelled as the company paying the fee and
        /// "F_CLIENT" as the customer paying it.
        /// </summary>
        public static List<ModeloPadrao> TipoTaxa()
        {
            var lista = new List<ModeloPadrao>
            {
                new ModeloPadrao{Id=0, Numero = 1, Descricao="F_STORE", DescricaoCompleta="1 - Empresa"},
                new ModeloPadrao{Id=1, Numero = 2, Descricao="F_CLIENT", DescricaoCompleta="2 - Cliente"}
            };

            return lista.OrderBy(x => x.Id).ToList();
        }

    }
}
