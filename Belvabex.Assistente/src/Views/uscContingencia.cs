/*
 * Resends contingency NF-e notes closed within the last month and records each reply on the note.
 * The work runs in a background worker that reruns one minute after each pass ends. The
 * constructor loads database settings and starts the first pass. bgwPrincipal_DoWork queries the
 * notes, sends each stored XML through ACBrNFe, saves the returned status and clears the
 * contingency flag on success. Each progress report carries a running count, which the UI handler
 * shows against totalNotas and uses to refresh the log list. RunWorkerCompleted calls
 * IniciarContador, whose timer tick calls IniciarEnvio to start the next pass.
 */
using ACBrLib.NFe;
using ACBrLib.Core.DFe;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Belvabex.Assistente.Help;
using Belvabex.Data.Models;
using Belvabex.Util.Sistema;
using Belvabex.Data;
using Microsoft.EntityFrameworkCore;

namespace Belvabex.Assistente.Views
{
    public partial class uscContingencia : UserControl
    {
        /// <summary>
        /// Count of notes found by the current pass; the worker writes it and the progress handler
        /// reads it as the bar's maximum.
        /// </summary>
        private int totalNotas = 0;

        /// <summary>
        /// Ids of notes already sent. It is never cleared, so each note is sent at most once while
        /// this control lives, even if it stays in contingency after a rejected reply.
        /// </summary>
        private List<int> notasTentadas = new List<int>();

        /// <summary>
        /// IniciarContador replaces this instance after each pass; IniciarEnvio restarts whichever
        /// instance is current.
        /// </summary>
        private System.Windows.Forms.Timer tmrContador = new System.Windows.Forms.Timer();

        /// <summary>
        /// Entries are appended from the worker thread and rendered on the UI thread by LogExibir.
        /// </summary>
        private List<LogModel> lstLog = new List<LogModel>();

        /// <summary>
        /// Lets the host check whether a pass is still running.
        /// </summary>
        public bool Ocupado
        {
            get
            {
                return bgwPrincipal.IsBusy;
            }
        }

        public uscContingencia()
        {
            // The database settings are filled in before IniciarEnvio because the first pass
            // starts straight from the constructor.
            InitializeComponent();

            //Carrega as configuracoes
            Configuracoes.BancoHost = Assistente.Properties.Settings.Default.bancoHost;
            Configuracoes.BancoPort = Assistente.Properties.Settings.Default.bancoPort;
            Configuracoes.BancoUser = Assistente.Properties.Settings.Default.bancoUser;
            Configuracoes.BancoSchema = Assistente.Properties.Settings.Default.bancoSchema;
            // The password is kept encrypted in the settings and is decrypted only here.
            Configuracoes.BancoPass = Criptografia.DeCriptografar(Assistente.Properties.Settings.Default.bancoPass);

            //Inicia o processo
            IniciarEnvio();
        }

        private void uscContingencia_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Starts a pass unless one is running; when busy it starts the timer again, so a later
        /// tick retries instead of running two passes at once.
        /// </summary>
        private void IniciarEnvio()
        {
            if (!bgwPrincipal.IsBusy)
            {
                bgwPrincipal.RunWorkerAsync();
            }
            else
            {
                tmrContador.Start();
            }
        }

        private void IniciarContador()
        {
            //Configura o contador
            tmrContador = new System.Windows.Forms.Timer();
            // 1000 * 60 = 60,000 ms, so the next pass begins about one minute after the previous
            // one completed.
            tmrContador.Interval = 1000 * 60;
            tmrContador.Tick += (x, y) =>
            {
                // Stopped first so each timer fires only once; the next timer is created when the
                // following pass completes.
                tmrContador.Stop();
                IniciarEnvio();
            };
            //Atriva o tick do contador
            tmrContador.Start();
        }

