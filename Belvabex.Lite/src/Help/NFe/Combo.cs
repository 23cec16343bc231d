using Belvabex.Lite.Help.Tributacao;

namespace Belvabex.Lite.Help.NFe
{
    /// <summary>
    /// The NF-e header combos of uscNFe: each binds its codes (ValueMember "Numero", the NF-e code) and their
    /// descriptions, and selects padrao when it is one of them, as Tributacao.Comb does for the tax combos.
    /// </summary>
    public static class Combo
    {
        private static void Carregar(ComboBox combo, string padrao, params string[] itens)
        {
            var lista = itens.Select(x => x.Split('|')).Select(x => new j<string, string>(x[0], x[1])).ToList();
            combo.DisplayMember = "DescricaoCompleta";
            combo.ValueMember = "Numero";
            combo.DataSource = lista;
            if (!string.IsNullOrEmpty(padrao) && lista.Any(x => x.Numero == padrao))
                combo.SelectedValue = padrao;
        }

        /// <summary>finNFe. The descriptions are compared by uscNFe (cmbFinalidade_SelectedValueChanged).</summary>
        public static void CarregarFinalidade(ComboBox combo, string padrao) =>
            Carregar(combo, padrao, "1|Normal", "2|Complementar", "3|Ajuste", "4|Devolução");

        /// <summary>tpNF.</summary>
        public static void CarregarTipoOperacao(ComboBox combo, string padrao) =>
            Carregar(combo, padrao, "0|Entrada", "1|Saída");

        /// <summary>indFinal; uscNFe picks index 0 for a company and 1 for a final consumer.</summary>
        public static void CarregarConsumidorFinal(ComboBox combo, string padrao) =>
            Carregar(combo, padrao, "0|Normal", "1|Consumidor Final");

        /// <summary>indPres.</summary>
        public static void CarregarConsumidorPresenca(ComboBox combo, string padrao) =>
            Carregar(combo, padrao, "0|Não se aplica", "1|Operação presencial", "2|Operação não presencial, pela Internet", "3|Operação não presencial, Teleatendimento",
                "4|NFC-e em operação com entrega a domicílio", "5|Operação presencial, fora do estabelecimento", "9|Operação não presencial, outros");

        /// <summary>
        /// The natures of operation offered for a purpose (the filter uscNFe passes: 0 normal, 1 return, 6 complementary,
        /// 7 adjustment). The combo's text is what the note keeps as natOp, so any other text may be typed.
        /// </summary>
        public static void CarregarNatureza(ComboBox combo, string padrao)
        {
            var naturezas = padrao switch
            {
                "1" => new[] { "Devolução de compra para comercialização", "Devolução de venda de mercadoria", "Devolução de mercadoria recebida em consignação" },
                "6" => new[] { "Complemento de valor", "Complemento de ICMS", "Complemento de IPI" },
                "7" => new[] { "Ajuste de estoque", "Lançamento efetuado a título de ajuste" },
                _ => new[] { "Venda de mercadoria", "Venda de produção do estabelecimento", "Remessa para conserto", "Remessa em bonificação, doação ou brinde",
                    "Transferência de mercadoria", "Outras saídas de mercadoria" }
            };
            combo.DataSource = null;
            combo.Items.Clear();
            combo.Items.AddRange(naturezas);
            combo.SelectedIndex = 0;
        }

        /// <summary>indIEDest; uscNFe picks index 0 for a contributor and 2 for a non-contributor.</summary>
        public static void CarregarIndicadorIeDestinatario(ComboBox combo, string padrao) =>
            Carregar(combo, padrao, "1|Contribuinte ICMS", "2|Contribuinte isento", "9|Não contribuinte");

        /// <summary>modFrete.</summary>
        public static void CarregarFrete(ComboBox combo, string padrao) =>
            Carregar(combo, padrao, "0|Por conta do emitente", "1|Por conta do destinatário", "2|Por conta de terceiros", "3|Próprio por conta do remetente",
                "4|Próprio por conta do destinatário", "9|Sem ocorrência de transporte");
    }
}
