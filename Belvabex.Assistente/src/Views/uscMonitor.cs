using ACBrLib.Core.DFe;
using ACBrLib.NFe;
using Belvabex.Assistente.Help;
using static Belvabex.Assistente.Help.Dados;
using Belvabex.Data;
using MonitorXml = Belvabex.Data.Models.MonitorXml;
using Belvabex.Util;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel;

namespace Belvabex.Assistente.Views
{
    /// <summary>
    /// Monitor de documentos XML, recepessionados pelo SEFAZ.
    /// </summary>
    public partial class uscMonitor : UserControl
    {
        /// <summary>
        /// Constante para identificar a 'nota' que registra a próxima consulta a ser efetuada na SEFAZ.
        /// </summary>
        const string ControleMonitor = "Monitor: consulta iniciada";
        /// <summary>
        /// Marcação de notas localizadas num processo de recuperação de NSUs pulados para trás e nas eventuais lacunas.
        /// </summary>
        const string RecuperacaoNSU = "Recuperação NSU";
        /// <summary>
        /// Marcação de consultas que não conseguem trazer o documento porque o NSU está fora do prazo de retenção da SEFAZ - Localização única para consulta por chave.
        /// </summary>
        const string RecuperacaoForaDoPrazo = "Recuperação NSU fora do prazo";
        /// <summary>
        /// Quantidade máxima de notas a serem investigadas e registradas no log, a cada chamada da função.
        /// </summary>
        const int RecuperacaoPorCiclo = 20;
        /// <summary>
        /// Quantidade total de Manifestações de Ciência a serem enviadas a cada ciclo de consultas.
        /// </summary>
        const int DocumentosPorCiclo = 20;
        /// <summary>
        /// Quantidade total de consultas à SEFAZ a cada ciclo de consultas.
        /// </summary>
        const int ConsultasPorCiclo = 30;
        /// <summary>
        /// Índice do próximo item de log a ser adicionado.
        /// </summary>
        int logIndex;
        /// <summary>
        /// Quantidade máxima de itens mantidos no log em memória.
        /// </summary>
        const int LogMaximo = 500;
        /// <summary>
        /// Modelo de log usado em memória, para exibição em tela.
        /// </summary>
        private class LogModel
        {
            /// <summary>
            /// Número index de cada item de log, ao longo da execução do serviço.
            /// </summary>
            public int Index { get; set; }
            /// <summary>
            /// Hora/Minuto/Segundo do registro.
            /// </summary>
            public DateTime Hora { get; set; }
            /// <summary>
            /// Mensagem do item.
            /// </summary>
            public string Mensagem { get; set; }
        }
        /// <summary>
        /// Itens de log registrados durante a execução do serviço de monitoramento da SEFAZ.
        /// </summary>
        List<LogModel> lstLog = new List<LogModel>();
        /// <summary>
        /// Função principal do serviço, execeta nas tarefas da enumeração Tarefas.
        /// </summary>
        Tarefas Tarefa { get; set; }
        /// <summary>
        /// Indica se o <i>BackgroundWorker</i> está ocupado com alguma tarefa.
        /// </summary>
        public bool Ocupado => bgwPrincipal.IsBusy;
        /// <summary>
        /// Próxima consulta que será executada da SEFAZ.
        /// </summary>
        DateTime ProximaConsulta { get; set; } = DateTime.Now;
        /// <summary>
        /// Intervalo entre consultas para evitar bloqueio por uso indevido do WebService.
        /// </summary>
        int intervado = 65;
        /// <summary>
        /// Tarefas básicas de consulta ao envelope da SEFAZ que contém os XMLs das notas escrituradas de entrada contra o CNPJ do cliente.
        /// </summary>
        private enum Tarefas
        {
            /// <summary>
            /// Faz a consulta retornar imediatamente o envelope do último documento recepcionado, a partir de um determinado índice
            /// chamado NSU, que está conservado na base de dados.
            /// </summary>
            ConsultarUltimoNSU,
            /// <summary>
            /// Faz a consulta retornar o próximo envelope do documento recepcionado, alterando o índice (NSU) para o próximo documento.
            /// </summary>
            ConsultarNSU,
            /// <summary>
            /// Envia a Manifestação de Ciência para documentos endereçados para a próxima ponta da cadeia de tributação.
            /// Os envelopes de documentos antigos podem ser bloqueados, após o registro do envio.
            /// O proprietário deverá, nesse caso, entrar em contato com a SEFAZ, para desbloqueio.
            /// </summary>
            Manifestar,
            /// <summary>
            /// Recupera os XMLs efetivos, para aqueles documentos que estão bloqueados porque não receberam Manifestação de Ciência.
            /// </summary>
            Baixar
        }
        /// <summary>
        /// Construtor padrão - fica na fila de processamento. O monitor será controlado pelo serviço.
        /// </summary>
        public uscMonitor()
        {
            InitializeComponent();
            if (Config.MonitorAtivo.GetValueOrDefault())
            {
                // A null Endereco or UF makes this comparison false, so a missing UF is not caught
                // here. Only a UF shorter than two characters stops the monitor.
                if (Empresa.Endereco?.UF?.Length < 2)
                {
                    LogAdicionar("UF inválido.");
                    LogExibir();
                    return;
                }
                if (Empresa.CNPJ.Length < 14)
                {
                    LogAdicionar("CNPJ inválido.");
                    LogExibir();
                    return;
                }
                // The timer is enabled only when the monitor is configured as active and the UF
                // and CNPJ pass these checks. Otherwise only the test button can start a query.
                tmrPrincipal.Enabled = true;
                tmrPrincipal.Start();
            }
        }
        /// <summary>
        /// Carregamento inicial do formulário.
        /// </summary>
        private void uscMonitor_Load(object sender, EventArgs e)
        {
        }

