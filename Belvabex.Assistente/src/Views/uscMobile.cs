using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Belvabex.Assistente.Help;
using Belvabex.Data.Zallarel;
using Serilog;

namespace Belvabex.Assistente.Views
{
    public partial class uscMobile : UserControl
    {
        /// <summary>
        /// Determina se o BackgroundWork está em execução
        /// </summary>
        public bool Ocupado
        {
            get
            {
                return bgwSincronizacao.IsBusy;
            }
        }

        /// <summary>
        /// Intervalo da próxima sincronizacao
        /// </summary>
        private int Minutos { get; set; } = 1;

        /// <summary>
        /// Data da próxima sincronização
        /// </summary>
        public DateTime ProximaSincronizacao { get; set; } = DateTime.Now.AddMinutes(1);

        /// <summary>
        /// Lista do Log de Processamento 
        /// </summary>
        private List<ModelLog> lstLog = new List<ModelLog>();

        /// <summary>
        /// Modelo submodelo do Log
        /// </summary>
        private class ModelLog
        {
            public int Index { get; set; }
            public string? Mensagem { get; set; }
        }


        /// <summary>
        /// Contrutor da classe
        /// </summary>
        public uscMobile()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Carrega o conteudo do form
        /// </summary>
        private void uscMobile_Load(object sender, EventArgs e)
        {
            lblProximo.Text = ProximaSincronizacao.ToString("dd/MM/yyyy HH:mm:ss");

        }

        /// <summary>
        /// Inicia a rotina de sincronizações
        /// </summary>
        private void Sincronizar()
        {
            try
            {
                var sync = new SincronizacaoBi();
                sync.Log = (mensagem) => { AdicionarLog(mensagem); };
                sync.Erro = (mensagem) => { Log.Error(mensagem); };
                sync.Tarefa = (tarefa =>
                {
                    Dados.Tarefa = tarefa;
                    //Caso tenha uma tarefa acrescenta o progrsso
                    if(!string.IsNullOrEmpty(tarefa))
                    {
                        // Only named tasks advance the bar; an empty task name updates the status
                        // label without moving it.
                        Dados.Progresso++;
                    }
                    // The value passed is not read; the handler uses Dados.Progresso and
                    // Dados.Tarefa instead.
                    bgwSincronizacao.ReportProgress(1);
                });
                //Inicia
                sync.Sincronizar(false);
                
                //Atualiza o intervalo
                Minutos = sync.IntervaloMinutos;
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                AdicionarLog(ex.Message ?? "");
            }
        }

        /// <summary>
        /// Carrega o log
        /// </summary>
        private void CarregarLog()
        {
            // Rebinding a new list refreshes the ListBox; ClearSelected stops the first item from
            // being highlighted.
            ltbLog.DataSource = lstLog.OrderByDescending(x => x.Index).Select(x => x.Mensagem).ToList();
            ltbLog.ClearSelected();
        }

        /// <summary>
        /// Adiciona um registro ao log
        /// </summary>
        /// <param name="mensagem"></param>
        private void AdicionarLog(string mensagem)
        {
            lstLog.Add(new ModelLog()
            {
                Index = lstLog.Count + 1,
                Mensagem = DateTime.Now.ToString("HH:mm:ss") + ": " + mensagem
            });
        }


        private void bgwSincronizacao_DoWork(object sender, DoWorkEventArgs e)
        {            
            Sincronizar();
        }
        /// <summary>
        /// Atualiza o progresso da sincronização
        /// </summary>
        private void bgwSincronizacao_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            //Atualiza a porra barra
            if(pgbPrincipal.Maximum >= Dados.Progresso)
            {
                pgbPrincipal.Value = Dados.Progresso;
            }
            
            //Status
            lblStatus.Text = Dados.Tarefa;
        }

        /// <summary>
        /// Finaliza a sincronização
        /// </summary>
        private void bgwSincronizacao_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Dados.Tarefa = "";
            lblStatus.Text = "";
            pgbPrincipal.Visible = false;

            //Configura o próximo momento de sincronização
            ProximaSincronizacao = DateTime.Now.AddMinutes(Minutos);

            //Ativa o controle do timer
            tmrPrincipal.Enabled = true;
            tmrPrincipal.Start();

            //Atualiza as informações da próxima sincronização
            lblProximo.Text = ProximaSincronizacao.ToString("dd/MM/yyyy HH:mm:ss");

            //Mensagem do Sucesso
            AdicionarLog("Processamento concluído.");

            //Carrega o log
            CarregarLog();
        }

        /// <summary>
        /// Inicia o procsso de sincronização
        /// </summary>
        private void tmrPrincipal_Tick(object sender, EventArgs e)
        {

                //Verifica se é a hora da próxima sincronizacao
                if (ProximaSincronizacao <= DateTime.Now)
                {
                // Runs on every due tick, including ticks while the worker is still busy.
                CarregarLog();

                //Inicia o processo
                if (!bgwSincronizacao.IsBusy)
                    {
                        Dados.Tarefa = "";
                        // Fixed total used as the bar maximum; it must match the number of named
                        // tasks the sync reports.
                        Dados.Total = 14;
                        Dados.Progresso = 0;
                        // Stopping the timer prevents a second start while a sync is running; it
                        // starts again in RunWorkerCompleted.
                        tmrPrincipal.Stop();
                        tmrPrincipal.Enabled = false;
                        pgbPrincipal.Maximum = Dados.Total;
                        pgbPrincipal.Value = 0;
                        pgbPrincipal.Visible = true;
                        bgwSincronizacao.RunWorkerAsync();
                    }
                }
        }

    }

}
