/*
 * Works out the CFOP code for one product on a note. It picks one of the product's four configured
 * CFOPs, based on whether the note is a return (finNFe 4) and whether the note's UF differs from
 * the company's. TipoOperacao then rewrites the code's first digit to match the note's direction,
 * treating tpNF 0 as an entry. DadosTemp holds two static note numbers that any caller can share.
 */
using Belvabex.Data.Models;
using Belvabex.Lite.Help;

namespace Belvabex.Lite.Views.Fiscal.NFe.Comuns {
    public static class DadosTemp {
        public static int PrimeiraNota { get; set; }
        public static int NotaSelecionada { get; set; }
    }

    public static class Retornar {
        public static string CFOP(Data.Models.Saida nota, Data.Models.Produto produto) {
            bool foraDoEstado = false;

            string cfop = produto.Tributacao.NFeCfop;

            if (cfop.EndsWith("405")) {
                cfop = cfop.TrimEnd('5') + "3";
            }

            // A note is out of state only when both UFs are filled in and differ ignoring case; a
            // blank UF on either side counts as in state.
            if (!string.IsNullOrWhiteSpace(nota.UF) && !string.IsNullOrWhiteSpace(Dados.Empresa.Endereco.UF) && nota.UF.ToUpper() != Dados.Empresa.Endereco.UF.ToUpper()) {
                foraDoEstado = true;
            }

            if (nota.finNFe == 4) {
                // devolucao
                if (foraDoEstado) {
                    cfop = TipoOperacao(produto.Tributacao.NFeCfopDevolucaoFora, nota.tpNF == 0);
                } else {
                    cfop = TipoOperacao(produto.Tributacao.NFeCfopDevolucao, nota.tpNF == 0);
                }
            } else if (foraDoEstado) {
                // fora do estado
                cfop = TipoOperacao(produto.Tributacao.NFeCfopFora, nota.tpNF == 0);
            } else {
                // dentro do estado
                cfop = TipoOperacao(produto.Tributacao.NFeCfop, nota.tpNF == 0);
            }

            return cfop;
        }

        /// <summary>
        /// Swaps the first digit between exit and entry families: with entrada, 5/6/7 become 1/2/3,
        /// so 6102 becomes 2102; without it, 1/2/3 become 5/6/7.
        /// </summary>
        private static string TipoOperacao(string cfop, bool entrada) {
            if (entrada) {
                if (cfop.StartsWith("5")) {
                    return "1" + cfop.Substring(1);
                } else if (cfop.StartsWith("6")) {
                    return "2" + cfop.Substring(1);
                } else if (cfop.StartsWith("7")) {
                    return "3" + cfop.Substring(1);
                }
            } else {
                if (cfop.StartsWith("1")) {
                    return "5" + cfop.Substring(1);
                } else if (cfop.StartsWith("2")) {
                    return "6" + cfop.Substring(1);
                } else if (cfop.StartsWith("3")) {
                    return "7" + cfop.Substring(1);
                }
            }
            // Codes already in the wanted family, or starting with any other digit, come back
            // unchanged.
            return cfop;
        }
    }
}