        #region [Métodos | Classes]        
        /// <summary>
        /// Lista apenas os documentos que foram escriturados contra o CNPJ do cliente.
        /// Um CNPJ diferente, de documento a documento, poderá ocorrer caso o médico esteja como filial, mas em alguns lugares
        /// seja utilizado o CNPJ da matriz. Nesses casos em que o CNPJ da empresa é diferente, registraremos um CNPJDestinatariio
        /// para que possamos consultar, precisamente, o que for para o cliente primariamente, para depois via manutenções de 
        /// documentos redirecioná-los ao CNPJ em questão.
        /// </summary>
        /// <param name="con">Contexto da base de dados (que poderá estar associado ao Assistente ou ao WEB).</param>
        /// <returns>Lista IQueryable para facilitar o uso de rotinas de instrução como Where, OrderBy e outras mais simples.</returns>
        private IQueryable<MonitorXml> DaEmpresa(IDbContext con)
        {
            var cnpj = Empresa.CNPJ;
            // Rows with an empty CNPJDestinatario are included, so records without a destination
            // still count for this company. Every query in this class goes through this filter, so
            // tpAmb must match the current environment. Records from the other environment never
            // affect the NSU or the interval.
            return con.MonitorXml.Where(x => x.tpAmb == Empresa.Ambiente && (x.CNPJDestinatario == cnpj || x.CNPJDestinatario == ""));
        }
        /// <summary>
        /// Último NSU, de acordo com o último documento IMPORTADO automaticamente ou manualmente.
        /// </summary>
        /// <param name="con">Contexto da base de dados (que poderá estar associado ao Assistente ou ao WEB).</param>
        /// <returns>Um valor inteiro necessário à consulta dos próximos documentos.</returns>
        private int UltimoNSU(IDbContext con)
        {
            // Only rows with ultNSU are considered. These are rows written from pointer queries,
            // meaning Processar with ponteiro true or RegistrarControle. Documents found by chave
            // or by single NSU recovery do not move the pointer. An empty set gives 0, so the
            // first query starts from NSU 0.
            return DaEmpresa(con).Where(x => x.ultNSU != null).Max(x => x.ultNSU) ?? 0;
        }
        /// <summary>
        /// Consulta um documento na SEFAZ pela chave de acesso e atualiza (ou cria) o registro correspondente na base de dados.
        /// </summary>
        /// <param name="chave">Chave de acesso do documento.</param>
        private void Consultar(string chave)
        {
            try
            {
                using (var con = Banco.Conexao())
                {
                    using (ACBrNFe _ACBrNFe = new ACBrNFe(Dados.ConfigACBr, ""))
                    {
                        var retorno = _ACBrNFe.DistribuicaoDFePorChave(Help.Util.CodigoUf(Empresa.Endereco!.UF!), Dados.Empresa.CNPJ, chave);

                        if (retorno.CStat == 138)
                            foreach (var item in retorno.ResDFeResposta)
                            {
                                try
                                {
                                    bool novo = false;
                                    var nota = con.MonitorXml.Where(x => x.Chave == item.chDFe && x.xNome != null).FirstOrDefault();
                                    if (nota is null)
                                    {
                                        nota = new MonitorXml();
                                        nota.Guid = Guid.NewGuid();
                                        nota.Data = DateTime.Now;
                                        nota.UsuarioId = Dados.Usuario.Id;
                                        nota.CNPJDestinatario = Dados.Empresa.CNPJ;
                                        novo = true;
                                    }
                                    if (item.NSU is not null)
                                        nota.NSU = int.Parse(item.NSU);
                                    nota.ImportacaoAutomatica = true;
                                    nota.tpAmb = (int)retorno.tpAmb;
                                    nota.Baixada = false;
                                    nota.Chave = item.chDFe;
                                    nota.CNPJ = item.CNPJCPF;
                                    nota.dhEmi = item.dhEmi;
                                    nota.dhRecbto = item.dhRecbto;
                                    nota.Valor = item.vNF;
                                    nota.xNome = item.xNome;
                                    nota.nProt = item.nProt;
                                    // Acumulando o número a partir das chaves de acesso, não estou usando a propriedade do XML que guarda esse valor, a partir do retorno da consulta.
                                    var piso = nota.Chave.Substring(25, 9);
                                    nota.Numero = Convert.ToInt32(piso);
                                    var topo = nota.Chave.Substring(22, 3);
                                    nota.Serie = Convert.ToInt32(topo);
                                    if (!string.IsNullOrEmpty(item.XML))
                                    {
                                        nota.Xml = ArquivoBlob.StringEmByte(item.XML);
                                        // A full XML containing the model 55 tag means the
                                        // complete document was delivered. It is then marked as
                                        // manifested and downloaded, so neither Manifestar nor the
                                        // download loop picks it again.
                                        if (item.XML.Contains("<mod>55</mod>"))
                                        {
                                            nota.Manifestada = true;
                                            nota.Baixada = true;
                                            nota.NFe = true;
                                            nota.Modelo = 55;
                                        }
                                    }

                                    if (novo)
                                        con.MonitorXml.Add(nota);
                                    // Each item is saved on its own, so one bad item does not undo
                                    // the others.
                                    con.SaveChanges();
                                }
                                catch (Exception ep)
                                {
                                    LogAdicionar(ep.Message);
                                }
                            }
                        else
                            LogAdicionar($"Download da nota {chave}: {retorno.CStat} - {retorno.XMotivo}");
                    }
                }
            }
            catch (Exception er)
            {
                LogAdicionar($"Download da nota {chave}: " + er.Message);
            }
        }
        /// <summary>
        /// Consulta o log de processos do serviço guardado na memória da máquina, para fins de visualização.
        /// O log é reinicializado quando o serviço é parado.
        /// </summary>
        private void LogAdicionar(string mensagem)
        {
            // The list is shared between the background worker and the UI thread. Index keeps
            // growing while the list is capped at LogMaximo by dropping the oldest entry.
            lock (lstLog)
            {
                var log = new LogModel
                {
                    Index = logIndex++,
                    Hora = DateTime.Now,
                    Mensagem = mensagem
                };
                lstLog.Add(log);
                if (lstLog.Count > LogMaximo)
                    lstLog.RemoveAt(0);
            }
        }
        /// <summary>
        /// Montando o log a ser exibido na tela, a partir do último registro guardado na memória.
        /// </summary>
        private void LogExibir()
        {
            ltbLog.Items.Clear();
            List<LogModel> ultimoLog;
            lock (lstLog)
                ultimoLog = lstLog.OrderByDescending(x => x.Index).ToList();
            foreach (var log in ultimoLog)
                ltbLog.Items.Add(log.Hora.ToString("HH:mm ss") + " | " + log.Mensagem);
        }
        #endregion