        private void bgwPrincipal_DoWork(object sender, DoWorkEventArgs e)
        {
            totalNotas = 0;
            try
            {
                // The context stays open for the whole pass, so the notes loaded here are tracked
                // and SaveChanges writes their new status. The query keeps finished, non-deleted,
                // non-cancelled NF-e with a number above zero, flagged as contingency and closed
                // within the past month; run on 15 March, it accepts notes closed from 15 February
                // on.
                using (var ctx = Banco.Conexao())
                {

                    //Carrega as notas em contingência
                    var lstNotas = ctx.Saida.Where(x => x.Excluido == false && x.Cancelado == false && x.Finalizado == true && x.Numero > 0
                                                    && x.Contingencia == true && x.Modelo == TipoNFe.Nfe
                                                    && x.DataEncerramento != null)
                                         .Where(x => x.DataEncerramento.Value.Date >= DateTime.Now.Date.AddMonths(-1)).ToList();

                    //Configura o componente
                    using (var ACBrNFe = new ACBrNFe(Dados.ConfigACBr, ""))
                    {
                        //Atualiza a Lista de Controle
                        totalNotas = lstNotas.Count;

                        //Inicializa a controle do proigresso
                        var progresso = 0;                        
                        // Every listed note advances progress and waits 3 seconds, including notes
                        // skipped because they were already tried; with 20 notes a pass lasts at
                        // least 60 seconds.
                        foreach(var notaSelecionada in lstNotas)
                        {
                            // The id is recorded before sending, so a note whose send throws is
                            // not retried in later passes either.
                            if(notaSelecionada != null && !notasTentadas.Contains(notaSelecionada.Id))
                            {
                                notasTentadas.Add(notaSelecionada.Id);
                                try
                                {
                                    // A note with no stored XML is skipped without a log entry.
                                    var documentoXml = ctx.SaidaXml.Where(x => x.SaidaId == notaSelecionada.Id)?.FirstOrDefault();
                                    if(documentoXml != null)
                                    {
                                        //Gera o arquivo temporariamente
                                        var caminhoXml = ArquivoBlob.ByteXmlEmArquivo(documentoXml.Xml, documentoXml.ChaveDFe);

                                        //Limpa a lista
                                        ACBrNFe.LimparLista();

                                        //Carrgea o aqrquivo
                                        ACBrNFe.CarregarXML(caminhoXml);

                                        //Tenta enviar a nfe
                                        var retorno = ACBrNFe.Enviar(1, false, true, false);

                                        //Caso tenha um envio
                                        if (retorno.Envio != null)
                                        {
                                            // Status that decides success. It comes from the item
                                            // response when the envelope status is 204 and an item
                                            // is present; otherwise it comes from the envelope.
                                            var cStat = 0;
                                            // In this branch the note fields come from the
                                            // per-note item response; the envelope supplies only
                                            // nRec and Msg.
                                            if (retorno.Envio.CStat == 204 && retorno.Envio.ItemResposta != null)
                                            {
                                                cStat = retorno.Envio.ItemResposta.cStat;
                                                notaSelecionada.ChaveDFe = retorno.Envio.ItemResposta.chDFe;
                                                notaSelecionada.Msg = retorno.Envio.ItemResposta.xMotivo;
                                                notaSelecionada.CStat = retorno.Envio.ItemResposta.cStat;
                                                notaSelecionada.XMotivo = retorno.Envio.ItemResposta.xMotivo;
                                                notaSelecionada.DhRecbto = retorno.Envio.ItemResposta.dhRecbto;
                                                if (retorno.Envio.NRec != null)
                                                {
                                                    notaSelecionada.nRec = retorno.Envio.NRec;
                                                }
                                                // Msg is kept as cMsg only when it is numeric text;
                                                // otherwise cMsg keeps its earlier value.
                                                if (retorno.Envio.Msg != null && int.TryParse(retorno.Envio.Msg, out var cMsg))
                                                {
                                                    notaSelecionada.cMsg = cMsg;
                                                }
                                                notaSelecionada.Protocolo = retorno.Envio.ItemResposta.nProt ?? "";
                                            }
                                            else
                                            {
                                                // Envelope-level fields are used here; the key is
                                                // copied from the item response only if one came
                                                // back.
                                                cStat = retorno.Envio.CStat;

                                                notaSelecionada.Msg = retorno.Envio.Msg;
                                                notaSelecionada.CStat = retorno.Envio.CStat;
                                                notaSelecionada.XMotivo = retorno.Envio.XMotivo;
                                                notaSelecionada.DhRecbto = retorno.Envio.DhRecbto;
                                                if(retorno.Envio.NRec != null)
                                                {
                                                    notaSelecionada.nRec = retorno.Envio.NRec;
                                                }
                                                if (retorno.Envio.Msg != null && int.TryParse(retorno.Envio.Msg, out var cMsg))
                                                {
                                                    notaSelecionada.cMsg = cMsg;
                                                }
                                                notaSelecionada.Protocolo = retorno.Envio.NProt ?? "";
                                                if(retorno.Envio.ItemResposta != null)
                                                {
                                                    notaSelecionada.ChaveDFe = retorno.Envio.ItemResposta.chDFe;
                                                }
                                            }
                                            // The reply is saved whatever its status, so the note
                                            // keeps its latest return even when rejected.
                                            ctx.SaveChanges();

                                            //Caso seja sucesso
                                            if (cStat == 100 || cStat == 150)
                                            {
                                                //Pega o xml atualizado
                                                documentoXml.Xml = ArquivoBlob.ArquivoEmByte(caminhoXml);

                                                //Seta o status
                                                notaSelecionada.Contingencia = false;
                                                // The second save stores the XML read back from the
                                                // temporary file and the cleared flag. With
                                                // Contingencia false, the note no longer matches the
                                                // next pass's query.
                                                ctx.SaveChanges();

                                                //Log                                            
                                                LogAdicionar(notaSelecionada.Numero, notaSelecionada.XMotivo);
                                            }
                                            else
                                            {
                                                // The failure entry uses the envelope status and
                                                // message, even when cStat was taken from the item
                                                // response.
                                                LogAdicionar(notaSelecionada.Numero, $"{retorno.Envio.CStat} - {retorno.Envio.Msg}");
                                            }
                                        }
                                    }
                                }
                                catch(Exception ex)
                                {
                                    //Log
                                    LogAdicionar(notaSelecionada.Numero, ex.Message ?? "");
                                }
                            }
                            // Counted outside the if, so skipped notes also move the bar; the
                            // value never exceeds totalNotas.
                            progresso++;
                            //Reporte o progresso
                            bgwPrincipal.ReportProgress(progresso);

                            //Aguarde 3 segundos antes da prxima tnataiva
                            System.Threading.Thread.Sleep(3000);
                        }                        
                    }                    
                }                    
            }
            catch(Exception ex)
            {
                // Errors outside the per-note handling, such as in the query or in creating the
                // component, are logged with note number 0 and end the pass.
                LogAdicionar(0, ex.Message ?? "");
            }

        }

