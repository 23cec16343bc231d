/*
 * Holds a fixed, in-memory catalogue of tutorial videos, each keyed by a short description, and
 * exposes it in two ways. Listas returns the whole catalogue sorted for display, and Executar
 * looks up one entry by key and hands its link to Util.OpenUrl. Both build a fresh Tutoriais
 * instance on each call, so the catalogue is rebuilt every time and no state is shared between
 * calls or callers. Adding a tutorial means adding one line to the constructor.
 */
using System.Collections.Generic;
using System.Linq;

namespace Belvabex.Lite.Help
{
    /// <summary>
    /// The static methods create their own instance. The list field is private, so an instance
    /// built elsewhere exposes nothing.
    /// </summary>
    public class Tutoriais
    {   
        /// <summary>
        /// Insertion order matters only for Executar, which takes the first match; Listas re-sorts
        /// the list.
        /// </summary>
        List<Modelo> lstVideos= new List<Modelo>();

        public Tutoriais()
        {
            // Descricao is the lookup key for Executar, and callers must match it exactly, accents
            // and spaces included, for example "Controle de Ponto" or "Sugestão".
            // DescricaoCompleta is the readable title, and Link is the video address.
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Cadastro e manutenção de marcas", Descricao="Marca", Link="https://youtu.be/moE2948O3mk"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Cadastro e manutenção de grupos", Descricao="Grupo", Link="https://youtu.be/cGPr0q1RYzs"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Cadastro e manutenção de subgrupos", Descricao="Subgrupo", Link="https://youtu.be/TwnEQhbBAxA"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Cadastro e manutenção de fornecedores", Descricao="Fornecedor", Link="https://youtu.be/3BLctVRe2-M" });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Cadastro e manutenção de clientes", Descricao="Cliente", Link="https://youtu.be/O0RdLiyUoMI"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Configuração de uso do controle de ponto", Descricao="Controle de Ponto", Link="https://youtu.be/2yhHmUTYkLM"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Cadastro e manutenção de formas de pagamento", Descricao="Tipo de Pagamento", Link="https://youtu.be/fInjpPHCyg4"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Geração e envio da remessa para a contabilidade (XML das notas)", Descricao="Remessa", Link="https://youtu.be/KR7TJvABjBU"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Cadastro e manutenção de unidades de medida", Descricao="Unidade", Link="https://youtu.be/l99yJ3BMciM"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Cadastro e manutenção de usuários", Descricao="Usuario", Link="https://youtu.be/Au3Jt2MJetI"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "PDV", Descricao="PDV", Link="https://youtu.be/DiIkkPmUZNk"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Cadastro e manutenção de Produtos", Descricao="Produtos", Link="https://youtu.be/rTbF759txL4"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Controle de Caixa", Descricao="ControleCaixa", Link="https://youtu.be/iYCVOieJitY"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Conferencia de Caixa", Descricao="ConferenciaCaixa", Link="https://youtu.be/v5DYsxkAZ48"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Relatório de Caixa", Descricao="RelatoioCaixa", Link="https://youtu.be/0emtI_9r4uo"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Relatório de Vendas", Descricao="RelatorioVendas", Link="https://youtu.be/kQ-QpQXRs7o"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Relatório de Lucratividade", Descricao="RelatorioLucratividade", Link="https://youtu.be/vtw_PvjI4Sk"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Configuração de Backup", Descricao="ConfigBackup", Link="https://youtu.be/B2BnXUkLZtc"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Importação de Produtos", Descricao="ImportacaoProdutos", Link="https://youtu.be/vx8ASsy_R3c" });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Digitação de Nota", Descricao="DigitarNota", Link="https://youtu.be/XGI6e7UGJTU"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Saldo de estoque", Descricao="SaldoEstoque", Link="https://youtu.be/BW6woomg1vs"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Controle de produção", Descricao="ControleProducao", Link="https://youtu.be/1TOGFdnmkZQ"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Controle de promoção", Descricao="Promocao", Link="https://youtu.be/Si0f-NNfikA"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Relatório de Comissão", Descricao="RelatorioComissao", Link="https://youtu.be/8BhSZ40DC5Q"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Configuração de Certificado", Descricao="ConfigCertificado", Link="https://youtu.be/N_tiholrHHg"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Configuração e Impressão de Etiquetas", Descricao="Etiquetas", Link="https://youtu.be/VeX8p8FpY1s" });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Controle de Contas a Pagar", Descricao="Pagamentos", Link="https://youtu.be/eYKoCc0Fmn8"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Controle de Contas a Receber", Descricao="Recebimentos", Link="https://youtu.be/watch?v=qeIk1tE6hro"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Emissão de Notas Fiscal Eletrônica", Descricao="NFe", Link="https://youtu.be/Em60UKbM-Wg"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Importação de notas Por XML", Descricao="ImportarNota", Link="https://youtu.be/x2RfE77GKlM"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Gerenciamento e cancelamento de notas de entrada", Descricao="GerenciarNota", Link="https://youtu.be/iEwwUDe8oas"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Controde de validade", Descricao="ControleValidade", Link="https://youtu.be/0xDHu-3TnqA"  });
            // This entry and the ImportacaoProdutos entry above share the same link under
            // different keys, so either key opens the same video.
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Importação de produtos", Descricao="ImportarProdutos", Link="https://youtu.be/vx8ASsy_R3c"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Controle de comandas", Descricao="Comandas", Link="https://youtu.be/8Eh4dz7KyXg"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Atualização das imagens dos produtos", Descricao="Imagens", Link="https://youtu.be/7mWXyEwExpg"  });

            lstVideos.Add(new Modelo(){DescricaoCompleta= "Relatório de Clientes Cadastrados", Descricao="RelatorioClientes", Link="https://youtu.be/PCLdTHmCgkE"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Relatório de Estoque", Descricao="RelatorioEstoque", Link="https://youtu.be/HRFtOGQyWaA"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Relatório de Pagamentos", Descricao="RelatorioPagamentos", Link="https://youtu.be/Kz8kyk7Dhqo"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Sugestão de Compras", Descricao="Sugestão", Link="https://youtu.be/ewTdDHDx8XA"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Cadastro de Taxas", Descricao="Taxas", Link="https://youtu.be/ILPVTwF4qag"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Cadastro de Local", Descricao="Local", Link="https://youtu.be/qCFZwwl23TM"  });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Atualização do Sistema", Descricao="Atualização", Link="https://youtu.be/dRX9iDxZptQ" });
            lstVideos.Add(new Modelo(){DescricaoCompleta= "Ajuste Coletivo", Descricao="Ajuste", Link="https://youtu.be/HJtfD1pAO6g" });
        }
        
        public static List<Modelo> Listas()
        {
            // A new instance is built on each call, so the returned list is a fresh copy that
            // callers can sort or edit without affecting later calls.
            var _TutorialViewModels = new Tutoriais();

            // Sorting uses the default, culture-aware string comparer on Descricao. For example,
            // "Ajuste" comes before "Atualização" and "Cliente" before "ConferenciaCaixa".
            // DescricaoCompleta plays no part in the order.
            return _TutorialViewModels.lstVideos.OrderBy(x => x.Descricao).ToList();
        }

        public static void Executar(string conteudo)
        {
            try
            {
                var _TutorialViewModels = new Tutoriais();
                var _lstTutorial = _TutorialViewModels.lstVideos;

                // Matching uses exact, ordinal string equality on Descricao. An unknown or
                // differently cased key makes First throw InvalidOperationException, which the
                // catch below turns into a log entry, so nothing visible happens. A null conteudo
                // matches no entry and ends the same way.
                string Descricao = _lstTutorial.First(x => x.Descricao == conteudo).Link;

                // What happens with the link is up to Util.OpenUrl. Any exception it throws is
                // also caught and logged here.
                Util.OpenUrl(Descricao);
            }
            catch (System.Exception err_)
            {                
                // Errors are logged and swallowed, never rethrown, so callers get no signal that
                // the lookup or the opening failed.
                Serilog.Log.Error(err_, err_.Message);
            }
        }

        /// <summary>
        /// Plain data holder for one tutorial. It has no validation, so null or empty values pass
        /// through to Listas and Executar unchanged.
        /// </summary>
        public class Modelo
        {            
            public string Descricao { get; set; }
            public string DescricaoCompleta { get; set; }
            public string Link { get; set; }
        }        
    }
}