        #region [Eventos]
        /// <summary>
        /// Dispara o <i>BackgroundWorker bgwPrincipal</i> a cada execução do <i>Timer tmrPrincipal</i>.
        /// </summary>
        private void tmrPrincipal_Tick(object sender, EventArgs e)
        {
            // The check prevents RunWorkerAsync from throwing when a previous cycle is still
            // running.
            if (!bgwPrincipal.IsBusy)
            {
                bgwPrincipal.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Evento principal do serviço. Executa as consultas e outras tarefas emitidas pela SEFAZ.
        /// </summary>
        private void bgwPrincipal_DoWork(object? sender, DoWorkEventArgs e)
        {
            // The timer fires every minute but the SEFAZ interval is 65 minutes, so most ticks end
            // here without touching the database. ReportProgress is skipped on this path, so the
            // screen log only refreshes after a run that went past this check.
            if (ProximaConsulta >= DateTime.Now)
                return;
            try
            {
                using (var con = Banco.Conexao())
                {
                    // Primeiro consultamos o último documento da sequência da SEFAZ, simulando um registro que é atualizado apenas com a hora da consulta.
                    // Depois consultamos a cada ciclo, a última consulta, para checar se já pode realizar a próxima.
                    var controle = DaEmpresa(con).
                                        Where(x => x.UltimaConsulta != null).
                                        OrderBy(x => x.UltimaConsulta).LastOrDefault();
                    if (controle is not null)
                        if (DateTime.Now.Subtract(controle.UltimaConsulta!.Value).TotalMinutes < intervado)
                        {
                            // The next query time comes from the stored timestamp, not from now.
                            // This lets a restarted application, or another context on the same
                            // database, respect a query made elsewhere.
                            ProximaConsulta = (controle.UltimaConsulta!.Value).AddMinutes(intervado);
                            return;
                        }
                    // Guardamos a hora da consulta
                    ReservarConsulta(con);
                    // Prepara a próxima consulta.
                    ProximaConsulta = DateTime.Now.AddMinutes(intervado);
                    // Prepara a consulta da SEFAZ no documento.
                    using (ACBrNFe _ACBrNFe = new ACBrNFe(Dados.ConfigACBr, ""))
                    {
                        // Gap recovery runs only when the pointer query did not end with 656.
                        // After that code, any further query in the same cycle would extend the
                        // block.
                        if (!ConsultarUltimoNSU(con, _ACBrNFe))
                        {
                            // Recuperar aqueles NSU que não foram enviados e nem recebidos, devido a travamento da SEFAZ no meio do procedimento.
                            var faltantes = NSUsFaltantes(con);
                            if (faltantes.Count > 0)
                                RecuperarNSUs(con, _ACBrNFe, faltantes);
                        }
                    }
                    if (Config.MonitorManifestar)
                    {
                        Manifestar(con);
                        // This only picks NF-e rows that are manifested but not yet downloaded and
                        // have no Obs. They are ordered by oldest UltimaConsulta, so each cycle
                        // rotates through different documents, up to DocumentosPorCiclo of them.
                        foreach (var manifestada in DaEmpresa(con).Where(x => x.Baixada == false && x.Manifestada == true && x.Modelo == 55 && x.NFe == true && string.IsNullOrEmpty(x.Obs)).OrderBy(x => x.UltimaConsulta).Take(DocumentosPorCiclo).ToList())
                        {
                            // The timestamp is saved before Consultar runs. This moves the
                            // document to the end of the rotation even if the download fails.
                            manifestada.UltimaConsulta = DateTime.Now;                            
                            con.SaveChanges();
                            Consultar(manifestada.Chave!);
                            // Evita bloqueio em consultas múltiplas e sequenciais
                            Thread.Sleep(1000);
                        }
                    }
                }
            }
            catch (Exception er)
            {
                LogAdicionar(er.Message);
            }
            // Sempre terá alteração no Log se chegar até aqui.
            bgwPrincipal.ReportProgress(1);
        }
        /// <summary>
        /// Registra a hora da consulta em um registro 'fake', por enquanto, que servirá para controle da última consulta. Registrando o registro,
        /// impedimos que o serviço fique consultando o serviço da SEFAZ enquanto não completa o intervalo 'intervado' desde a última consulta.
        /// </summary>
        private void ReservarConsulta(IDbContext con)
        {
            // The control row is identified by an empty Chave together with the ControleMonitor
            // text. There is one per company and environment. It is reused on each cycle and only
            // its timestamp changes.
            var controle = DaEmpresa(con).Where(x => x.Chave == "" && x.xMotivo == ControleMonitor).FirstOrDefault();
            if (controle is null)
            {
                controle = new MonitorXml
                {
                    Guid = Guid.NewGuid(),
                    Data = DateTime.Now,
                    UsuarioId = Dados.Usuario.Id,
                    tpAmb = Dados.Empresa.Ambiente,
                    ImportacaoAutomatica = true,
                    CNPJ = string.Empty,
                    Chave = string.Empty,
                    CNPJDestinatario = Empresa.CNPJ,
                    xMotivo = ControleMonitor
                };
                con.MonitorXml.Add(controle);
            }
            controle.UltimaConsulta = DateTime.Now;
            con.SaveChanges();
        }
        /// <summary>
        /// Consulta os envelopes a partir do NSU registrado na base de dados ou zero, em caso de primeira execução do Monitor de Documentos na base de dados.
        /// Enveope é como chamamos aqui o envelope com os dados do documento que o cliente criou contra o usuário ou foi criado por terceiro contra o CNPJ do cliente. Pode ser
        /// um arquivo .xml comum, um arquivo  .xml de evento, ou um documento enviado ou recebido.
        /// </summary>
        /// <returns>TRUE, quando a SEFAZ acusar consumo indevido (656), para que a recuperação de NSUs faltantes não seja tentada neste ciclo.
        /// FALSE, nos demais casos.
        /// </returns>
        private bool ConsultarUltimoNSU(IDbContext con, ACBrNFe ACBrNFe)
        {
            LogAdicionar("Iniciando consulta.");
            var trocarPonteiro = true;
            bool forcarSaida = false;
            int contador = 0;
            while (trocarPonteiro)
            {
                // The NSU is read again from the database on every pass. The next request uses the
                // ultNSU just saved by Processar, which is how the pointer moves forward.
                var nsu = UltimoNSU(con);
                var enviar = nsu.ToString();
                DistribuicaoDFeResposta<TipoEventoNFe> retorno = ACBrNFe.DistribuicaoDFePorUltNSU(Help.Util.CodigoUf(Empresa.Endereco!.UF!), Dados.Empresa.CNPJ, enviar);
                contador++;
                // Consulta ao NSU com resultado positivo (envelopes disponíveis).
                if (retorno.CStat == 138)
                {
                    // When some records failed and the stored pointer did not advance, looping
                    // again would repeat the same request. The loop stops and a control row is
                    // recorded instead.
                    if (Processar(con, retorno, true) > 0)
                        // Erro em salvar os registros, portanto vamos fechar com erro.
                        if (UltimoNSU(con) <= nsu)
                        {
                            // Impedimos que o aplicativo encerre coomo se NSU fosse chegasse ao fim. 
                            trocarPonteiro = false;
                            RegistrarControle(con, retorno, nsu, null, "Falha ao gravar os documentos recebidos");
                        }
                }
                else
                {
                    // Any status other than 138 ends the loop. The returned ultNSU is stored only
                    // when it is positive, so a zero never becomes the pointer through this row.
                    trocarPonteiro = false;
                    if (retorno.CStat == 656)
                        forcarSaida = true;
                    int? ultNSU = null;
                    if (retorno.ultNSU is not null)
                        if (int.TryParse(retorno.ultNSU, out int valor))
                            if (valor > 0)
                                ultNSU = valor;
                    RegistrarControle(con, retorno, nsu, ultNSU, $"{retorno.CStat} - {retorno.XMotivo}");
                }
                int.TryParse(retorno.ultNSU ?? "0", out int ultimo);
                int.TryParse(retorno.maxNSU ?? "0", out int ultimoParaConferencia);
                // The loop ends when SEFAZ reports that ultNSU has reached maxNSU, or when no
                // maxNSU came back. Otherwise it keeps going, up to ConsultasPorCiclo requests.
                // For example, at 30 requests it stops even if documents remain.
                if (ultimoParaConferencia == ultimo || ultimoParaConferencia == 0)
                    trocarPonteiro = false;
                if (contador >= ConsultasPorCiclo)
                    trocarPonteiro = false;
            }
            return forcarSaida;
        }
        /// <summary>
        /// Registra a última consulta de processamento de respostas à consulta à SEFAZ, que está associada a cada registro legítimo ou não dos envelopes disponíveis.
        /// </summary>
        /// <param name="con">Contexto da base de dados.</param>
        /// <param name="retorno">O último registro consultado à SEFAZ.</param>
        /// <param name="nsuEnviado">NSU do registro que foi consultado pelo serviço.</param>
        /// <param name="ultNSU">O último NSU que a SEFAZ relaciona em consultas.</param>
        /// <param name="motivo">Resultado da consulta.</param>
        private void RegistrarControle(IDbContext con, DistribuicaoDFeResposta<TipoEventoNFe> retorno, int? nsuEnviado, int? ultNSU, string motivo)
        {
            try
            {
                var item = new MonitorXml
                {
                    Guid = Guid.NewGuid(),
                    Data = DateTime.Now,
                    UsuarioId = Dados.Usuario.Id,
                    tpAmb = Dados.Empresa.Ambiente,
                    ImportacaoAutomatica = true,
                    CNPJDestinatario = Dados.Empresa.CNPJ,
                    NSU = nsuEnviado,
                    ultNSU = ultNSU
                };
                if (retorno.maxNSU is not null)
                    if (int.TryParse(retorno.maxNSU, out int valor))
                        item.maxNSU = valor;
                // A zero maxNSU is replaced with ultNSU, so the row does not show a maximum of 0.
                // When both are null, it stays null.
                if (item.maxNSU == 0)
                    item.maxNSU = item.ultNSU;
                item.dhRecbto = retorno.DhRecbto;
                item.xMotivo = motivo;
                item.UltimaConsulta = DateTime.Now;
                // Control rows have an empty CNPJ and an empty Chave. NSUsFaltantes relies on Chave
                // being empty or set to tell documents apart from markers.
                item.CNPJ= string.Empty;
                item.Chave = string.Empty;
                con.MonitorXml.Add(item);
                con.SaveChanges();
                LogAdicionar(motivo);
            }
            catch (Exception er)
            {
                LogAdicionar(er.Message);
            }
        }
        /// <summary>
        /// Processa o retorno da consulta distribuída, verificando se a consulta foi positiva ou negativa, e guardando os registros de documentos XMLs ou eventos que se relacionam com o documento.
        /// </summary>
        /// <returns>Quantidade de registros que não puderam ser gravados.</returns>
        private int Processar(IDbContext con, DistribuicaoDFeResposta<TipoEventoNFe> retorno, bool ponteiro)
        {
            int erro = 0;
            int? ultNSU = null;
            int? maxNSU = null;
            // Only pointer queries stamp ultNSU and maxNSU on the records. UltimoNSU reads these,
            // so recovered documents never move the pointer.
            if (ponteiro)
            {
                if (retorno.ultNSU is not null)
                    ultNSU = int.Parse(retorno.ultNSU);
                if (retorno.maxNSU is not null)
                    maxNSU = int.Parse(retorno.maxNSU);
                if (maxNSU == 0)
                    maxNSU = ultNSU;
            }
            foreach (var item in retorno.ResDFeResposta)
            {
                try
                {

                    bool novo = false;
                    // The lookup is by access key across all companies and environments. An
                    // existing record is updated in place, and its flags are reset to not
                    // downloaded and not manifested unless the XML below sets them.
                    var nota = con.MonitorXml.Where(x => x.Chave == item.chDFe && x.xNome != null).FirstOrDefault();
                    if (nota is null)
                    {
                        nota = new MonitorXml();
                        nota.Guid = Guid.NewGuid();
                        nota.Data = DateTime.Now;
                        nota.UsuarioId = Dados.Usuario.Id;
                        novo = true;
                    }
                    if (item.NSU is not null)
                        nota.NSU = int.Parse(item.NSU);
                    nota.ImportacaoAutomatica = true;
                    nota.tpAmb = (int)retorno.tpAmb;
                    nota.Baixada = false;
                    nota.Manifestada = false;
                    nota.Chave = item.chDFe;
                    nota.CNPJ = item.CNPJCPF ?? string.Empty;
                    // CNPJDestinatario is always overwritten with the current company, so the
                    // record falls within DaEmpresa.
                    nota.CNPJDestinatario = Dados.Empresa.CNPJ;
                    nota.dhEmi = item.dhEmi;
                    nota.dhRecbto = item.dhRecbto;
                    if (ponteiro)
                    {
                        nota.ultNSU = ultNSU;
                        nota.maxNSU = maxNSU;
                    }
                    nota.Valor = item.vNF;
                    nota.xNome = item.xNome;
                    nota.nProt = item.nProt;
                    // Acumulando o número a partir das chaves de acesso, não estou usando a propriedade do XML que guarda esse valor, a partir do retorno da consulta.
                    var piso = nota.Chave.Substring(25, 9);
                    nota.Numero = Convert.ToInt32(piso);
                    var topo = nota.Chave.Substring(22, 3);
                    nota.Serie = Convert.ToInt32(topo);
                    var mod = nota.Chave.Substring(20, 2);
                    nota.Modelo = Convert.ToInt32(mod);
                    nota.NFe = nota.Modelo == 55;
                    if (!string.IsNullOrEmpty(item.XML))
                    {
                        nota.Xml = ArquivoBlob.StringEmByte(item.XML);
                        if (item.XML.Contains("<mod>55</mod>"))
                        {
                            nota.Manifestada = true;
                            nota.Baixada = true;
                            nota.NFe = true;
                            nota.Modelo = 55;
                        }
                    }
                    nota.UltimaConsulta = DateTime.Now;
                    if (novo)
                        con.MonitorXml.Add(nota);
                    con.SaveChanges();
                    LogAdicionar($"Nota {nota.Numero} localizada.");
                }
                catch (Exception ep)
                {
                    erro++;
                    LogAdicionar(ep.Message);
                }
            }
            // Processando os outros elementos
            foreach (var resEve in retorno.ResEveResposta)
            {
                // Each event group has different field names. They are passed into one helper, and
                // missing protocol or reception dates are filled from the event date.
                if (!AdicionarEvento(con, retorno, resEve.NSU, resEve.chDFe, resEve.CNPJCPF, resEve.dhEvento, resEve.dhRecbto, resEve.nProt, resEve.XML, ultNSU, maxNSU))
                    erro++;
            }
            foreach (var proEve in retorno.ProEveResposta)
            {
                if (!AdicionarEvento(con, retorno, proEve.NSU, proEve.chDFe, proEve.CNPJ, proEve.dhEvento, proEve.dhEvento, "", proEve.XML, ultNSU, maxNSU))
                    erro++;
            }
            foreach (var infEve in retorno.InfEventoResposta)
            {
                if (!AdicionarEvento(con, retorno, infEve.NSU, infEve.chDFe, infEve.CNPJDest, infEve.dhRegEvento, infEve.dhRegEvento, "", infEve.XML, ultNSU, maxNSU))
                    erro++;
            }
            // A result above zero tells the caller that at least one envelope or event was not
            // stored.
            return erro;
        }
        /// <summary>
        /// Verifica se o NSU em questão já está na base de dados. Se não estiver, tenta adicionar o registros de eventos que são particulares de cadastro de documentos.
        /// </summary>
        /// <returns>TRUE, se o evento já existir ou for gravado; FALSE, em caso de erro.</returns>
        private bool AdicionarEvento(IDbContext con, DistribuicaoDFeResposta<TipoEventoNFe> retorno, string? nsu, string? chave, string? cnpj, DateTime? dhEvento, DateTime? dhRecbto, string? nProt, string? xml, int? ultNSU, int? maxNSU)
        {
            try
            {
                int? numeroNSU = null;
                if (nsu is not null)
                    numeroNSU = int.Parse(nsu);
                if (numeroNSU.HasValue)
                {
                    // An event is treated as already stored only when both the NSU and the key
                    // match. With no NSU, there is no duplicate check and a new row is always
                    // added.
                    if (DaEmpresa(con).Any(x => x.NSU == numeroNSU && x.Chave == chave))
                        return true;
                }
                var nota = new MonitorXml();
                nota.Guid = Guid.NewGuid();
                nota.UsuarioId = Dados.Usuario.Id;
                nota.Data = DateTime.Now;
                nota.ImportacaoAutomatica = true;
                nota.NSU = numeroNSU;
                nota.tpAmb = (int)retorno.tpAmb;
                nota.Baixada = false;
                nota.Manifestada = false;
                nota.Chave = chave;
                nota.CNPJ = cnpj ?? string.Empty;
                nota.CNPJDestinatario = Dados.Empresa.CNPJ;
                nota.dhEmi = dhEvento;
                nota.dhRecbto = dhRecbto;
                nota.ultNSU = ultNSU;
                nota.maxNSU = maxNSU;
                nota.nProt = nProt ?? string.Empty;
                // The number, series and model come from the referenced document's key. An event
                // therefore shows the data of the note it refers to.
                var piso = nota.Chave.Substring(25, 9);
                nota.Numero = Convert.ToInt32(piso);
                var topo = nota.Chave.Substring(22, 3);
                nota.Serie = Convert.ToInt32(topo);
                var mod = nota.Chave.Substring(20, 2);
                nota.Modelo = Convert.ToInt32(mod);
                nota.NFe = nota.Modelo == 55;
                if (!string.IsNullOrEmpty(xml))
                    nota.Xml = ArquivoBlob.StringEmByte(xml);
                nota.UltimaConsulta = DateTime.Now;
                con.MonitorXml.Add(nota);
                con.SaveChanges();
                LogAdicionar($"Evento localizado.");
                return true;
            }
            catch (Exception er)
            {
                LogAdicionar(er.Message);
                return false;
            }
        }
        /// <summary>
        /// Lista NSUs que estão 'de fora' da base de dados.
        /// </summary>
        /// <returns>NSUs faltantes, do maior para o menor.</returns>
        private List<int> NSUsFaltantes(IDbContext con)
        {
            var topo = UltimoNSU(con);
            // When no pointer has ever been recorded, there is no range to check and nothing is
            // recovered.
            if (topo == 0)
                return new List<int>();
            // Sempre a partir do último registro consultado.
            var piso = 1;
            // Recovery never goes back below the highest NSU already marked as out of retention.
            // Those NSUs can no longer be fetched, so they are excluded.
            var ultimoRetroativo = DaEmpresa(con).Where(x => (x.Chave == null || x.Chave == "") && x.xMotivo.StartsWith(RecuperacaoForaDoPrazo)).Max(x => x.NSU) ?? 0;
            if (ultimoRetroativo >= piso)
                piso = ultimoRetroativo + 1;
            if (piso >= topo)
                return new List<int>();
            // An NSU counts as present if a document or event has it, or if a recovery marker was
            // written for it. Other control rows, such as ordinary pointer records, do not fill a
            // gap.
            var lstUltimoNSU = DaEmpresa(con).Where(x => x.NSU != null && x.NSU >= piso && x.NSU <= topo && (x.Chave != "" || x.xMotivo.StartsWith(RecuperacaoNSU))).
                                                        Select(x => x.NSU ?? 0).ToList();
            // This builds the full range and subtracts what exists. For example, piso 1, topo 10
            // and present {1,2,3,5,10} gives missing 9,8,7,6,4.
            HashSet<int> hashUltimoNSU = new HashSet<int>(Enumerable.Range(piso, topo - piso + 1));
            hashUltimoNSU.ExceptWith(lstUltimoNSU);
            // The highest NSUs come first. Recent gaps are tried before older ones, which are more
            // likely to hit the retention limit.
            return hashUltimoNSU.OrderByDescending(x => x).ToList();
        }
        /// <summary>
        /// Recupera um bloco de documentos que ficaram de fora em consultas seguintes.
        /// </summary>
        private void RecuperarNSUs(IDbContext con, ACBrNFe ACBrNFe, List<int> faltantes)
        {
            LogAdicionar($"Recuperando NSUs pulados e retroativos, a partir do NSU {faltantes.First()}.");
            // At most RecuperacaoPorCiclo NSUs are requested per cycle. With a one-second pause
            // between them, the pass lasts about 20 seconds or more.
            foreach (var nsu in faltantes.Take(RecuperacaoPorCiclo))
            {
                DistribuicaoDFeResposta<TipoEventoNFe>? retorno;
                try
                {
                    retorno = ACBrNFe.DistribuicaoDFePorNSU(Help.Util.CodigoUf(Empresa.Endereco!.UF!), Dados.Empresa.CNPJ, nsu.ToString());
                }
                catch (Exception erNSU)
                {
                    LogAdicionar($"{RecuperacaoNSU} {nsu}: {erNSU.Message}");
                    // Sair à francesa. É melhor do que pegar os eventuais erros capturados pelo ACBr no meio do caminho.
                    return;
                }
                if (retorno.CStat == 138)
                {
                    Processar(con, retorno, false);
                    // A 138 result can still return only events, or other keys. A recovery marker
                    // is written when no keyed document carries this NSU, so the next cycle does
                    // not ask for it again.
                    if (!DaEmpresa(con).Any(x => x.NSU == nsu && x.Chave != ""))
                        RegistrarControle(con, retorno, nsu, null, $"{RecuperacaoNSU} {nsu}: {retorno.CStat} - {retorno.XMotivo}");
                }
                else
                {
                    // A consumption block or a transient outage stops the pass with no NSU
                    // recorded. The same NSUs stay missing and are retried in a later cycle.
                    if (retorno.CStat == 656 || Transitorio(retorno.CStat))
                    {
                        // Quebra do loop, para evitar pagar o mico de chegar ao 656 por excessos de consultas.
                        RegistrarControle(con, retorno, null, null, $"Recuperação interrompida no NSU {nsu}: {retorno.CStat} - {retorno.XMotivo}");
                        return;
                    }
                    // Once an NSU is past retention, every lower NSU also is. Recording it raises
                    // the floor used by NSUsFaltantes, and the pass stops.
                    if (retorno.CStat == 632)
                    {
                        // A consulta funciona apenas 5 dias anteriormente a data da consulta real.
                        RegistrarControle(con, retorno, nsu, null, $"{RecuperacaoForaDoPrazo} {nsu}: {retorno.CStat} - {retorno.XMotivo}");
                        return;
                    }
                    // Other rejections are recorded as recovery markers, which takes that NSU out
                    // of the missing list for good.
                    RegistrarControle(con, retorno, nsu, null, $"{RecuperacaoNSU} {nsu}: {retorno.CStat} - {retorno.XMotivo}");
                }
                // Evita bloqueio em consultas múltiplas e sequenciais
                Thread.Sleep(1000);
            }
        }
        /// <summary>
        /// Reconhece que a SEFAZ está fora do ar, período provisório ou dentro do lapso e pode continuar a consulta em uma próxima vez.
        /// </summary>
        /// <param name="cStat">Código do status da SEFAZ retornado na consulta.</param>
        /// <returns>TRUE, se for transitório.</returns>
        private static bool Transitorio(int cStat)
        {
            switch (cStat)
            {
                case 0:
                case 108:
                // Usando o serviço fora do ar, ou seja sistema interno da SEFAZ temporariamente fora do prazo (http://www.nfe.fazenda.gov.br/portal/listaConteudo.aspx?tipoConteudo=ej3AUgo4KqM%3d)
                case 109:
                case 999:    // Esse último é 'Rejeição não catalogada'
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Reconhece que a SEFAZ está fora do ar, período provisório ou dentro do lapso e pode continuar a consulta em uma próxima vez.
        /// </summary>
        /// <param name="obs">Observação registrada, iniciada pelo código do status da SEFAZ.</param>
        /// <returns>TRUE, se for transitório.</returns>
        private static bool Transitorio(string obs)
        {
            // Obs is written by Manifestar as "cStat - message". The first token before a space is
            // read as the status. Text that does not start with a number is never treated as
            // transient.
            return int.TryParse(obs.Split(' ').FirstOrDefault(), out var cStat) && Transitorio(cStat);
        }
        /// <summary>
        /// Ás 00:00:05 de cada dia, a SEFAZ muda a publicação para a próxima série de NSUs. Os NSUs em questão, caso o cliente não dê manifestação ciência até 24 horas após o envelope (dhEmi) pode gerar travamento
        /// na consulta de expanção de documentos, para o CNPJ correspondente a parte que não recebeu a Manifestação de Ciência. Diversas situações implicam na ocorrência desse erro, como por exemplo o travamento
        /// do ERP em funçoes que efetuam a consulta para importação gerencial.
        /// Esse método aqui ajuda a desbloquear a consulta, enviando a manifestação de ciência (210210) automaticamente, para garantir a continuidade nas consultas da SEFAZ e a expansão de documentos rejeitados anteriormente a esse processo.
        /// Caso ainda assim ocorra travamento, a loja deve entrar em contato com a SEFAZ para haver o desbloqueio da consulta através de um chamado técnico.
        /// </summary>
        private void Manifestar(IDbContext con)
        {
            DateTime limite = DateTime.Now.AddHours(-24);
            // Estou pegando um lote parcial, para que a consulta ao Manifestador passe, a cada chamada do processo, por todos os registros registros não baixados e não enviados.
            var faltante = DaEmpresa(con).Where(x => x.Baixada == false && x.Manifestada == false && x.Modelo == 55 && x.NFe == true).ToList().
                                            Where(x => String.IsNullOrEmpty(x.Obs) || Transitorio(x.Obs) && (x.UltimaConsulta == null || (x.UltimaConsulta ?? DateTime.MinValue) < limite)).
                                            OrderByDescending(x => x.dhEmi).Take(DocumentosPorCiclo).ToList();
            using (var _ACBrNFe = new ACBrNFe(Dados.ConfigACBr, ""))
            {
                foreach (var manifestacao in faltante)
                {
                    // 210200 confirmação
                    // 210210 ciência
                    // 210220 desconhecimento
                    // 210240 operação não realizada
                    string evento = "";
                    // The INI block describes one event of type 210210. The key comes from the
                    // stored record, and nSeqEvento is fixed at 1.
                    evento = $@"[EVENTO001]
                                    cOrgao=91
                                    CNPJ={Empresa.CNPJ}
                                    chNFe={manifestacao.Chave}
                                    dhEvento={DateTime.Now}
                                    tpEvento=210210
                                    nSeqEvento=1
                                    versaoEvento=1.00
                                    xJust=Ciencia da Operacao";

                    int cStat;
                    string mensagem;
                    try
                    {
                        _ACBrNFe.CarregarEventoINI(evento);
                        var retorno = _ACBrNFe.EnviarEvento(1);
                        mensagem = retorno.XMotivo;
                        cStat = retorno.CStat;
                        // A batch-level status is replaced with the first item's status and
                        // message whenever items exist. The switch below then decides using the
                        // result of the individual event.
                        if (retorno.CStat == 128 && retorno.Items.Count > 0)
                        {
                            mensagem = retorno.Items[0].XMotivo;
                            cStat = retorno.Items[0].CStat;
                        }
                        else if (retorno.CStat != 135)
                            if (retorno.Items.Count > 0)
                            {
                                mensagem = retorno.Items[0].XMotivo;
                                cStat = retorno.Items[0].CStat;
                            }
                    }
                    catch (Exception erNFe)
                    {
                        // A library exception is recorded with status 0. Transitorio treats 0 as
                        // transient, so the note is retried after 24 hours.
                        cStat = 0;
                        mensagem = erNFe.Message;
                    }
                    switch (cStat)
                    {
                        case 135:
                        case 573:
                        case 655:
                            // Only these three statuses mark the note as manifested and clear Obs.
                            // Every other status is kept in Obs with a timestamp, which controls
                            // whether and when the note is retried.
                            manifestacao.Manifestada = true;
                            manifestacao.Obs = String.Empty;
                            break;
                        default:
                            manifestacao.Obs = $"{cStat} - {mensagem}";
                            manifestacao.UltimaConsulta = DateTime.Now;
                            break;
                    }
                    Thread.Sleep(1000);
                }
                // All changes in the batch are saved at once at the end. An exception before this
                // point loses the results of the whole batch.
                con.SaveChanges();
            }
        }
        /// <summary>
        /// Executa o retorno do <i>BackgroundWorker bgwPrincipal</i> para que tudo seja mostrado em tela.
        /// </summary>
        private void bgwPrincipal_ProgressChanged(object? sender, ProgressChangedEventArgs e)
        {
            LogExibir();
        }
        /// <summary>
        /// Captura os retornos do processo <i>BackgroundWorker bgwPrincipal</i> para fins de tratamentos/exibição.
        /// </summary>
        private void bgwPrincipal_RunWorkerCompleted(object? sender, RunWorkerCompletedEventArgs e)
        {
            // This runs on the UI thread after every cycle, including the early return, so the
            // label always shows the time currently scheduled.
            lblStatus.Text = "Próxima consulta: " + ProximaConsulta.ToString("dd/MM/yyyy HH:mm:ss");
        }
        #endregion

        private void btnTestar_Click(object sender, EventArgs e)
        {
            if (!bgwPrincipal.IsBusy)
            {
                // The button only starts the worker. DoWork still returns early if the scheduled
                // time has not passed or the 65-minute interval is still running.
                LogAdicionar("Iniciando consulta.");
                bgwPrincipal.RunWorkerAsync();
            }
        }
    }
}