        private void bgwPrincipal_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            //Atuliza a barra de progresso
            pgbPrincipal.Maximum = totalNotas;
            // Maximum is set before Value on each report, so the count, from 1 to totalNotas,
            // stays in range.
            pgbPrincipal.Value = e.ProgressPercentage;

            //Log
            LogExibir();
        }

        /// <summary>
        /// DoWork catches its own exceptions, so this runs after every pass, resets the bar and
        /// schedules the next pass.
        /// </summary>
        private void bgwPrincipal_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //Atualiza a barra de progresso
            pgbPrincipal.Value = 0;

            //Inicia o contador novamente
            IniciarContador();
        }

        /// <summary>
        /// Index is the count before adding, so entries are numbered 0, 1, 2 in insertion order.
        /// </summary>
        private void LogAdicionar(int nota, string mensagem)
        {
            var model = new LogModel()
            {
                Index = lstLog.Count,
                Hora = DateTime.Now,
                Nota = nota,
                Retorno = mensagem
            };
            lstLog.Add(model);
        }

        /// <summary>
        /// Exibe os dados do log
        /// </summary>
        private void LogExibir()
        {
            //Limpa o log
            ltbLog.Items.Clear();

            //Exibe e log na ordem reversa
            var select = lstLog.OrderByDescending(x => x.Index).ToList();
            // The list is rebuilt in full on each progress report, newest first because it is
            // sorted by descending Index.
            foreach (var item in select)
            {
                ltbLog.Items.Add($"{item.Hora} | Nota: {item.Nota} | Retorno: {item.Retorno}");
            }
        }

        /// <summary>
        /// One log line, holding a note number (0 for pass-level errors) and its reply text.
        /// </summary>
        private class LogModel
        {
            /// <summary>
            /// Index do Log na lista
            /// </summary>
            public int Index { get; set; }

            /// <summary>
            /// Horario que a nota foi processada
            /// </summary>
            public DateTime Hora { get; set; }

            /// <summary>
            /// Número da nota que recebeu o retorno
            /// </summary>
            public int Nota { get; set; }

            /// <summary>
            /// Mensagem que a nota retornou
            /// </summary>
            public string? Retorno { get; set; }
        }
    }
}
